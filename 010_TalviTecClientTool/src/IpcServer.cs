/*
 * Publishes one remote object through a named IPC server channel so that a separate process can
 * ask this one to show a dialog. StartIpcServer builds the channel name from a fixed prefix plus
 * the id given to the constructor, registers the channel, hooks ShowRequested, and marshals the
 * object under the name "dialog". The incoming request is forwarded to the UI thread, and the
 * remoting thread is then held until the caller signals dialogCloseWaitEvt.
 */
using System;

using System.Windows;
using System.Threading;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Channels;

using TalviTec.PPSP.Foundation;

namespace TalviTec.ClientTool
{
    public class IpcServer
    {
        private int _uniqueId;

        public IpcServer(int uniqueId)
        {
            _uniqueId = uniqueId;
        }

        // ############################ リモートオブジェクトを起動 #########################################
        public void StartIpcServer(AutoResetEvent dialogCloseWaitEvt, Action showDialogCallback)
        {
            //サーバIPC チャンネルを作る。
            string ipcURL = "printerdriverapp" + _uniqueId;
            IpcServerChannel ch = new IpcServerChannel(ipcURL);
            //チャンネルを登録する。
            ChannelServices.RegisterChannel(ch, true);//trueでセキュリティ有効
            //リモートオブジェクトの起動
            IpcRemoteObject iro = new IpcRemoteObject();
            // This runs on a remoting thread, so the callback is posted to the WPF dispatcher and
            // not invoked directly.
            iro.ShowRequested += (delegate (object sender, EventArgs e)
            {
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    showDialogCallback.Invoke();
                }));
                //ダイアログを終了させるためのイベントが来たら、これを抜けて帰ります
                dialogCloseWaitEvt.WaitOne();
            });

            // Clients reach the object by this URI name, appended after the channel name.
            RemotingServices.Marshal(iro, "dialog", typeof(ClientTool.IpcRemoteObject));

            Logger.Info("ipc server: started: uniqueId={0}", _uniqueId);
        }
    }
}
