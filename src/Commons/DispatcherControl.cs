/*
 * Binds a Dispatcher to the thread that constructs the object and lets other threads run work on
 * it. CreateNewThreadAndInstance starts a dedicated thread, constructs the subclass there and
 * leaves that thread inside PushFrame, running the dispatcher loop, after PushFrameStarted has
 * fired on it. Shutdown raises ShutdownStarted on the dispatcher thread and then ends the loop,
 * which lets that thread finish.
 */
using System;
using System.Windows.Threading;
using System.Threading;

namespace GarroNix.Commons
{
    /// <summary>
    /// 別スレッドのDispatcherオブジェクトを制御する
    /// </summary>
    public class DispatcherControl
    {
        #region 変数

        private volatile Thread _baseThread;
        private volatile DispatcherFrame _frame = null;

        #endregion

        /// <summary>
        /// 初期化処理
        /// </summary>
        public DispatcherControl()
        {
            // Dispatcher.CurrentDispatcher creates this thread's dispatcher if none exists yet;
            // without that call, Dispatcher.FromThread in the Dispatcher property would return
            // null.
            Dispatcher nowDispatcher = Dispatcher.CurrentDispatcher;
            _baseThread = Thread.CurrentThread;

            //ダミーのDispatcherFrame作成
            _frame = new DispatcherFrame();
        }

        #region メソッド

        /// <summary>
        /// DispatcherFrameを開始させる
        /// </summary>
        public void PushFrame()
        {
            // Called on the dispatcher's own thread, Invoke runs the handler inline before the
            // loop starts.
            Dispatcher.Invoke((Action)(() =>
            {
                if (PushFrameStarted != null)
                {
                    PushFrameStarted(this, new EventArgs());
                }
            }));

            // Blocks this thread, processing queued dispatcher work, until the frame is told to
            // stop or the dispatcher shuts down.
            Dispatcher.PushFrame(_frame);
        }

        #endregion

        /// <summary>
        /// DispatcherFrameオブジェクトを取得する
        /// </summary>
        protected DispatcherFrame Frame
        {
            get
            {
                return _frame;
            }
        }

        /// <summary>
        /// Dispatcherオブジェクトを返す
        /// </summary>
        public Dispatcher Dispatcher
        {
            get
            {
                return Dispatcher.FromThread(_baseThread);
            }
        }
        public event EventHandler PushFrameStarted;

        /// <summary>
        /// Shut Downを行う処理
        /// </summary>
        public void Shutdown()
        {
            if (ShutdownStarted != null)
            {
                // Invoke marshals the event onto the dispatcher thread and waits for the handlers
                // to finish before shutdown is requested.
                Dispatcher.Invoke((Action)(() =>
                {
                    if (ShutdownStarted != null)
                    {
                        ShutdownStarted(this, new EventArgs());
                    }
                }));
            }

            // Requests shutdown without waiting for it; the PushFrame loop exits once the request
            // is processed.
            Dispatcher.InvokeShutdown();
        }

        /// <summary>
        /// Shut Down処理が開始されたイベント
        /// </summary>
        public event EventHandler ShutdownStarted;

        public static T CreateNewThreadAndInstance<T>() where T : DispatcherControl, new()
        {
            T dispatch = default(T);
            var mre = new ManualResetEvent(false);
            // The new thread constructs T itself so the base constructor records this thread; the
            // event is set before PushFrame because PushFrame does not return until shutdown.
            var thread = new Thread(delegate()
            {
                dispatch = new T();
                mre.Set();
                dispatch.PushFrame();
            });
            thread.Start();
            // Waiting here guarantees dispatch is assigned before it is returned. The thread is a
            // foreground thread, so it keeps the process alive until Shutdown ends its loop.
            mre.WaitOne();

            return dispatch;
        }
    }
}
