using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.States;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Text;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// Process-wide holder for the console settings sent by the server, filled by Initialize.
    /// </summary>
    public class SystemConfiguration
    {
        private static SystemConfiguration _instance;

        private SystemConfiguration()
        {
        }

        public static SystemConfiguration Current
        {
            get
            {
                var current = _instance;
                // Created on first read, with no lock. Initialize must run before the other
                // properties carry server values; until then they hold type defaults.
                if (current == null)
                {
                    current = new SystemConfiguration();
                    _instance = current;
                }
                return current;
            }
        }

        /// <summary>
        /// 1Cモデルで動作させているかどうか。   
        /// </summary>
        public bool Is1cConfig { get; private set; }

        public string PlatformName
        {
            get { return ApplicationStrings.splash_platformName_lbl; }
        }

        public MarketRegionType MarketRegion { get; private set; }

        public BrandingType Branding { get; private set; }

        public ThemeType Theme { get; private set; }

        public PointingDeviceType PointingDevice { get; private set; }

        public string ServerLocale { get; private set; }

        public int ClientUniqueID { get; private set; }

        public string VersionName { get; private set; }

        public string DFEName { get; private set; }

        public bool AllowRebootAll { get; private set; }

        public bool ContextHelpAvailable { get; private set; }

        public bool AutoLogonEnabled { get; private set; }

        public LogonLevel AutoLogonLevel { get; private set; }

        public bool Enable_PDFExport { get; private set; }

        public bool Enable_JDF { get; private set; }

        public bool Enable_IPDS { get; private set; }

        public bool Enable_APPE { get; private set; }

        public bool Enable_IRT { get; private set; }

        public bool Enable_LCDS { get; private set; }

        public bool Visible_IPP { get; private set; }

        public bool Visible_LPR { get; private set; }

        public bool Visible_FTP { get; private set; }

        public bool Visible_IPDS { get; private set; }

        public bool Visible_HotFolder { get; private set; }

        public bool Visible_Bonjour { get; private set; }

        public bool Available_IPP { get; private set; }

        public bool Available_LPR { get; private set; }

        public bool Available_FTP { get; private set; }

        public bool Available_IPDS { get; private set; }

        public bool Available_HotFolder { get; private set; }

        public bool Available_Bonjour { get; private set; }

        public bool Enable_Console { get; private set; }

        public bool Enable_Timeilne
        {
            // Needs at least one entry in DeviceInfo.Items, otherwise the index throws.
            get { return DeviceInfo.Items[0].IsCutSheet; } //シートフィード系のプリンタでない場合にはタイムラインを表示しない
        }

        public uint ProductModel { get; private set; }

        public bool AllowServerFullAccess { get; private set; }

        public string CopyrightNotice
        {
            get
            {
                if (Branding == BrandingType.Brilanix)
                {
                   return ApplicationStrings.splash_copyrightNotice_lbl;
                }
                else
                {
                    return "";
                }
            }
        }

        public string UiTempDirOnServer { get; private set; }

        public bool PaperSizeLimitBreak { get; private set; }

        /// <summary>
        /// シートフィード系 複募印クラシック用サーバーの印刷速度 max値 default=100
        /// m/分で指定
        /// </summary>
        public int PrintSpeedMax { get; private set; }

        public bool LoadAllFolders { get; private set; }

        /// <summary>
        /// シートフィード系 複募印クラシック用 枚数／位置／拡大表示を調整前の状態に戻すか
        /// </summary>
        public bool RevertOldPositionAndScaleView { get; private set; }

        /// <summary>
        /// デバッグ需要表示するか
        /// </summary>
        public bool IsDebugMode { get; private set; }

        /// <summary>
        /// シートフィード系 複合機でトリマのカット上限を外す（トリミングサイズ以上のカット位置指定ができるようになる）
        /// </summary>
        public bool TrimmerCutSizeLimitBreak { get; private set; }

        /// <summary>
        /// Returns false and logs on the first exception. Properties assigned before the failing
        /// key keep their new values and the rest keep their previous ones. Keys read here without
        /// a Contains check are treated as required, unlike the optional keys that fall back to
        /// defaults.
        /// </summary>
        public bool Initialize(PropDict dict, ThemeType theme, PointingDeviceType pointingDevice)
        {
            try
            {
                // Enum names match without regard to case. An unknown or missing name throws and
                // ends up as a false return.
                MarketRegion = (MarketRegionType)Enum.Parse(typeof(MarketRegionType), dict.Get<string>("MarketRegion"), true);
                Branding = (BrandingType)Enum.Parse(typeof(BrandingType), dict.Get<string>("Branding"), true);
                VersionName = dict.Get<string>("VersionName");
                ServerLocale = dict.Get<string>("ServerLocale");
                ClientUniqueID = dict.Get<int>("ClientUniqueID");
                Theme = theme;
                PointingDevice = pointingDevice;
                AutoLogonEnabled = dict.Get<bool>("AutoLogonEnabled");
                // The number is cast without a check, so a value outside the LogonLevel members is
                // kept as is. AllowRebootAll below comes from the "AllowChecked" key, not from a
                // key of its own name.
                AutoLogonLevel = (LogonLevel)dict.Get<int>("AutoLogonLevel");
                if (AutoLogonEnabled)
                {
                    // The user name comes from AutoLoginUserName, which maps Administrator,
                    // Operator and User only. The logon state changes only when the service
                    // reports OK, at the level the service returns.
                    string autoLogonUserName = SystemState.LogonState.AutoLoginUserName[AutoLogonLevel];
                    ServiceLocator.General.AutoLogon(autoLogonUserName, (s, auth) =>
                    {
                        if (s == ServiceResult.OK)
                        {
                            SystemState.LogonState.CurrentLevel = (LogonLevel)auth;
                            SystemState.LogonState.CurrentUserName = autoLogonUserName;
                            SystemState.LogonState.IsLogon = true;
                            ChangeStatMode(SystemState.LogonState.CurrentLevel);
                        }
                    });
                }
                //Allow_Reboot_All対応
                AllowRebootAll = dict.Get<bool>("AllowChecked");

                // Absent means available.
                ContextHelpAvailable = dict.Contains("ContextHelpAvailable") ? dict.Get<bool>("ContextHelpAvailable") : true;

                //添付ファイルの格納先パス
                UiTempDirOnServer = dict.Get<string>("TempDirOnServer");

                DFEName = dict.Get<string>("DFEName");

                // Optional feature flags: a missing key turns the feature off.
                if (dict.Contains("PDF_EXPORT_ENABLE"))
                {
                    Enable_PDFExport = dict.Get<bool>("PDF_EXPORT_ENABLE");
                }
                else
                {
                    Enable_PDFExport = false;
                }

                if (dict.Contains("JDF_ENABLE"))
                {
                    Enable_JDF = dict.Get<bool>("JDF_ENABLE");
                }
                else
                {
                    Enable_JDF = false;
                }

                if (dict.Contains("IPDS_ENABLE"))
                {
                    Enable_IPDS = dict.Get<bool>("IPDS_ENABLE");
                }
                else
                {
                    Enable_IPDS = false;
                }

                if (dict.Contains("APPE_ENABLE"))
                {
                    Enable_APPE = dict.Get<bool>("APPE_ENABLE");
                }
                else
                {
                    Enable_APPE = false;
                }

                if (dict.Contains("IRT_ENABLE"))
                {
                    Enable_IRT = dict.Get<bool>("IRT_ENABLE");
                }
                else
                {
                    Enable_IRT = false;
                }

                if (dict.Contains("LCDS_ENABLE"))
                {
                    Enable_LCDS = dict.Get<bool>("LCDS_ENABLE");
                }
                else
                {
                    Enable_LCDS = false;
                }

                //ジョブ投入方法表示
                Visible_IPP = dict.Contains("IPP_VISIBLE") ? dict.Get<bool>("IPP_VISIBLE") : true;
                // Like IPP above, each visibility and availability key defaults to true, so a
                // server that sends none shows and allows every submission method.
                Visible_LPR = dict.Contains("LPR_VISIBLE") ? dict.Get<bool>("LPR_VISIBLE") : true;
                Visible_FTP = dict.Contains("FTP_VISIBLE") ? dict.Get<bool>("FTP_VISIBLE") : true;
                Visible_HotFolder = dict.Contains("HOT_FOLDER_VISIBLE") ? dict.Get<bool>("HOT_FOLDER_VISIBLE") : true;
                Visible_IPDS = dict.Contains("IPDS_VISIBLE") ? dict.Get<bool>("IPDS_VISIBLE") : true;
                Visible_Bonjour = dict.Contains("BONJOUR_VISIBLE") ? dict.Get<bool>("BONJOUR_VISIBLE") : true;

                //ジョブ投入方法選択
                Available_IPP = dict.Contains("IPP_AVAILABLE") ? dict.Get<bool>("IPP_AVAILABLE") : true;
                Available_LPR = dict.Contains("LPR_AVAILABLE") ? dict.Get<bool>("LPR_AVAILABLE") : true;
                Available_FTP = dict.Contains("FTP_AVAILABLE") ? dict.Get<bool>("FTP_AVAILABLE") : true;
                Available_HotFolder = dict.Contains("HOT_FOLDER_AVAILABLE") ? dict.Get<bool>("HOT_FOLDER_AVAILABLE") : true;
                Available_IPDS = dict.Contains("IPDS_AVAILABLE") ? dict.Get<bool>("IPDS_AVAILABLE") : true;
                Available_Bonjour = dict.Contains("BONJOUR_AVAILABLE") ? dict.Get<bool>("BONJOUR_AVAILABLE") : true;

                Enable_Console = dict.Contains("CONSOLE_ENABLE") ? dict.Get<bool>("CONSOLE_ENABLE") : true;

                //Paper Size作り替え機能
                PaperSizeLimitBreak = dict.Get<bool>("PaperSizeLimitBreak");

                // A missing key leaves ProductModel at 0.
                if (dict.Contains("ProductModel"))
                {
                    ProductModel = dict.Get<uint>("ProductModel");
                }
                else
                {
                    ProductModel = 0;
                }

                // Full access is granted unless the server sends false.
                if (dict.Contains("AllowServerFullAccess"))
                {
                    AllowServerFullAccess = dict.Get<bool>("AllowServerFullAccess");
                }
                else
                {
                    AllowServerFullAccess = true;
                }

                // A missing key gives 100, the default named in the summary, in m/min.
                PrintSpeedMax = dict.Contains("PrintSpeedMax") ? dict.Get<int>("PrintSpeedMax") : 100;

                // These flags default to off when absent, except LoadAllFolders, which defaults to
                // on.
                RevertOldPositionAndScaleView = dict.Contains("RevertOldPositionAndScaleView") ? dict.Get<bool>("RevertOldPositionAndScaleView") : false;
                
                Is1cConfig = dict.Contains("Is1cConfig") ? dict.Get<bool>("Is1cConfig") : false;

                LoadAllFolders = dict.Contains("LoadAllFolders") ? dict.Get<bool>("LoadAllFolders") : true;

                IsDebugMode = dict.Contains("IsDebugMode") ? dict.Get<bool>("IsDebugMode") : false;

                TrimmerCutSizeLimitBreak = dict.Contains("TrimmerCutSizeLimitBreak") ? dict.Get<bool>("TrimmerCutSizeLimitBreak") : false;
            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
                return false;
            }
            // Settings are logged only after every key was read without error.
            Logger.Info("versionName={0} marketRegion={1} branding={2} clientID={3} dfename='{4}'", VersionName, MarketRegion, Branding, ClientUniqueID, DFEName);
            Logger.Info("theme={0} pointingDevice={1} pdfExp={2} jdf={3} ipds={4} appe={5} irt={6}", Theme, PointingDevice, Enable_PDFExport, Enable_JDF, Enable_IPDS, Enable_APPE, Enable_IRT);
            Logger.Info("serverLocale={0}", ServerLocale);
            
            return true;
        }
        /// <summary>
        /// Only CustomerAdmin gets the stored CEStatMode and a visible mode selector. Every other
        /// level uses mode 1 with the selector collapsed.
        /// </summary>
        private void ChangeStatMode(LogonLevel currentLevel)
        {
            switch (currentLevel)
            {
                case LogonLevel.CustomerAdmin:
                    AppSettings.Current.CurrentStatMode = AppSettings.Current.CEStatMode;
                    AppSettings.Current.IsShowStatMode = System.Windows.Visibility.Visible;
                    break;
                default:
                    AppSettings.Current.CurrentStatMode = 1;
                    AppSettings.Current.IsShowStatMode = System.Windows.Visibility.Collapsed;
                    break;
            }
        }

        System.Text.Encoding _serverEncoding;
        /// <summary>
        /// Built once from the ANSI code page of ServerLocale and then cached; for "ja-JP" that is
        /// code page 932. A later Initialize with another locale does not change the cached
        /// encoding, and a ServerLocale that is not a known culture name makes the first read
        /// throw.
        /// </summary>
        public System.Text.Encoding ServerEncoding
        {
            get
            {
                if (_serverEncoding == null)
                {
                    System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(ServerLocale);
                    _serverEncoding = System.Text.Encoding.GetEncoding(ci.TextInfo.ANSICodePage);
                }
                return _serverEncoding;
            }
        }
    }
}
