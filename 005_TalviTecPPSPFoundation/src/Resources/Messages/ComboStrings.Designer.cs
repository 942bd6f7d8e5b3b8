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
    public class ComboStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ComboStrings() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings", typeof(ComboStrings).Assembly);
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
        
        public static string EnvironmentSettingView_BackgroundColor_Black {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_BackgroundColor_Black", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_BackgroundColor_Default {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_BackgroundColor_Default", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_BackgroundColor_White {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_BackgroundColor_White", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_NavigatorColor_Black {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_NavigatorColor_Black", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_NavigatorColor_Blue {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_NavigatorColor_Blue", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_NavigatorColor_Green {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_NavigatorColor_Green", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_NavigatorColor_LightBlue {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_NavigatorColor_LightBlue", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_NavigatorColor_Orange {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_NavigatorColor_Orange", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_NavigatorColor_Pink {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_NavigatorColor_Pink", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_NavigatorColor_Purple {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_NavigatorColor_Purple", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_NavigatorColor_Red {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_NavigatorColor_Red", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_NavigatorColor_White {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_NavigatorColor_White", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_NavigatorColor_Yellow {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_NavigatorColor_Yellow", resourceCulture);
            }
        }
        
        public static string fileSelection_source_server {
            get {
                return ResourceManager.GetString("fileSelection_source_server", resourceCulture);
            }
        }
        
        public static string FontName_Default {
            get {
                return ResourceManager.GetString("FontName_Default", resourceCulture);
            }
        }
        
        public static string international_Unit_inch {
            get {
                return ResourceManager.GetString("international_Unit_inch", resourceCulture);
            }
        }
        
        public static string international_Unit_mm {
            get {
                return ResourceManager.GetString("international_Unit_mm", resourceCulture);
            }
        }
        
        public static string international_Unit_pt {
            get {
                return ResourceManager.GetString("international_Unit_pt", resourceCulture);
            }
        }
        
        public static string jobRes_combine_roundness {
            get {
                return ResourceManager.GetString("jobRes_combine_roundness", resourceCulture);
            }
        }
        
        public static string jobRes_combine_scalenus {
            get {
                return ResourceManager.GetString("jobRes_combine_scalenus", resourceCulture);
            }
        }
        
        public static string jobRes_combine_square {
            get {
                return ResourceManager.GetString("jobRes_combine_square", resourceCulture);
            }
        }
        
        public static string jobRes_edge_overlap {
            get {
                return ResourceManager.GetString("jobRes_edge_overlap", resourceCulture);
            }
        }
        
        public static string jobRes_edge_square {
            get {
                return ResourceManager.GetString("jobRes_edge_square", resourceCulture);
            }
        }
        
        public static string jobRes_fontsize_10pt {
            get {
                return ResourceManager.GetString("jobRes_fontsize_10pt", resourceCulture);
            }
        }
        
        public static string jobRes_fontsize_11pt {
            get {
                return ResourceManager.GetString("jobRes_fontsize_11pt", resourceCulture);
            }
        }
        
        public static string jobRes_fontsize_12pt {
            get {
                return ResourceManager.GetString("jobRes_fontsize_12pt", resourceCulture);
            }
        }
        
        public static string jobRes_fontsize_14pt {
            get {
                return ResourceManager.GetString("jobRes_fontsize_14pt", resourceCulture);
            }
        }
        
        public static string jobRes_fontsize_16pt {
            get {
                return ResourceManager.GetString("jobRes_fontsize_16pt", resourceCulture);
            }
        }
        
        public static string jobRes_fontsize_18pt {
            get {
                return ResourceManager.GetString("jobRes_fontsize_18pt", resourceCulture);
            }
        }
        
        public static string jobRes_fontsize_20pt {
            get {
                return ResourceManager.GetString("jobRes_fontsize_20pt", resourceCulture);
            }
        }
        
        public static string jobRes_fontsize_24pt {
            get {
                return ResourceManager.GetString("jobRes_fontsize_24pt", resourceCulture);
            }
        }
        
        public static string jobRes_fontsize_28pt {
            get {
                return ResourceManager.GetString("jobRes_fontsize_28pt", resourceCulture);
            }
        }
        
        public static string jobRes_fontsize_32pt {
            get {
                return ResourceManager.GetString("jobRes_fontsize_32pt", resourceCulture);
            }
        }
        
        public static string jobRes_fontsize_6pt {
            get {
                return ResourceManager.GetString("jobRes_fontsize_6pt", resourceCulture);
            }
        }
        
        public static string jobRes_fontsize_7pt {
            get {
                return ResourceManager.GetString("jobRes_fontsize_7pt", resourceCulture);
            }
        }
        
        public static string jobRes_fontsize_8pt {
            get {
                return ResourceManager.GetString("jobRes_fontsize_8pt", resourceCulture);
            }
        }
        
        public static string jobRes_fontsize_9pt {
            get {
                return ResourceManager.GetString("jobRes_fontsize_9pt", resourceCulture);
            }
        }
        
        public static string jobRes_inktype_nontrans {
            get {
                return ResourceManager.GetString("jobRes_inktype_nontrans", resourceCulture);
            }
        }
        
        public static string jobRes_inktype_nontrans_ignore {
            get {
                return ResourceManager.GetString("jobRes_inktype_nontrans_ignore", resourceCulture);
            }
        }
        
        public static string jobRes_inktype_normal {
            get {
                return ResourceManager.GetString("jobRes_inktype_normal", resourceCulture);
            }
        }
        
        public static string jobRes_inktype_trans {
            get {
                return ResourceManager.GetString("jobRes_inktype_trans", resourceCulture);
            }
        }
        
        public static string jobRes_trap_dist_center {
            get {
                return ResourceManager.GetString("jobRes_trap_dist_center", resourceCulture);
            }
        }
        
        public static string jobRes_trap_dist_chalk {
            get {
                return ResourceManager.GetString("jobRes_trap_dist_chalk", resourceCulture);
            }
        }
        
        public static string jobRes_trap_dist_nd {
            get {
                return ResourceManager.GetString("jobRes_trap_dist_nd", resourceCulture);
            }
        }
        
        public static string jobRes_trap_dist_spread {
            get {
                return ResourceManager.GetString("jobRes_trap_dist_spread", resourceCulture);
            }
        }
        
        public static string logon_type_administrator {
            get {
                return ResourceManager.GetString("logon_type_administrator", resourceCulture);
            }
        }
        
        public static string logon_type_engineer {
            get {
                return ResourceManager.GetString("logon_type_engineer", resourceCulture);
            }
        }
        
        public static string logon_type_operator {
            get {
                return ResourceManager.GetString("logon_type_operator", resourceCulture);
            }
        }
        
        public static string logon_type_user {
            get {
                return ResourceManager.GetString("logon_type_user", resourceCulture);
            }
        }
        
        public static string outputProf_precision_highSpeed {
            get {
                return ResourceManager.GetString("outputProf_precision_highSpeed", resourceCulture);
            }
        }
        
        public static string outputProf_precision_standard {
            get {
                return ResourceManager.GetString("outputProf_precision_standard", resourceCulture);
            }
        }
        
        public static string outputProf_rgbInputProfile_adobeRGB {
            get {
                return ResourceManager.GetString("outputProf_rgbInputProfile_adobeRGB", resourceCulture);
            }
        }
        
        public static string outputProf_rgbInputProfile_sRGB {
            get {
                return ResourceManager.GetString("outputProf_rgbInputProfile_sRGB", resourceCulture);
            }
        }
        
        public static string PaperKind_Kind_CoatedPaper {
            get {
                return ResourceManager.GetString("PaperKind_Kind_CoatedPaper", resourceCulture);
            }
        }
        
        public static string PaperKind_Kind_UnCoatedPaper {
            get {
                return ResourceManager.GetString("PaperKind_Kind_UnCoatedPaper", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_1 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_1", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_100 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_100", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_12_5 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_12_5", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_150 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_150", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_1600 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_1600", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_2 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_2", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_200 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_200", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_25 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_25", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_3 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_3", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_4 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_4", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_400 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_400", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_5 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_5", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_50 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_50", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_6_25 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_6_25", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_75 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_75", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_800 {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_800", resourceCulture);
            }
        }
        
        public static string RasterImageViewerMagnification_Fit_To_Window {
            get {
                return ResourceManager.GetString("RasterImageViewerMagnification_Fit_To_Window", resourceCulture);
            }
        }
        
        public static string spotColorPreferences_intent_AbsoluteColorimetric {
            get {
                return ResourceManager.GetString("spotColorPreferences_intent_AbsoluteColorimetric", resourceCulture);
            }
        }
        
        public static string spotColorPreferences_intent_Perceptual {
            get {
                return ResourceManager.GetString("spotColorPreferences_intent_Perceptual", resourceCulture);
            }
        }
        
        public static string spotColorPreferences_intent_RelativeColorimetric {
            get {
                return ResourceManager.GetString("spotColorPreferences_intent_RelativeColorimetric", resourceCulture);
            }
        }
        
        public static string spotColorPreferences_intent_Saturated {
            get {
                return ResourceManager.GetString("spotColorPreferences_intent_Saturated", resourceCulture);
            }
        }
        
        public static string spotColorPreferences_spotColorCorrectionProfile_Standard {
            get {
                return ResourceManager.GetString("spotColorPreferences_spotColorCorrectionProfile_Standard", resourceCulture);
            }
        }
        
        public static string TemplatesOptions_2upLR_SaddleStitchLeftBind {
            get {
                return ResourceManager.GetString("TemplatesOptions_2upLR_SaddleStitchLeftBind", resourceCulture);
            }
        }
        
        public static string TemplatesOptions_2upUD_SaddleStitchLeftBind {
            get {
                return ResourceManager.GetString("TemplatesOptions_2upUD_SaddleStitchLeftBind", resourceCulture);
            }
        }
        
        public static string TemplatesOptions_2x1SaddleStitchLeftBind {
            get {
                return ResourceManager.GetString("TemplatesOptions_2x1SaddleStitchLeftBind", resourceCulture);
            }
        }
        
        public static string TemplatesOptions_2x2SaddleStitchLeftBind {
            get {
                return ResourceManager.GetString("TemplatesOptions_2x2SaddleStitchLeftBind", resourceCulture);
            }
        }
        
        public static string TemplatesOptions_4upIN_SaddleStitchLeftBind {
            get {
                return ResourceManager.GetString("TemplatesOptions_4upIN_SaddleStitchLeftBind", resourceCulture);
            }
        }
        
        public static string TemplatesOptions_4upZ_SaddleStitchLeftBind {
            get {
                return ResourceManager.GetString("TemplatesOptions_4upZ_SaddleStitchLeftBind", resourceCulture);
            }
        }
        
        public static string TemplatesOptions_4x2SaddleStitchLeftBind {
            get {
                return ResourceManager.GetString("TemplatesOptions_4x2SaddleStitchLeftBind", resourceCulture);
            }
        }
    }
}
