/*
 * WPF startup and shutdown for the speed-order tool, plus the serializable settings object it
 * loads first. Application_Startup first parses command-line switches. It then either hands a
 * message to a running copy through shared memory and exits, or runs the usage-date check and
 * loads the settings. The settings load in a fixed order: initialize file, logging, Configuration,
 * then WindowInfo, all held in Global. It then shows MainWindow. Application_Exit releases the
 * shared memory and closes the log.
 */
using System;
using System.IO;
using System.Windows;
using System.Xml.Serialization;
using GarroNix.Commons;

namespace GarroNix.SpeedMT4
{
    public partial class App : Application
    {
        
        //更新予定日（更新予定日<現在時刻となると、プロセスを強制終了する。）
        public static DateTime LimitDateTime = DateTime.Parse("2021/12/31 23:59:59");
        /// <summary>
        /// When false, the usage-date check in Application_Startup is skipped entirely.
        /// </summary>
        public static bool IsLimit = true;

        /// <summary>
        /// Set by the /DP switch and read after WindowInfo is loaded.
        /// </summary>
        public static bool DisabledPosition = false;

        //共有メモリ名(/CT)。実行中のコピーはこの名前でコマンドを受ける。
        public static string ShareId = null;

        /// <summary>
        /// Any initialization failure shows the exception in a MessageBox and ends the process with
        /// exit code 1 rather than continuing with partial settings.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Nullable so that "no switch given" can be told apart from /DL, letting the file
            // value survive when neither /EL nor /DL appears.
            bool? enabledLogging = null;
            string initializePath = null;
            string configurationPath = null;
            string windowInfoPath = null;
            string loggingPath = null;
            string messagePath = null;
            string shareId = null;

            // Switches are matched case-insensitively and may appear in any order. A later switch
            // overwrites an earlier one, so "/EL /DL" leaves logging off.
            for (int i = 0; i < e.Args.Length; i++)
            {
                string arg = e.Args[i];
                if (arg.ToUpper().Equals("/DP"))
                {
                    DisabledPosition = true;
                }
                else if (arg.ToUpper().Equals("/I"))
                {
                    // A value-taking switch given as the last argument is ignored. Otherwise i is
                    // advanced so the value is not parsed again as a switch.
                    if (i < e.Args.Length - 1)
                    {
                        i++;
                        initializePath = e.Args[i];
                    }
                }
                else if (arg.ToUpper().Equals("/C"))
                {
                    if (i < e.Args.Length - 1)
                    {
                        i++;
                        configurationPath = e.Args[i];
                    }
                }
                else if (arg.ToUpper().Equals("/W"))
                {
                    if (i < e.Args.Length - 1)
                    {
                        i++;
                        windowInfoPath = e.Args[i];
                    }
                }
                else if (arg.ToUpper().Equals("/EL"))
                {
                    enabledLogging = true;
                }
                else if (arg.ToUpper().Equals("/DL"))
                {
                    enabledLogging = false;
                }
                else if (arg.ToUpper().Equals("/L"))
                {
                    if (i < e.Args.Length - 1)
                    {
                        i++;
                        loggingPath = e.Args[i];
                    }
                }
                else if (arg.ToUpper().Equals("/CM"))
                {
                    if (i < e.Args.Length - 1)
                    {
                        i++;
                        messagePath = e.Args[i];
                    }
                }
                else if (arg.ToUpper().Equals("/CT"))
                {
                    if (i < e.Args.Length - 1)
                    {
                        i++;
                        // Kept both in the static ShareId and in the local used by the /CM branch
                        // below.
                        ShareId = shareId = e.Args[i];
                    }
                }
                else if (arg.Equals("/?"))
                {
                    // Shows help and exits before any file is read or created.
                    string usage =
                        "【起動オプション】\n\n" +
                        "/?            起動オプションの説明を表示します。\n\n" +
                        "/DP           画面の位置を復元せずに起動します。\n\n" +
                        "/I <path>     初期設定ファイル(ApplicationInitialize.xml)のパスを(ファイル名を含めて)指定します。\n\n" +
                        "/C <path>     構成ファイル(Configuration.xml)のパスを(ファイル名を含めて)指定します。\n\n" +
                        "/W <path>     ウィンドウ情報ファイル(WindowInfo.xml)のパスを(ファイル名を含めて)指定します。\n\n" +
                        "/EL           ログ出力を有効にします。\n\n" +
                        "/DL           ログ出力を無効にします。\n\n" +
                        "/L <path>     ログ出力フォルダのパスを指定します。\n\n";
                    MessageBox.Show(usage, "MT4スピード注文");
                    Environment.Exit(1);
                }
            }

