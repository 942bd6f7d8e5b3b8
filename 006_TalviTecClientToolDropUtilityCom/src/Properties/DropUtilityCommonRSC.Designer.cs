namespace TalviTec.ClientTool.DropUtilityCommon.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class DropUtilityCommonRSC {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DropUtilityCommonRSC() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalviTec.ClientTool.DropUtilityCommon.Properties.DropUtilityCommonRSC", typeof(DropUtilityCommonRSC).Assembly);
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
        ///   DROP_FILEINFO_EXT_EPS に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DROP_FILEINFO_EXT_EPS {
            get {
                return ResourceManager.GetString("DROP_FILEINFO_EXT_EPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DROP_FILEINFO_EXT_JPEG に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DROP_FILEINFO_EXT_JPEG {
            get {
                return ResourceManager.GetString("DROP_FILEINFO_EXT_JPEG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DROP_FILEINFO_EXT_PDF に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DROP_FILEINFO_EXT_PDF {
            get {
                return ResourceManager.GetString("DROP_FILEINFO_EXT_PDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DROP_FILEINFO_EXT_POSTSCRIPT に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DROP_FILEINFO_EXT_POSTSCRIPT {
            get {
                return ResourceManager.GetString("DROP_FILEINFO_EXT_POSTSCRIPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DROP_FILEINFO_EXT_TIFF に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DROP_FILEINFO_EXT_TIFF {
            get {
                return ResourceManager.GetString("DROP_FILEINFO_EXT_TIFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DROP_FILEINFO_EXT_UNKNOWN に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DROP_FILEINFO_EXT_UNKNOWN {
            get {
                return ResourceManager.GetString("DROP_FILEINFO_EXT_UNKNOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERROP_UNKNOWN_MESSAGE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERROP_UNKNOWN_MESSAGE {
            get {
                return ResourceManager.GetString("ERROP_UNKNOWN_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERROR_1002_MESSAGE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERROR_1002_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_1002_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERROR_1003_MESSAGE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERROR_1003_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_1003_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERROR_2001_MESSAGE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERROR_2001_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2001_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERROR_2002_MESSAGE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERROR_2002_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2002_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERROR_2100_MESSAGE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERROR_2100_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2100_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERROR_2101_MESSAGE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERROR_2101_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2101_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERROR_2200_MESSAGE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERROR_2200_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2200_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERROR_2202_MESSAGE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERROR_2202_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2202_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERROR_2203_MESSAGE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERROR_2203_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2203_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERROR_2300_MESSAGE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERROR_2300_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2300_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERROR_4000_MESSAGE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERROR_4000_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_4000_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERROR_500_MESSAGE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERROR_500_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_500_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ResponseErrorMessage Y_RESULT={0} Y_STATUS={1} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ResponseErrorMessage {
            get {
                return ResourceManager.GetString("ResponseErrorMessage", resourceCulture);
            }
        }
    }
}
