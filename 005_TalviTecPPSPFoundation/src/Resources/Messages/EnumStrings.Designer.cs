namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    //または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをリビルドします。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class EnumStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EnumStrings() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalviTec.PPSP.Foundation.Resources.Messages.EnumStrings", typeof(EnumStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての資料に対し、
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
        
        public static string COMM_MEDIA_SIZE_SIZE_CUSTOM {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_CUSTOM", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_SIZE_SIZE_NAMECARD {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_NAMECARD", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_SIZE_SIZE_NO_CHANGE {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_NO_CHANGE", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_SIZE_SIZE_SINSHO {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SINSHO", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G0 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G0", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G0_Matt {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G0_Matt", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G1 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G1", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G10 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G10", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G10_Matt {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G10_Matt", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G1_Matt {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G1_Matt", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G2 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G2", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G2_Matt {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G2_Matt", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G3 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G3", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G3_Matt {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G3_Matt", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G4 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G4", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G4_Matt {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G4_Matt", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G5 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G5", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G5_Matt {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G5_Matt", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G6 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G6", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G6_Matt {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G6_Matt", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G7 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G7", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G7_Matt {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G7_Matt", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G8 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G8", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G8_Matt {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G8_Matt", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G9 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G9", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G9_Matt {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G9_Matt", resourceCulture);
            }
        }
        
        public static string COMM_TRAY_TRAY_1 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_1", resourceCulture);
            }
        }
        
        public static string COMM_TRAY_TRAY_2 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_2", resourceCulture);
            }
        }
        
        public static string COMM_TRAY_TRAY_3 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_3", resourceCulture);
            }
        }
        
        public static string COMM_TRAY_TRAY_4 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_4", resourceCulture);
            }
        }
        
        public static string COMM_TRAY_TRAY_5 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_5", resourceCulture);
            }
        }
        
        public static string COMM_TRAY_TRAY_6 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_6", resourceCulture);
            }
        }
        
        public static string COMM_TRAY_TRAY_7 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_7", resourceCulture);
            }
        }
        
        public static string COMM_TRAY_TRAY_8 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_8", resourceCulture);
            }
        }
        
        public static string COMM_TRAY_TRAY_9 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_9", resourceCulture);
            }
        }
        
        public static string COMM_TRAY_TRAY_CUSTOM {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_CUSTOM", resourceCulture);
            }
        }
        
        public static string COMM_TRAY_TRAY_INTERPOSER {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_INTERPOSER", resourceCulture);
            }
        }
        
        public static string COMM_TRAY_TRAY_JOBSAME_TRAY {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_JOBSAME_TRAY", resourceCulture);
            }
        }
        
        public static string COMM_TRAY_TRAY_MSI {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_MSI", resourceCulture);
            }
        }
        
        public static string COMM_TRAY_TRAY_STOCK {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_STOCK", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_CMYK_SIDERAY {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_CMYK_SIDERAY", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_UPPER_CMYK_SIDERAY {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_UPPER_CMYK_SIDERAY", resourceCulture);
            }
        }
        
        public static string XYZ_RSC_PAPERSIZE_DIRECTION_LEF {
            get {
                return ResourceManager.GetString("XYZ_RSC_PAPERSIZE_DIRECTION_LEF", resourceCulture);
            }
        }
        
        public static string XYZ_RSC_PAPERSIZE_DIRECTION_SEF {
            get {
                return ResourceManager.GetString("XYZ_RSC_PAPERSIZE_DIRECTION_SEF", resourceCulture);
            }
        }
        
        public static string XYZ_SPECIAL_PAGE_AFTER {
            get {
                return ResourceManager.GetString("XYZ_SPECIAL_PAGE_AFTER", resourceCulture);
            }
        }
        
        public static string XYZ_SPECIAL_PAGE_BEFORE {
            get {
                return ResourceManager.GetString("XYZ_SPECIAL_PAGE_BEFORE", resourceCulture);
            }
        }
    }
}
