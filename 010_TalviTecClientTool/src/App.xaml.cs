/*
 * Runs in one of four modes picked from the command line. With -show or -exit it only sends a
 * request over IPC to the instance using the same number, then shuts down. Otherwise it reads the
 * positional registry key and driver type and builds the keyword table. It then fetches platform
 * and device data in sequence, followed by resource, font and paper data in parallel. When the
 * last parallel fetch succeeds, a PropModel is created and shown, either at once or, under -start,
 * once an IPC show request has come. Each item the dialog returns goes through the keyword table
 * to one Common.DataManager setter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.IO.IsolatedStorage;
using System.Threading;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Platform;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Portability;
using System.IO.Ports;

namespace TalviTec.ClientTool
{
	public partial class App : TalviTec.PPSP.Portability.Application, IItemsSettingsManager
	{
        /// <summary>
        /// Starts unsignaled and is shared between the IPC server created in Start mode and the
        /// dialog's close handler, which sets it each time the dialog closes outside Default mode;
        /// as an AutoResetEvent it stays set until one waiter is released.
        /// </summary>
        private static AutoResetEvent dialogCloseEvt = new AutoResetEvent(false);

        /// <summary>
        /// Chosen by the last of -start, -show or -exit on the command line; Default remains when
        /// none is given and leads to the plain in-process dialog run.
        /// </summary>
        public enum ProcessRunModeType
        {
            Default,
            Start,
            Show,
            Exit
        }

        public const int TRY_KILL_COUNTER = 10;
        /// <summary>
        /// Pause between GetPlatformInfo retries; with the default retryCounter of 10, a server
        /// that never answers costs about ten seconds of sleeping before the failure is reported.
        /// </summary>
        private const int WAIT_MILLISEC = 1000;      // wait millisec
        private ProcessRunModeType ProcessRunMode = ProcessRunModeType.Default;
        /// <summary>
        /// Number read after -start, -show or -exit and handed to IpcServer or IpcClient; the
        /// sample invocations in Application_Startup pair a -show with the same number as the
        /// -start it targets.
        /// </summary>
        private int ProcessUniqueID;
        /// <summary>
        /// Set only by CreatePropDialog in Start mode, after _templateName; once true, the IPC show
        /// delegate loads and shows the dialog itself instead of leaving that to CreatePropDialog.
        /// </summary>
        private bool _initializeCompleted = false;
        /// <summary>
        /// Set by every IPC show request, even after initialization; CreatePropDialog reads it once
        /// to decide whether a request arrived while the data was still being fetched.
        /// </summary>
        private bool _showRequested = false;
        /// <summary>
        /// Template name kept for IPC-triggered shows, which have no other route to the name passed
        /// to StartServerConnection.
        /// </summary>
        private string _templateName;
        private PropModel _propModel;
        private CLogger m_Logger;
        private String m_RegistryKey;
        /// <summary>
        /// Maps a property item key string to its keyword number and is filled by
        /// Table.CreateCngKwTbl; SetModifyItemToRegistry branches on these numbers, and a key
        /// missing from the table makes its indexer throw, so such items are logged and skipped.
        /// </summary>
        private Dictionary<string, int> m_KeywordCngTbl;
        /// <summary>
        /// Taken only from the argument at index 3; being public and static, it is readable without
        /// an App instance.
        /// </summary>
        public static string m_DriverType;
        /// <summary>
        /// Remaining GetPlatformInfo retries, 10 unless -retry gives another count; it is
        /// decremented per failed attempt and never restored, so one budget serves every call in
        /// the process.
        /// </summary>
        private int retryCounter = 10;
        /// <summary>
        /// Standalone mode of this run: true only when -mock is given (the last of -mock and -impl
        /// wins); the setting that AppSettings keeps from earlier runs is not read.
        /// </summary>
        private bool isStandaloneMode = false;

        public ItemsSettingsDictionary ItemsSettingsDict { get; set; }

        /// <summary>
        /// Empty until device information arrives; StartServerConnection sets it from the print
        /// engine's StringEngineType and ShowPropDialog hands it to the PropFactory.
        /// </summary>
        public string CurrentEngineType { get; set; }

		/// <summary>
		/// アプリケーション開始処理です。
		/// </summary>
		public App()
		{
			// Startup carries all mode handling; the Exit and unhandled exception handlers only
			// write to the log.
			this.Startup += this.Application_Startup;
			this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            m_Logger = CLogger.GetInstance();
            // The framework logger writes to PrinterDriver.log at Debug level, while m_Logger, a
            // CLogger instance, carries the LogWrite traces; both are ready before any startup
            // argument is processed.
            TalviTec.PPSP.Foundation.Logger.Initialize("PrinterDriver.log");
            TalviTec.PPSP.Foundation.Logger.LoggingLevel = TalviTec.PPSP.Foundation.LoggingLevel.DEBUG;
            TalviTec.PPSP.Foundation.Logger.Info("UIClientApp constructor start");
            TalviTec.PPSP.Foundation.OperationLogger.Initialize();

            // 依存関係の解決に利用するインスタンスの生成
            ItemsSettingsDict = new ItemsSettingsDictionary();

            // COEの情報
            CurrentEngineType = "";

            // The App.xaml markup is loaded last, after the loggers and ItemsSettingsDict exist.
            this.InitializeComponent();
		}

		/// <summary>
		/// アプリケーション起動処理です。
		/// </summary>
        void Application_Startup(object sender, StartupEventArgs e)
        {
            Logger.Debug("starting up");
            // パラメータ-exit,-show,-startを判定するサンプルコード
            // ex)  ClientTool.exe -start 100
            //      ClientTool.exe -show 100
            //      ClientTool.exe -exit 10

            /**** レジストリ追加 ************/
            for (int i = 0; i < e.Args.Length; i++)
            {
                // Arguments are positional here: with "-start 100 KEY TYPE", index 2 is KEY and
                // index 3 is TYPE, so the mode switch and its number must occupy indexes 0 and 1;
                // any other count or order shifts what lands in m_RegistryKey and m_DriverType.
                if (i == 2)
                {
                    m_RegistryKey = e.Args[i];
                    m_Logger.LogWrite("{0} RegistryKey={1}\n", MethodBase.GetCurrentMethod().Name, m_RegistryKey);
                }
                else if (i == 3)
                {
                    m_DriverType = e.Args[i];
                    m_Logger.LogWrite("{0} DriverType={1}\n", MethodBase.GetCurrentMethod().Name, m_DriverType);
                }
            }

            // DataManager is initialized and given the registry key name before the keyword table
            // is built, and both happen before any setter call in SetModifyItemToRegistry.
            Common.DataManager.Initialize();
            Common.DataManager.m_RegistryKeyName = m_RegistryKey;
            // The resource files the dialogs read and write (LocalAppData/PrtSrv/DriverResource/Default).
            TalviTec.PPSP.Framework.FileAccessor.Initialize();

            try
            {
                // A failure while building the table is only logged; the dictionary stays non-null
                // with whatever entries were added, and lookups of absent keys later fail inside
                // SetModifyItemToRegistry's try block.
                m_KeywordCngTbl = new Dictionary<string, int>();
                Table.CreateCngKwTbl(ref m_KeywordCngTbl);
            }
            catch (Exception ex)
            {
                m_Logger.LogWrite("{0} {1}", MethodBase.GetCurrentMethod().Name, ex.Message);
            }
            /********* レジストリここまで *****************/

            for (int i = 0; i < e.Args.Length; i++)
            {
                // Every argument passes through this switch, including the positional registry key
                // and driver type; for "-start 100 KEY TYPE" the -start case consumes 100 by
                // advancing i, and KEY and TYPE then reach the default branch and are logged as
                // unknown options.
                Logger.Info("args[{0}]: '{1}'", i, e.Args[i]);

                switch (e.Args[i])
                {
                    case "-mock":
                        // -mock and -impl set this run's mode, which the setup below hands to
                        // MainWindow, and AppSettings.Current.IsStandaloneMode; whichever appears
                        // last on the command line wins.
                        isStandaloneMode = true;
                        AppSettings.Current.IsStandaloneMode = true;
                        break;
                    case "-impl":
                        isStandaloneMode = false;
                        AppSettings.Current.IsStandaloneMode = false;
                        break;
                    // Each option that takes a number advances i to read the following argument;
                    // int.Parse throws if that argument is missing or not an integer, and nothing
                    // in this handler catches it.
                    case "-retry":
                        this.retryCounter = int.Parse(e.Args[++i]);
                        Logger.Info("connection retry count: {0}", e.Args[i]);
                        break;
                    case "-start":
                        ProcessRunMode = ProcessRunModeType.Start;
                        ProcessUniqueID = int.Parse(e.Args[++i]);
                        break;
                    case "-show":
                        ProcessRunMode = ProcessRunModeType.Show;
                        ProcessUniqueID = int.Parse(e.Args[++i]);
                        break;
                    case "-exit":
                        ProcessRunMode = ProcessRunModeType.Exit;
                        ProcessUniqueID = int.Parse(e.Args[++i]);
                        break;
                    default:
                        Logger.Error("unknown option: {0}", e.Args[i]);
                        break;
                }
            }

            // プロセス起動モードによって動作変更
            switch (ProcessRunMode)
            {
                // Start mode opens an IPC server under ProcessUniqueID with the show-request
                // delegate below, then jumps to the Default setup so this process also builds its
                // window.
                case ProcessRunModeType.Start:
                    // IPCサーバの生成と起動
                    IpcServer newServer = new IpcServer(ProcessUniqueID);
                    newServer.StartIpcServer(dialogCloseEvt,
                        delegate()
                        {
                            // 初期化処理が終了してからDialogの表示を行うように制御する、終了前にリクエストが来ていた場合はそののままDilogを表示する
                            if (_initializeCompleted == true)
                            {
                                // A request that arrives after CreatePropDialog has finished loads
                                // the stored model again and shows it, so each later show request
                                // reloads the same PropModel rather than creating a new one; a
                                // failed load ends with the error message.
                                _propModel.Load((bool result) =>
                                {
                                    if (result)
                                    {
                                        ShowPropDialog(_templateName, _propModel);
                                    }
                                    else
                                    {
                                        Logger.Error("failed to create PropModel");
                                        ExitApplicationByError();
                                    }
                                });
                            }
                            // Set after the check on every request; a request that comes before
                            // initialization only sets this flag, and CreatePropDialog then shows
                            // the dialog once the data is ready.
                            _showRequested = true;
                        }
                    );
                    // C# forbids falling from one case into the next, so goto default continues
                    // with the setup that Start shares with Default.
                    goto default;

                // Show and Exit runs act only as IPC clients: they send one request to the
                // instance using the same number and shut down without fetching data or opening a
                // window.
                case ProcessRunModeType.Show:
                    // IPCクライアントを生成してプロパティ表示要求
                    IpcClient client = new IpcClient(ProcessUniqueID);
                    client.RequestShowDialog();
                    Shutdown();
                    break;

                // Same shape as Show, but the request asks the running instance to exit.
                case ProcessRunModeType.Exit:
                    // IPCクライアントを生成してプロセス抑制要求
                    IpcClient exitClient = new IpcClient(ProcessUniqueID);
                    exitClient.RequestExitApplication();
                    Shutdown();
                    break;

                case ProcessRunModeType.Default:
                default:
                    // Locale, date format, unit and number format all come from
                    // AppSettings.Current and are applied before any window is created.
                    ResourceWrapper.Culture = AppSettings.Current.CurrentLocale;
                    ResourceWrapper.DateCulture = AppSettings.Current.CurrentDateFormat;
                    InternationalPreference.Current.SetInternationalPreference(AppSettings.Current.CurrentLocale,
                        AppSettings.Current.CurrentDateFormat, AppSettings.Current.CurrentUnit, AppSettings.Current.CurrentNumFormat);
                    
                    // VisibilityControllerの取得
                    SystemState.VisibilityController = new VisibilityController("Configs");

                    // ダイナミックにassemblyをロードしてみる。
                    Assembly.Load("JobProperty");
                    // Both assemblies are loaded by name up front; if either cannot be found,
                    // Assembly.Load throws here, before MainWindow exists.
                    Assembly.Load("TalviTec.PPSP.ResourceManager");

                    // Start mode reaches this line too, so both Start and Default runs create
                    // MainWindow.
                    var form = new MainWindow();

                    // The window's controls are filled as if entered by hand: standalone as this
                    // run's -mock or -impl set it (off without either), server address from
                    // DataManager, the ServiceBase default port and template "default";
                    // PropClicked is then invoked on the form.
                    form.standaloneCheckBox.IsChecked = isStandaloneMode;
                    form.serverAddrTextBox.Text = Common.DataManager.GetServerAddress();
                    m_Logger.LogWrite("{0} IP:{1}", MethodBase.GetCurrentMethod().Name, form.serverAddrTextBox.Text);
                    form.portTextBox.Text = ServiceBase.DEFAULT_SERVER_PORT.ToString();
                    form.TemplateTextBox.Text = "default";
                    form.PropClicked();
                    break;
            }
        }

        /// <summary>
        /// スタンドアロンCSモードの設定
        /// </summary>
        /// <param name="isStandalone">スタンドアロンモードの場合はtrue</param>
        public void  SetApplicationMode(bool isStandalone)
        {
            // スタンドアロンモードの場合は、サーバ接続なしの、ダミー動作に入ります。
            if (isStandalone == true)
            {
                // Forwards the flag, which MainWindow takes from its standalone check box, to
                // ServiceLocator.Standalone.
                ServiceLocator.Standalone = true;
            }
            else
            {
                ServiceLocator.Standalone = false;
            }

            Logger.Debug("standalone mode: " + ServiceLocator.Standalone);
        }

		void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
		{
            // Only records the exception object's text.
            Logger.Error("{0}", e.ExceptionObject.ToString());
		}

		void Application_Exit(object sender, EventArgs e)
		{
            Logger.Info("exit");
		}

        private void ExitApplicationByError()
        {
            // Shows the topmost error message keyed "serviceCall_error"; its callback closes the
            // main window only when the application runs out of browser.
            AsyncMessage.ShowErrorMessageTopMost((sender, e) =>
            {
                if (TalviTec.PPSP.Portability.Application.Current.IsRunningOutOfBrowser)
                {
                    System.Windows.Application.Current.MainWindow.Close();
                }
            }, "serviceCall_error");
        }

        /// <summary>
        /// Platform and device data are fetched one after the other, each step starting only after
        /// the previous one succeeded. Resource, font and paper-size requests then go out together,
        /// each counted in _numCompleted, and RequestCompleted creates the dialog when the last of
        /// them succeeds. Any failure calls ExitApplicationByError and skips RequestCompleted, so
        /// the counter never reaches zero and no dialog is created.
        /// </summary>
        public void StartServerConnection(string templateName)
        {
            // サーババージョン情報を取得する
            GetPlatformInfo((gotPlatformInfo) =>
            {
                // A failed platform fetch, including one whose retries ran out, ends the chain
                // here before any device request is made.
                if (!gotPlatformInfo)
                {
                    // バージョン接続の場合は、終了をするため以降の処理は行わない
                    ExitApplicationByError();
                    return;
                }

                // デバイス情報を取得する
                GetDeviceInfo((gotDeviceInfo) =>
                {
                    // On success, DeviceInfo.Initialize has already run in GetDeviceInfo, which
                    // the print-engine lookup just below depends on.
                    if (!gotDeviceInfo)
                    {
                        // GetDeviceInfoが失敗した場合は、終了をする
                        ExitApplicationByError();
                        return;
                    }

                    // 現在のエンジン種別を文字列にして、変数として扱えるようにしておく
                    CurrentEngineType = DeviceInfo.FindDeviceById((uint)DeviceKindKey.PRINT_ENGINE).StringEngineType;

                    // All three requests are counted before the first goes out, so a callback
                    // that runs at once (as the mock services answer) cannot bring the count to
                    // zero early; RequestCompleted takes it 3, 2, 1, 0 and acts on the third
                    // success.
                    _numCompleted += 3;
                    // ジョブ実行リソース情報を取得する
                    GetResourceInfo((gotResourceInfo) =>
                    {
                        // Each of the three callbacks calls RequestCompleted only on success, so
                        // one failure both shows the error and leaves the counter above zero.
                        if (!gotResourceInfo)
                        {
                            // GetResourceInfoが失敗した場合は、終了をする
                            ExitApplicationByError();
                            return;
                        }
                        RequestCompleted(templateName);
                    });

                    // 利用可能なフォント一覧情報を取得する
                    GetFontListInfo((gotFontList) =>
                    {
                        if (!gotFontList)
                        {
                            // GetFontListInfoが失敗した場合は、終了をする
                            ExitApplicationByError();
                            return;
                        }
                        RequestCompleted(templateName);
                    });

                    // 用紙サイズ一覧情報を取得する
                    GetPaperSizeInfo((gotPaperSizes) =>
                    {
                        if (!gotPaperSizes)
                        {
                            // GetPaperSizeInfoが失敗した場合は、終了をする
                            ExitApplicationByError();
                            return;
                        }
                        RequestCompleted(templateName);
                    });
                });
            });

        }

        /// <summary>
        /// Counts down the outstanding requests; only the call that brings _numCompleted to exactly
        /// 0 creates the dialog, so three successes give one CreatePropDialog call.
        /// </summary>
        private void  RequestCompleted(string templateName)
        {
            _numCompleted--;

            if (_numCompleted == 0)
            {
                CreatePropDialog(templateName);
            }
        }

        /// <summary>
        /// Asks for platform data as a Windows client. On success, the returned properties
        /// initialize SystemConfiguration with the Black theme and mouse input. On a service
        /// failure, the method retries by calling itself from within its own callback until
        /// retryCounter runs out.
        /// </summary>
        public void GetPlatformInfo(Action<bool> completed)
        {
            m_Logger.LogWrite("{0}", MethodBase.GetCurrentMethod().Name);
            TalviTec.PPSP.Foundation.Logger.Debug("GetPlatformInfo started");

            ClientType clientType = ClientType.MouseRemote;
            ServiceLocator.General.GetPlatformInfo(clientType, (result, props) =>
            {
                if (result == ServiceResult.OK)
                {
                    TalviTec.PPSP.Foundation.Logger.Debug("GetPlatformInfo completed");
                    // A successful service call can still end in failure when SystemConfiguration
                    // rejects the properties, and that case is not retried.
                    if (SystemConfiguration.Current.Initialize(props, ThemeType.Black, PointingDeviceType.Mouse))
                    {
                        completed(true);
                    }
                    else
                    {
                        TalviTec.PPSP.Foundation.Logger.Error("SystemConfiguration.Initialize failed");
                        completed(false);
                    }
                }
                else
                {
                    TalviTec.PPSP.Foundation.Logger.Debug("Current retry counter is " + this.retryCounter);
                    // Worked example with the default of 10: the first call plus ten retries gives
                    // eleven attempts separated by ten one-second sleeps before completed(false);
                    // with -retry 0 the first failure is final.
                    if (retryCounter > 0)
                    {
                        retryCounter--;
                        // Thread.Sleep blocks whichever thread runs this callback for the whole
                        // second.
                        Thread.Sleep(App.WAIT_MILLISEC);

                        this.GetPlatformInfo(completed);
                        return;
                    }
                    else
                    {
                        TalviTec.PPSP.Foundation.Logger.Error("connection timed out");
                        completed(false);
                    }
                }
            });
        }


        /// <summary>
        /// サーバから取得したバージョンとDLLのバージョンをチェックを行います。
        /// バージョンチェックに失敗した場合は、プロセスを落とす。
        /// 本関数のチェックを失敗した場合は、正常動作が保証できない、仕様上の問題が
        /// みられる場合を考慮しています。
        /// </summary>
        private bool _checkVersion()
        {
            // サーバから通知されたバージョンを抽出しておく
            string serverVersion = SystemConfiguration.Current.VersionName;

            // DLLのバージョンを抽出しておく
            FileVersionInfo ver = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

            // サーバから取得したバージョンが 0.* で始まる文字列
            // すなわち開発用ソフトウェアバージョンが通知された場合は
            // 有無を強調せず、バージョンチェックは、成功と通知する
            if (serverVersion.StartsWith("0."))
            {
                // A server version starting with "0." passes without any comparison.
                Logger.Info("development server.");
                return true;
            }

            // サーバのバージョン取得
            string[] drvVer = serverVersion.Split('.');
            // ドライバのバージョン取得
            string[] svrVer = ver.ProductVersion.Split('.');

            // MajorVersionが不一致の場合は、致命的な障害を伴うため、プロセスを強制終了
            // 画面の表示に失敗する
            if ((drvVer[0] != svrVer[0]) || (drvVer[1] != svrVer[1]) || (drvVer[2] != svrVer[2]))
            {
                TalviTec.PPSP.Foundation.Logger.Error("Server Version is {0}. Client Version is {1}.", serverVersion, ver.ProductVersion);
                AsyncMessage.ShowErrorMessageTopMost((sender, e) =>
                {
                    if (TalviTec.PPSP.Portability.Application.Current.IsRunningOutOfBrowser)
                    {
                        System.Windows.Application.Current.MainWindow.Close();
                    }
                }, "PrinterDriverApplication_version_invalid_msg");
                // The message's callback closes the main window only out of browser; the caller
                // receives false either way.
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// デバイス情報を取得する
        /// </summary>
        private void GetDeviceInfo(Action<bool> completed)
        {
            m_Logger.LogWrite("{0}", MethodBase.GetCurrentMethod().Name);
            TalviTec.PPSP.Foundation.Logger.Debug("GetDeviceInfo started");


            ServiceLocator.Printer.GetDeviceInfo((result, ary) =>
            {
                if (result == ServiceResult.OK)
                {
                    // DeviceInfo.Initialize must run before anything calls
                    // DeviceInfo.FindDeviceById, and StartServerConnection relies on
                    // completed(true) coming only after it.
                    DeviceInfo.Initialize(ary);
                    completed(true);
                }
                else
                {
                    TalviTec.PPSP.Foundation.Logger.Error("GetDeviceInfo failed");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Outstanding count for the three parallel requests started in StartServerConnection; it
        /// is incremented there and decremented only by RequestCompleted.
        /// </summary>
        int _numCompleted = 0;

        /// <summary>
        /// Requests the job resource set list with argument 0 and passes the returned array to
        /// ResourceInfo.Initialize; a failed response reports false without initializing.
        /// </summary>
        private void GetResourceInfo(Action<bool> completed)
        {
            Logger.Debug("GetResourceInfo started");

            ServiceLocator.Job.GetJobResourceSetList(0, (array, responce) =>
            {
                if (!responce)
                {
                    Logger.Error("GetResourceInfo failed");
                    completed(false);
                    return;
                }
                ResourceInfo.Initialize(array);
                completed(true);

            });
        }

        /// <summary>
        /// フォントリスト情報を取得する
        /// </summary>
        private void GetFontListInfo(Action<bool> completed)
        {
            m_Logger.LogWrite("{0}", MethodBase.GetCurrentMethod().Name);
            TalviTec.PPSP.Foundation.Logger.Debug("GetFontListInfo started");

            // Fonts are requested for the current locale; the standard and optional arrays go
            // together into FontListInfo.Current.CreateListInfo, and a failed call reports false
            // without a log entry.
            ServiceLocator.SystemSetting.GetFontList(AppSettings.Current.CurrentLocale, (result, stdArray, optArray) =>
            {
                if (result == ServiceResult.OK)
                {
                    FontListInfo.Current.CreateListInfo(stdArray, optArray);
                    completed(true);
                }
                else
                {
                    completed(false);
                }
            });
        }

        /// <summary>
        /// 用紙サイズ情報を取得する
        /// </summary>
        private void GetPaperSizeInfo(Action<bool> completed)
        {
            m_Logger.LogWrite("{0}", MethodBase.GetCurrentMethod().Name);
            TalviTec.PPSP.Foundation.Logger.Debug("GetPaperSizeInfo started");

            // Loads the shared paper-size list for the print engine device and passes its success
            // flag straight through.
            CommonPaperSizeList.GetInstance((uint)DeviceKindKey.PRINT_ENGINE).Load((result) =>
            {
                completed(result);
            });
        }

        /// <summary>
        /// In Start mode the model is built here but shown only on request: a request that came
        /// during the fetches is honored now, and later ones are handled by the IPC delegate once
        /// _initializeCompleted is set. In the other modes the model is loaded and shown
        /// immediately.
        /// </summary>
        private void CreatePropDialog(string templateName)
        {
            _propModel = new PropModel(templateName);

            // マイ設定タブの項目（JobPropsBaseModel.ViewContents）を作成する
            TalviTec.PPSP.JobProperty.Models.JobPropsBaseModel.SetMySettings();

            // PrecreateView runs once here, before any PropModel.Load, for both the immediate and
            // the IPC-triggered show.
            PropFactory.PrecreateView();

            // ProcessRunMode was fixed during startup, so the branch taken matches the mode given
            // on the command line.
            if (ProcessRunMode == ProcessRunModeType.Start)
            {
                // IPCでShowDialogリクエストが来た場合はDialogを表示する
                if (_showRequested == true)
                {
                    // Honors a show request that arrived while the data was being fetched; at that
                    // time the delegate saw _initializeCompleted false and only set
                    // _showRequested.
                    _propModel.Load((bool result) =>
                    {
                        if (result)
                        {
                            ShowPropDialog(templateName, _propModel);
                        }
                        else
                        {
                            Logger.Error("failed to create PropModel");
                            ExitApplicationByError();
                        }
                    });
                }
                // _templateName is assigned before the flag, so the IPC delegate, which reads it
                // once the flag is true, never sees it unset.
                _templateName = templateName;
                _initializeCompleted = true;
            }
            else
            {
                // Default mode loads and shows at once; a failed load ends with the error message.
                _propModel.Load((bool result) =>
                {
                    if (result)
                    {
                        ShowPropDialog(templateName, _propModel);
                    }
                    else
                    {
                        Logger.Error("failed to create PropModel");
                        ExitApplicationByError();
                    }
                });
            }
        }

        /// <summary>
        /// PropFactoryオブジェクトの生成と表示
        /// </summary>
        private void ShowPropDialog(string templateName, PropModel model)
        {
            // Builds a new view over the model on every call, links the two both ways, wires the
            // close behavior and shows it; each item the dialog returns is then written out
            // through SetModifyItemToRegistry.
            var formView = new PropFactory(model);
            model.SetPropFactory(formView);

            // Dialogが閉じるときに呼ばれるイベント処理
            formView.CloseHandler += (sender, e) =>
            {
                // Isolated storage settings are saved on every close, before the mode-specific
                // handling.
                PPSP.Portability.IsolatedStorageSettings.ApplicationSettings.Save();
                // In Default mode closing the dialog closes the main window; in Start mode the
                // view is disposed and dialogCloseEvt set, leaving the main window open, so a
                // later IPC show request builds a fresh PropFactory over the same model.
                switch (ProcessRunMode)
                {
                    case ProcessRunModeType.Default:
                        System.Windows.Application.Current.MainWindow.Close();
                        break;

                    default:
                        formView.DisposeView();
                        dialogCloseEvt.Set();
                        break;
                }
            };
            // Set before ShowDialog so the view receives the engine type taken from device
            // information.
            formView.EngineType = CurrentEngineType;

            // When the returned dictionary is null nothing is written; items are written one at a
            // time, and a failing item is caught inside SetModifyItemToRegistry, so the remaining
            // items are still written.
            formView.ShowDialog(templateName, (result, dict) =>
            {
                // プロパティのアイテム初期値をレジストリに記録する
                if (dict != null)
                {
                    // Each PropKeyValue's key selects the keyword, and its val is converted as
                    // that keyword's setter requires.
                    foreach (var item in (dict as PropDict).item)
                    {
                        string mod = item.key;
                        string val = item.val.ToString();
                        SetModifyItemToRegistry(item);

                    }
                }
            });
        }

        // パスワード項目はログに値を出さない
        private static bool IsSecretKeyword(int keyword)
        {
            // These three numbers are the keywords that SetModifyItemToRegistry routes to
            // SetSecurityPrintPassword, SetRscPassword and SetAuthJobPassword.
            return (keyword == 368) || (keyword == 369) || (keyword == 374);
        }

        /// <summary>
        /// Resolves the item's key to a keyword number and calls the matching DataManager setter,
        /// converting the value to uint, int or string as that setter takes it; keywords 0 to 310
        /// share the generic SetCurrent path. Any exception, including an unknown key or a value
        /// that does not convert, is logged with the masked value and ends the call for that item
        /// only.
        /// </summary>
        private void SetModifyItemToRegistry(PropKeyValue item)
        {
            int keyword;
            // Computed before the try block with TryGetValue, so it cannot throw for a null or
            // unknown key; the entry, exception and closing logs print this masked value.
            object logVal = (item.key != null && m_KeywordCngTbl != null && m_KeywordCngTbl.TryGetValue(item.key, out keyword) && IsSecretKeyword(keyword)) ? (object)"****" : item.val;
            try
            {
                // Indexing the table throws KeyNotFoundException for a key it lacks, so unknown
                // items leave through the catch block before any setter runs.
                m_Logger.LogWrite("{0} key={1}, val={2}, KW={3}", MethodBase.GetCurrentMethod().Name, item.key, logVal, m_KeywordCngTbl[item.key]);
                // Keywords 0 through 310 go to SetCurrent with the keyword itself as the
                // identifier, apart from 205 and 2 handled just below; each higher keyword has its
                // own named setter.
                if ((m_KeywordCngTbl[item.key] >= 0) && (m_KeywordCngTbl[item.key] <= 310))
                {
                    if (m_KeywordCngTbl[item.key] == 205)
                    {
                        // Keyword 205 carries a boolean as text: "True" becomes 3, "False" becomes
                        // 4, and any other text leaves 0.
                        uint uiVal = 0;
                        if (item.val.ToString() == "True")
                        {
                            uiVal = 3;
                        }
                        else if (item.val.ToString() == "False")
                        {
                            uiVal = 4;
                        }

                        Common.DataManager.SetCurrent(m_KeywordCngTbl[item.key], uiVal);
                    }
                    else if (m_KeywordCngTbl[item.key] == 2)
                    {
                        // 原稿の向きは設定なし
                        m_Logger.LogWrite("{0} key={1}, val={2}, KW={3}原稿の向きで何も行わない", MethodBase.GetCurrentMethod().Name, item.key, item.val, m_KeywordCngTbl[item.key]);
                    }
                    else
                    {
                        // Convert.ToUInt32 throws OverflowException for negative values and
                        // FormatException for non-numeric strings; either ends in the catch block
                        // and skips this item.
                        Common.DataManager.SetCurrent(m_KeywordCngTbl[item.key], Convert.ToUInt32(item.val));
                    }
                }
                else if (m_KeywordCngTbl[item.key] == 312)
                {
                    // Page ranges and the other text keywords are passed on as the value's
                    // ToString() without further conversion.
                    Common.DataManager.SetLogicalPageRange(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 313)
                {
                    Common.DataManager.SetPhysicalPageRange(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 314)
                {
                    // Convert.ToUInt32 rounds a fractional numeric value to the nearest integer
                    // with ties to even, so 2.5 becomes 2.
                    Common.DataManager.SetRecordDivNumOfPages(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 315)
                {
                    Common.DataManager.SetRecordSpecNumber(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 316)
                {
                    Common.DataManager.SetChgPrintPaperSizeName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 317)
                {
                    Common.DataManager.SetPaperTypeCustomName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 318)
                {
                    Common.DataManager.SetPaperColorCustomName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 319)
                {
                    Common.DataManager.SetPaperTypeCustomNumber(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 320)
                {
                    Common.DataManager.SetMediaTypeWeightValue(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 321)
                {
                    Common.DataManager.SetMediaTypeSequence(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 322)
                {
                    Common.DataManager.SetPaperTypeCustomNumberBypass(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 323)
                {
                    Common.DataManager.SetMediaTypeWeightValueBypass(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 324)
                {
                    Common.DataManager.SetMediaTypeSequenceBypass(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 325)
                {
                    Common.DataManager.SetSeparatorsSets(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 326)
                {
                    Common.DataManager.SetRscRegistName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 327)
                {
                    Common.DataManager.SetAutoJobStartSpecifiedHour(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 328)
                {
                    Common.DataManager.SetAutoJobStartSpecifiedMinute(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 329)
                {
                    Common.DataManager.SetJobRscSetName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 330)
                {
                    Common.DataManager.SetJobMarkNumOfSheets(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 331)
                {
                    Common.DataManager.SetColorPatchFile(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 332)
                {
                    Common.DataManager.SetOptionMemoFile(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 333)
                {
                    Common.DataManager.SetCustomMemoFile(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 334)
                {
                    Common.DataManager.SetMemoCommentContent(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 335)
                {
                    Common.DataManager.SetMemoFontName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 336)
                {
                    Common.DataManager.SetMemoFontSize(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 337)
                {
                    Common.DataManager.SetFormName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 338)
                {
                    // Position and offset keywords like this one use Convert.ToInt32, so negative
                    // values are accepted here, unlike with the uint-based setters.
                    Common.DataManager.SetFormPositionWidth(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 339)
                {
                    Common.DataManager.SetFormPositionLength(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 340)
                {
                    Common.DataManager.SetPaginationTemplate(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 341)
                {
                    Common.DataManager.SetPaginationStartPage(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 342)
                {
                    Common.DataManager.SetPaginationEndPage(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 343)
                {
                    Common.DataManager.SetPaginationStartNumber(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 344)
                {
                    Common.DataManager.SetPaginationPreString(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 345)
                {
                    Common.DataManager.SetPaginationPostString(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 346)
                {
                    Common.DataManager.SetPaginationFontName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 347)
                {
                    Common.DataManager.SetPaginationFontSize(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 348)
                {
                    Common.DataManager.SetPaginationDistanceX(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 349)
                {
                    Common.DataManager.SetPaginationDistanceY(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 350)
                {
                    Common.DataManager.SetWaterMarkName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 351)
                {
                    Common.DataManager.SetPrintPositionFrontWidth(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 352)
                {
                    Common.DataManager.SetPrintPositionFrontLength(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 353)
                {
                    Common.DataManager.SetPrintPositionBackWidth(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 354)
                {
                    Common.DataManager.SetPrintPositionBackLength(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 355)
                {
                    Common.DataManager.SetPrintPositionFrontWidthMag(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 356)
                {
                    Common.DataManager.SetPrintPositionFrontLengthMag(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 357)
                {
                    Common.DataManager.SetPrintPositionBackWidthMag(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 358)
                {
                    Common.DataManager.SetPrintPositionBackLengthMag(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 359)
                {
                    Common.DataManager.SetSplitPaperType(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 360)
                {
                    Common.DataManager.SetOffsetUnit(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 361)
                {
                    Common.DataManager.SetNumberOfFoldSheets(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 362)
                {
                    Common.DataManager.SetTrimmerFinishedSize(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 363)
                {
                    Common.DataManager.SetTrimmerCutSize(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 364)
                {
                    Common.DataManager.SetPerfectBindSettingsFile(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 365)
                {
                    Common.DataManager.SetInkWarningAmount(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 366)
                {
                    Common.DataManager.SetHairLineWarningPoint(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 367)
                {
                    Common.DataManager.SetQrThreshold(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 368)
                {
                    // Password values reach the setter unchanged; only the log lines replace them
                    // with the mask.
                    Common.DataManager.SetSecurityPrintPassword(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 369)
                {
                    Common.DataManager.SetRscPassword(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 370)
                {
                    Common.DataManager.SetMailAddress(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 371)
                {
                    Common.DataManager.SetCoverPageComment(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 372)
                {
                    Common.DataManager.SetUserComment(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 373)
                {
                    Common.DataManager.SetAuthJobUserId(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 374)
                {
                    Common.DataManager.SetAuthJobPassword(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 375)
                {
                    Common.DataManager.SetAuthJobAccount(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 376)
                {
                    Common.DataManager.SetTags(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 377)
                {
                    Common.DataManager.SetImpositionTemplate(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 378)
                {
                    Common.DataManager.SetColorRscSetName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 379)
                {
                    Common.DataManager.SetImageUserAdjustName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 380)
                {
                    Common.DataManager.SetImageTonerCurveName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 381)
                {
                    Common.DataManager.SetTextUserAdjustName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 382)
                {
                    Common.DataManager.SetTextTonerCurveName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 383)
                {
                    Common.DataManager.SetReplaceColorSettingsName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 384)
                {
                    Common.DataManager.SetRgbDeviceLinkProfile(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 385)
                {
                    Common.DataManager.SetRgbImageCcModeCustomName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 386)
                {
                    Common.DataManager.SetRgbTextCcModeCustomName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 387)
                {
                    Common.DataManager.SetRenderingProfileName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 388)
                {
                    Common.DataManager.SetCmykDeviceLinkProfile(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 389)
                {
                    Common.DataManager.SetCmykImageProfileName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 390)
                {
                    Common.DataManager.SetCmykTextProfileName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 391)
                {
                    Common.DataManager.SetSpotColorCorrectionProfileName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 392)
                {
                    Common.DataManager.SetTwoColorPressSimulationCSpotName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 393)
                {
                    Common.DataManager.SetTwoColorPressSimulationMSpotName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 394)
                {
                    Common.DataManager.SetTwoColorPressSimulationYSpotName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 395)
                {
                    Common.DataManager.SetTwoColorPressSimulationKSpotName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 396)
                {
                    Common.DataManager.SetTwoColorPressSimulationSpotSpotName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 397)
                {
                    Common.DataManager.SetScreeningFamily(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 398)
                {
                    Common.DataManager.SetScreeningType(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 399)
                {
                    Common.DataManager.SetKOverPrintThreshold(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 400)
                {
                    Common.DataManager.SetRipImageResolutionX(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 401)
                {
                    Common.DataManager.SetRipImageResolutionY(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 402)
                {
                    Common.DataManager.SetRipImageBitDepth(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 403)
                {
                    Common.DataManager.SetDeviceImageResolutionX(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 404)
                {
                    Common.DataManager.SetDeviceImageResolutionY(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 405)
                {
                    Common.DataManager.SetDeviceImageBitDepth(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 406)
                {
                    Common.DataManager.SetImageCalibration(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 407)
                {
                    Common.DataManager.SetTextCalibration(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 408)
                {
                    Common.DataManager.SetClearProcessPatternName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 409)
                {
                    Common.DataManager.SetClearProcessSpecifyColor(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 410)
                {
                    Common.DataManager.SetClearProcessPlateReplaceSpecifySpot(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 411)
                {
                    Common.DataManager.SetTrappingProcessFile(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 412)
                {
                    Common.DataManager.SetLayoutBaseFile(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 413)
                {
                    Common.DataManager.SetLayoutRepeatX(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 414)
                {
                    Common.DataManager.SetLayoutRepeatY(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 298)
                {
                    Common.DataManager.SetFinishFixedForm(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 415)
                {
                    Common.DataManager.SetFinishedSizeName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 416)
                {
                    Common.DataManager.SetFinishedSizeHeight(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 417)
                {
                    Common.DataManager.SetFinishedSizeWidth(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 418)
                {
                    Common.DataManager.SetVirtualPageSize(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 299)
                {
                    Common.DataManager.SetFixedForm(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 419)
                {
                    Common.DataManager.SetSheetSizeName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 420)
                {
                    Common.DataManager.SetSheetSizeHeight(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 421)
                {
                    Common.DataManager.SetSheetSizeWidth(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 422)
                {
                    Common.DataManager.SetBackMargin(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 423)
                {
                    Common.DataManager.SetBindingMargin(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 424)
                {
                    Common.DataManager.SetBleedSize(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 425)
                {
                    Common.DataManager.SetCreepInitialOffsetX(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 426)
                {
                    Common.DataManager.SetCreepInitialOffsetY(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 427)
                {
                    Common.DataManager.SetCreepTotalOffset(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 428)
                {
                    Common.DataManager.SetGapX(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 429)
                {
                    Common.DataManager.SetGapY(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 430)
                {
                    Common.DataManager.SetInvalidSizeLength(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 431)
                {
                    Common.DataManager.SetInvalidSizeWidth(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 432)
                {
                    Common.DataManager.SetMaxNumberOfFascicle(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 433)
                {
                    Common.DataManager.SetNumberOfFascicle(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 434)
                {
                    Common.DataManager.SetRepeatOriginWidth(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 435)
                {
                    Common.DataManager.SetRepeatOriginLength(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 436)
                {
                    Common.DataManager.SetRepeatMarginWidth(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 437)
                {
                    Common.DataManager.SetRepeatMarginLength(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 438)
                {
                    Common.DataManager.SetImpositionPaginationTemplate(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 439)
                {
                    Common.DataManager.SetImpositionPaginationStartPage(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 440)
                {
                    Common.DataManager.SetImpositionPaginationEndPage(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 441)
                {
                    Common.DataManager.SetImpositionPaginationStartNumber(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 442)
                {
                    Common.DataManager.SetImpositionPaginationPreString(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 443)
                {
                    Common.DataManager.SetImpositionPaginationPostString(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 444)
                {
                    Common.DataManager.SetImpositionPaginationFontName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 445)
                {
                    Common.DataManager.SetImpositionPaginationFontSize(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 446)
                {
                    Common.DataManager.SetImpositionPaginationDistanceX(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 447)
                {
                    Common.DataManager.SetImpositionPaginationDistanceY(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 448)
                {
                    Common.DataManager.SetBackSignatureFontName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 449)
                {
                    Common.DataManager.SetBackSignatureFontSize(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 450)
                {
                    Common.DataManager.SetImpositionColorPatchPositionX(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 451)
                {
                    Common.DataManager.SetImpositionColorPatchPositionY(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 452)
                {
                    Common.DataManager.SetImpositionJobInformationPositionX(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 453)
                {
                    Common.DataManager.SetImpositionJobInformationPositionY(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 454)
                {
                    Common.DataManager.SetJobInformationFontName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 455)
                {
                    Common.DataManager.SetJobInformationFontSize(Convert.ToUInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 456)
                {
                    Common.DataManager.SetLayoutAdjustOffsetFrontX(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 457)
                {
                    Common.DataManager.SetLayoutAdjustOffsetFrontY(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 458)
                {
                    Common.DataManager.SetLayoutAdjustOffsetBackX(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 459)
                {
                    Common.DataManager.SetLayoutAdjustOffsetBackY(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 460)
                {
                    Common.DataManager.SetImpositionFormName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 461)
                {
                    Common.DataManager.SetImpositionFormPositionWidth(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 462)
                {
                    Common.DataManager.SetImpositionFormPositionLength(Convert.ToInt32(item.val));
                }
                else if (m_KeywordCngTbl[item.key] == 463)
                {
                    Common.DataManager.SetImpositionWaterMarkName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 464)
                {
                    Common.DataManager.SetStockName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 465)
                {
                    Common.DataManager.SetSeparatorsStockName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 466)
                {
                    Common.DataManager.SetBlankPapersFrontStockName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 467)
                {
                    Common.DataManager.SetBlankPapersBackStockName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 468)
                {
                    Common.DataManager.SetFrontCoverStockName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 469)
                {
                    Common.DataManager.SetBackCoverStockName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 470)
                {
                    Common.DataManager.SetImposition1stStockName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 471)
                {
                    Common.DataManager.SetImpositionOtherStockName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 474)
                {
                    Common.DataManager.SetJobInfoUserName(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 475)
                {
                    Common.DataManager.SetJobInfoAccount(item.val.ToString());
                }
                else if (m_KeywordCngTbl[item.key] == 476)
                {
                    string chgValue;

                    // 用紙サイズ幅
                    chgValue = InternationalPreference.Current.ConvertCepToMm(Convert.ToInt32(item.val), (uint)MetricElement.PageProperty);
                    m_Logger.LogWrite("{0} key={1}, val={2}, chgval={3}, KW={4}", MethodBase.GetCurrentMethod().Name, item.key, item.val, chgValue, m_KeywordCngTbl[item.key]);
                    Common.DataManager.SetChgPrintPaperSizeWidth(Convert.ToUInt32(Convert.ToDouble(chgValue) * 1000));
                }
                else if (m_KeywordCngTbl[item.key] == 477)
                {
                    string chgValue;

                    // 用紙サイズ長さ
                    chgValue = InternationalPreference.Current.ConvertCepToMm(Convert.ToInt32(item.val), (uint)MetricElement.PageProperty);
                    m_Logger.LogWrite("{0} key={1}, val={2}, val={3}, KW={4}", MethodBase.GetCurrentMethod().Name, item.key, item.val, chgValue, m_KeywordCngTbl[item.key]);
                    // Follows the same path as the width: ConvertCepToMm, then times 1000 and
                    // rounded to uint.
                    Common.DataManager.SetChgPrintPaperSizeLength(Convert.ToUInt32(Convert.ToDouble(chgValue) * 1000));
                }
            }
            catch (Exception ex)
            {
                // Logs the exception message with the masked value and returns early, so the
                // closing log below is reached only when no exception occurred.
                m_Logger.LogWrite("{0} Exception={1} key={2}, val={3}", MethodBase.GetCurrentMethod().Name, ex.Message, item.key, logVal);
                return;
            }
            // Also reached for a keyword that matches no branch, in which case nothing was stored.
            m_Logger.LogWrite("{0} 終了 key={1}, val={2}", MethodBase.GetCurrentMethod().Name, item.key, logVal);
        }

        /// <summary>
        /// Counts decimal digits in the value's text form after trailing zeros are removed:
        /// "12.500" becomes "12.5" and gives 1, while "1200" loses its zeros but has no dot and
        /// gives 0.
        /// </summary>
        private int GetPrecision(object value)
        {
            // TrimEnd removes only trailing '0' characters, so zeros inside the fraction still
            // count, as "1.05" gives 2.
            string strVal  = value.ToString().TrimEnd(new char[] { '0' });
            int indexOfDot = strVal.IndexOf('.');
            if (indexOfDot == -1)
            {
               return 0; //Это целое число
            }
            // A text that ends in '.' after trimming, such as "3.00", leaves an empty remainder
            // and gives 0; only '.' is recognized as the separator.
            return strVal.Substring(indexOfDot + 1).Length;

         }
	}
}
