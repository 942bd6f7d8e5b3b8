namespace TalviTec.PPSP.Foundation
{
    /// <summary>
    /// アプリケーションのロギングレベルを表現します。
    /// </summary>
    public enum LoggingLevel
    {
        /// <summary>
        /// デバッグレベル。テスト時の詳細なログに用います。
        /// </summary>
        DEBUG,
        /// <summary>
        /// 情報レベル。システム動作状況に関する情報に用います。
        /// </summary>
        INFO,
        /// <summary>
        /// 警告レベル。システムは動作しているが、エラーが発生する可能性のある情報に用います。
        /// </summary>
        WARN,
        /// <summary>
        /// エラーレベル。システムは動作しているが、エラーに至った情報に用います。
        /// </summary>
        ERROR,
        /// <summary>
        /// 致命的エラーレベル。システムが動作を継続できない、致命的エラーの情報に用います。
        /// </summary>
        FATAL,
    }
}
