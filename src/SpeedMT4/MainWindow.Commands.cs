using System;
using System.IO;
using System.Windows;
using System.Windows.Threading;
using static GarroNix.Commons.Logging;

namespace GarroNix.SpeedMT4
{
    public partial class MainWindow : Window
    {
        //*****************************************************************
        //  [外部コマンド]
        //*****************************************************************

        //  コマンド確認タイマー（コマンド無効時は null）
        private DispatcherTimer _commandTimer;

        //  共有メモリのコマンドを読むか（起動時の EnabledCommand）
        private bool _isMemoryCommand;

        //  コマンドファイルのパス（起動時に EnabledFileCommand が無効なら null）
        private string _commandFilePath;

        /// <summary>
        /// Called once at load. The settings count as they are now, so a change in the options takes
        /// effect after a restart. EnabledCommand creates the shared memory under this copy's /CT
        /// name (App.ShareId), where "SpeedMT4.exe /CM ... /CT &lt;same name&gt;" writes;
        /// EnabledFileCommand watches FileCommandPath and creates its folder. One timer checks both
        /// every IntervalMillisecond.
        /// </summary>
        private void InitializeCommand()
        {
            if (_commandTimer != null) return;

            _isMemoryCommand = Global.Configuration.EnabledCommand;
            _commandFilePath = Global.Configuration.EnabledFileCommand ? ProjectUtility.ConvertFromSpecialText(Global.Configuration.FileCommandPath) : null;
            if (!_isMemoryCommand && _commandFilePath == null) return;

            if (_isMemoryCommand)
            {
                SharedMemory.CreateMemory(App.ShareId);
            }
            if (_commandFilePath != null)
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(_commandFilePath));
                }
                catch (Exception ex)
                {
                    Log.Write("コマンドフォルダの作成に失敗しました。");
                    Log.WriteException(ex);
                }
            }

            _commandTimer = new DispatcherTimer();
            _commandTimer.Interval = TimeSpan.FromMilliseconds(Global.Configuration.IntervalMillisecond);
            _commandTimer.Tick += commandTimer_Tick;
            _commandTimer.Start();
        }

        /// <summary>
        /// Called when closing: stops the timer and releases the shared memory.
        /// </summary>
        private void DisposeCommand()
        {
            if (_commandTimer != null)
            {
                _commandTimer.Stop();
                _commandTimer.Tick -= commandTimer_Tick;
                _commandTimer = null;
            }
            SharedMemory.DisposeMemory();
        }

        //  [コマンド確認]
        private void commandTimer_Tick(object sender, EventArgs e)
        {
            // While another order waits for its reply the command stays unread for a later tick.
            if (_isOrdering) return;

            // The timer pauses while an order runs, so a command read while the order waits for its
            // reply does not start a second one inside it.
            _commandTimer.Stop();
            try
            {
                if (_isMemoryCommand)
                {
                    RunCommand(CommandUtility.ReadMemoryCommand());
                }
                if (_commandFilePath != null)
                {
                    RunCommand(CommandUtility.ReadFileCommand(_commandFilePath, DateTime.Now));
                }
            }
            finally
            {
                if (_commandTimer != null) _commandTimer.Start();
            }
        }

        //  [コマンド実行] S:売り、L:買い、C:全決済（ロックに従う）
        private void RunCommand(OrderType? type)
        {
            if (type == null) return;
            Log.Write(string.Format("コマンドを実行します。({0})", type));
            switch (type.Value)
            {
                case OrderType.Bid:
                    Bid(true);
                    break;
                case OrderType.Ask:
                    Ask(true);
                    break;
                case OrderType.CloseAll:
                    CloseAll(true);
                    break;
            }
        }
    }
}
