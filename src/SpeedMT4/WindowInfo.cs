/*
 * Holds the saved layout and trading-panel settings of the main window, together with nested
 * settings objects for the history query window and the option window, all built on
 * SerializableObject. A WindowInfo owns one HistoryWindowInfo and one OptionWindowInfo, and its
 * copy routine clones both, so a copied WindowInfo gets new nested objects instead of sharing its
 * source's. Each of the three classes works the same way: a private static CopyData moves the
 * values field by field, Clone runs it into a new instance, and CopyToThis casts its base-typed
 * argument and runs it into the current instance. Loading from a given path goes through FromFile,
 * which sets the file path before calling the inherited Initialize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using GarroNix.Commons;

namespace GarroNix.SpeedMT4
{
	/// <summary>
	/// ウィンドウ情報です。
	/// </summary>
	public class WindowInfo : SerializableObject
	{
		/// <summary>
		/// Test is marked XmlIgnore, so XmlSerializer leaves it out of the saved XML, yet CopyData
		/// still copies it between in-memory instances.
		/// </summary>
		private string _test = string.Empty;
		private TerminalInfo _terminal = TerminalInfo.Empty;
		private string _pair = string.Empty;
		private decimal _lot = 0;
		private bool _topmost = false;
		/// <summary>
		/// The four geometry fields start at -1000000 instead of 0, the same start value the
		/// history and option window classes use for theirs, and CopyData passes them through
		/// unchanged.
		/// </summary>
		private double _top = -1000000;
		private double _left = -1000000;
		private double _width = -1000000;
		private double _height = -1000000;
		private bool _isDownExpanded = false;
		private bool _isRightExpanded = false;
		private double _limitChangePips = 0;
		private double _stopChangePips = 0;
		private double _trailingStopChangePips = 0;
		private double _trailingLimitChangePips = 0;
		private double _limitChangeRate = 0;
		private double _stopChangeRate = 0;
		private bool _isLimitChangeRate = false;
		private bool _isStopChangeRate = false;
		/// <summary>
		/// The four lock flags start as true, unlike the other flags of this class, so a freshly
		/// constructed instance has every lock on.
		/// </summary>
		private bool _isCloseLock = true;
		private bool _isDotenLock = true;
		private bool _isBidCloseLock = true;
		private bool _isAskCloseLock = true;
		/// <summary>
		/// The sort column is stored by its header text, and sorting starts ascending on that
		/// column.
		/// </summary>
		private string _sortColumn = "注文番号";
		private bool _isSortAscending = true;

		/// <summary>
		/// Both lists stay null until assigned, and CopyData keeps a null as null rather than
		/// making an empty list, so readers of these properties must handle null; their
		/// XmlArrayItem("Item") attributes make XmlSerializer write each element as an Item
		/// element.
		/// </summary>
		private List<ExtensionSaveItem> _extensionSaveList = null;
		private List<ColumnInfo> _positionViewColumnList = null;

		/// <summary>
		/// The nested window objects are created eagerly, unlike the lists, because CopyData calls
		/// Clone on both and would throw NullReferenceException if either were null.
		/// </summary>
		private HistoryWindowInfo _history = new HistoryWindowInfo();
		private OptionWindowInfo _option = new OptionWindowInfo();

		/// <summary>
		/// WindowInfoクラスの初期化を行います。
		/// </summary>
		public WindowInfo()
		{
			// Any exception from resolving the default window-info path is swallowed and FilePath
			// is left unassigned here, so this step cannot make construction fail; Clone and
			// FromFile both go through this constructor.
			try
			{
				this.FilePath = ProjectUtility.GetWindowInfoPath();
			}
			catch { ; }
		}

		#region プロパティ

		/// <summary>
		/// TEST を取得/設定します。
		/// </summary>
		[XmlIgnore]
		public string Test
		{
			get { return _test; }
			set { _test = value; }
		}

		/// <summary>
		/// 同時発注先ターミナルを取得/設定します。
		/// </summary>
		public TerminalInfo Terminal
		{
			get { return _terminal; }
			set { _terminal = value; }
		}

		/// <summary>
		/// 銘柄を取得/設定します。
		/// </summary>
		public string Pair
		{
			get { return _pair; }
			set { _pair = value; }
		}

		/// <summary>
		/// Loｔ数を取得/設定します。
		/// </summary>
		public decimal Lot
		{
			get { return _lot; }
			set { _lot = value; }
		}

		/// <summary>
		/// トップモストを取得/設定します。
		/// </summary>
		public bool Topmost
		{
			get { return _topmost; }
			set { _topmost = value; }
		}

		/// <summary>
		/// ウィンドウの上部座標を取得/設定します。
		/// </summary>
		public double Top
		{
			get { return _top; }
			set { _top = value; }
		}

		/// <summary>
		/// ウィンドウの左端座標を取得/設定します。
		/// </summary>
		public double Left
		{
			get { return _left; }
			set { _left = value; }
		}

		/// <summary>
		/// ウィンドウの横幅を取得/設定します。
		/// </summary>
		public double Width
		{
			get { return _width; }
			set { _width = value; }
		}

		/// <summary>
		/// ウィンドウの高さを取得/設定します。
		/// </summary>
		public double Height
		{
			get { return _height; }
			set { _height = value; }
		}

		/// <summary>
		/// ウィンドウの下拡張状態を取得/設定します。
		/// </summary>
		public bool IsDownExpanded
		{
			get { return _isDownExpanded; }
			set { _isDownExpanded = value; }
		}

		/// <summary>
		/// ウィンドウの右拡張状態を取得/設定します。
		/// </summary>
		public bool IsRightExpanded
		{
			get { return _isRightExpanded; }
			set { _isRightExpanded = value; }
		}

		/// <summary>
		/// 利確Pipsを取得/設定します。
		/// </summary>
		public double LimitChangePips
		{
			get { return _limitChangePips; }
			set { _limitChangePips = value; }
		}

		/// <summary>
		/// 損切Pipsを取得/設定します。
		/// </summary>
		public double StopChangePips
		{
			get { return _stopChangePips; }
			set { _stopChangePips = value; }
		}

		/// <summary>
		/// トレーリングストップPipsを取得/設定します。
		/// </summary>
		public double TrailingStopChangePips
		{
			get { return _trailingStopChangePips; }
			set { _trailingStopChangePips = value; }
		}

		/// <summary>
		/// トレーリングストップ時の利確Pipsを取得/設定します。
		/// </summary>
		public double TrailingLimitChangePips
		{
			get { return _trailingLimitChangePips; }
			set { _trailingLimitChangePips = value; }
		}

		/// <summary>
		/// 利益率を取得/設定します。
		/// </summary>
		public double LimitChangeRate
		{
			get { return _limitChangeRate; }
			set { _limitChangeRate = value; }
		}

		/// <summary>
		/// 損失率を取得/設定します。
		/// </summary>
		public double StopChangeRate
		{
			get { return _stopChangeRate; }
			set { _stopChangeRate = value; }
		}

		/// <summary>
		/// 手動決済時にPips値から価額を算出する状態であるかを取得/設定します。
		/// </summary>
		public bool IsLimitChangeRate
		{
			get { return _isLimitChangeRate; }
			set { _isLimitChangeRate = value; }
		}

		/// <summary>
		/// 変更値移動時にPips値から価額を算出する状態であるかを取得/設定します。
		/// </summary>
		public bool IsStopChangeRate
		{
			get { return _isStopChangeRate; }
			set { _isStopChangeRate = value; }
		}

		/// <summary>
		/// 全決済ロックを取得/設定します。
		/// </summary>
		public bool IsCloseLock
		{
			get { return _isCloseLock; }
			set { _isCloseLock = value; }
		}

		/// <summary>
		/// 同時発注ロックを取得/設定します。
		/// </summary>
		public bool IsDotenLock
		{
			get { return _isDotenLock; }
			set { _isDotenLock = value; }
		}

		/// <summary>
		/// 片方ロックを取得/設定します。
		/// </summary>
		public bool IsBidCloseLock
		{
			get { return _isBidCloseLock; }
			set { _isBidCloseLock = value; }
		}

		/// <summary>
		/// もぐロックを取得/設定します。
		/// </summary>
		public bool IsAskCloseLock
		{
			get { return _isAskCloseLock; }
			set { _isAskCloseLock = value; }
		}

		/// <summary>
		/// ポジション情報ソート列を取得/設定します。
		/// </summary>
		public string SortColumn
		{
			get { return _sortColumn; }
			set { _sortColumn = value; }
		}

		/// <summary>
		/// 昇順でのソートが行われているかを取得/設定します。
		/// </summary>
		public bool IsSortAscending
		{
			get { return _isSortAscending; }
			set { _isSortAscending = value; }
		}

		/// <summary>
		/// 拡張機能セーブ情報リストを取得/設定します。
		/// </summary>
		[XmlArrayItem("Item")]
		public List<ExtensionSaveItem> ExtensionSaveList
		{
			get { return _extensionSaveList; }
			set { _extensionSaveList = value; }
		}

		/// <summary>
		/// ポジション情報列リストを取得/設定します。
		/// </summary>
		[XmlArrayItem("Item")]
		public List<ColumnInfo> PositionViewColumnList
		{
			get { return _positionViewColumnList; }
			set { _positionViewColumnList = value; }
		}

		/// <summary>
		/// 履歴照会ウィンドウ情報を取得/設定します。
		/// </summary>
		public HistoryWindowInfo History
		{
			get { return _history; }
			set { _history = value; }
		}

		/// <summary>
		/// 設定ウィンドウ情報を取得/設定します。
		/// </summary>
		public OptionWindowInfo Option
		{
			get { return _option; }
			set { _option = value; }
		}

		#endregion // プロパティ

		#region プライベートメソッド

		/// <summary>
		/// 指定された送信元のデータを、指定された送信先にコピーを行います。
		/// </summary>
		/// <param name="src">送信元データ。</param>
		/// <param name="dest">送信先データ。</param>
		private static void CopyData(WindowInfo src, WindowInfo dest)
		{
			// Every property is copied, including the XmlIgnore'd Test, but FilePath is not, so
			// the destination keeps its own file path.
			dest.Test = src.Test;
			// Terminal is assigned as is, without a Clone call, unlike History and Option below.
			dest.Terminal = src.Terminal;
			dest.Pair = src.Pair;
			dest.Lot = src.Lot;
			dest.Topmost = src.Topmost;
			dest.Top = src.Top;
			dest.Left = src.Left;
			dest.Width = src.Width;
			dest.Height = src.Height;
			dest.IsDownExpanded = src.IsDownExpanded;
			dest.IsRightExpanded = src.IsRightExpanded;
			dest.LimitChangePips = src.LimitChangePips;
			dest.StopChangePips = src.StopChangePips;
			dest.TrailingStopChangePips = src.TrailingStopChangePips;
			dest.TrailingLimitChangePips = src.TrailingLimitChangePips;
			dest.LimitChangeRate = src.LimitChangeRate;
			dest.StopChangeRate = src.StopChangeRate;
			dest.IsLimitChangeRate = src.IsLimitChangeRate;
			dest.IsStopChangeRate = src.IsStopChangeRate;
			dest.IsCloseLock = src.IsCloseLock;
			dest.IsDotenLock = src.IsDotenLock;
			dest.IsBidCloseLock = src.IsBidCloseLock;
			dest.IsAskCloseLock = src.IsAskCloseLock;
			dest.SortColumn = src.SortColumn;
			dest.IsSortAscending = src.IsSortAscending;
			// GetRange(0, Count) builds a new list holding the same elements, so adding or
			// removing items on one side leaves the other list unchanged, while the elements
			// themselves are not cloned; a list of 3 gives a new list of 3, and an empty list
			// gives a new empty list.
			if (src.ExtensionSaveList != null)
			{
				dest.ExtensionSaveList = src.ExtensionSaveList.GetRange(0, src.ExtensionSaveList.Count);
			}
			else
			{
				// An explicit null overwrites any list the destination already had, which matters
				// when CopyToThis copies into an existing instance.
				dest.ExtensionSaveList = null;
			}
			if (src.PositionViewColumnList != null)
			{
				dest.PositionViewColumnList = src.PositionViewColumnList.GetRange(0, src.PositionViewColumnList.Count);
			}
			else
			{
				dest.PositionViewColumnList = null;
			}
			// src.History and src.Option must be non-null; a null one throws
			// NullReferenceException here, after all the earlier properties of dest have already
			// been overwritten.
			dest.History = src.History.Clone();
			dest.Option = src.Option.Clone();
		}

		#endregion // プライベートメソッド

		#region 再設定(抽象メソッドの実装)

		/// <summary>
		/// 再設定を行います。
		/// </summary>
		protected override void Revise()
		{
			//値の修正処理はありません。
		}

		#endregion // 再設定(抽象メソッドの実装)

		#region パブリックメソッド

		/// <summary>
		/// 自オブジェクトのディープ・コピーを作成します。
		/// </summary>
		/// <returns>自オブジェクトのディープ・コピー。</returns>
		public WindowInfo Clone()
		{
			// The new instance gets its FilePath from the constructor, not from this object,
			// because CopyData leaves FilePath alone.
			WindowInfo ret = new WindowInfo();
			WindowInfo.CopyData(this, ret);
			return ret;
		}

		/// <summary>
		/// このオブジェクトに srcを複製（上書き）します。
		/// </summary>
		/// <param name="src">複製するオブジェクト。</param>
		public override void CopyToThis(SerializableObject src)
		{
			// The cast throws InvalidCastException if src is another SerializableObject subtype; a
			// null src passes the cast and then throws NullReferenceException inside CopyData.
			// This object's own FilePath is kept.
			CopyData((WindowInfo)src, this);
		}

		/// <summary>
		/// 指定された情報を使用して、WindowInfoのインスタンスを生成します。
		/// </summary>
		/// <param name="filePath">ウィンドウ情報ファイルパス。</param>
		/// <param name="isCreateNewFile">ファイルが存在しない場合、新規に生成するか。</param>
		/// <returns>ウィンドウ情報。</returns>
		public static WindowInfo FromFile(string filePath, bool isCreateNewFile)
		{
			// The constructor first assigns the default path, which the next line replaces, so the
			// caller's path is already in place when Initialize runs.
			WindowInfo ret = new WindowInfo();
			ret.FilePath = filePath;
			ret.Initialize(isCreateNewFile);
			return ret;
		}

		#endregion // パブリックメソッド
	}

	/// <summary>
	/// 履歴照会ウィンドウ情報です。
	/// </summary>
	public class HistoryWindowInfo : SerializableObject
	{
		/// <summary>
		/// Each date has its own Enabled flag kept apart from its nullable value, so the two can
		/// disagree: a flag may be true while its date is null, and a date may be set while its
		/// flag is false.
		/// </summary>
		private bool _enabledStartDateTime = false;
		private bool _enabledEndDateTime = false;
		private DateTime? _startDateTime = null;
		private DateTime? _endDateTime = null;
		/// <summary>
		/// Both position-side flags start as true.
		/// </summary>
		private bool _isSellPosition = true;
		private bool _isBuyPosition = true;
		private string _pair = string.Empty;
		private bool _isPairPartialSearch = true;
		/// <summary>
		/// The magic number is kept as text, so this class does no numeric parsing or range check
		/// on it.
		/// </summary>
		private string _magicNumber = string.Empty;
		private string _comment = string.Empty;
		private bool _isCommentPartialSearch = true;
		private bool _isNewHistory = true;
		private double _top = -1000000;
		private double _left = -1000000;
		private double _width = -1000000;
		private double _height = -1000000;
		/// <summary>
		/// The default save folder is the literal text "{MyDocuments}"; nothing in this class
		/// expands the braces, so code reading SaveFolder gets that token unchanged.
		/// </summary>
		private string _saveFolder = "{MyDocuments}";
		private SaveFileType _saveFileType = SaveFileType.Csv;

		/// <summary>
		/// The column list stays null until assigned, as with the lists in WindowInfo.
		/// </summary>
		private List<ColumnInfo> _historyViewColumnList = null;

		/// <summary>
		/// HistoryWindowInfoクラスの初期化を行います。
		/// </summary>
		public HistoryWindowInfo()
		{
		}

		#region プロパティ

		/// <summary>
		/// 開始日時を有効にするかを取得/設定します。
		/// </summary>
		public bool EnabledStartDateTime
		{
			get { return _enabledStartDateTime; }
			set { _enabledStartDateTime = value; }
		}

		/// <summary>
		/// 終了日時を有効にするかを取得/設定します。
		/// </summary>
		public bool EnabledEndDateTime
		{
			get { return _enabledEndDateTime; }
			set { _enabledEndDateTime = value; }
		}

		/// <summary>
		/// 開始日時を取得/設定します。
		/// </summary>
		public DateTime? StartDateTime
		{
			get { return _startDateTime; }
			set { _startDateTime = value; }
		}

		/// <summary>
		/// 終了日時を取得/設定します。
		/// </summary>
		public DateTime? EndDateTime
		{
			get { return _endDateTime; }
			set { _endDateTime = value; }
		}

		/// <summary>
		/// 売りポジションを含めるかを取得/設定します。
		/// </summary>
		public bool IsSellPosition
		{
			get { return _isSellPosition; }
			set { _isSellPosition = value; }
		}

		/// <summary>
		/// 買いポジションを含めるかを取得/設定します。
		/// </summary>
		public bool IsBuyPosition
		{
			get { return _isBuyPosition; }
			set { _isBuyPosition = value; }
		}

		/// <summary>
		/// 銘柄を取得/設定します。
		/// </summary>
		public string Pair
		{
			get { return _pair; }
			set { _pair = value; }
		}

		/// <summary>
		/// 銘柄の部分一致検索を行うかを取得/設定します。
		/// </summary>
		public bool IsPairPartialSearch
		{
			get { return _isPairPartialSearch; }
			set { _isPairPartialSearch = value; }
		}

		/// <summary>
		/// マジックナンバーを取得/設定します。
		/// </summary>
		public string MagicNumber
		{
			get { return _magicNumber; }
			set { _magicNumber = value; }
		}

		/// <summary>
		/// コメントを取得/設定します。
		/// </summary>
		public string Comment
		{
			get { return _comment; }
			set { _comment = value; }
		}

		/// <summary>
		/// コメントの部分一致検索を行うかを取得/設定します。
		/// </summary>
		public bool IsCommentPartialSearch
		{
			get { return _isCommentPartialSearch; }
			set { _isCommentPartialSearch = value; }
		}

		/// <summary>
		/// 新規表示を行うかを取得/設定します。
		/// </summary>
		public bool IsNewHistory
		{
			get { return _isNewHistory; }
			set { _isNewHistory = value; }
		}

		/// <summary>
		/// ウィンドウの上部座標を取得/設定します。
		/// </summary>
		public double Top
		{
			get { return _top; }
			set { _top = value; }
		}

		/// <summary>
		/// ウィンドウの左端座標を取得/設定します。
		/// </summary>
		public double Left
		{
			get { return _left; }
			set { _left = value; }
		}

		/// <summary>
		/// ウィンドウの横幅を取得/設定します。
		/// </summary>
		public double Width
		{
			get { return _width; }
			set { _width = value; }
		}

		/// <summary>
		/// ウィンドウの高さを取得/設定します。
		/// </summary>
		public double Height
		{
			get { return _height; }
			set { _height = value; }
		}

		/// <summary>
		/// 保存先フォルダを取得/設定します。
		/// </summary>
		public string SaveFolder
		{
			get { return _saveFolder; }
			set { _saveFolder = value; }
		}

		/// <summary>
		/// 保存ファイルタイプを取得/設定します。
		/// </summary>
		public SaveFileType SaveFileType
		{
			get { return _saveFileType; }
			set { _saveFileType = value; }
		}

		/// <summary>
		/// 履歴情報列リストを取得/設定します。
		/// </summary>
		[XmlArrayItem("Item")]
		public List<ColumnInfo> HistoryViewColumnList
		{
			get { return _historyViewColumnList; }
			set { _historyViewColumnList = value; }
		}

		#endregion // プロパティ

		#region プライベートメソッド

		/// <summary>
		/// 指定された送信元のデータを、指定された送信先にコピーを行います。
		/// </summary>
		/// <param name="src">送信元データ。</param>
		/// <param name="dest">送信先データ。</param>
		private static void CopyData(HistoryWindowInfo src, HistoryWindowInfo dest)
		{
			// Apart from src and dest themselves, the only member this copy dereferences is the
			// column list, and that is null-checked first; the nullable dates are value types, so
			// they copy as values.
			dest.EnabledStartDateTime = src.EnabledStartDateTime;
			dest.EnabledEndDateTime = src.EnabledEndDateTime;
			dest.StartDateTime = src.StartDateTime;
			dest.EndDateTime = src.EndDateTime;
			dest.IsSellPosition = src.IsSellPosition;
			dest.IsBuyPosition = src.IsBuyPosition;
			dest.Pair = src.Pair;
			dest.IsPairPartialSearch = src.IsPairPartialSearch;
			dest.MagicNumber = src.MagicNumber;
			dest.Comment = src.Comment;
			dest.IsCommentPartialSearch = src.IsCommentPartialSearch;
			dest.IsNewHistory = src.IsNewHistory;
			dest.Top = src.Top;
			dest.Left = src.Left;
			dest.Width = src.Width;
			dest.Height = src.Height;
			dest.SaveFolder = src.SaveFolder;
			dest.SaveFileType = src.SaveFileType;
			// GetRange(0, Count) gives the destination its own list object with the same elements,
			// and a null source list stays null.
			if (src.HistoryViewColumnList != null)
			{
				dest.HistoryViewColumnList = src.HistoryViewColumnList.GetRange(0, src.HistoryViewColumnList.Count);
			}
			else
			{
				dest.HistoryViewColumnList = null;
			}
		}

		#endregion // プライベートメソッド

		#region 再設定(抽象メソッドの実装)

		/// <summary>
		/// 再設定を行います。
		/// </summary>
		protected override void Revise()
		{
			//値の修正処理はありません。
		}

		#endregion // 再設定(抽象メソッドの実装)

		#region パブリックメソッド

		/// <summary>
		/// 自オブジェクトのディープ・コピーを作成します。
		/// </summary>
		/// <returns>自オブジェクトのディープ・コピー。</returns>
		public HistoryWindowInfo Clone()
		{
			// This class's constructor sets no FilePath, unlike WindowInfo's, and CopyData copies
			// none, so the clone's FilePath is whatever the base class starts with.
			HistoryWindowInfo ret = new HistoryWindowInfo();
			HistoryWindowInfo.CopyData(this, ret);
			return ret;
		}

		/// <summary>
		/// このオブジェクトに srcを複製（上書き）します。
		/// </summary>
		/// <param name="src">複製するオブジェクト。</param>
		public override void CopyToThis(SerializableObject src)
		{
			// The cast throws InvalidCastException for any other SerializableObject subtype, and a
			// null src throws NullReferenceException inside CopyData.
			CopyData((HistoryWindowInfo)src, this);
		}

		#endregion // パブリックメソッド

	}

	/// <summary>
	/// 設定ウィンドウ情報です。
	/// </summary>
	public class OptionWindowInfo : SerializableObject
	{
		/// <summary>
		/// Only a position is kept for the option window, with no size fields, and it starts at the
		/// same -1000000 values as the other windows.
		/// </summary>
		private double _top = -1000000;
		private double _left = -1000000;

		/// <summary>
		/// OptionWindowInfoクラスの初期化を行います。
		/// </summary>
		public OptionWindowInfo()
		{
		}

		#region プロパティ

		/// <summary>
		/// ウィンドウの上部座標を取得/設定します。
		/// </summary>
		public double Top
		{
			get { return _top; }
			set { _top = value; }
		}

		/// <summary>
		/// ウィンドウの左端座標を取得/設定します。
		/// </summary>
		public double Left
		{
			get { return _left; }
			set { _left = value; }
		}

		#endregion // プロパティ

		#region プライベートメソッド

		/// <summary>
		/// 指定された送信元のデータを、指定された送信先にコピーを行います。
		/// </summary>
		/// <param name="src">送信元データ。</param>
		/// <param name="dest">送信先データ。</param>
		private static void CopyData(OptionWindowInfo src, OptionWindowInfo dest)
		{
			// These two assignments are the whole copy for this class, and no value here can be
			// null.
			dest.Top = src.Top;
			dest.Left = src.Left;
		}

		#endregion // プライベートメソッド

		#region 再設定(抽象メソッドの実装)

		/// <summary>
		/// 再設定を行います。
		/// </summary>
		protected override void Revise()
		{
			//値の修正処理はありません。
		}

		#endregion // 再設定(抽象メソッドの実装)

		#region パブリックメソッド

		/// <summary>
		/// 自オブジェクトのディープ・コピーを作成します。
		/// </summary>
		/// <returns>自オブジェクトのディープ・コピー。</returns>
		public OptionWindowInfo Clone()
		{
			OptionWindowInfo ret = new OptionWindowInfo();
			OptionWindowInfo.CopyData(this, ret);
			return ret;
		}

		/// <summary>
		/// このオブジェクトに srcを複製（上書き）します。
		/// </summary>
		/// <param name="src">複製するオブジェクト。</param>
		public override void CopyToThis(SerializableObject src)
		{
			// As in the other two classes, a src of another SerializableObject subtype throws
			// InvalidCastException at this cast.
			CopyData((OptionWindowInfo)src, this);
		}

		#endregion // パブリックメソッド

	}
}
