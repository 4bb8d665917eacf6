/*
 * Formats log text and fans it out to every registered output in OutCollection. The Write
 * overloads funnel into Write(logType, frameIndex, text), which prefixes each line with an
 * optional timestamp, thread id, source file and calling method, while WriteNoHeader, WriteSimple
 * and WriteException only add a newline. Each forwarding overload adds one to frameIndex, so the
 * stack lookup still lands on the original caller. EnableOutput gates every write, and Close
 * disposes the outputs that are disposable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Threading;

namespace GarroNix.Commons
{
    /// <summary>
    /// プログラム用のログオブジェクト、複数のオブジェクトに同時に書き込む機能を持つ
    /// </summary>
    public class ProgramLog
    {
        /// <summary>
        /// プログラムログの出力オブジェクトを格納するコレクション
        /// </summary>
        public IList<IProgramLogOut> OutCollection
        {
            get
            {
                return _outCollection;
            }
        }
        /// <summary>
        /// Outputs are written in list order; with an empty list a write formats its text and then
        /// goes nowhere.
        /// </summary>
        private IList<IProgramLogOut> _outCollection = new List<IProgramLogOut>();

        /// <summary>
        /// 区切り文字
        /// </summary>
        public string Separator
        {
            get
            {
                return _separator;
            }
            set
            {
                _separator = value;
            }
        }
        /// <summary>
        /// Appended after every header field, including the last one, so a line reads time | id |
        /// method | text with the default separator.
        /// </summary>
        private string _separator = " | ";

        /// <summary>
        /// 日時表示を行うか。
        /// </summary>
        public static bool EnableDateTime
        {
            get
            {
                return _enableDateTime;
            }
            set
            {
                _enableDateTime = value;
            }
        }
        /// <summary>
        /// Static, so this timestamp switch is shared by every ProgramLog instance, unlike the
        /// other switches.
        /// </summary>
        private static bool _enableDateTime = true;

        /// <summary>
        /// ファイル名を表示するか。
        /// </summary>
        public bool EnableFileName
        {
            get
            {
                return _enableFileName;
            }
            set
            {
                _enableFileName = value;
            }
        }
        private bool _enableFileName = false;

        /// <summary>
        /// スレッドIDを表示するか。
        /// </summary>
        public bool EnableThreadId
        {
            get
            {
                return _enableThreadId;
            }
            set
            {
                _enableThreadId = value;
            }
        }
        private bool _enableThreadId = true;

        /// <summary>
        /// メソッド名を出力するか
        /// </summary>
        public bool EnableMethod
        {
            get
            {
                return _enableMethod;
            }

            set
            {
                _enableMethod = value;
            }
        }
        private bool _enableMethod = true;

        /// <summary>
        /// ログを出力するかどうか。
        /// </summary>
        public bool EnableOutput
        {
            get
            {
                return _enableOutput;
            }

            set
            {
                _enableOutput = value;
            }
        }
        private bool _enableOutput = true;

        /// <summary>
        /// 独自の書式でメッセージを書く
        /// </summary>
        public void WriteSimple(string text)
        {
            WriteNoHeader(ProgramLogType.NotSet, text);
        }

        /// <summary>
        /// ヘッダがない文字列を書く
        /// </summary>
        public void WriteNoHeader(ProgramLogType logType, string text)
        {
            if (!_enableOutput)
            {
                return;
            }

            // Only a newline is added: no header fields appear, even when the Enable switches are
            // on.
            text += Environment.NewLine;

            WriteInternal(logType, text);
        }

        /// <summary>
        /// 例外をログに出力する
        /// </summary>
        public void WriteException(Exception ex)
        {
            // ex.ToString() includes the exception type, message and stack trace, and it is
            // written without headers under the Exception log type.
            WriteNoHeader(ProgramLogType.Exception, ex.ToString());
        }

        /// <summary>
        /// ログを出力する
        /// </summary>
        public void Write(string format, params object[] args)
        {
            // frameIndex 1 skips this overload's own frame, so the header names the method that
            // called Write.
            Write(ProgramLogType.NotSet, 1, format, args);
        }

        /// <summary>
        /// ログを出力する
        /// </summary>
        public void Write(ProgramLogType logType, int frameIndex, string text)
        {
            if (!_enableOutput)
            {
                return;
            }

            // The +1 covers this method's frame. Trace for Write(format, args): it passes 1, the
            // format overload passes 2, this passes 3 and CreateLogText reads frame 4; frames 0 to
            // 3 are CreateLogText and the three Write overloads, so frame 4 is the caller.
            text = CreateLogText(text, frameIndex + 1);
            
            WriteInternal(logType, text);
        }

        /// <summary>
        /// ログを出力する
        /// </summary>
        public void Write(int frameIndex, string text)
        {
            // Adds one for this overload's frame before forwarding, so a caller's frameIndex 0
            // names the caller itself.
            Write(ProgramLogType.NotSet, frameIndex + 1, text);
        }

        /// <summary>
        /// ログを出力する
        /// </summary>
        public void Write(int frameIndex, string format, params object[] args)
        {
            Write(ProgramLogType.NotSet, frameIndex + 1, format, args);
        
        }

        /// <summary>
        /// ログを出力する
        /// </summary>
        public void Write(ProgramLogType logType, string text)
        {
            // Calls with a log type and text but no arguments bind here rather than to the params
            // overload, so braces in the text are not read as format items.
            Write(logType, 1, text);
        }

        /// <summary>
        /// ログを出力する
        /// </summary>
        public void Write(ProgramLogType logType, int frameIndex, string format, params object[] args)
        {
            // string.Format throws FormatException when the placeholders don't match args.
            var text = string.Format(format, args);
            Write(logType, frameIndex + 1, text);
        }

        /// <summary>
        /// ログを出力する
        /// </summary>
        public void Write(ProgramLogType logType, string format, params object[] args)
        {
            Write(logType, 1, format, args);
        }

        /// <summary>
        /// 内部的に呼ばれるメソッド
        /// </summary>
        private void WriteInternal(ProgramLogType logType, string text)
        {
            // Outputs run synchronously on the writing thread; an exception from one output ends
            // the loop, so later outputs miss that text, and the exception reaches the caller.
            foreach (var o in _outCollection)
            {
                o.Write(logType, text);
            }
        }

        /// <summary>
        /// ログの出力を行った文字列を作成する
        /// </summary>
        private string CreateLogText(string str, int frameIndex)
        {
            var text = str;

            string logTimeText = string.Empty;
            StackTrace trace = null;
            StackFrame frame = null;
            string fileText = string.Empty;
            string methodText = string.Empty;

            //ログにカレント情報の付加を行う場合
            if (this._enableMethod || this._enableFileName)
            {
                // The stack trace is built only when method or file info is wanted. Any failure,
                // such as frameIndex running past the end of the stack and leaving frame null, is
                // swallowed and leaves those fields empty, while their separators are still
                // written.
                try
                {
                    //StackTraceオブジェクト
                    trace = new StackTrace(true);
                    //StackFrameオブジェクト
                    frame = trace.GetFrame(frameIndex + 1);

                    //メソッド情報の取得
                    if (_enableMethod)
                    {
                        var methodInfo = frame.GetMethod();
                        var type = methodInfo.ReflectedType;
                        var typeName = type.Name;
                        // ReflectedType.Name gives the class name, so the field reads Type#Method.
                        methodText = (typeName + "#" + frame.GetMethod().Name);
                    }

                    //ファイル情報の取得
                    if (_enableFileName)
                    {
                        // Without debug symbols, GetFileName is null and the line number is 0, so
                        // the field reads just "(0)".
                        var fileName = Path.GetFileName(frame.GetFileName());
                        var lineNo = frame.GetFileLineNumber().ToString();
                        fileText = fileName + "(" + lineNo + ")";
                    }
                }
                catch
                {
                }
            }

            //日時の出力
            if (_enableDateTime)
            {
                // Taken once per call, so every line of a multi-line message shares the same
                // timestamp.
                logTimeText = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff");
            }

            //Text部内の改行を整理する
            var strArray = text.Replace("\r", "").Split('\n');

            // Splitting on line feeds after dropping CRs gives each line its own header, so "a\nb"
            // becomes two headed lines; a message ending in a newline leaves a trailing empty
            // element, which becomes an extra header-only line.
            var sb = new StringBuilder();
            //改行ごとにヘッダをつける
            for (int i = 0; i < strArray.Length; i++)
            {
                //日時
                if (_enableDateTime)
                {
                    sb.Append(logTimeText + this._separator);
                }

                //スレッド
                if (this._enableThreadId)
                {
                    // The id of the thread that called Write, not the thread of any output.
                    sb.Append(Thread.CurrentThread.ManagedThreadId.ToString() + this._separator);
                }

                //ファイル名
                if (this._enableFileName)
                {
                    sb.Append(fileText + this._separator);
                }

                //メソッド名
                if (this._enableMethod)
                {
                    sb.Append(methodText + this._separator);
                }

                sb.Append(strArray[i] + Environment.NewLine);
            }

            string strRes = sb.ToString();
            return strRes;
        }

        /// <summary>
        /// Disposes each output that implements IDisposable, which for ProgramLogOutFile means a
        /// final flush and the end of its thread; the outputs stay in the list afterwards.
        /// </summary>
        public void Close()
        {
            //内包しているクラスが終了する場合
            foreach (var o in this._outCollection)
            {
                if (o is IDisposable)
                {
                    var disposable = (IDisposable)o;
                    disposable.Dispose();
                }
            }
        }
    }
}
