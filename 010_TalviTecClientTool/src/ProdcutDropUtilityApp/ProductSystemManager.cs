/*
 * Holds product-wide state as one shared instance that GetInstance creates lazily. The constructor
 * reads the IOT format from the application startup folder and fetches print data and send-file
 * info for that IOT number. It switches to standalone mode when no print data comes back, then
 * builds the product-specific info through a factory. It also runs a waiting window on its own STA
 * thread: WaittingWindow starts the thread, StartWaitWindow shows the window and pumps its
 * messages, and CloseWaitWindow asks that thread's dispatcher to end it.
 */
using System;
using System.Windows;
using System.Threading;
using TalviTec.ClientTool.DropUtilityCommon;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// 製品固有のステートを保持します。
    /// </summary>
    public class ProductSystemManager : DropDataManageAbstract
    {
        /// <summary>
        /// Created by the first GetInstance call, then returned unchanged to every later caller
        /// because nothing shown resets it.
        /// </summary>
        static ProductSystemManager instance;

        /// <summary>
        /// ロガーのinstance
        /// </summary>
        private CLogger mLogger;

        /// <summary>
        /// 製品固有の情報クラス
        /// </summary>
        private ProductUniqueInfo mProductInfo;

        /// <summary>
        /// 製品固有の情報クラスプロパティ
        /// </summary>
        public ProductUniqueInfo ProductInfo
        {
            get { return mProductInfo; }
        }

        /// <summary>
        /// JBFファイル印刷指定
        /// </summary>
        public bool JBFFilePrint { get; set; }

        /// <summary>
        /// 待たせる画面
        /// </summary>
        StartingWindow sw = null;

        /// <summary>
        /// IOTフォーマットデータ
        /// </summary>
        public IOTFormat IOTFormat { get; set; }

        public bool StandAloneMode { get; set; }

        /// <summary>
        /// 国コード
        /// </summary>
        public string CountryName { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProductSystemManager()
        {
            mLogger = CLogger.GetInstance();
            mLogger.LogWrite("■■ProductSystemManager Start");

            IOTFormat = SerializeIOTInfo.ReadFile(System.Windows.Forms.Application.StartupPath);

            PrintDataProp printDataProp = null;
            PrintFilesInfo sendFilesInfo = null;
            // Both outputs start as null and are passed by ref, and either may remain null, which
            // the checks below rely on.
            APPToAPPObject.GetObject(IOTFormat.IOTNumber, ref printDataProp, ref sendFilesInfo);

            // Returned print data replaces the inherited PrintDataProp; without it the instance
            // runs standalone and keeps the inherited value.
            if (printDataProp != null)
            {
                //IOT情報があればスタンドアロンモードではない
                this.PrintDataProp = printDataProp;
                StandAloneMode = false;
            }
            else
            {
                StandAloneMode = true;
            }

            // SendFilesInfo is only overwritten when the lookup returned one.
            if (sendFilesInfo != null)
            {
                this.SendFilesInfo = sendFilesInfo;
            }

            this.JBFFilePrint = false;

            ProductUniqueInfoFactory factory = new ProductUniqueInfoFactory();
            this.mProductInfo = factory.CreateInstance();


            sw = null;

            // Logs whichever PrintDataProp is in effect after the branches above, which is the
            // inherited one in standalone mode.
            mLogger.LogWrite("IOT info Address:{0},uniquename:{1}", this.PrintDataProp.Address, this.PrintDataProp.UniqueName);
        }

        public static ProductSystemManager GetInstance()
        {
            if (instance == null)
            {
                instance = new ProductSystemManager();
            }

            return instance;
        }


        Thread splashth;
        public void WaittingWindow()
        {
            ThreadStart ts = new ThreadStart(StartWaitWindow);
            splashth = new Thread(ts);
            // A background thread does not keep the process alive after the foreground threads
            // finish.
            splashth.IsBackground = true;
            // WPFのウィンドウはSTAスレッドで作り、そのスレッドでメッセージを回す(StartWaitWindow)
            splashth.SetApartmentState(System.Threading.ApartmentState.STA);
            splashth.Start();
        }

        /// <summary>
        /// スレッド起動用メソッド
        /// </summary>
        public void StartWaitWindow()
        {
            try
            {
                sw = new StartingWindow();
                sw.ShowInTaskbar = false;
                sw.ResizeMode = ResizeMode.NoResize;
                sw.ShowActivated = true;
                sw.Show();
                // Blocks this thread in the WPF message loop so the window stays responsive, until
                // its dispatcher is shut down.
                System.Windows.Threading.Dispatcher.Run();
            }
            catch (Exception ex)
            {
                // Failures while creating or showing the window are only written to the console,
                // and the thread then ends.
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// ドロップデータ処理が終了するまで待っているウィンドウを閉じる
        /// </summary>
        public void CloseWaitWindow()
        {
            if(sw != null)
            {
                // ウィンドウは待機画面のスレッドで閉じる
                sw.Dispatcher.BeginInvoke(new Action(sw.End));
            }
            // Both references are cleared without joining the thread, so a later WaittingWindow
            // call starts a new thread and window.
            sw = null;
            splashth = null;
        }
    }
}
