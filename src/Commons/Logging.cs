/*
 * Holds one process-wide ProgramLog, created when the class is first used; outputs must be added
 * to Log.OutCollection before written text reaches anywhere.
 */
namespace GarroNix.Commons
{
    /// <summary>
    /// ログオブジェクトに関する支援クラス
    /// </summary>
    public static class Logging
    {
        private static ProgramLog _log = new ProgramLog();

        /// <summary>
        /// ユーザの使用する「ログオブジェクト」を収めるプロパティ
        /// </summary>
        public static ProgramLog Log
        {
            get
            {
                return _log;
            }
        }
    }
}