            // Sender mode: the string is written into the shared memory named by /CT and the
            // process exits without opening a window. Strings of 128 characters or more are
            // dropped, but the process still exits.
            if (!string.IsNullOrWhiteSpace(messagePath))
            {
                if (messagePath.Length < 128)
                {
                    SharedMemory.CreateMemory(shareId);
                    SharedMemory.WriteMemory(messagePath);
                    SharedMemory.DisposeMemory();
                }
                Environment.Exit(1);
            }

            // Set before the settings objects are initialized, since their default paths are built
            // from the startup folder.
            Global.StartupPath = ApplicationUtility.GetStartupPath();

            //使用期限のチェック。
            if (IsLimit)
            {
                // Compared with local time, so the program stops once the clock passes
                // LimitDateTime.
                if (App.LimitDateTime < DateTime.Now)
                {
                    MessageBox.Show(string.Format("使用期限({0})が過ぎています。", App.LimitDateTime.ToString("yyyy年M月d日")));
                    Environment.Exit(1);
                }
            }

            //デフォルトのパスを使用して初期設定のデシリアライズを試みる。
            try
            {
                Global.ApplicationInitialize = new ApplicationInitialize();

                if (!string.IsNullOrWhiteSpace(initializePath))
                {
                    // Expands tokens such as {StartupPath} in the user-supplied path before it
                    // replaces the default set in the constructor.
                    Global.ApplicationInitialize.FilePath = ProjectUtility.ConvertFromSpecialText(initializePath);
                }
                
                // Passes true so a missing file can be created rather than treated as an error.
                Global.ApplicationInitialize.Initialize(/*isCreateNewFile*/true);
            }
            catch (Exception ex)
            {
                // Logging is not set up yet at this point, so this failure is only shown, not
                // logged.
                string fileName = new FileInfo(Global.ApplicationInitialize.FilePath).Name;
                string message = string.Format("初期設定ファイル({0})の初期化に失敗しました。記述が誤っている可能性があります。記述を見直すかファイルを削除して再起動してください。", fileName);

                MessageBox.Show(
                    message + System.Environment.NewLine + System.Environment.NewLine +
                    ex.ToString()
                );

                Environment.Exit(1);
            }

            // Overrides are applied after Initialize, so command-line values win over values read
            // from the file. Whether they are written back to the file depends on
            // SerializableObject.
            if (!string.IsNullOrWhiteSpace(configurationPath))
            {
                Global.ApplicationInitialize.ConfigurationPath = configurationPath;
            }
            if (!string.IsNullOrWhiteSpace(windowInfoPath))
            {
                Global.ApplicationInitialize.WindowInfoPath = windowInfoPath;
            }
            if (!string.IsNullOrWhiteSpace(loggingPath))
            {
                Global.ApplicationInitialize.LoggingPath = loggingPath;
            }
            if (enabledLogging != null)
            {
                Global.ApplicationInitialize.EnabledLogging = (bool)enabledLogging;
            }

            //ログ出力を有効にする。
            if (Global.ApplicationInitialize.EnabledLogging)
            {
                try
                {
                    // The log writer runs on its own dispatcher thread. Adding it to
                    // Log.OutCollection routes every later Log.Write through it.
                    var log = DispatcherControl.CreateNewThreadAndInstance<ProgramLogOutFile>();
                    log.DirectoryPath = ProjectUtility.ConvertFromSpecialText(Global.ApplicationInitialize.LoggingPath);
                    Logging.Log.OutCollection.Add(log);
                    Logging.Log.Write("アプリケーションを開始しました。");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        "ログの出力機能の初期化に失敗しました。" + System.Environment.NewLine + System.Environment.NewLine +
                        ex.ToString()
                    );

                    Environment.Exit(1);
                }
            }

            //構成情報
            try
            {
                Global.Configuration = new Configuration();
                // Configuration's file location is not set here. It presumably comes from
                // Global.ApplicationInitialize.ConfigurationPath inside Initialize, which is why
                // this runs after the overrides above.
                Global.Configuration.Initialize();
            }
            catch (Exception ex)
            {
                string fileName = new FileInfo(Global.Configuration.FilePath).Name;
                string message = string.Format("構成ファイル({0})の初期化に失敗しました。記述が誤っている可能性があります。記述を見直すかファイルを削除して再起動してください。", fileName);

                Logging.Log.Write(message);
                Logging.Log.WriteException(ex);

                MessageBox.Show(
                    message + System.Environment.NewLine + System.Environment.NewLine + 
                    ex.ToString()
                );
                
                Environment.Exit(1);
            }

