namespace TalviTec.ClientTool.ProdcutDropUtilityApp.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class PrinterDriverAPPRSC {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PrinterDriverAPPRSC() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalviTec.ClientTool.ProdcutDropUtilityApp.Properties.PrinterDriverAPPRSC", typeof(PrinterDriverAPPRSC).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対し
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
        ///   ボタン 作り直して保存 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CFV_STRING_BUTTON_MAKE_DROP {
            get {
                return ResourceManager.GetString("CFV_STRING_BUTTON_MAKE_DROP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ボタン 保存 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CFV_STRING_BUTTON_SAVE {
            get {
                return ResourceManager.GetString("CFV_STRING_BUTTON_SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   チェックボックス 印刷前に確認する に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CFV_STRING_CHECKBOX_JBF_PRINT {
            get {
                return ResourceManager.GetString("CFV_STRING_CHECKBOX_JBF_PRINT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   チェックボックス 次回以降同じ操作をするときは、この画面を表示しない に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CFV_STRING_CHECKBOX_SAME_SETTING {
            get {
                return ResourceManager.GetString("CFV_STRING_CHECKBOX_SAME_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   チェックボックス ページ番号を付けて印刷するウィンドウを表示しない に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CFV_STRING_CHK_NOT_NUMBERINGWND {
            get {
                return ResourceManager.GetString("CFV_STRING_CHK_NOT_NUMBERINGWND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   チェックボックス プリンタドライバの印刷プロパティで自動でジョブ名を入力する（指定無しの場合） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CFV_STRING_CHK_NOT_SETWND_DIRECT {
            get {
                return ResourceManager.GetString("CFV_STRING_CHK_NOT_SETWND_DIRECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 chamonix2_droplet_extension に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CHAMONIX2_DROPLET_EXTENSION {
            get {
                return ResourceManager.GetString("CHAMONIX2_DROPLET_EXTENSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 chamonix2_Driver に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CHAMONIX2_FOLDER_NAME {
            get {
                return ResourceManager.GetString("CHAMONIX2_FOLDER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 FX simeji chamonix2 DropUtility に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CHAMONIX2_MW_TITLE {
            get {
                return ResourceManager.GetString("CHAMONIX2_MW_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ラベル {0}{1} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_LABEL_FILEINFO_FORMAT {
            get {
                return ResourceManager.GetString("CHV_LABEL_FILEINFO_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ラベル {0}{1} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_LABEL_PRINTERNAME_FORMAT {
            get {
                return ResourceManager.GetString("CHV_LABEL_PRINTERNAME_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ボタン 参照 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_BUTTON_FILESELECT {
            get {
                return ResourceManager.GetString("CHV_STRING_BUTTON_FILESELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ボタン ジョブ名指定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_BUTTON_JOBNAME {
            get {
                return ResourceManager.GetString("CHV_STRING_BUTTON_JOBNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ボタン 印刷実行ファイル情報表示 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_BUTTON_VERSION {
            get {
                return ResourceManager.GetString("CHV_STRING_BUTTON_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   チェックボックス 注文仕様書把握と納品にRQ-CW8が必要ではないプリンタを印刷対象とする（非推奨） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_CHECKBOX {
            get {
                return ResourceManager.GetString("CHV_STRING_CHECKBOX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル： に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_FILE {
            get {
                return ResourceManager.GetString("CHV_STRING_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンター： に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_PRINTER {
            get {
                return ResourceManager.GetString("CHV_STRING_PRINTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ( に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_SEMICOLON {
            get {
                return ResourceManager.GetString("CHV_STRING_SEMICOLON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 ｛｝｛｝｛他1ファイル｝ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_TBLOCK_JOB_DEFAULT {
            get {
                return ResourceManager.GetString("CHV_STRING_TBLOCK_JOB_DEFAULT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ボタン 取消 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string COMMON_STRING_CANCEL {
            get {
                return ResourceManager.GetString("COMMON_STRING_CANCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ボタン OK に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string COMMON_STRING_OK {
            get {
                return ResourceManager.GetString("COMMON_STRING_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Icon DropUtility {
            get {
                object obj = ResourceManager.GetObject("DropUtility", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   文字列 DropUtilitySettings.ini に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DROPUTILITY_SETTING_FILE {
            get {
                return ResourceManager.GetString("DROPUTILITY_SETTING_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 4_VERSION_TBLOCK_TOP_OFFSET に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string FOURLINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET {
            get {
                return ResourceManager.GetString("FOURLINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 以下の条件で送信できません。
        ///
        ///ドライバと同じプリンターです。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string INFO_MSG_CanNotSend {
            get {
                return ResourceManager.GetString("INFO_MSG_CanNotSend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ダイアログを閉じました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string INFO_MSG_JobNameBlank {
            get {
                return ResourceManager.GetString("INFO_MSG_JobNameBlank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 プリンターが登録されていません。
        ///プリンター　の　プロパティ　から登録してください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string INFO_MSG_NotSetAddress {
            get {
                return ResourceManager.GetString("INFO_MSG_NotSetAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ラジオボタン 自動（指定しない） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JNCV_STRING_RADIO_AUTO {
            get {
                return ResourceManager.GetString("JNCV_STRING_RADIO_AUTO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ラジオボタン 指定する に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JNCV_STRING_RADIO_CUSTOM {
            get {
                return ResourceManager.GetString("JNCV_STRING_RADIO_CUSTOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 ウィンドウ上で指定したジョブ名はスプール、データファイル、プリンターで使用されます。
        /// </summary>
        public static string JNCV_STRING_TBLOCK_JOB {
            get {
                return ResourceManager.GetString("JNCV_STRING_TBLOCK_JOB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 ジョブ名 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JNCV_STRING_TITLE {
            get {
                return ResourceManager.GetString("JNCV_STRING_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 名前を付けて保存 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JOB_SAVE_TITLE {
            get {
                return ResourceManager.GetString("JOB_SAVE_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 matt_droplet_extension に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MATT_DROPLET_EXTENSION {
            get {
                return ResourceManager.GetString("MATT_DROPLET_EXTENSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 matt_Driver に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MATT_FOLDER_NAME {
            get {
                return ResourceManager.GetString("MATT_FOLDER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 FX simeji matt DropUtility に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MATT_MW_TITLE {
            get {
                return ResourceManager.GetString("MATT_MW_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 phin_droplet_extension に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PHIN_DROPLET_EXTENSION {
            get {
                return ResourceManager.GetString("PHIN_DROPLET_EXTENSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 phin_Driver に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PHIN_FOLDER_NAME {
            get {
                return ResourceManager.GetString("PHIN_FOLDER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 FX simeji phin DropUtility に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PHIN_MW_TITLE {
            get {
                return ResourceManager.GetString("PHIN_MW_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 印刷出力 ファイル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string POV_STRING_WND_TITLE {
            get {
                return ResourceManager.GetString("POV_STRING_WND_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 V4 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PROTOCOL_VERSION {
            get {
                return ResourceManager.GetString("PROTOCOL_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 印刷出力 バージョン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PV_STRING_WND_TITLE {
            get {
                return ResourceManager.GetString("PV_STRING_WND_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 開始中 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string SUW_STRING_STARTING {
            get {
                return ResourceManager.GetString("SUW_STRING_STARTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 3_VERSION_TBLOCK_TOP_OFFSET に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TWOLINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET {
            get {
                return ResourceManager.GetString("TWOLINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Version_DropUtility_Chamonix2 {
            get {
                object obj = ResourceManager.GetObject("Version_DropUtility_Chamonix2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Version_DropUtility_Matt {
            get {
                object obj = ResourceManager.GetObject("Version_DropUtility_Matt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Version_DropUtility_Phin {
            get {
                object obj = ResourceManager.GetObject("Version_DropUtility_Phin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   会社名のローカライズされた文字列を検索します。
        /// </summary>
        public static string VW_STRING_TBLOCK_CORP {
            get {
                return ResourceManager.GetString("VW_STRING_TBLOCK_CORP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   会社名のローカライズされた文字列を検索します。
        /// </summary>
        public static string VW_STRING_TBLOCK_CORP_UR2 {
            get {
                return ResourceManager.GetString("VW_STRING_TBLOCK_CORP_UR2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string VW_STRING_TBLOCK_VERSION {
            get {
                return ResourceManager.GetString("VW_STRING_TBLOCK_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字列 印刷出力ユーティリティ バージョン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string VW_STRING_WND_TITLE {
            get {
                return ResourceManager.GetString("VW_STRING_WND_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   byte[] 型のローカライズされたリソースを検索します。
        /// </summary>
        public static byte[] ObrefenSans {
            get {
                object obj = ResourceManager.GetObject("ObrefenSans", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
