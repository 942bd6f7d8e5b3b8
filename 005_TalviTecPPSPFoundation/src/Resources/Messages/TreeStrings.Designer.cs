namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは ResGen または Visual Studio のようなツールを介して StronglyTypedResourceBuilder
    // クラスによって自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), 
     global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
     global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class TreeStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TreeStrings() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager のインスタンスを返します。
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
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての資源の検索に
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
        
        /// <summary>
        ///   (の名前) {0} と (の値) {1} をローカライズ。
        /// </summary>
        public static string __comment__ {
            get {
                return ResourceManager.GetString("__comment__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   較正 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_calibration_tree {
            get {
                return ResourceManager.GetString("systemSettings_calibration_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ハーフトーンスクリーン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_job_halftoneScreen_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_halftoneScreen_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   インク推定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_job_inkEstimation_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_inkEstimation_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブログ設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_job_joblogSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_joblogSettings_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンター に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_job_printer_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_printer_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ を保留 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_job_printJob_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_printJob_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_job_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メールアドレス帳 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_mail_addressbook_tree {
            get {
                return ResourceManager.GetString("systemSettings_mail_addressbook_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メール に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_mail_tree {
            get {
                return ResourceManager.GetString("systemSettings_mail_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_network_comSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_network_comSettings_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器ネットワーク設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_network_dfeNetworkSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_network_dfeNetworkSettings_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンタアドレス に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_network_printerAddress_tree {
            get {
                return ResourceManager.GetString("systemSettings_network_printerAddress_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ネットワーク に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_network_tree {
            get {
                return ResourceManager.GetString("systemSettings_network_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パトライト に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_patlite_tree {
            get {
                return ResourceManager.GetString("systemSettings_patlite_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Apple Talk設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_appleTalkSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_appleTalkSettings_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bonjour設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_bonjourSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_bonjourSettings_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FTP設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_ftpSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_ftpSettings_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPP設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_ippSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_ippSettings_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   JDF設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_jdfSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_jdfSettings_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LPR設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_lprSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_lprSettings_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プロトコル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_protocol_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存先 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_savedest_tree {
            get {
                return ResourceManager.GetString("systemSettings_savedest_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認証設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_security_authSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_security_authSettings_tree", resourceCulture);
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
        ///   オート・ログオン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_security_logonSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_security_logonSettings_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   セキュリティー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_security_tree {
            get {
                return ResourceManager.GetString("systemSettings_security_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカルユーザー設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_security_userManager_tree {
            get {
                return ResourceManager.GetString("systemSettings_security_userManager_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信ログ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_comLogsSetting {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_comLogsSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_dfeSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_dfeSettings_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   I18Nモジュール設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_international_tree {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_international_tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器メール設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_mailSetting {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_mailSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メール受信サーバ設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_receiveMailSetting {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_receiveMailSetting", resourceCulture);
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
        ///   メール送信サーバ設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_sendMailSetting {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_sendMailSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string systemSettings_system_dfe_tree {
            get {
                return ResourceManager.GetString("systemSettings_system_dfe_tree", resourceCulture);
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
