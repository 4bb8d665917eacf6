/*
 * Detects whether a named mutex already exists on the system, holding the mutex in a static field
 * so it stays referenced for the life of the process; Initialize must run first with the shared
 * key.
 */
using System;
using System.Threading;

namespace GarroNix.Commons
{
    /// <summary>
    /// 二重起動チェックを行う
    /// </summary>
    public static class DoubleRunValidation
    {
        private static Mutex mutex;
        private static bool createdNew = false;

        /// <summary>
        /// 初期化処理
        /// </summary>
        public static void Initialize(string key)
        {
            // createdNew is false when a mutex with this name already exists, which IsRunningOther
            // reports as another instance running.
            mutex = new Mutex(true, key, out createdNew);
        }

        /// <summary>
        /// 他プロセスの実行中鵜かを判断する
        /// </summary>
        public static bool IsRunningOther
        {
            get
            {
                if (mutex == null)
                {
                    new Exception("Initializeメソッドが呼び出されていません。");
                }

                // Reports the flag stored by Initialize; before Initialize runs the flag is still
                // false, so this returns true.
                return (!createdNew);
            }
        }
    }
}
