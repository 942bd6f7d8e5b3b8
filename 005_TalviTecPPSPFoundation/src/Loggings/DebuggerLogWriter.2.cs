using System;

namespace TalviTec.PPSP.Foundation.Loggings
{
    /// <summary>
    /// DebuggerにLogを書き込むLogWriter。
    /// </summary>
    public class DebuggerLogWriter : ILogWriter
    {
        /// <summary>
        /// Logの書き込み処理を初期化します。
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// Logの書き込みを行います。
        /// </summary>
        /// <param name="time">日時。</param>
        /// <param name="level">レベル。</param>
        /// <param name="className">クラス名。</param>
        /// <param name="methodName">メソッド名。</param>
        /// <param name="message">メッセージ。</param>
        public void WriteLine(DateTime time, LoggingLevel level, string className, string methodName, string message)
        {
        }
    }
}
