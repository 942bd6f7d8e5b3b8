using System;

namespace System.Windows
{
    /// <summary>
    /// 更新の確認とダウンロードの完了時のイベント引数です。
    /// </summary>
    public class CheckAndDownloadUpdateCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public CheckAndDownloadUpdateCompletedEventArgs()
        {
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="exp">発生したエラー</param>
        /// <param name="available">更新が利用可能かどうか</param>
        public CheckAndDownloadUpdateCompletedEventArgs(Exception exp, bool available)
        {
            // A null error together with available false means that no update was found.
            Error = exp;
            UpdateAvailable = available;
        }

        /// <summary>
        /// 発生したエラー
        /// </summary>
        public Exception Error { get; set; }

        /// <summary>
        /// 更新が利用可能かどうか
        /// </summary>
        public bool UpdateAvailable { get; set; }
    }
}
