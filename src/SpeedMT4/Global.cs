namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// グローバル変数クラス
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// アプリケーションの設定
        /// </summary>
        private static ApplicationInitialize _applicationInitialize;
        /// <summary>
        /// アプリケーションの設定
        /// </summary>
        public static ApplicationInitialize ApplicationInitialize
        {
            // Holds no instance until startup assigns one, so anything reading it earlier gets
            // null. ProjectUtility reads ConfigurationPath and WindowInfoPath from it.
            get { return _applicationInitialize; }
            set { _applicationInitialize = value; }
        }

        /// <summary>
        /// ユーザー設定
        /// </summary>
        private static Configuration _configuration;
        /// <summary>
        /// ユーザー設定
        /// </summary>
        public static Configuration Configuration
        {
            // Null until assigned. Every display-option resolver in ProjectUtility reads this
            // without a null check, so it must be set before any of them run.
            get { return _configuration; }
            set { _configuration = value; }
        }

        /// <summary>
        /// ウィンドウ情報
        /// </summary>
        private static WindowInfo _windowInfo;
        /// <summary>
        /// ウィンドウ情報
        /// </summary>
        public static WindowInfo WindowInfo
        {
            get { return _windowInfo; }
            set { _windowInfo = value; }
        }

        /// <summary>
        /// アプリケーションのフォルダ
        /// </summary>
        private static string _startupPath;
        /// <summary>
        /// アプリケーションのフォルダ
        /// </summary>
        public static string StartupPath
        {
            // Substituted for "{StartupPath}" when converting paths in both directions, so it must
            // be set before any path is converted.
            get { return _startupPath; }
            set { _startupPath = value; }
        }

        /// <summary>
        /// メインウィンドウ
        /// </summary>
        private static MainWindow _mainWindow;
        /// <summary>
        /// メインウィンドウ
        /// </summary>
        public static MainWindow MainWindow
        {
            get { return _mainWindow; }
            set { _mainWindow = value; }
        }

        /// <summary>
        /// 取引履歴ウィンドウ
        /// </summary>
        private static HistoryWindow _historyWindow;
        /// <summary>
        /// 取引履歴ウィンドウ
        /// </summary>
        public static HistoryWindow HistoryWindow
        {
            get { return _historyWindow; }
            set { _historyWindow = value; }
        }

        /// <summary>
        /// テーマ
        /// </summary>
        private static Theme _theme;
        /// <summary>
        /// テーマ
        /// </summary>
        public static Theme Theme
        {
            // The active theme. The resolvers read it whenever the configuration says UseTheme, so
            // it must be non-null by then.
            get { return _theme; }
            set { _theme = value; }
        }

        /// <summary>
        /// テーマのリスト
        /// </summary>
        private static Themes _themes = new Themes();
        /// <summary>
        /// テーマのリスト
        /// </summary>
        public static Themes Themes
        {
            // Unlike most members here, this starts with an empty instance rather than null.
            // Replacing it swaps the whole list for every reader.
            get { return _themes; }
            set { _themes = value; }
        }

        /// <summary>
        /// 取引履歴ウィンドウ情報
        /// </summary>
        private static HistoryWindowInfo _historyWindowInfo = new HistoryWindowInfo();
        /// <summary>
        /// 取引履歴ウィンドウ情報
        /// </summary>
        public static HistoryWindowInfo HistoryWindowInfo
        {
            // The same data as WindowInfo.History, so /DP and WindowInfo.xml reach the history
            // window; the default instance stands in only until WindowInfo is loaded.
            get { return _windowInfo == null ? _historyWindowInfo : _windowInfo.History; }
            set { if (_windowInfo == null) _historyWindowInfo = value; else _windowInfo.History = value; }
        }

        /// <summary>
        /// オプションウィンドウ情報
        /// </summary>
        private static OptionWindowInfo _optionWindowInfo = new OptionWindowInfo();
        /// <summary>
        /// オプションウィンドウ情報
        /// </summary>
        public static OptionWindowInfo OptionWindowInfo
        {
            // The same data as WindowInfo.Option, so /DP and WindowInfo.xml reach the option
            // window; the default instance stands in only until WindowInfo is loaded.
            get { return _windowInfo == null ? _optionWindowInfo : _windowInfo.Option; }
            set { if (_windowInfo == null) _optionWindowInfo = value; else _windowInfo.Option = value; }
        }
    }
}
