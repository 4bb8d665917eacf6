/*
 * Holds one trading position as display text plus the brushes that color it, and raises
 * PropertyChanged whenever a property is set so a bound view can refresh. Values arrive as
 * strings, and the Reflesh methods then take colors from PositionPanel's static brushes, marking
 * negative profit, swap, commission and pips with the error brush. CopyTo pushes one row's values
 * into another instance property by property, touching only those that differ, so the target's
 * notifications reflect real changes. GetTicketsText turns a list of rows into a comma-separated
 * ticket string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using GarroNix.Commons;

namespace GarroNix.SpeedMT4
{
	public class PositionInfo : System.ComponentModel.INotifyPropertyChanged
	{
		#region プロパティ
		/// <summary>
		/// Each property below follows one pattern: the setter stores the value and raises
		/// PropertyChanged with its own name whether or not the value changed, so callers that want
		/// to skip redundant notifications must compare first, as CopyTo does.
		/// </summary>
		public string Ticket
		{
			get
			{
				return _ticket;
			}
			set
			{
				_ticket = value;
				NotifyPropertyChanged("Ticket");
			}
		}
		public string OpenTime
		{
			get
			{
				return _openTime;
			}
			set
			{
				_openTime = value;
				NotifyPropertyChanged("OpenTime");
			}
		}
		public string OrderType
		{
			get
			{
				return _orderType;
			}
			set
			{
				_orderType = value;
				NotifyPropertyChanged("OrderType");
			}
		}
		public string Lots
		{
			get
			{
				return _lots;
			}
			set
			{
				_lots = value;
				NotifyPropertyChanged("Lots");
			}
		}
		public string Symbol
		{
			get
			{
				return _symbol;
			}
			set
			{
				_symbol = value;
				NotifyPropertyChanged("Symbol");
			}
		}
		public string Price
		{
			get
			{
				return _price;
			}
			set
			{
				_price = value;
				NotifyPropertyChanged("Price");
			}
		}
		public string StopLos
		{
			get
			{
				return _stopLos;
			}
			set
			{
				_stopLos = value;
				NotifyPropertyChanged("StopLos");
			}
		}
		public string TakeProfit
		{
			get
			{
				return _takeProfit;
			}
			set
			{
				_takeProfit = value;
				NotifyPropertyChanged("TakeProfit");
			}
		}
		public string ClosePrice
		{
			get
			{
				return _closePrice;
			}
			set
			{
				_closePrice = value;
				NotifyPropertyChanged("ClosePrice");
			}
		}
		public string Commission
		{
			get
			{
				return _commission;
			}
			set
			{
				_commission = value;
				NotifyPropertyChanged("Commission");
			}
		}
		public string Swap
		{
			get
			{
				return _swap;
			}
			set
			{
				_swap = value;
				NotifyPropertyChanged("Swap");
			}
		}
		public string Profit
		{
			get
			{
				return _profit;
			}
			set
			{
				_profit = value;
				NotifyPropertyChanged("Profit");
			}
		}
		public string Comment
		{
			get
			{
				return _comment;
			}
			set
			{
				_comment = value;
				NotifyPropertyChanged("Comment");
			}
		}
		public string MagicNumber
		{
			get
			{
				return _magicNumber;
			}
			set
			{
				_magicNumber = value;
				NotifyPropertyChanged("MagicNumber");
			}
		}
		public string TrailingStop
		{
			get
			{
				return _trailingStop;
			}
			set
			{
				_trailingStop = value;
				NotifyPropertyChanged("TrailingStop");
			}
		}
		public string TrailingLimit
		{
			get
			{
				return _trailingLimit;
			}
			set
			{
				_trailingLimit = value;
				NotifyPropertyChanged("TrailingLimit");
			}
		}
		public string Spread
		{
			get
			{
				return _spread;
			}
			set
			{
				_spread = value;
				NotifyPropertyChanged("Spread");
			}
		}
		public string Pips
		{
			get
			{
				return _pips;
			}
			set
			{
				_pips = value;
				NotifyPropertyChanged("Pips");
			}
		}
		/// <summary>
		/// EnabledButton starts true and, unlike the other properties, is neither set by the
		/// Reflesh methods nor carried over by CopyTo.
		/// </summary>
		public bool EnabledButton
		{
			get
			{
				return _enabledButton;
			}
			set
			{
				_enabledButton = value;
				NotifyPropertyChanged("EnabledButton");
			}
		}
		/// <summary>
		/// The brush properties hold what the Reflesh methods assign from PositionPanel's static
		/// brushes; until one runs they keep the field initializers' values at the end of the
		/// class.
		/// </summary>
		public Brush ProfitForeground
		{
			get
			{
				return _profitForeground;
			}
			set
			{
				_profitForeground = value;
				NotifyPropertyChanged("ProfitForeground");
			}
		}
		public Brush CommissionForeground
		{
			get
			{
				return _commissionForeground;
			}
			set
			{
				_commissionForeground = value;
				NotifyPropertyChanged("CommissionForeground");
			}
		}
		public Brush SwapForeground
		{
			get
			{
				return _swapForeground;
			}
			set
			{
				_swapForeground = value;
				NotifyPropertyChanged("SwapForeground");
			}
		}
		public Brush PipsForeground
		{
			get
			{
				return _pipsForeground;
			}
			set
			{
				_pipsForeground = value;
				NotifyPropertyChanged("PipsForeground");
			}
		}
		public Brush ItemForeground
		{
			get
			{
				return _itemForeground;
			}
			set
			{
				_itemForeground = value;
				NotifyPropertyChanged("ItemForeground");
			}
		}
		public Brush ItemBackground
		{
			get
			{
				return _itemBackground;
			}
			set
			{
				_itemBackground = value;
				NotifyPropertyChanged("ItemBackground");
			}
		}
		public Brush ItemSelectedBackground
		{
			get
			{
				return _itemSelectedBackground;
			}
			set
			{
				_itemSelectedBackground = value;
				NotifyPropertyChanged("ItemSelectedBackground");
			}
		}
		public Brush ItemOverBackground
		{
			get
			{
				return _itemOverBackground;
			}
			set
			{
				_itemOverBackground = value;
				NotifyPropertyChanged("ItemOverBackground");
			}
		}
		public Brush ItemBorderBrush
		{
			get
			{
				return _itemBorderBrush;
			}
			set
			{
				_itemBorderBrush = value;
				NotifyPropertyChanged("ItemBorderBrush");
			}
		}
		#endregion

		#region メソッド
		/// <summary>
		/// Picks the error brush when the profit text contains a minus sign anywhere, except for
		/// the exact text "--". Trace: "-3.20" gives ItemErrorForeground, while "3.20" and "--"
		/// give ItemForeground. The field is read directly, so Profit must not have been set to
		/// null before this runs.
		/// </summary>
		public void RefleshProfitForeground()
		{
			if (_profit.Contains("-") && _profit != "--")
			{
				ProfitForeground = PositionPanel.ItemErrorForeground;
			}
			else
			{
				ProfitForeground = PositionPanel.ItemForeground;
			}
		}

		/// <summary>
		/// Same test as the profit check, applied to the swap text and its own brush property.
		/// </summary>
		public void RefleshSwapForeground()
		{
			if (_swap.Contains("-") && _swap != "--")
			{
				SwapForeground = PositionPanel.ItemErrorForeground;
			}
			else
			{
				SwapForeground = PositionPanel.ItemForeground;
			}
		}

		public void RefleshCommissionForeground()
		{
			if (_commission.Contains("-") && _commission != "--")
			{
				CommissionForeground = PositionPanel.ItemErrorForeground;
			}
			else
			{
				CommissionForeground = PositionPanel.ItemForeground;
			}
		}

		public void RefleshPipsForeground()
		{
			if (_pips.Contains("-") && _pips != "--")
			{
				PipsForeground = PositionPanel.ItemErrorForeground;
			}
			else
			{
				PipsForeground = PositionPanel.ItemForeground;
			}
		}

		/// <summary>
		/// This and the following Reflesh methods copy one PositionPanel brush each with no
		/// condition, so calling them again after PositionPanel's brushes change brings this row
		/// back in line.
		/// </summary>
		public void RefleshItemForeground()
		{
			ItemForeground = PositionPanel.ItemForeground;
		}

		public void RefleshItemBackground()
		{
			ItemBackground = PositionPanel.ItemBackground;
		}

		public void RefleshSelectedItemBackground()
		{
			ItemSelectedBackground = PositionPanel.ItemSelectedBackground;
		}

		public void RefleshOverItemBackground()
		{
			ItemOverBackground = PositionPanel.ItemOverBackground;
		}

		public void RefleshItemBorderBrush()
		{
			ItemBorderBrush = PositionPanel.ItemBorderBrush;
		}

		/// <summary>
		/// Re-applies every brush from PositionPanel; each call writes a different property, so the
		/// order of calls does not change the result. It raises nine notifications, one per brush,
		/// even when nothing differs.
		/// </summary>
		public void RefleshStyle()
		{
			RefleshProfitForeground();
			RefleshCommissionForeground();
			RefleshSwapForeground();
			RefleshPipsForeground();
			RefleshItemForeground();
			RefleshItemBackground();
			RefleshSelectedItemBackground();
			RefleshOverItemBackground();
			RefleshItemBorderBrush();
		}

		#endregion

		#region 変化追跡
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no subscriber the event is null and nothing happens. Property names are passed as
		/// string literals, so renaming a property also means changing its string, or bindings stop
		/// updating.
		/// </summary>
		private void NotifyPropertyChanged(string info)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
			}
		}
		#endregion

		#region 比較
		/// <summary>
		/// Copies this row's values onto position, assigning only where they differ so the target
		/// raises PropertyChanged just for properties that actually change. position must not be
		/// null.
		/// </summary>
		public void CopyTo(PositionInfo position)
		{
			// Strings compare by value here, so equal text such as "1.00" against "1.00" skips the
			// assignment and its notification.
			if (position.Ticket != Ticket)
			{
				position.Ticket = Ticket;
			}
			if (position.OpenTime != OpenTime)
			{
				position.OpenTime = OpenTime;
			}
			if (position.OrderType != OrderType)
			{
				position.OrderType = OrderType;
			}
			if (position.Lots != Lots)
			{
				position.Lots = Lots;
			}
			if (position.Symbol != Symbol)
			{
				position.Symbol = Symbol;
			}
			if (position.Price != Price)
			{
				position.Price = Price;
			}
			if (position.StopLos != StopLos)
			{
				position.StopLos = StopLos;
			}
			if (position.TakeProfit != TakeProfit)
			{
				position.TakeProfit = TakeProfit;
			}
			if (position.ClosePrice != ClosePrice)
			{
				position.ClosePrice = ClosePrice;
			}
			if (position.Commission != Commission)
			{
				position.Commission = Commission;
			}
			if (position.Swap != Swap)
			{
				position.Swap = Swap;
			}
			if (position.Profit != Profit)
			{
				position.Profit = Profit;
			}
			if (position.Comment != Comment)
			{
				position.Comment = Comment;
			}
			if (position.MagicNumber != MagicNumber)
			{
				position.MagicNumber = MagicNumber;
			}
			if (position.TrailingStop != TrailingStop)
			{
				position.TrailingStop = TrailingStop;
			}
			if (position.TrailingLimit != TrailingLimit)
			{
				position.TrailingLimit = TrailingLimit;
			}
			if (position.Spread != Spread)
			{
				position.Spread = Spread;
			}
			if (position.Pips != Pips)
			{
				position.Pips = Pips;
			}
			// Brushes compare by reference, so two separately created brushes of the same color
			// still count as different and are copied.
			if (position.ProfitForeground != ProfitForeground)
			{
				position.ProfitForeground = ProfitForeground;
			}
			if (position.CommissionForeground != CommissionForeground)
			{
				position.CommissionForeground = CommissionForeground;
			}
			if (position.SwapForeground != SwapForeground)
			{
				position.SwapForeground = SwapForeground;
			}
			if (position.PipsForeground != PipsForeground)
			{
				position.PipsForeground = PipsForeground;
			}
			if (position.ItemForeground != ItemForeground)
			{
				position.ItemForeground = ItemForeground;
			}
			if (position.ItemBackground != ItemBackground)
			{
				position.ItemBackground = ItemBackground;
			}
			if (position.ItemSelectedBackground != ItemSelectedBackground)
			{
				position.ItemSelectedBackground = ItemSelectedBackground;
			}
			if (position.ItemOverBackground != ItemOverBackground)
			{
				position.ItemOverBackground = ItemOverBackground;
			}
			if (position.ItemBorderBrush != ItemBorderBrush)
			{
				position.ItemBorderBrush = ItemBorderBrush;
			}
		}
		#endregion

		#region 変数
		/// <summary>
		/// Text fields start as empty strings rather than null, which the Reflesh checks depend on
		/// because they call Contains on the fields directly.
		/// </summary>
		private string _ticket = "";
		private string _openTime = "";
		private string _orderType = "";
		private string _lots = "";
		private string _symbol = "";
		private string _price = "";
		private string _stopLos = "";
		private string _takeProfit = "";
		private string _closePrice = "";
		private string _commission = "";
		private string _swap = "";
		private string _profit = "";
		private string _comment = "";
		private string _magicNumber = "";
		private string _trailingStop = "";
		private string _trailingLimit = "";
		private string _spread = "";
		private string _pips = "";
		private bool _enabledButton = true;
		/// <summary>
		/// Each instance creates its own brush objects for these five defaults, so two new rows
		/// never share them and CopyTo between fresh rows still assigns them.
		/// </summary>
		private Brush _profitForeground =
			new SolidColorBrush(System.Windows.Media.Color.FromArgb(0xff, 0x04, 0x22, 0x71));
		private Brush _commissionForeground =
			new SolidColorBrush(System.Windows.Media.Color.FromArgb(0xff, 0x04, 0x22, 0x71));
		private Brush _swapForeground =
			new SolidColorBrush(System.Windows.Media.Color.FromArgb(0xff, 0x04, 0x22, 0x71));
		private Brush _pipsForeground =
			new SolidColorBrush(System.Windows.Media.Color.FromArgb(0xff, 0x04, 0x22, 0x71));
		private Brush _itemForeground =
			new SolidColorBrush(System.Windows.Media.Color.FromArgb(0xff, 0x04, 0x22, 0x71));
		/// <summary>
		/// Brushes.White and Brushes.DimGray are shared static brushes, so every new row starts
		/// with the same instances for these four properties.
		/// </summary>
		private Brush _itemBackground = Brushes.White;
		private Brush _itemSelectedBackground = Brushes.DimGray;
		private Brush _itemOverBackground = Brushes.DimGray;
		private Brush _itemBorderBrush = Brushes.White;
		#endregion

		/// <summary>
		/// Joins the tickets in list order with commas and no spaces: tickets "101" and "205" give
		/// "101,205", a single row gives its ticket alone, and an empty list gives "". The list
		/// must not be null.
		/// </summary>
		public static string GetTicketsText(List<PositionInfo> list)
		{
			var sb = new System.Text.StringBuilder();

			for (int i = 0; i < list.Count; ++i)
			{
				if (i != 0)
					sb.Append(',');

				sb.Append(list[i].Ticket);
			}

			return sb.ToString();
		}
	}
}
