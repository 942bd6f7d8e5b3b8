using System;

using System.Diagnostics;
using System.Threading;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Channels;

using TalviTec.ClientTool;
using TalviTec.PPSP.Foundation;

namespace TalviTec
{
    public class IpcClient
    {
        public const int RETRY_COUNTER = 20;
        public const int RETRY_WAIT_MILLISEC = 1000;
        public const int EXIT_WAIT_MILLISEC = 100;

        private ClientTool.IpcRemoteObject RemoteObject = null;
        private int _uniqueId;

        public IpcClient(int uniqueId)
        {
            _uniqueId = uniqueId;

            //IPCチャンネルを作る。
            IpcClientChannel ch = new IpcClientChannel();
            //チャンネルを登録する。
            ChannelServices.RegisterChannel(ch, true);//trueでセキュリティ有効
            //リモートオブジェクトへの参照を取得する。
            //uniqueIdをもとにURLを割出し
            string ipcURL = "ipc://printerdriverapp" + uniqueId + "/dialog";
            // The proxy is made without reaching the server, so a missing server shows up only as
            // exceptions inside the request loops.
            RemoteObject = Activator.GetObject(typeof(ClientTool.IpcRemoteObject), ipcURL) as ClientTool.IpcRemoteObject;
        }

        public void RequestShowDialog()
        {
            Logger.Info("ipc client: request to show dialog: uniqueId={0}", _uniqueId);
            for (int i = 0; i < RETRY_COUNTER; i++)
            {
                try
                {
                    // Returns only when the server side's handling of the call returns.
                    RemoteObject.RequestShowDialog();
                    Logger.Info("ipc client: request completed");
                    return;
                }
                catch (Exception e)
                {
                    Logger.Warn("ipc client: request failed: {0}", e.GetType().FullName);
                    Thread.Sleep(RETRY_WAIT_MILLISEC);
                }

            }
            //待ち時間が全部終わってもつながんなかったので、あきらめる。
            Logger.Error("ipc client: server not responding, give up");
        }

        public void RequestExitApplication()
        {
            Logger.Info("ipc client: request to exit app: uniqueId={0}", _uniqueId);
            Process serverProcess = null;
            for (int i = 0; i < RETRY_COUNTER; i++)
            {
                try
                {
                    // The process id is read before asking for exit so the client can wait for the
                    // process to be gone.
                    int pid = RemoteObject.RequestGetProcessID();
                    // Disposes the Process kept from an earlier failed try before a new one
                    // replaces it.
                    if (serverProcess != null) { serverProcess.Dispose(); serverProcess = null; }
                    serverProcess = Process.GetProcessById(pid);
                    RemoteObject.RequestExit();
                    // Polls every 100 ms and has no time limit.
                    do
                    {
                        Thread.Sleep(EXIT_WAIT_MILLISEC);
                    } while (serverProcess.HasExited == false);
                    serverProcess.Dispose();
                    Logger.Info("ipc client: request completed");
                    return;
                }
                catch (Exception e)
                {
                    Logger.Warn("ipc client: request failed: {0}", e.GetType().FullName);
                    //エラー起こして上に行ってる場合があるので落ちてたら終了したことにする。
                    if (serverProcess != null && serverProcess.HasExited == true)
                    {
                        Logger.Info("ipc client: server exit.");
                        serverProcess.Dispose();
                        return;
                    }
                    Thread.Sleep(RETRY_WAIT_MILLISEC);
                }

            }
            // Frees the last Process handle left after all tries failed.
            if (serverProcess != null) serverProcess.Dispose();
            //サーバーのプロセスIDを取り出せなかった時
            //待ち時間が全部終わってもつながんなかったので、あきらめる。
            Logger.Error("ipc client: server not responding, give up");
        }
    }
}
