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
    public class OperationStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal OperationStrings() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalviTec.PPSP.Foundation.Resources.Messages.OperationStrings", typeof(OperationStrings).Assembly);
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
        
        public static string __comment__ {
            get {
                return ResourceManager.GetString("__comment__", resourceCulture);
            }
        }
        
        public static string button_clicked {
            get {
                return ResourceManager.GetString("button_clicked", resourceCulture);
            }
        }
        
        public static string checkbox_selected {
            get {
                return ResourceManager.GetString("checkbox_selected", resourceCulture);
            }
        }
        
        public static string checkbox_unselected {
            get {
                return ResourceManager.GetString("checkbox_unselected", resourceCulture);
            }
        }
        
        public static string client_exit {
            get {
                return ResourceManager.GetString("client_exit", resourceCulture);
            }
        }
        
        public static string client_start {
            get {
                return ResourceManager.GetString("client_start", resourceCulture);
            }
        }
        
        public static string combobox_selected {
            get {
                return ResourceManager.GetString("combobox_selected", resourceCulture);
            }
        }
        
        public static string main_window {
            get {
                return ResourceManager.GetString("main_window", resourceCulture);
            }
        }
        
        public static string megamenubutton_selected {
            get {
                return ResourceManager.GetString("megamenubutton_selected", resourceCulture);
            }
        }
        
        public static string megamenuradio_selected {
            get {
                return ResourceManager.GetString("megamenuradio_selected", resourceCulture);
            }
        }
        
        public static string menu_selected {
            get {
                return ResourceManager.GetString("menu_selected", resourceCulture);
            }
        }
        
        public static string message_displayed {
            get {
                return ResourceManager.GetString("message_displayed", resourceCulture);
            }
        }
        
        public static string radiobutton_selected {
            get {
                return ResourceManager.GetString("radiobutton_selected", resourceCulture);
            }
        }
        
        public static string radiobutton_unselected {
            get {
                return ResourceManager.GetString("radiobutton_unselected", resourceCulture);
            }
        }
        
        public static string tab_selected {
            get {
                return ResourceManager.GetString("tab_selected", resourceCulture);
            }
        }
        
        public static string togglebutton_selected {
            get {
                return ResourceManager.GetString("togglebutton_selected", resourceCulture);
            }
        }
        
        public static string togglebutton_unselected {
            get {
                return ResourceManager.GetString("togglebutton_unselected", resourceCulture);
            }
        }
        
        public static string tree_selected {
            get {
                return ResourceManager.GetString("tree_selected", resourceCulture);
            }
        }
        
        public static string window_closed {
            get {
                return ResourceManager.GetString("window_closed", resourceCulture);
            }
        }
        
        public static string window_opened {
            get {
                return ResourceManager.GetString("window_opened", resourceCulture);
            }
        }
    }
}
