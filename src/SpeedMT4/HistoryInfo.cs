/*
 * Holds one trade history record as display-ready strings, plus five brushes that color its value
 * columns, and raises PropertyChanged from every setter so bound views refresh. CopyTo pushes all
 * fields into an existing instance and assigns only those that differ, which lets a caller update
 * a row that is already displayed instead of replacing it. GetTicketsText joins the Ticket values
 * of a list into one comma-separated string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows;

namespace GarroNix.SpeedMT4
{
    public class HistoryInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Every text field starts as an empty string rather than null, so two fresh instances
        /// compare equal field by field in CopyTo and bind as blank text.
        /// </summary>
        private string _ticket = "";
        public string Ticket { set { _ticket = value; NotifyPropertyChanged("Ticket"); } get { return _ticket; } }

        private string _openTime = "";
        public string OpenTime { set { _openTime = value; NotifyPropertyChanged("OpenTime"); } get { return _openTime; } }

        private string _closeTime = "";
        public string CloseTime { set { _closeTime = value; NotifyPropertyChanged("CloseTime"); } get { return _closeTime; } }

        private string _orderType = "";
        public string OrderType { set { _orderType = value; NotifyPropertyChanged("OrderType"); } get { return _orderType; } }

        private string _lots = "";
        public string Lots { set { _lots = value; NotifyPropertyChanged("Lots"); } get { return _lots; } }

        private string _symbol = "";
        public string Symbol { set { _symbol = value; NotifyPropertyChanged("Symbol"); } get { return _symbol; } }

        private string _price = "";
        public string Price { set { _price = value; NotifyPropertyChanged("Price"); } get { return _price; } }

        private string _closePrice = "";
        public string ClosePrice { set { _closePrice = value; NotifyPropertyChanged("ClosePrice"); } get { return _closePrice; } }

        private string _pips = "";
        public string Pips { set { _pips = value; NotifyPropertyChanged("Pips"); } get { return _pips; } }

        private string _tradingProfit = "";
        public string TradingProfit { set { _tradingProfit = value; NotifyPropertyChanged("TradingProfit"); } get { return _tradingProfit; } }

        private string _commission = "";
        public string Commission { set { _commission = value; NotifyPropertyChanged("Commission"); } get { return _commission; } }

        private string _swap = "";
        public string Swap { set { _swap = value; NotifyPropertyChanged("Swap"); } get { return _swap; } }

        private string _profit = "";
        public string Profit { set { _profit = value; NotifyPropertyChanged("Profit"); } get { return _profit; } }

        private string _comment = "";
        public string Comment { set { _comment = value; NotifyPropertyChanged("Comment"); } get { return _comment; } }

        private string _magicNumber = "";
        public string MagicNumber { set { _magicNumber = value; NotifyPropertyChanged("MagicNumber"); } get { return _magicNumber; } }

        /// <summary>
        /// Each instance builds its own five brush objects, all with the same fully opaque initial
        /// color. Because the brushes are separate objects, CopyTo still sees them as different
        /// even when their colors match.
        /// </summary>
        private Brush _tradingProfitForeground = new SolidColorBrush(Color.FromArgb(255, 4, 34, 113));
        public Brush TradingProfitForeground { set { _tradingProfitForeground = value; NotifyPropertyChanged("TradingProfitForeground"); } get { return _tradingProfitForeground; } }

        private Brush _pipsForeground = new SolidColorBrush(Color.FromArgb(255, 4, 34, 113));
        public Brush PipsForeground { set { _pipsForeground = value; NotifyPropertyChanged("PipsForeground"); } get { return _pipsForeground; } }

        private Brush _profitForeground = new SolidColorBrush(Color.FromArgb(255, 4, 34, 113));
        public Brush ProfitForeground { set { _profitForeground = value; NotifyPropertyChanged("ProfitForeground"); } get { return _profitForeground; } }

        private Brush _commissionForeground = new SolidColorBrush(Color.FromArgb(255, 4, 34, 113));
        public Brush CommissionForeground { set { _commissionForeground = value; NotifyPropertyChanged("CommissionForeground"); } get { return _commissionForeground; } }

        private Brush _swapForeground = new SolidColorBrush(Color.FromArgb(255, 4, 34, 113));
        public Brush SwapForeground { set { _swapForeground = value; NotifyPropertyChanged("SwapForeground"); } get { return _swapForeground; } }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event for one property name, and only when at least one handler is attached.
        /// With no subscribers, a setter just stores its value.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Copies every field of this instance into history. Each field is compared before it is
        /// assigned, so history raises PropertyChanged only for fields whose values actually
        /// change. For example, if only Profit and ProfitForeground differ, exactly those two
        /// notifications fire. A null history throws on the first comparison.
        /// </summary>
        public void CopyTo(HistoryInfo history)
        {
            // String comparison here is by value, so an equal ticket text causes no assignment and
            // no notification.
            if (history.Ticket != this.Ticket)
            {
                history.Ticket = this.Ticket;
            }
            if (history.OpenTime != this.OpenTime)
            {
                history.OpenTime = this.OpenTime;
            }
            if (history.CloseTime != this.CloseTime)
            {
                history.CloseTime = this.CloseTime;
            }
            if (history.OrderType != this.OrderType)
            {
                history.OrderType = this.OrderType;
            }
            if (history.Lots != this.Lots)
            {
                history.Lots = this.Lots;
            }
            if (history.Symbol != this.Symbol)
            {
                history.Symbol = this.Symbol;
            }
            if (history.Price != this.Price)
            {
                history.Price = this.Price;
            }
            if (history.ClosePrice != this.ClosePrice)
            {
                history.ClosePrice = this.ClosePrice;
            }
            if (history.Pips != this.Pips)
            {
                history.Pips = this.Pips;
            }
            if (history.TradingProfit != this.TradingProfit)
            {
                history.TradingProfit = this.TradingProfit;
            }
            if (history.Commission != this.Commission)
            {
                history.Commission = this.Commission;
            }
            if (history.Swap != this.Swap)
            {
                history.Swap = this.Swap;
            }
            if (history.Profit != this.Profit)
            {
                history.Profit = this.Profit;
            }
            if (history.Comment != this.Comment)
            {
                history.Comment = this.Comment;
            }
            if (history.MagicNumber != this.MagicNumber)
            {
                history.MagicNumber = this.MagicNumber;
            }
            // Brush does not overload the equality operators, so these checks compare references.
            // A different brush object is always assigned and raises a notification, even if it
            // paints the same color.
            if (history.TradingProfitForeground != this.TradingProfitForeground)
            {
                history.TradingProfitForeground = this.TradingProfitForeground;
            }
            if (history.PipsForeground != this.PipsForeground)
            {
                history.PipsForeground = this.PipsForeground;
            }
            if (history.ProfitForeground != this.ProfitForeground)
            {
                history.ProfitForeground = this.ProfitForeground;
            }
            if (history.CommissionForeground != this.CommissionForeground)
            {
                history.CommissionForeground = this.CommissionForeground;
            }
            if (history.SwapForeground != this.SwapForeground)
            {
                history.SwapForeground = this.SwapForeground;
            }
        }

        /// <summary>
        /// Joins the tickets in list order, separated by commas with no spaces. For example,
        /// tickets "101", "102" and "103" give "101,102,103", one ticket gives just that ticket,
        /// and an empty list gives "". A null list throws.
        /// </summary>
        public static string GetTicketsText(List<HistoryInfo> list)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < list.Count; i++)
            {
                // Writes a separator before every item except the first, so the result has no
                // leading or trailing comma.
                if (i != 0)
                {
                    sb.Append(',');
                }

                sb.Append(list[i].Ticket);
            }

            return sb.ToString();
        }
    }
}
