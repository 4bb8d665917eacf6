using System;
using System.IO;
using static GarroNix.Commons.Logging;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// Commands to a running copy: the text that "SpeedMT4.exe /CM &lt;text&gt; [/CT &lt;name&gt;]" writes
    /// into the shared memory, and the command file (Configuration.FileCommandPath). S sells, L buys,
    /// C closes all. MainWindow (MainWindow.Commands.cs) reads both on a timer and runs the order.
    /// </summary>
    public static class CommandUtility
    {
        /// <summary>
        /// The command file counts for this long after it is written.
        /// </summary>
        public static readonly TimeSpan FileCommandLifetime = TimeSpan.FromSeconds(10);

        /// <summary>
        /// コマンド文字列を注文種別に変換する。"S" is Bid (sell), "L" Ask (buy), "C" CloseAll; case
        /// and surrounding blanks (a file's line break) do not count. Any other text gives null.
        /// </summary>
        public static OrderType? Parse(string text)
        {
            if (text == null) return null;
            switch (text.Trim().ToUpperInvariant())
            {
                case "S": return OrderType.Bid;
                case "L": return OrderType.Ask;
                case "C": return OrderType.CloseAll;
                default: return null;
            }
        }

        /// <summary>
        /// 共有メモリのコマンドを取得する。Reads the shared memory this copy created
        /// (SharedMemory.CreateMemory); when it holds text, clears it, so each command runs once.
        /// Returns null when it is empty or the text is no command.
        /// </summary>
        public static OrderType? ReadMemoryCommand()
        {
            var text = SharedMemory.ReadMemory();
            if (string.IsNullOrEmpty(text)) return null;
            SharedMemory.ClearMemory();
            var type = Parse(text);
            // The text goes as an argument: Log.Write formats its first string, and a brace there throws.
            if (type == null) Log.Write("不明なコマンドを無視しました。({0})", text);
            return type;
        }

        /// <summary>
        /// コマンドファイルのコマンドを取得する。When the file is there it is read and deleted, and its
        /// command is returned if the file was written no longer than FileCommandLifetime before
        /// now. The later of its creation and last write times counts, so a file copied in or
        /// rewritten in place is as fresh as a new one. A stale file or unknown text gives null (the
        /// file is deleted all the same); a file that cannot be read or deleted yet (still being
        /// written) is left for the next call.
        /// </summary>
        public static OrderType? ReadFileCommand(string path, DateTime now)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
            string text;
            DateTime time;
            try
            {
                time = File.GetLastWriteTime(path);
                var created = File.GetCreationTime(path);
                if (created > time) time = created;
                text = File.ReadAllText(path);
                File.Delete(path);
            }
            catch (Exception ex)
            {
                if (ex is IOException || ex is UnauthorizedAccessException) return null;
                throw;
            }
            if (now - time > FileCommandLifetime)
            {
                Log.Write(string.Format("期限切れのコマンドファイルを削除しました。({0})", time));
                return null;
            }
            var type = Parse(text);
            if (type == null) Log.Write("不明なコマンドを無視しました。({0})", text.Trim());
            return type;
        }
    }
}
