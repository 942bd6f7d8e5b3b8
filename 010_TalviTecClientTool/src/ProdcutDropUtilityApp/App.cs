/*
 * Entry point of the drop utility. It collects dropped files from the command line, may ask for a
 * job name, then uploads each file in turn behind a waiting window. Settings come from the
 * ProductSystemManager singleton. The first failed upload ends the sending and is shown after the
 * waiting window closes.
 */
using System;
using System.IO;
using TalviTec.ClientTool.DropUtilityCommon;
using TalviTec.ClientTool.ProdcutDropUtilityApp.Properties;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// ドロップユーティリティの起動
    /// </summary>
    /// <remarks>
    /// ProdcutDropUtilityApp.exe [/direct] [ファイル...]
    /// 送信先とファイルは他のアプリケーションからレジストリ経由(APPToAPPObject)でも受け取る
    /// </remarks>
    public class App : TalviTec.PPSP.Portability.Application
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // PPSPのコントロールはApplication.Currentを参照する
            new App();

            ProductSystemManager manager = ProductSystemManager.GetInstance();

            // "/direct"以外の引数はドロップされたファイル
            CommandLineInfo commandLine = new CommandLineInfo();
            // Each argument goes to ParseArgData first, and only those it rejects as options are
            // queued as files to send.
            foreach (string arg in args)
            {
                if (!commandLine.ParseArgData(arg))
                {
                    manager.SendFilesInfo.AddFile(arg);
                }
            }

            // In standalone mode the user is told and the app returns before any dialog or upload.
            if (manager.StandAloneMode)
            {
                UtilityMethod.InfoMessage(PrinterDriverAPPRSC.INFO_MSG_NotSetAddress);
                return;
            }

            // ダイレクト印刷でなければジョブ名を指定させる
            if (!commandLine.IsDirect() && new JobNameCustomizeView().ShowDialog() != true)
            {
                return;
            }

            // 送信中は待機画面を出しておき、閉じてからエラーを表示する
            manager.WaittingWindow();
            Exception error = null;
            try
            {
                // An exception leaves this loop, so files after the failing one are not sent.
                foreach (FileInfo file in manager.SendFilesInfo)
                {
                    new UploadRequest(manager.PrintDataProp, PrinterDriverAPPRSC.PROTOCOL_VERSION, file, manager.Printoption).Send();
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            // The window is closed before the error is shown. error is still null here when every
            // upload succeeded.
            manager.CloseWaitWindow();
            DropUtilityException.Show(error);
        }
    }
}
