namespace TalviTec.PPSP.Foundation.States
{
    /// <summary>
    /// 接続タイプを表現します。
    /// </summary>
    public enum ConnectionType
    {
        /// <summary>
        /// ローカル OOB アプリケーションを表現します。
        /// </summary>
        LocalOOBApplication,
        /// <summary>
        /// リモート OOB アプリケーションを表現します。
        /// </summary>
        RemoteOOBApplication,
        /// <summary>
        /// Web ブラウザを表現します。
        /// </summary>
        WebBrowserApplication,
        /// <summary>
        /// PS ドライバを表現します。
        /// </summary>
        PSDriver,
        /// <summary>
        /// PDF ドライバを表現します。
        /// </summary>
        PDFDriver,
        /// <summary>
        /// Scan ドライバを表現します。
        /// </summary>
        ScanDriver,
        /// <summary>
        /// Drop ユーティリティを表現します。
        /// </summary>
        DropUtility,
    }

}
