/*
 * Lets another process ask this one to show its dialog, report its process ID or shut down, all
 * through one remoting object. Show requests go to whatever handler subscribes to ShowRequested.
 * Exit is passed to the UI dispatcher.
 */
using System;

using System.Diagnostics;
using System.Windows;

using TalviTec.PPSP.Foundation;

namespace TalviTec.ClientTool
{
    /// <summary>
    /// IpcServerが"dialog"として公開し、IpcClientが呼び出すリモートオブジェクト
    /// </summary>
    public class IpcRemoteObject : MarshalByRefObject
    {
        /// <summary>
        /// ダイアログ表示要求が来たときのイベント
        /// </summary>
        public event EventHandler ShowRequested;

        /// <summary>
        /// 常駐中に公開が切れないように、リースを無期限にする
        /// </summary>
        public override object InitializeLifetimeService()
        {
            // A null lease never expires, so remoting does not disconnect the object after idle
            // time and later client calls keep reaching it.
            return null;
        }

        /// <summary>
        /// ダイアログ表示要求（ハンドラがダイアログの終了を待つので、閉じるまで戻らない）
        /// </summary>
        public void RequestShowDialog()
        {
            Logger.Info("ipc server: request to show dialog");
            // Copying the event to a local first means a handler removed on another thread between
            // the check and the call cannot cause a NullReferenceException.
            EventHandler handler = ShowRequested;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// サーバのプロセスIDを返す
        /// </summary>
        public int RequestGetProcessID()
        {
            return Process.GetCurrentProcess().Id;
        }

        /// <summary>
        /// アプリケーション終了要求（UIスレッドで終了させる）
        /// </summary>
        public void RequestExit()
        {
            Logger.Info("ipc server: request to exit app");
            // BeginInvoke only queues the shutdown and returns at once, so the remote caller gets
            // its reply before the application starts closing.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                Application.Current.Shutdown();
            }));
        }
    }
}