            //ウィンドウ位置情報
            try
            {
                Global.WindowInfo = new WindowInfo();
                Global.WindowInfo.Initialize();

                if (DisabledPosition)
                { 
                    // Overwrites the Left/Top values just loaded for both History and Option with
                    // -1000000 in place of the saved values.
                    Global.WindowInfo.History.Left = -1000000;
                    Global.WindowInfo.History.Top = -1000000;
                    Global.WindowInfo.Option.Left = -1000000;
                    Global.WindowInfo.Option.Top = -1000000;
                }
            }
            catch (Exception ex)
            {
                string fileName = new FileInfo(Global.WindowInfo.FilePath).Name;
                string message = string.Format("ウィンドウ情報ファイル({0})の初期化に失敗しました。記述が誤っている可能性があります。記述を見直すかファイルを削除して再起動してください。", fileName);

                Logging.Log.Write(message);
                Logging.Log.WriteException(ex);

                MessageBox.Show(
                    message + System.Environment.NewLine + System.Environment.NewLine + 
                    ex.ToString()
                );

                Environment.Exit(1);
            }

            //メインウィンドウ（MainWindow.cs がコードで組み立てるので StartupUri ではなくここで表示する）
            new MainWindow().Show();
        }
        private void Application_Exit(object sender, ExitEventArgs e)
        {
            FinalizeApplication();
        }
        /// <summary>
        /// Shared memory is released first. The closing message is written before Log.Close, since
        /// nothing can be logged afterwards.
        /// </summary>
        private void FinalizeApplication()
        {
            SharedMemory.DisposeMemory();
            Logging.Log.Write("アプリケーションを終了します。");
            Logging.Log.Close();
        }
    }

    #region public class ApplicationInitialize
    /// <summary>
    /// Holds where the other settings files and the log live, and whether logging is on. The path
    /// defaults contain a {StartupPath} token.
    /// </summary>
    public class ApplicationInitialize : SerializableObject
    {
        private string _configurationPath = @"{StartupPath}\Configuration.xml";
        private string _windowInfoPath = @"{StartupPath}\WindowInfo.xml";
        private bool _enabledLogging = false;
        private string _loggingPath = @"{StartupPath}\Log";

        /// <summary>
        /// Errors are swallowed, so if the startup folder cannot be found FilePath keeps whatever
        /// the base class gives it.
        /// </summary>
        public ApplicationInitialize()
        {
            try
            {
                FilePath = ApplicationUtility.GetStartupPath() + @"\ApplicationInitialize.xml";
            }
            catch { }
        }

        public string ConfigurationPath { get { return _configurationPath; } set { _configurationPath = value; } }
        public string WindowInfoPath { get { return _windowInfoPath; } set { _windowInfoPath = value; } }
        public bool EnabledLogging { get { return _enabledLogging; } set { _enabledLogging = value; } }
        public string LoggingPath { get { return _loggingPath; } set { _loggingPath = value; } }

        /// <summary>
        /// No corrections are applied after loading. Any stored values are accepted as they are.
        /// </summary>
        protected override void Revise()
        { }

        /// <summary>
        /// Copies the four settings only. FilePath is not copied, so a clone keeps the default path
        /// from its constructor.
        /// </summary>
        private static void CopyData(ApplicationInitialize src, ApplicationInitialize dest)
        {
            dest.ConfigurationPath = src.ConfigurationPath;
            dest.WindowInfoPath = src.WindowInfoPath;
            dest.EnabledLogging = src.EnabledLogging;
            dest.LoggingPath = src.LoggingPath;
        }

        public ApplicationInitialize Clone()
        {
            var ret = new ApplicationInitialize();
            CopyData(this, ret);
            return ret;
        }

        public override void CopyToThis(SerializableObject src)
        {
            // A src that is not an ApplicationInitialize throws InvalidCastException from the
            // cast.
            CopyData((ApplicationInitialize)src, this);
        }

        /// <summary>
        /// Same steps as Application_Startup but for an explicit path. Initialize runs only after
        /// FilePath is set, so the given file is the one read.
        /// </summary>
        public static ApplicationInitialize FromFile(string filePath, bool isCreateNewFile)
        {
            var ret = new ApplicationInitialize();
            ret.FilePath = filePath;
            ret.Initialize(isCreateNewFile);
            return ret;
        }
    }

    #endregion
}
