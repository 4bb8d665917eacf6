/*
 * Shows open trading positions as rows in a GridView-based ListView, bound through a
 * CollectionViewSource over an observable collection. SetPositions merges each incoming list into
 * that collection by ticket: it updates matching rows in place, removes rows whose ticket is gone
 * and appends new ones, then can reorder the rows by the current sort column. columnDictionary
 * gives every column a fixed title key, which is used to save and restore column layout, rename
 * headers and choose the sort comparison. A header checkbox mirrors the row selection as all, none
 * or partial, and can select or clear every row. The constructor must fill columnDictionary before
 * SortColumn is set, and the list only shows data after the Loaded handler has bound the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;
using System.Collections;
using System.Collections.ObjectModel;
using static GarroNix.Commons.Logging;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// PositionPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class PositionPanel : UserControl, INotifyPropertyChanged
    {
        //ノードリスト
        private CollectionViewSource view = new CollectionViewSource();
		/// <summary>
		/// Maps each GridViewColumn to a fixed title key, filled by SetColumns. The key, not the
		/// header text, identifies a column when columns are reordered, renamed or sorted, so every
		/// column in the grid view needs an entry or dictionary lookups throw.
		/// </summary>
		private Dictionary<GridViewColumn, string> columnDictionary;

        //ポジション
        private ObservableCollection<PositionInfo> positions = new ObservableCollection<PositionInfo>();

        /// <summary>
        /// These brushes are static, so assigning one changes it for every instance of this
        /// control.
        /// </summary>
        public static Brush ItemForeground = Brushes.White;
        public static Brush ItemErrorForeground = Brushes.Firebrick;
        public static Brush ItemBackground = new SolidColorBrush(Color.FromArgb(255,51,51,51));
        public static Brush ItemSelectedBackground = Brushes.DimGray;
        public static Brush ItemOverBackground = Brushes.DimGray;
        public static Brush ItemBorderBrush = Brushes.Black;
        
        #region チェックボックス操作

        /// <summary>
        /// Nullable so the header checkbox can show three states, set by RefleshTitleCheckBox: true
        /// when all rows are selected, false when none are, and null when only some are.
        /// </summary>
        private bool? _titleChecked = false;
        public bool? TitleChecked
        {
            get{return _titleChecked;}
            set
            {
                _titleChecked = value;
                OnPropertyChanged("TitleChecked");
            }
        }

        /// <summary>
        /// RefleshTitleCheckBox sets this false while the list is empty.
        /// </summary>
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

        /// <summary>
        /// PropertyChangedイベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// PropertyChangedイベント発行
        /// </summary>
        /// <param name="name"></param>
        private void OnPropertyChanged(string name)
        {
            // The event is null when nothing is subscribed, so it is only raised after this check.
            if (PropertyChanged != null)
            {
                PropertyChanged(this,
                    new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region 外部パラメータ

        /// <summary>
        /// リストの背景色を指定する。
        /// </summary>
        public Brush BlankBackground
        {
            // Colours the scroll viewer that hosts the list, which is the area seen where no rows
            // cover it.
            set { scrollViewer.Background = value; }
            get { return scrollViewer.Background; }
        }

        /// <summary>
        /// リストの背景色を指定する。
        /// </summary>
        public Brush ListViewBackground
        {
            set { listView.Background = value; }
            get { return listView.Background; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PositionPanel()
        {
            this.InitializeComponent();
            
            // In the designer the constructor stops here, so SetColumns never runs and
            // columnDictionary stays null.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            SetColumns();

            // Must come after SetColumns, because the setter looks titles up in columnDictionary.
            // It makes the ticket column the default sort column and draws its arrow header.
            SortColumn = "注文番号";
        }

        private void SetColumns()
        {
			// The titles are bound to columns by position, so this order must match the column
			// order declared in the XAML. It runs before any column is moved. A column added or
			// removed in the XAML without a matching line here shifts every key or throws on the
			// index.
			GridView gridView = (GridView)this.listView.View;
            columnDictionary = new Dictionary<GridViewColumn, string>();
            int idx = 0;
			columnDictionary.Add(gridView.Columns[idx++], "決済");
			columnDictionary.Add(gridView.Columns[idx++], "選択");
			columnDictionary.Add(gridView.Columns[idx++], "スプレッド");
            columnDictionary.Add(gridView.Columns[idx++], "通貨ペア");
            columnDictionary.Add(gridView.Columns[idx++], "取引種別");
            columnDictionary.Add(gridView.Columns[idx++], "数量");
            columnDictionary.Add(gridView.Columns[idx++], "損益");
            columnDictionary.Add(gridView.Columns[idx++], "pips損益");
            columnDictionary.Add(gridView.Columns[idx++], "約定価格");
            columnDictionary.Add(gridView.Columns[idx++], "決済価格");
            columnDictionary.Add(gridView.Columns[idx++], "指値価格");
            columnDictionary.Add(gridView.Columns[idx++], "逆指価格");
            columnDictionary.Add(gridView.Columns[idx++], "手数料");
            columnDictionary.Add(gridView.Columns[idx++], "スワップ");
            columnDictionary.Add(gridView.Columns[idx++], "約定時間");
            columnDictionary.Add(gridView.Columns[idx++], "注文番号");
            columnDictionary.Add(gridView.Columns[idx++], "マジックナンバー");
            columnDictionary.Add(gridView.Columns[idx++], "コメント");
            columnDictionary.Add(gridView.Columns[idx++], "トレーリングリミット");
            columnDictionary.Add(gridView.Columns[idx++], "トレーリングストップ");
        }

        #endregion

        #region initialize関連

        /// <summary>
        /// The source is set when the control loads, so positions added earlier only appear once
        /// this has run.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            view.Source = positions;
            
            this.listView.DataContext = view;
        }

        #endregion
                       
        private void testButton_Click(object sender, RoutedEventArgs e)
        {
        }
                
        private void CloseButton_Clicked(object sender, RoutedEventArgs e)
        {
            // Each close button's Tag holds its row's PositionInfo. The close request is sent
            // through the main window with that row's ticket.
            Button button = (Button)e.OriginalSource;
            PositionInfo position = button.Tag as PositionInfo;
            Global.MainWindow.RequestOrder(OrderType.TicketsClose,null,position.Ticket,false,false,false,false, double.MinValue, false);
        }

        private void listView_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
        }


        /// <summary>
        /// Every wheel notch moves the view by a fixed 20 units, whatever the size of Delta.
        /// </summary>
        private void scrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // スクロールビューアの上にマウスが来た時、マウスホイールの動きに合わせて
            // スクロールビューアをスクロールさせます。
            if (e.Delta > 0)
            {
                this.scrollViewer.ScrollToVerticalOffset(
                    this.scrollViewer.VerticalOffset - 20.0);
            }
            else if (e.Delta < 0)
            {
                this.scrollViewer.ScrollToVerticalOffset(
                    this.scrollViewer.VerticalOffset + 20.0);
            }
            // Marking the event handled stops the inner list view from also scrolling on the same
            // wheel movement.
            e.Handled = true;
        }

		/// <summary>
		/// ポジションをリストへセットする
		/// </summary>
		/// <param name="list"></param>
        public void SetPositions(List<PositionInfo> list,bool isSort = false)
        {
			// A null list is ignored, and the current rows stay as they are.
			if (list == null)
			{
				return;
			}

			//古い注文を探す
			List<PositionInfo> deletePositions = new List<PositionInfo>();
            // Pass one walks the current rows and looks for each ticket in the new list. A match
            // has its new values copied into the existing row object; a miss is queued for
            // removal. Example: current tickets {1,2,3} and new {2,3,4} update 2 and 3 and queue
            // 1.
            for (int i = 0; i < positions.Count; i++)
			{
               PositionInfo findPosition = this.SearchPosition(list,positions[i]);
			   if(findPosition != null)
			   {
			       findPosition.CopyTo(positions[i]);
		 	   }
			   else
			   {
				   deletePositions.Add(positions[i]);
			   }
			}

            // Rows are removed only after the scan, so the index loop above never runs over a
            // collection that is shrinking.
            for (int i = 0; i < deletePositions.Count; i++)
			{
                positions.Remove(deletePositions[i]);
			}

			//新しい注文を追加する
			for (int i = 0; i < list.Count; i++)
			{
               // Pass two appends tickets that are not yet shown, so in the example above ticket 4
               // is added at the end. Row order is only fixed if isSort is true.
               PositionInfo findPosition = this.SearchPosition(positions,list[i]);
			   if(findPosition == null)
			   {
                   positions.Add(list[i]);
			   }
			}

            // Row count and membership have changed, so the header checkbox state and its enabled
            // flag are recomputed.
            RefleshTitleCheckBox();

            // Keeps a copy of the incoming list as the order target for SortPositions. Its objects
            // are the incoming instances, but the later reordering matches rows only by ticket.
            _sortedPositions = list.ToList();
            if (isSort)
            {
                SortPositions();
            }
        }

        /// <summary>
        /// リストをチケット番号で検索する
        /// </summary>
        /// <param name="list"></param>
        /// <param name="position"></param>
        /// <returns></returns>
        public PositionInfo SearchPosition(IEnumerable<PositionInfo> list, PositionInfo position)
        {
            // Linear scan that returns the first item with an equal ticket string. Because of it,
            // SetPositions does work proportional to current rows times incoming rows.
            foreach(PositionInfo p in list)
            {
                if(p.Ticket == position.Ticket)
                {
                    return p;
                }
            }
            return null;
        }
		
		/// <summary>
		/// ポジションリストをクリアする
		/// </summary>
		public void ClearPositions()
		{
            positions.Clear();
            RefleshTitleCheckBox();
        }

		/// <summary>
		/// 選択しているポジションを取得する
		/// </summary>
		/// <returns></returns>
		public List<PositionInfo> GetSelectedPositions()
		{
			// Returns a new list, so the caller can change it without affecting the selection. An
			// item that is not a PositionInfo is added as null by the as cast.
			List<PositionInfo>		list = new List<PositionInfo>();
			for(int i = 0; i < this.listView.SelectedItems.Count; i++)
			{
				list.Add(this.listView.SelectedItems[i] as PositionInfo);
			}
			
			return list;
		}

		/// <summary>
        /// 全てのポジションを取得する
        /// </summary>
        /// <returns></returns>
        public List<PositionInfo> GetAllPositions()
        {
            // Returns a snapshot copy of the current rows in display order.
            return positions.ToList();
        }

		/// <summary>
		/// ポジションリストに表示されているポジションを無くす
		/// </summary>
		/// <param name="ticket"></param>
		/// <returns></returns>
		public bool DeletePosition(string ticket)
		{
			// Removes only the first row whose ticket matches and refreshes the header checkbox.
			// It returns false, changing nothing, when no row has that ticket.
			for(int i = 0; i < positions.Count; i++)
			{
				if(positions[i].Ticket == ticket)
				{
                    positions.Remove(positions[i]);
                    RefleshTitleCheckBox();
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// 指定したポジションを選択する
		/// </summary>
		/// <param name="ticket"></param>
		/// <returns></returns>
		public bool SelectPosition(string ticket)
		{
			for(int i = 0; i < positions.Count; i++)
			{
				if(positions[i].Ticket == ticket)
				{
					// The row is added to the existing selection instead of replacing it.
					this.listView.SelectedItems.Add(positions[i]);
					return true;
				}
			}

			return false;
		}
		
		/// <summary>
        /// ボタンを有効にするか設定する
        /// </summary>
        /// <param name="enabled"></param>
		public void SetEnabledButton(bool enabled)
        {
			// Sets the EnabledButton flag on every current row. Rows added later keep whatever
			// flag they arrive with.
			for(int i = 0; i < positions.Count; i++)
			{
				positions[i].EnabledButton = enabled;
			}
		}
		
		#region カラム操作に関するメソッド

		/// <summary>
		/// Reports columns in their current display order with their rendered widths, for saving.
		/// Name is the dictionary key rather than the header text, so a saved layout still matches
		/// after SetColumnTitle.
		/// </summary>
		public List<ColumnInfo> GetColumnList()
		{
			GridView gridView = (GridView)this.listView.View;

			List<ColumnInfo> columnList = new List<ColumnInfo>();
			for(int i = 0; i < gridView.Columns.Count; i++)
			{
			    ColumnInfo column = new ColumnInfo();
				column.Name = columnDictionary[gridView.Columns[i]];
				column.Width = gridView.Columns[i].ActualWidth;
			    columnList.Add(column);
			}

			return columnList;
		}
        
		/// <summary>
		/// Restores a saved layout. Columns listed in columnList are re-added in that order with
		/// their saved widths, matched by key; names with no match are skipped. Columns the list
		/// does not mention go to the end in their previous order, so no column is lost. An empty
		/// or null list leaves the layout unchanged.
		/// </summary>
		public void SetColumnList(List<ColumnInfo> columnList)
		{
            if (columnList == null || columnList.Count == 0) return;

            GridView gridView = (GridView)this.listView.View;

			// The same column instances are kept and re-added, so their columnDictionary keys stay
			// valid.
			List<GridViewColumn> backup = new List<GridViewColumn>();
			for(int i = 0; i < gridView.Columns.Count; i++)
			{
				backup.Add(gridView.Columns[i]);
			}

			gridView.Columns.Clear();
			for(int i = 0; i < columnList.Count; i++)
			{
	            for(int j= 0; j < backup.Count; j++)
				{
					if(columnList[i].Name == columnDictionary[backup[j]])
					{
						backup[j].Width = columnList[i].Width;
						gridView.Columns.Add(backup[j]);
						// A matched column is taken out of backup, so a name repeated in
						// columnList is placed only once.
						backup.RemoveAt(j);
						break;
					}
				}
			}

			for(int i = 0; i < backup.Count; i++)
			{
				gridView.Columns.Add(backup[i]);
			}
		}

		/// <summary>
		/// Changes the header text of every column whose key equals name. An unknown name changes
		/// nothing, and the key used by sorting and layout stays the same.
		/// </summary>
		public void SetColumnTitle(string name, string title)
		{
			GridView gridView = (GridView)this.listView.View;

			List<GridViewColumn> backup = new List<GridViewColumn>();
			for(int i = 0; i < gridView.Columns.Count; i++)
			{
				if(columnDictionary[gridView.Columns[i]] == name)
				{
					gridView.Columns[i].Header = title;
				}
			}
		}

		#endregion
		
		#region 全選択チェックボックスの操作

        private void TitleCheckBox_Checked(object sender, RoutedEventArgs e)
        {
        }

		/// <summary>
		/// Set while CheckBox_Click changes the whole selection. Any RefleshTitleCheckBox call made
		/// during that bulk change returns early, so TitleChecked is not overwritten partway
		/// through.
		/// </summary>
		private bool _checkingFlag = false;
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
			try
			{
	            // True selects every row and false clears the selection. Null, the partial state,
	            // falls through and changes nothing.
	            if(TitleChecked == true)
			    {
					_checkingFlag = true;
	            	listView.SelectAll();
					_checkingFlag = false;
		    	}
			    else if(TitleChecked == false)
			    {
					_checkingFlag = true;
			    	// A SelectedIndex of -1 clears the whole selection.
			    	listView.SelectedIndex = -1;
					_checkingFlag = false;
			    }
			}
			catch(Exception ex)
			{
				// The failure is shown to the user and logged, then swallowed, so the click
				// handler never throws.
				string message = "ポジションビューの処理でエラーが発生しました。";

                System.Windows.MessageBox.Show(message);

				Log.WriteException(ex);
			}
        }
        
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            RefleshTitleCheckBox();
        }

		/// <summary>
		/// 全選択チェックボックスの表示を更新する
		/// </summary>
        private void RefleshTitleCheckBox()
        {
			// Skipped during a bulk selection change; CheckBox_Click restores the flag once the
			// change is done.
			if(_checkingFlag == true)
			{
				return;
			}

            // Example: with 5 rows, 0 selected gives false, 5 selected gives true, and 2 selected
            // gives null. An empty list disables the checkbox and, since 0 are selected, also
            // gives false.
            if(this.listView.Items.Count == 0)
            {
                this.TitleCheckBoxEnabled = false;
            }
            else
            {
                this.TitleCheckBoxEnabled = true;
            }

            if(this.listView.SelectedItems.Count == 0)
            {
                this.TitleChecked = false;
            }
            else if(this.listView.SelectedItems.Count == this.listView.Items.Count)
            {
                this.TitleChecked = true;
            }
            else
            {
                this.TitleChecked = null;
            }
        }

		#endregion

		#region スタイルの変更

		/// <summary>
		/// スタイル変更の通達を行う
		/// </summary>
		public void RefleshStyle()
		{
			// Walks the view's Items rather than positions, and skips any entry that is not a
			// PositionInfo.
			for(int i = 0; i < this.listView.Items.Count; i++)
			{
				PositionInfo position = this.listView.Items[i] as PositionInfo;
				if(position != null)
				{
					position.RefleshStyle();
				}
			}
		}

		#endregion


        private void listView_KeyDown(object sender, KeyEventArgs e)
        {
        }

		#region 並び替えに関する処理

        /// <summary>
        /// Null means no column shows a sort arrow. The two fields together define the order
        /// SortPositions applies.
        /// </summary>
        private GridViewColumn _sortedColumn = null;
        private ListSortDirection _lastDirection = ListSortDirection.Ascending;

        public string SortColumn
        {
            get
            {
                // Returns the column's key, or an empty string when no sort column is set.
                if (_sortedColumn != null)
                {
                    return columnDictionary[_sortedColumn];
                }
                else
                    return "";
            }
            // An exact key match wins. An unknown value falls back to the ticket column, and only
            // if that column is absent does it end up null. The setter only redraws headers; rows
            // are reordered at the next SetPositions call with isSort true.
            set
            {
                foreach (GridViewColumn column in columnDictionary.Keys)
                {
                    var title = columnDictionary[column];
                    if (title == value)
                    {
                        _sortedColumn = column;
                        SortDraw();
                        return;
                    }
                }
                foreach (GridViewColumn column in columnDictionary.Keys)
                {
                    var title = columnDictionary[column];
                    if (title == "注文番号")
                    {
                        _sortedColumn = column;
                        SortDraw();
                        return;
                    }
                }
                _sortedColumn = null;
                SortDraw();
            }
        }

        /// <summary>
        /// Changing the direction only redraws the header arrows; it does not reorder rows by
        /// itself.
        /// </summary>
        public bool IsSortAscending
        {
            get { return _lastDirection == ListSortDirection.Ascending; }
            set
            {
                if (value)
                    _lastDirection = ListSortDirection.Ascending;
                else
                    _lastDirection = ListSortDirection.Descending;
                SortDraw();
            }
        }

        private void GridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
        {
            var headerClicked = e.OriginalSource as GridViewColumnHeader;
            if (headerClicked == null) return;

            var column = headerClicked.Column;
            if (column == null) return;

            // The column's key is used rather than its header text, so renamed headers still sort
            // correctly.
            var title = columnDictionary[column];

            // The close-button and selection columns cannot be sorted.
            if (title == "決済" || title == "選択") return;

            ListSortDirection direction = ListSortDirection.Ascending;
            // Clicking the ascending-sorted column again switches it to descending. Any other
            // click sorts ascending. Example: 損益 clicked three times goes ascending, descending,
            // ascending.
            if (column == _sortedColumn && _lastDirection == ListSortDirection.Ascending)
            {
                direction = ListSortDirection.Descending;
            }

            _sortedColumn = column;
            _lastDirection = direction;

            SortDraw();
            // Re-applies the last received list, filtered to tickets still shown, with sorting
            // turned on so the rows are reordered now. Before the first SetPositions call, null is
            // passed and SetPositions returns at once.
            this.SetPositions(_sortedPositions == null ? null : _sortedPositions.Where(p => SearchPosition(positions, p) != null).ToList(), true);
        }

        List<PositionInfo> _sortedPositions = null;

        /// <summary>
        /// Resets every sortable column to the plain header template, then gives only the sorted
        /// column an up or down arrow template. The long-header setting picks the variants whose
        /// names end in 2.
        /// </summary>
        public void SortDraw()
        {

            foreach (GridViewColumn column in columnDictionary.Keys)
            {
                var title = columnDictionary[column];
                if (title == "決済" || title == "選択")
                {

                }
                else
                {
                    if (Global.Configuration.PositionViewHeaderLong)
                    {
                        column.HeaderTemplate = this.Resources["HeaderTemplateDefault2"] as DataTemplate;
                    }
                    else
                    {
                        column.HeaderTemplate = this.Resources["HeaderTemplateDefault"] as DataTemplate;
                    }
                }
            }
            if (_sortedColumn != null)
            {
                if (_lastDirection == ListSortDirection.Ascending)
                {
                    if (Global.Configuration.PositionViewHeaderLong)
                    {
                        _sortedColumn.HeaderTemplate = this.Resources["HeaderTemplateArrowUp2"] as DataTemplate;
                    }
                    else
                    {
                        _sortedColumn.HeaderTemplate = this.Resources["HeaderTemplateArrowUp"] as DataTemplate;
                    }
                }
                else
                {
                    if (Global.Configuration.PositionViewHeaderLong)
                    {
                        _sortedColumn.HeaderTemplate = this.Resources["HeaderTemplateArrowDown2"] as DataTemplate;
                    }
                    else
                    {
                        _sortedColumn.HeaderTemplate = this.Resources["HeaderTemplateArrowDown"] as DataTemplate;
                    }
                }
            }
        }

        /// <summary>
        /// Removes spaces and double dashes and treats what is left empty as 0, so a dash
        /// placeholder sorts as zero. It returns only the sign of the difference. Any parse
        /// failure, including on null, counts as equal. Example: "1 234" against "--" becomes 1234
        /// against 0, giving 1.
        /// </summary>
        private int CompareLong(string a, string b)
        {
            try
            {
                int result = 0;

                a = a.Replace(" ", "").Replace("--", "");
                b = b.Replace(" ", "").Replace("--", "");
                if (a == "") a = "0";
                if (b == "") b = "0";
                var c = long.Parse(a) - long.Parse(b);
                if (c > 0)
                {
                    result = 1;
                }
                else if (c < 0)
                {
                    result = -1;
                }
                else
                {
                    result = 0;
                }
                return result;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same cleanup and sign result as CompareLong, but parses doubles using the current
        /// culture. An unparseable value makes the pair compare as equal.
        /// </summary>
        private int CompareDouble(string a, string b)
        {
            try
            {
                int result = 0;

                a = a.Replace(" ", "").Replace("--", "");
                b = b.Replace(" ", "").Replace("--", "");
                if (a == "") a = "0";
                if (b == "") b = "0";
                var c = double.Parse(a) - double.Parse(b);
                if (c > 0)
                {
                    result = 1;
                }
                else if (c < 0)
                {
                    result = -1;
                }
                else
                {
                    result = 0;
                }
                return result;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Uses the culture-sensitive String.Compare, under which null sorts before any non-null
        /// string.
        /// </summary>
        private int CompareString(string a, string b)
        {
            return String.Compare(a, b);
        }

        private int CompareDateTime(string a, string b)
        {
            try
            {
                int result = 0;

                // Dots are replaced by slashes so dot-separated dates parse like slash-separated
                // ones. Any parse failure makes the pair compare as equal.
                var c = DateTime.Parse(a.Replace(".", "/")) - DateTime.Parse(b.Replace(".", "/"));
                if (c > TimeSpan.Zero)
                {
                    result = 1;
                }
                else if (c < TimeSpan.Zero)
                {
                    result = -1;
                }
                else
                {
                    result = 0;
                }
                return result;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Sorts the _sortedPositions copy by the comparison chosen from the sort column's key,
        /// then moves the shown rows to match. With no sort column, or a key the lambda does not
        /// handle, every pair ties and the order falls back to tickets.
        /// </summary>
        private void SortPositions()
        {
            string title = "";
            if (_sortedColumn != null)
            {
                title = columnDictionary[_sortedColumn];
            }

            _sortedPositions.Sort((a, b) =>
            {
                var result = 0;
                if (title == "スプレッド")
                {
                    result = CompareDouble(a.Spread, b.Spread);
                }
                else if (title == "通貨ペア")
                {
                    result = CompareString(a.Symbol, b.Symbol);
                }
                else if (title == "取引種別")
                {
                    result = CompareString(a.OrderType, b.OrderType);
                }
                else if (title == "数量")
                {
                    result = CompareDouble(a.Lots, b.Lots);
                }
                else if (title == "損益")
                {
                    result = CompareDouble(a.Profit, b.Profit);
                }
                else if (title == "pips損益")
                {
                    result = CompareDouble(a.Pips, b.Pips);
                }
                else if (title == "約定価格")
                {
                    result = CompareDouble(a.Price, b.Price);
                }
                else if (title == "決済価格")
                {
                    result = CompareDouble(a.ClosePrice, b.ClosePrice);
                }
                else if (title == "指値価格")
                {
                    result = CompareDouble(a.TakeProfit, b.TakeProfit);
                }
                else if (title == "逆指価格")
                {
                    result = CompareDouble(a.StopLos, b.StopLos);
                }
                else if (title == "手数料")
                {
                    result = CompareDouble(a.Commission, b.Commission);
                }
                else if (title == "スワップ")
                {
                    result = CompareDouble(a.Swap, b.Swap);
                }
                else if (title == "約定時間")
                {
                    result = CompareDateTime(a.OpenTime,b.OpenTime);
                }
                else if (title == "注文番号")
                {
                    result = CompareLong(a.Ticket,b.Ticket);
                }
                else if (title == "マジックナンバー")
                {
                    result = CompareLong(a.MagicNumber,b.MagicNumber);
                }
                else if (title == "コメント")
                {
                    result = CompareString(a.Comment,b.Comment);
                }
                else if (title == "トレーリングリミット")
                {
                    result = CompareDouble(a.TrailingLimit,b.TrailingLimit);
                }
                else if (title == "トレーリングストップ")
                {
                    result = CompareDouble(a.TrailingStop,b.TrailingStop);
                }
                // The direction is applied before the tie-break, so equal values are ordered by
                // ticket ascending in both directions.
                if (_lastDirection == ListSortDirection.Descending)
                {
                    result = -result;
                }
                if (result == 0)
                {
                    result = CompareLong(a.Ticket,b.Ticket);
                }
                return result;
            }
            );

            // For each index i, finds the row that should be at i among the rows not yet placed
            // and moves it up. Move keeps the row instances and their selection. The last index
            // needs no pass once all others are placed. This relies on positions and
            // _sortedPositions holding the same tickets, as SetPositions makes them. Example:
            // [3,1,2] against [1,2,3] moves 1 to index 0, giving [1,3,2], then 2 to index 1,
            // giving [1,2,3].
            for (int i = 0; i < this.positions.Count - 1; i++)
            {
                if (this.positions[i].Ticket != this._sortedPositions[i].Ticket)
                {
                    for (int j = i; j < this.positions.Count; j++)
                    {
                        if (this.positions[j].Ticket == this._sortedPositions[i].Ticket)
                        {
                            if (i != j)
                            {
                                this.positions.Move(j, i);
                            }
                            break;
                        }
                    }

                }
            }
        }
		
		#endregion

		//ボタンマウスオーバ
		private void button_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
		{
			// Changes the cursor of the whole control while the pointer is over a row button;
			// MouseLeave restores the arrow.
			this.Cursor = System.Windows.Input.Cursors.Hand;
		}
		//ボタンマウスオーバ
        private void button_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
		{
			this.Cursor = System.Windows.Input.Cursors.Arrow;
		}		
    }

    #region カラムサイズ

    /// <summary>
    /// Holds one column's key and width, as produced by GetColumnList and read by SetColumnList.
    /// The attributes make XmlSerializer write both properties as XML attributes, and the
    /// parameterless constructor is what XmlSerializer needs to create instances.
    /// </summary>
    public class ColumnInfo
    {
        [System.Xml.Serialization.XmlAttribute]
        public string Name{ get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public double Width{ get; set; }

        public ColumnInfo(){}
    }
    #endregion
}
