using System;

namespace GarroNix.Commons
{
    /// <summary>
    /// ログ出力のインタフェース
    /// </summary>
    public interface IProgramLogOut
    {
        /// <summary>
        /// ログを書き込む
        /// </summary>
        /// <param name="logType">ログ出力の種類</param>
        /// <param name="text">出力テキスト</param>
        void Write(ProgramLogType logType, string text);
    }

    /// <summary>
    /// ログ出力の種類
    /// </summary>
    public enum ProgramLogType
    {
        /// <summary>
        /// 未設定
        /// </summary>
        NotSet = 0,
        /// <summary>
        /// 一般
        /// </summary>
        General,
        /// <summary>
        /// エラー
        /// </summary>
        Error,
        /// <summary>
        /// SQL
        /// </summary>
        Sql,
        /// <summary>
        /// ファイル
        /// </summary>
        File,
        /// <summary>
        /// 帳票
        /// </summary>
        Stamp,
        /// <summary>
        /// 通信
        /// </summary>
        Communication,
        /// <summary>
        /// 例外
        /// </summary>
        Exception,
    }

}
