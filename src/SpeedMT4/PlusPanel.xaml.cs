/*
 * Code-behind for a list control that shows history rows through a CollectionViewSource over an
 * internal collection. Callers can replace, append, delete or search rows and read the current
 * selection. The constructor tags each grid column once with a fixed name, stored in a dictionary
 * keyed by the column object. Those names are how the column layout is saved by GetColumnList,
 * restored in a saved order and width by SetColumnList, and retitled by SetColumnTitle.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Security.Cryptography;
using System.ComponentModel;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// HistoryPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class HistoryPanel : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// The list control is bound to this view source, not to the collection itself, once the
        /// control has loaded.
        /// </summary>
        private CollectionViewSource view = new CollectionViewSource();
        /// <summary>
        /// Backing rows for the list; every add, remove and replace in this class goes through this
        /// collection.
        /// </summary>
        private ObservableCollectionFast<HistoryInfo> historys = new ObservableCollectionFast<HistoryInfo>();
        /// <summary>
        /// Maps each original column object to its fixed name. Since the keys are the column
        /// objects themselves, lookups keep working after SetColumnList reorders or re-adds the
        /// same columns.
        /// </summary>
        private Dictionary<GridViewColumn, string> columnDictionary;

        /// <summary>
        /// Nullable so it can hold a third, indeterminate state besides checked and unchecked; this
        /// class only stores it and raises the change.
        /// </summary>
        private bool? _titleChecked = false;
        public bool? TitleChecked
        {
            get { return _titleChecked; }
            set
            {
                _titleChecked = value;
                OnPropertyChanged("TitleChecked");
            }
        }

        private bool _titleCheckBoxEnabled = true;
        public bool TitleCheckBoxEnabled
        {
            get { return _titleCheckBoxEnabled; }
            set
            {
                _titleCheckBoxEnabled = value;
                OnPropertyChanged("TitleCheckBoxEnabled");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        public HistoryPanel()
        {
            InitializeComponent();

            // Must run after InitializeComponent so the grid view and its columns exist.
            this.SetColumns();
        }

        private void SetColumns()
        {
            // Assumes the view is a GridView with at least fifteen columns in this order. With
            // fewer, the indexer throws, and a view of any other type leaves gridView null.
            GridView gridView = this.listView.View as GridView;
            this.columnDictionary = new Dictionary<GridViewColumn, string>();

            int n = 0;

            this.columnDictionary.Add(gridView.Columns[n++], "注文番号");
            this.columnDictionary.Add(gridView.Columns[n++], "約定時間");
            this.columnDictionary.Add(gridView.Columns[n++], "決済時間");
            this.columnDictionary.Add(gridView.Columns[n++], "取引種別");
            this.columnDictionary.Add(gridView.Columns[n++], "数量");
            this.columnDictionary.Add(gridView.Columns[n++], "通貨ペア");
            this.columnDictionary.Add(gridView.Columns[n++], "約定価格");
            this.columnDictionary.Add(gridView.Columns[n++], "決済価格");
            this.columnDictionary.Add(gridView.Columns[n++], "売買損益");
            this.columnDictionary.Add(gridView.Columns[n++], "pips損益");
            this.columnDictionary.Add(gridView.Columns[n++], "決済損益");
            this.columnDictionary.Add(gridView.Columns[n++], "手数料");
            this.columnDictionary.Add(gridView.Columns[n++], "スワップ");
            this.columnDictionary.Add(gridView.Columns[n++], "マジックナンバー");
            this.columnDictionary.Add(gridView.Columns[n++], "コメント");
        }

        /// <summary>
        /// The data binding is wired up here on load rather than in the constructor, so rows added
        /// before loading are shown once the view source is attached.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.view.Source = this.historys;
            this.listView.DataContext = this.view;
        }

        private void testButton_Click(object sender, RoutedEventArgs e)
        {

        }

        private void listView_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the whole contents: the old rows are cleared first, then the given rows are
        /// appended in list order.
        /// </summary>
        public void SetHistorys(List<HistoryInfo> list)
        {
            this.historys.Clear();
            this.historys.AddRange(list);
        }

        public void AppendHistory(HistoryInfo history)
        {
            this.historys.Add(history);
        }

        /// <summary>
        /// Searches the supplied sequence, not this panel's rows, and returns the first entry whose
        /// Ticket text equals that of history, or null if none matches.
        /// </summary>
        public HistoryInfo SearchHistory(IEnumerable<HistoryInfo> list, HistoryInfo history)
        {
            foreach (var h in list)
            {
                if (h.Ticket == history.Ticket)
                {
                    return h;
                }
            }

            return null;
        }

        public void ClearHistorys()
        {
            this.historys.Clear();
        }

        /// <summary>
        /// Returns the selected rows in the order of the list control's SelectedItems. An item that
        /// is not a HistoryInfo would become a null entry because of the as cast.
        /// </summary>
        public List<HistoryInfo> GetSelectedHistorys()
        {
            var historys = new List<HistoryInfo>();

            for (int i = 0; i < this.listView.SelectedItems.Count; i++)
            {
                historys.Add(this.listView.SelectedItems[i] as HistoryInfo);
            }

            return historys;
        }

        /// <summary>
        /// Removes only the first row whose ticket matches exactly and returns true; it returns
        /// false if no row matches. Returning right after the removal also avoids going on with an
        /// index that has shifted.
        /// </summary>
        public bool DeleteHistory(string ticket)
        {
            for (int index = 0; index < historys.Count; index++)
            {
                if (historys[index].Ticket == ticket)
                {
                    historys.Remove(historys[index]);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Produces one entry per displayed column, in the current display order, with its fixed
        /// name and rendered width. A column that was never registered in SetColumns would throw
        /// here.
        /// </summary>
        public List<ColumnInfo> GetColumnList()
        {
            GridView gridView = this.listView.View as GridView;
            List<ColumnInfo> columnList = new List<ColumnInfo>();

            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                var columnInfo = new ColumnInfo();
                columnInfo.Name = this.columnDictionary[gridView.Columns[i]];
                columnInfo.Width = gridView.Columns[i].ActualWidth;
                columnList.Add(columnInfo);
            }
            return columnList;
        }

        /// <summary>
        /// Rebuilds the column order from a saved list. For example, with saved [B width 50, A
        /// width 80] and grid [A, B, C], the result is B at 50, then A at 80, then C at its current
        /// width. Saved names that are unknown or repeated are skipped, and a null or empty list
        /// leaves the grid unchanged.
        /// </summary>
        public void SetColumnList(List<ColumnInfo> columnList)
        {
            if (columnList == null || columnList.Count == 0)
                return;

            GridView gridView = this.listView.View as GridView;
            List<GridViewColumn> gridColumnList = new List<GridViewColumn>();

            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                gridColumnList.Add(gridView.Columns[i]);
            }
            // The columns are detached here and re-added below; the copy taken above keeps the
            // same column objects, so dictionary lookups still work.
            gridView.Columns.Clear();

            for (int i = 0; i < columnList.Count; i++)
            {
                for (int j = 0; j < gridColumnList.Count; j++)
                {
                    if (columnList[i].Name == this.columnDictionary[gridColumnList[j]])
                    {
                        gridColumnList[j].Width = columnList[i].Width;
                        gridView.Columns.Add(gridColumnList[j]);
                        // Removing a matched column stops a repeated saved name from adding it
                        // twice, and leaves only unmatched columns for the final loop.
                        gridColumnList.RemoveAt(j);
                        break;
                    }
                }
            }

            // Columns that the saved list did not mention keep their current widths and go after
            // the restored ones, in their previous relative order.
            for (int i = 0; i < gridColumnList.Count; i++)
            {
                gridView.Columns.Add(gridColumnList[i]);
            }
        }

        /// <summary>
        /// Sets the header text of every column whose fixed name equals name; if no column matches,
        /// nothing changes.
        /// </summary>
        public void SetColumnTitle(string name, string title)
        {
            GridView gridView = this.listView.View as GridView;
            List<GridViewColumn> gridColumnList = new List<GridViewColumn>();
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                if (this.columnDictionary[gridView.Columns[i]] == name)
                {
                    gridView.Columns[i].Header = title;
                }
            }
        }
    }
}
