/*
 * Buffers log text in memory and appends it to a dated file about once a second, all on a
 * dispatcher thread it owns through DispatcherControl. Write queues each append onto that thread,
 * PushFrameStarted starts the timer there, each tick or the shutdown event flushes the buffer, and
 * Dispose flushes and ends the thread. The loop must be started with PushFrame, for example by
 * CreateNewThreadAndInstance, before queued writes are processed and before Shutdown, since the
 * timer only exists once PushFrame has begun.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Threading;
using System.IO;

namespace GarroNix.Commons
{
    /// <summary>
    /// プログラムログをファイルに出力する
    /// </summary>
    public class ProgramLogOutFile : DispatcherControl, IProgramLogOut, IDisposable
    {
        private string _directoryPath = null;
        /// <summary>
        /// Path replaces {Date} with the current yyyyMMdd, so a new file starts each day.
        /// </summary>
        private string _fileName = "ProgramLog_{Date}.log";
        private Encoding _encoding = Encoding.GetEncoding("Shift-JIS");
        
        private StringBuilder _buffer = new StringBuilder();
        /// <summary>
        /// Number of consecutive failed flushes allowed before the buffered text is discarded.
        /// </summary>
        private int retrayMax = 5;
        private int retrayCount = 0;

        private DispatcherTimer _timer = null;

        #region コンストラクタ

        /// <summary>
        /// 初期化処理メソッド
        /// </summary>
        public ProgramLogOutFile()
        {
            // Subscribes the start and shutdown handlers and sets the default directory to a Log
            // folder under the startup path; if the startup path can't be read, the exception is
            // swallowed and the directory stays null until DirectoryPath is set.
            InitializeComponent();
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ファイルパスを取得する
        /// </summary>
        public string Path
        {
            get
            {
                // Every read of Path, and so every flush, creates the directory first if it is
                // missing.
                if (!Directory.Exists(_directoryPath))
                {
                    Directory.CreateDirectory(_directoryPath);
                }

                //現在の日付を取得する
                string date = DateTime.Now.ToString("yyyyMMdd");

                //ファイル名に日付を入れる
                string fileName = StringUtility.Replace(_fileName, "{Date}", date, true);

                return FileUtility.AddDirectoryBackslashEnd(_directoryPath) + fileName;
            }
        }

        /// <summary>
        /// ディレクトリパスを取得
        /// </summary>
        public string DirectoryPath
        {
            get
            {
                return _directoryPath;
            }

            set
            {
                _directoryPath = value;
            }
        }

        /// <summary>
        /// ファイル名を取得
        /// </summary>
        public string FileName
        {
            get
            {
                return _fileName;
            }

            set
            {
                _fileName = value;
            }
        }

        /// <summary>
        /// エンコーディングを取得
        /// </summary>
        public Encoding Encoding
        {
            get
            {
                return _encoding;
            }

            set
            {
                _encoding = value;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 初期化処理
        /// </summary>
        private void InitializeComponent()
        {
            PushFrameStarted += new EventHandler(PushFrameStartedInternal);
            ShutdownStarted += new EventHandler(ShutdownStartedInternal);

            try
            {
                //ファイルの保存先のデフォルト値をセットしておく
                _directoryPath = FileUtility.AddDirectoryBackslashEnd(ApplicationUtility.GetStartupPath()) + "Log";
            }
            catch
            {
            }
        }

        private void PushFrameStartedInternal(object sender, EventArgs e)
        {
            _timer = new DispatcherTimer();
            // The interval is 1000 ms; a DispatcherTimer ticks on the dispatcher thread that
            // created it, so timer flushes take turns with the queued appends instead of
            // overlapping them.
            _timer.Interval = new TimeSpan(0, 0, 0, 0, 1000);
            _timer.Tick += new EventHandler(timer_Tick);
            _timer.Start();
        }

        private void ShutdownStartedInternal(object sender, EventArgs e)
        {
            // Requires PushFrame to have run, because _timer is only created in
            // PushFrameStartedInternal.
            _timer.Stop();

            //終了処理の直前に1回流しておく
            Flush();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            Flush();
        }

        private void Flush()
        {
            try
            {
                if (this._buffer.Length > 0)
                {
                    //ファイル出力
                    File.AppendAllText(this.Path, this._buffer.ToString(), this._encoding);

                    //バッファリセット
                    this._buffer.Clear();

                    //リトライ回数リセット
                    retrayCount = 0;
                }
            }
            catch
            {
                retrayCount++;
                // A failed append keeps the buffer for the next tick; after five failures in a row
                // the text is dropped and counting starts again.
                if (retrayCount >= retrayMax)
                {
                    //バッファリセット
                    this._buffer.Clear();

                    //リトライ回数リセット
                    retrayCount = 0;
                }
            }
        }

        /// <summary>
        /// ログをバッファに書き込む
        /// </summary>
        public void Write(ProgramLogType logType, string text)
        {
            // BeginInvoke queues the append onto the dispatcher thread, where the timer flushes
            // also run, and returns without waiting.
            Dispatcher.BeginInvoke(((Action)(() =>
            {
                this._buffer.Append(text);
            })));
        }
        #endregion

        #region IDispose実装

        /// <summary>
        /// IDispose実装
        /// </summary>
        public void Dispose()
        {
            // Flushes what is already buffered; Shutdown then raises ShutdownStarted, which stops
            // the timer and flushes once more on the dispatcher thread before the loop ends.
            Flush();
            Shutdown();
        }
        #endregion
    }
}
