using System;

namespace TalviTec.PPSP.Foundation.Loggings
{
    /// <summary>
    /// Logger 機能を提供します。
    /// </summary>
    public interface ILogWriter
    {
        /// <summary>
        /// Logger を初期化します。
        /// </summary>
        void Initialize();

        /// <summary>
        /// 指定した情報を Log に書き出します。
        /// </summary>
        /// <param name="time">
        /// 書き出し時間を指定します。
        /// </param>
        /// <param name="level">
        /// ロギング・レベルを指定します。
        /// </param>
        /// <param name="className">
        /// ロギングを行ったクラス名を指定します。
        /// </param>
        /// <param name="methodName">
        /// ロギングを行ったメソッド名を指定します。
        /// </param>
        /// <param name="message">
        /// メッセージを指定します。
        /// </param>
        void WriteLine(DateTime time, LoggingLevel level, string className, string methodName, string message);
    }
}
