namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ProductNameStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ProductNameStrings() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager のインスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings", typeof(ProductNameStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての resource lookup に対する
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
        ///   Look up a localized string similar to 製品名文字列定義 DispKind = Name 名称で参照する
        /// </summary>
        public static string __comment__ {
            get {
                return ResourceManager.GetString("__comment__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Look up a localized string similar to 4.2型.
        /// </summary>
        public static string productName_CHMX {
            get {
                return ResourceManager.GetString("productName_CHMX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Look up a localized string similar to 1000型.
        /// </summary>
        public static string productName_CHMX_1000 {
            get {
                return ResourceManager.GetString("productName_CHMX_1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Look up a localized string similar to 800型.
        /// </summary>
        public static string productName_CHMX_800 {
            get {
                return ResourceManager.GetString("productName_CHMX_800", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Look up a localized string similar to 製品名文字列定義 DispKind = Model モデル指定で参照する.
        /// </summary>
        public static string productName_DISN {
            get {
                return ResourceManager.GetString("productName_DISN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Look up a localized string similar to C650型 / iGen5type.
        /// </summary>
        public static string productName_EPCH {
            get {
                return ResourceManager.GetString("productName_EPCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Look up a localized string similar to 3100型.
        /// </summary>
        public static string productName_EPCH_3100 {
            get {
                return ResourceManager.GetString("productName_EPCH_3100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Look up a localized string similar to 5.3型.
        /// </summary>
        public static string productName_EPCM {
            get {
                return ResourceManager.GetString("productName_EPCM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Look up a localized string similar to 4.1型.
        /// </summary>
        public static string productName_EPCM_180 {
            get {
                return ResourceManager.GetString("productName_EPCM_180", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Look up a localized string similar to 6.3型.
        /// </summary>
        public static string productName_HOUC {
            get {
                return ResourceManager.GetString("productName_HOUC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Look up a localized string similar to 6.1型.
        /// </summary>
        public static string productName_HOUH {
            get {
                return ResourceManager.GetString("productName_HOUH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Look up a localized string similar to V1型.
        /// </summary>
        public static string productName_RISR {
            get {
                return ResourceManager.GetString("productName_RISR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Look up a localized string similar to V9.5 / 9型.
        /// </summary>
        public static string productName_SABA {
            get {
                return ResourceManager.GetString("productName_SABA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Look up a localized string similar to 工場設定型.
        /// </summary>
        public static string productName_SED {
            get {
                return ResourceManager.GetString("productName_SED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Look up a localized string similar to V10.5.3 / 10.5.2型.
        /// </summary>
        public static string productName_SKSM {
            get {
                return ResourceManager.GetString("productName_SKSM", resourceCulture);
            }
        }
    }
}
