#pragma warning disable 1591

namespace TalviTec.PPSP.Foundation.Resources.Messages {
    using System;
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class TreeStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TreeStrings() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalviTec.PPSP.Foundation.Resources.Messages.TreeStrings", typeof(TreeStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string __comment__ {
            get {
                return ResourceManager.GetString("__comment__", resourceCulture);
            }
        }
        /// <summary>
        ///   RestoreContinuingJob.Tree All?? のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceSet_Restore_All {
            get {
                return ResourceManager.GetString("ResourceSet_Restore_All", resourceCulture);
            }
        }

        /// <summary>
        ///   RestoreContinuingJob.Tree Color Resource?? のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceSet_Restore_ColorResource {
            get {
                return ResourceManager.GetString("ResourceSet_Restore_ColorResource", resourceCulture);
            }
        }

        /// <summary>
        ///   RestoreContinuingJob.Tree File Manage?? のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceSet_Restore_FileManage {
            get {
                return ResourceManager.GetString("ResourceSet_Restore_FileManage", resourceCulture);
            }
        }

        /// <summary>
        ///   RestoreContinuingJob.Tree Job Resource?? のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceSet_Restore_JobResource {
            get {
                return ResourceManager.GetString("ResourceSet_Restore_JobResource", resourceCulture);
            }
        }

        /// <summary>
        ///   RestoreContinuingJob.Tree Printer Resource?? のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceSet_Restore_PrinterResource {
            get {
                return ResourceManager.GetString("ResourceSet_Restore_PrinterResource", resourceCulture);
            }
        }

        /// <summary>
        ///   RestoreContinuingJob.Tree Stock Lib?? のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceSet_Restore_StockLib {
            get {
                return ResourceManager.GetString("ResourceSet_Restore_StockLib", resourceCulture);
            }
        }

        /// <summary>
        ///   RestoreContinuingJob.Tree Temp Manage?? のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceSet_Restore_TempManage {
            get {
                return ResourceManager.GetString("ResourceSet_Restore_TempManage", resourceCulture);
            }
        }

        /// <summary>
        ///   RestoreContinuingJob.Tree User Mark?? のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceSet_Restore_UserMark {
            get {
                return ResourceManager.GetString("ResourceSet_Restore_UserMark", resourceCulture);
            }
        }

        /// <summary>
        ///   RestoreContinuingJob.Tree User Setting?? のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceSet_Restore_UserSetting {
            get {
                return ResourceManager.GetString("ResourceSet_Restore_UserSetting", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.校正.(任意) のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_calibration_tree {
            get {
                return ResourceManager.GetString("systemSettings_calibration_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.作業.用紙サイズ毎ハーフトーンスクリーン設定 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_job_halftoneScreen_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_halftoneScreen_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.作業.インク量推定設定 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_job_inkEstimation_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_inkEstimation_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.作業.印刷管理ログ設定 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_job_joblogSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_joblogSettings_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.作業.プリンタ設定 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_job_printer_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_printer_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.作業.印刷ジョブ設定 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_job_printJob_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_printJob_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.作業 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_job_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.メール.アドレス帳 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_mail_addressbook_tree {
            get {
                return ResourceManager.GetString("systemSettings_mail_addressbook_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.メール のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_mail_tree {
            get {
                return ResourceManager.GetString("systemSettings_mail_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.ネットワーク.通信設定 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_network_comSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_network_comSettings_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.ネットワーク.装置ネットワーク設定 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_network_dfeNetworkSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_network_dfeNetworkSettings_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.ネットワーク.プリンタアドレス設定 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_network_printerAddress_tree {
            get {
                return ResourceManager.GetString("systemSettings_network_printerAddress_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.ネットワーク のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_network_tree {
            get {
                return ResourceManager.GetString("systemSettings_network_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.監視機器.パトライトサーバ のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_patlite_tree {
            get {
                return ResourceManager.GetString("systemSettings_patlite_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.プロトコル.AppleTalk のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_appleTalkSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_appleTalkSettings_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.プロトコル.Bonjour のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_bonjourSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_bonjourSettings_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.プロトコル.FTPサーバ のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_ftpSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_ftpSettings_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.プロトコル.IPDS のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_ipds_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_ipds_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.プロトコル.IPP のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_ippSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_ippSettings_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.プロトコル.JDFサーバ のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_jdfSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_jdfSettings_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.プロトコル.LPD のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_lprSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_lprSettings_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.プロトコル.SNMP のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_snmpSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_snmpSettings_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.プロトコル のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.保存先 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_savedest_tree {
            get {
                return ResourceManager.GetString("systemSettings_savedest_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.セキュリティ.認証設定 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_security_authSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_security_authSettings_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.セキュリティ.ログオンユーザ管理 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_security_logonSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_security_logonSettings_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.セキュリティ のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_security_tree {
            get {
                return ResourceManager.GetString("systemSettings_security_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.セキュリティ.ユーザー管理 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_security_userManager_tree {
            get {
                return ResourceManager.GetString("systemSettings_security_userManager_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.装置制御/通信ログ採取設定 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_comLogsSetting {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_comLogsSetting", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.装置制御 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_dfeSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_dfeSettings_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.装置制御.国際化設定 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_international_tree {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_international_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.装置制御.受信メール設定 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_mailSetting {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_mailSetting", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.装置制御.基本受信メール設定 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_receiveMailSetting {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_receiveMailSetting", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.装置制御.基本送信メール設定 のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_sendMailSetting {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_sendMailSetting", resourceCulture);
            }
        }

        /// <summary>
        ///   システム設定.システム のような、型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_tree {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   ISO に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_security_isoSetting_tree {
            get {
                return ResourceManager.GetString("systemSettings_security_isoSetting_tree", resourceCulture);
            }
        }

        /// <summary>
        ///   スキャン設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_scanSettings {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_scanSettings", resourceCulture);
            }
        }

        /// <summary>
        ///   DFEフォルダー設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_workingFolder_tree {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_workingFolder_tree", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
