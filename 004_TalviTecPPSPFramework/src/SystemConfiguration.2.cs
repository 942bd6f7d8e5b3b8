/*
 * Holds process-wide console settings read once from a server property dictionary, plus the theme
 * and pointing device supplied by the caller. Initialize fills the properties in order, resets the
 * logon state and may request an automatic logon. The callback of that logon sets the logon level
 * and, through ChangeStatMode, the statistics mode shown in AppSettings. Every read sits inside
 * one try block, so any failure logs the exception and returns false, and properties set before
 * the failure keep their values. All setters are private, so Initialize is the only writer.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System;
using TalviTec.PPSP.Foundation.States;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CommonInfoEnum;
using System.Windows;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.Framework
{
    public class SystemConfiguration
    {
        private static SystemConfiguration _instance;

        private SystemConfiguration()
        {
        }

        public static SystemConfiguration Current
        {
            // Created on the first read of Current and reused afterwards; the private constructor
            // keeps other code from making a second instance.
            get { return _instance ?? (_instance = new SystemConfiguration()); }
        }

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

        //DFEの名前を取得する
        public string DFEName { get; private set; }

        public bool AllowRebootAll { get; private set; }
        public bool Enable_PDFExport { get; private set; }
        public bool Enable_JDF { get; private set; }
        public bool Enable_IPDS { get; private set; }

        //表示するかどうかを決める
        public bool Visible_IPP { get; private set; }
        public bool Visible_LPR { get; private set; }
        public bool Visible_FTP { get; private set; }
        public bool Visible_IPDS { get; private set; }
        public bool Visible_HotFolder { get; private set; }
        public bool Visible_Bonjour { get; private set; }

        //機能Offする
        public bool Available_IPP { get; private set; }
        public bool Available_LPR { get; private set; }
        public bool Available_FTP { get; private set; }
        public bool Available_IPDS { get; private set; }
        public bool Available_HotFolder { get; private set; }
        public bool Available_Bonjour { get; private set; }

        public bool Enable_Console { get; private set; }

        public uint ProductModel { get; private set; }

        public string CopyrightNotice { get { return Branding == BrandingType.Brilanix ? ApplicationStrings.splash_copyrightNotice_lbl : ""; } }

        public string UiTempDirOnServer { get; private set; }
        public bool PaperSizeLimitBreak { get; private set; }

        /// <summary>
        /// システム設定を初期化します。
        /// </summary>
        public bool Initialize(PropDict dict, ThemeType theme ,PointingDeviceType pointingDevice)
        {
            try
            {
                #region 読み込み
                // Enum.Parse with ignoreCase true accepts the name in any letter case. A missing
                // or unknown name throws, and Initialize then returns false before any later key
                // is read.
                MarketRegion = (MarketRegionType)Enum.Parse(typeof(MarketRegionType), dict.Get<string>("MarketRegion"), true);
                Branding = (BrandingType)Enum.Parse(typeof(BrandingType), dict.Get<string>("Branding"), true);
                VersionName = dict.Get<string>("VersionName");
                ServerLocale = dict.Get<string>("ServerLocale");
                ClientUniqueID = dict.Get<int>("ClientUniqueID");
                Theme = theme;
                PointingDevice = pointingDevice;

                //AutoLogonEnabled設定を読み込む
                SystemState.LogonState.DefaultLevel = LogonLevel.Customer;
                SystemState.LogonState.DefaultUserName = "";
                // The defaults are assigned first, so the Reset that follows works from the
                // Customer level and an empty user name.
                SystemState.LogonState.Reset();

                bool autoLogonEnabled;
                LogonLevel autoLogonLevel;
                string autoLogonUserName;
                // A touch device always logs on automatically at MachineAdmin, using that level's
                // entry in IotLoginUserName and ignoring AutoLogonEnabled and AutoLogonLevel.
                // Other devices take both values from the dictionary, with the level stored as an
                // int and cast to LogonLevel.
                if (Current.PointingDevice == PointingDeviceType.Touch)
                {
                    autoLogonEnabled = true;
                    autoLogonLevel = LogonLevel.MachineAdmin;
                    autoLogonUserName = SystemState.LogonState.IotLoginUserName[autoLogonLevel];
                }
                else
                {
                    autoLogonEnabled = dict.Get<bool>("AutoLogonEnabled");
                    autoLogonLevel = (LogonLevel)dict.Get<int>("AutoLogonLevel");
                    autoLogonUserName = SystemState.LogonState.AutoLoginUserName[autoLogonLevel];
                }

                if (autoLogonEnabled)
                {
                    var service = ServiceLocator.General;
                    // The logon request is sent before the remaining keys are read, so it has
                    // already gone out even if a later read makes Initialize return false. The
                    // logon state changes only when the callback reports OK; any other result
                    // leaves the state as it was.
                    service.AutoLogon(autoLogonUserName, (s, auth) =>
                    {
                        if (s == ServiceResult.OK)
                        {
                            // The auth value from the service is cast straight to LogonLevel, so
                            // the level set here comes from the server, not from autoLogonLevel.
                            SystemState.LogonState.CurrentLevel = (LogonLevel)auth;
                            SystemState.LogonState.CurrentUserName = autoLogonUserName;
                            SystemState.LogonState.IsLogon = true;
                            ChangeStatMode(SystemState.LogonState.CurrentLevel);
                        }
                    });
                }

                AllowRebootAll = (bool)dict.Get<bool>("AllowChecked");
                UiTempDirOnServer = dict.Get<string>("TempDirOnServer");

                DFEName = dict.Get<string>("DFEName");
                
                // These keys are optional. A missing key falls back to false for these export and
                // IPDS feature switches instead of failing.
                Enable_PDFExport = dict.Contains("PDF_EXPORT_ENABLE") ? dict.Get<bool>("PDF_EXPORT_ENABLE") : false;
                Enable_JDF = dict.Contains("JDF_ENABLE") ? dict.Get<bool>("JDF_ENABLE") : false;
                //制限以上の用紙を入力する
                PaperSizeLimitBreak = dict.Get<bool>("PaperSizeLimitBreak");

                Enable_IPDS = dict.Contains("IPDS_ENABLE") ? dict.Get<bool>("IPDS_ENABLE") : false;
                
                //各プロトコルのVisible&isEnabled
                Visible_IPP = dict.Contains("IPP_VISIBLE") ? dict.Get<bool>("IPP_VISIBLE") : true;
                Visible_LPR = dict.Contains("LPR_VISIBLE") ? dict.Get<bool>("LPR_VISIBLE") : true;
                Visible_FTP = dict.Contains("FTP_VISIBLE") ? dict.Get<bool>("FTP_VISIBLE") : true;
                Visible_HotFolder = dict.Contains("HOT_FOLDER_VISIBLE") ? dict.Get<bool>("HOT_FOLDER_VISIBLE") : true;
                Visible_IPDS = dict.Contains("IPDS_VISIBLE") ? dict.Get<bool>("IPDS_VISIBLE") : true;
                Visible_Bonjour = dict.Contains("BONJOUR_VISIBLE") ? dict.Get<bool>("BONJOUR_VISIBLE") : true;

                Available_IPP = dict.Contains("IPP_AVAILABLE") ? dict.Get<bool>("IPP_AVAILABLE") : true;
                Available_LPR = dict.Contains("LPR_AVAILABLE") ? dict.Get<bool>("LPR_AVAILABLE") : true;
                Available_FTP = dict.Contains("FTP_AVAILABLE") ? dict.Get<bool>("FTP_AVAILABLE") : true;
                Available_HotFolder = dict.Contains("HOT_FOLDER_AVAILABLE") ? dict.Get<bool>("HOT_FOLDER_AVAILABLE") : true;
                Available_IPDS = dict.Contains("IPDS_AVAILABLE") ? dict.Get<bool>("IPDS_AVAILABLE") : true;
                Available_Bonjour = dict.Contains("BONJOUR_AVAILABLE") ? dict.Get<bool>("BONJOUR_AVAILABLE") : true;

                // Also defaults to true when the key is absent.
                Enable_Console = dict.Contains("CONSOLE_ENABLE") ? dict.Get<bool>("CONSOLE_ENABLE") : true;

                //ProductModel
                if (dict.Contains("ProductModel"))
                {
                    // ProductModel is 0 when the key is absent.
                    ProductModel = dict.Get<uint>("ProductModel");
                }
                else
                {
                    ProductModel = 0u;
                }
                #endregion
            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
                return false;
            }

            // Reached only on success, so the failure path logs just the exception.
            Logger.Info("versionName={0} marketRegion={1} branding={2} clientID={3}", VersionName, MarketRegion, Branding, ClientUniqueID);
            Logger.Info("theme={0} pointingDevice={1}", Theme, PointingDevice);

            return true;
        }

        /// <summary>
        /// Only CustomerAdmin gets the stored CEStatMode and a visible mode selector. Every other
        /// level, unlisted ones included, uses mode 1 with the selector collapsed. For example, an
        /// auto logon at MachineAdmin sets CurrentStatMode to 1 and hides the selector.
        /// </summary>
        private void ChangeStatMode(LogonLevel currentLevel)
        {
            switch (currentLevel)
            {
                case LogonLevel.SystemAdmin:
                case LogonLevel.MachineAdmin:
                case LogonLevel.Customer:
                    AppSettings.Current.CurrentStatMode = 1;
                    AppSettings.Current.IsShowStatMode = Visibility.Collapsed;
                    break;
                case LogonLevel.CustomerAdmin:
                    AppSettings.Current.CurrentStatMode = AppSettings.Current.CEStatMode;
                    AppSettings.Current.IsShowStatMode = Visibility.Visible;
                    break;
                default:
                    AppSettings.Current.CurrentStatMode = 1;
                    AppSettings.Current.IsShowStatMode = Visibility.Collapsed;
                    break;
            }
        }
    }
}
