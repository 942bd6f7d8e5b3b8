namespace TalviTec.PPSP.Foundation.Resources.Messages.JobProperty {
    /// <summary>
    ///   強く型付けされたリソース クラスです。文字列などを検索するため、このクラスは StronglyTypedResourceBuilder
    ///   クラスを使って ResGen または Visual Studio で自動生成されました。
    ///   メンバを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    ///   ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class JobPropertyStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal JobPropertyStrings() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings", typeof(JobPropertyStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   すべてについて、現在のスレッドの CurrentUICulture プロパティをオーバーライドします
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
        
        public static string __ReservedForDLD__28 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__28", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__29 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__29", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__30 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__30", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__31 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__31", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__32 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__32", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__33 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__33", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__34 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__34", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__35 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__35", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__36 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__36", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__37 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__37", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__38 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__38", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__39 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__39", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__40 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__40", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__41 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__41", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__42 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__42", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__43 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__43", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__44 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__44", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__45 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__45", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__46 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__46", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__47 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__47", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__48 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__48", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__50 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__50", resourceCulture);
            }
        }
        
        public static string Account_Title {
            get {
                return ResourceManager.GetString("Account_Title", resourceCulture);
            }
        }
        
        public static string AccountID_Title {
            get {
                return ResourceManager.GetString("AccountID_Title", resourceCulture);
            }
        }
        
        public static string AddBackCover_Title {
            get {
                return ResourceManager.GetString("AddBackCover_Title", resourceCulture);
            }
        }
        
        public static string AddControlToMySettings {
            get {
                return ResourceManager.GetString("AddControlToMySettings", resourceCulture);
            }
        }
        
        public static string AddFrontCover_Title {
            get {
                return ResourceManager.GetString("AddFrontCover_Title", resourceCulture);
            }
        }
        
        public static string AdjustStroke_Title {
            get {
                return ResourceManager.GetString("AdjustStroke_Title", resourceCulture);
            }
        }
        
        public static string AdjustStrokeOptions_Application {
            get {
                return ResourceManager.GetString("AdjustStrokeOptions_Application", resourceCulture);
            }
        }
        
        public static string AdjustStrokeOptions_Off {
            get {
                return ResourceManager.GetString("AdjustStrokeOptions_Off", resourceCulture);
            }
        }
        
        public static string AdjustStrokeOptions_On {
            get {
                return ResourceManager.GetString("AdjustStrokeOptions_On", resourceCulture);
            }
        }
        
        public static string AdvancedGlossControl_Title {
            get {
                return ResourceManager.GetString("AdvancedGlossControl_Title", resourceCulture);
            }
        }
        
        public static string AdvancedGlossControlDescription_Title {
            get {
                return ResourceManager.GetString("AdvancedGlossControlDescription_Title", resourceCulture);
            }
        }
        
        public static string AdvancedGlossControlOptions_level0 {
            get {
                return ResourceManager.GetString("AdvancedGlossControlOptions_level0", resourceCulture);
            }
        }
        
        public static string AdvancedGlossControlOptions_level1 {
            get {
                return ResourceManager.GetString("AdvancedGlossControlOptions_level1", resourceCulture);
            }
        }
        
        public static string AdvancedGlossControlOptions_level2 {
            get {
                return ResourceManager.GetString("AdvancedGlossControlOptions_level2", resourceCulture);
            }
        }
        
        public static string AllowJobToBeDeleted_Title {
            get {
                return ResourceManager.GetString("AllowJobToBeDeleted_Title", resourceCulture);
            }
        }
        
        public static string ApplicationName_Title {
            get {
                return ResourceManager.GetString("ApplicationName_Title", resourceCulture);
            }
        }
        
        public static string AppliedTemplate_msg {
            get {
                return ResourceManager.GetString("AppliedTemplate_msg", resourceCulture);
            }
        }
        
        public static string AppliedTemplate_Title {
            get {
                return ResourceManager.GetString("AppliedTemplate_Title", resourceCulture);
            }
        }
        
        public static string ApplyClearToner_Title {
            get {
                return ResourceManager.GetString("ApplyClearToner_Title", resourceCulture);
            }
        }
        
        public static string ApplyCMYKAdjustmenttoSpotColors_Title {
            get {
                return ResourceManager.GetString("ApplyCMYKAdjustmenttoSpotColors_Title", resourceCulture);
            }
        }
        
        public static string ApplyPhotoSettingsToText_Title {
            get {
                return ResourceManager.GetString("ApplyPhotoSettingsToText_Title", resourceCulture);
            }
        }
        
        public static string AutoJobStart_Title {
            get {
                return ResourceManager.GetString("AutoJobStart_Title", resourceCulture);
            }
        }
        
        public static string AutoJobStartcheckBoxFri_Title {
            get {
                return ResourceManager.GetString("AutoJobStartcheckBoxFri_Title", resourceCulture);
            }
        }
        
        public static string AutoJobStartcheckBoxMon_Title {
            get {
                return ResourceManager.GetString("AutoJobStartcheckBoxMon_Title", resourceCulture);
            }
        }
        
        public static string AutoJobStartcheckBoxSat_Title {
            get {
                return ResourceManager.GetString("AutoJobStartcheckBoxSat_Title", resourceCulture);
            }
        }
        
        public static string AutoJobStartcheckBoxSun_Title {
            get {
                return ResourceManager.GetString("AutoJobStartcheckBoxSun_Title", resourceCulture);
            }
        }
        
        public static string AutoJobStartcheckBoxThu_Title {
            get {
                return ResourceManager.GetString("AutoJobStartcheckBoxThu_Title", resourceCulture);
            }
        }
        
        public static string AutoJobStartcheckBoxTue_Title {
            get {
                return ResourceManager.GetString("AutoJobStartcheckBoxTue_Title", resourceCulture);
            }
        }
        
        public static string AutoJobStartcheckBoxWed_Title {
            get {
                return ResourceManager.GetString("AutoJobStartcheckBoxWed_Title", resourceCulture);
            }
        }
        
        public static string AutoJobStartScheduledTime_Title {
            get {
                return ResourceManager.GetString("AutoJobStartScheduledTime_Title", resourceCulture);
            }
        }
        
        public static string AutoJobStartType_Day_range {
            get {
                return ResourceManager.GetString("AutoJobStartType_Day_range", resourceCulture);
            }
        }
        
        public static string AutoJobStartType_Day_Title {
            get {
                return ResourceManager.GetString("AutoJobStartType_Day_Title", resourceCulture);
            }
        }
        
        public static string AutoJobStartType_Day_unit_lbl {
            get {
                return ResourceManager.GetString("AutoJobStartType_Day_unit_lbl", resourceCulture);
            }
        }
        
        public static string AutoJobStartType_Hour_range {
            get {
                return ResourceManager.GetString("AutoJobStartType_Hour_range", resourceCulture);
            }
        }
        
        public static string AutoJobStartType_Hour_Title {
            get {
                return ResourceManager.GetString("AutoJobStartType_Hour_Title", resourceCulture);
            }
        }
        
        public static string AutoJobStartType_Minute_range {
            get {
                return ResourceManager.GetString("AutoJobStartType_Minute_range", resourceCulture);
            }
        }
        
        public static string AutoJobStartType_Minute_Title {
            get {
                return ResourceManager.GetString("AutoJobStartType_Minute_Title", resourceCulture);
            }
        }
        
        public static string AutoJobStartType_Time_Title {
            get {
                return ResourceManager.GetString("AutoJobStartType_Time_Title", resourceCulture);
            }
        }
        
        public static string AutoJobStartType_Title {
            get {
                return ResourceManager.GetString("AutoJobStartType_Title", resourceCulture);
            }
        }
        
        public static string AutoJobStartTypeOptions_DateTime {
            get {
                return ResourceManager.GetString("AutoJobStartTypeOptions_DateTime", resourceCulture);
            }
        }
        
        public static string AutoJobStartTypeOptions_DaysoftheweekTime {
            get {
                return ResourceManager.GetString("AutoJobStartTypeOptions_DaysoftheweekTime", resourceCulture);
            }
        }
        
        public static string AutoJobStartTypeOptions_ElapsedTime {
            get {
                return ResourceManager.GetString("AutoJobStartTypeOptions_ElapsedTime", resourceCulture);
            }
        }
        
        public static string AutoSelectTray_Title {
            get {
                return ResourceManager.GetString("AutoSelectTray_Title", resourceCulture);
            }
        }
        
        public static string AutoSelectTrayDialog_Title {
            get {
                return ResourceManager.GetString("AutoSelectTrayDialog_Title", resourceCulture);
            }
        }
        
        public static string AutoSelectTrayEdit_Title {
            get {
                return ResourceManager.GetString("AutoSelectTrayEdit_Title", resourceCulture);
            }
        }
        
        public static string AutoTrappingSetting_Title {
            get {
                return ResourceManager.GetString("AutoTrappingSetting_Title", resourceCulture);
            }
        }
        
        public static string AutoTrappingSettingOptions_None {
            get {
                return ResourceManager.GetString("AutoTrappingSettingOptions_None", resourceCulture);
            }
        }
        
        public static string AutoTrappingSettingOptions_Select {
            get {
                return ResourceManager.GetString("AutoTrappingSettingOptions_Select", resourceCulture);
            }
        }
        
        public static string AutoWhiteBlanceAdjustment_Title {
            get {
                return ResourceManager.GetString("AutoWhiteBlanceAdjustment_Title", resourceCulture);
            }
        }
        
        public static string BackSideColorMode_Tiltle {
            get {
                return ResourceManager.GetString("BackSideColorMode_Tiltle", resourceCulture);
            }
        }
        
        public static string BackSideColorModeOptions_SameAsFront {
            get {
                return ResourceManager.GetString("BackSideColorModeOptions_SameAsFront", resourceCulture);
            }
        }
        
        public static string BarCodeCorrection_Title {
            get {
                return ResourceManager.GetString("BarCodeCorrection_Title", resourceCulture);
            }
        }
        
        public static string BasisWeight_Title {
            get {
                return ResourceManager.GetString("BasisWeight_Title", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_106 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_106", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_106_135 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_106_135", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_129 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_129", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_136 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_136", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_151 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_151", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_158 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_158", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_177 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_177", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_221 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_221", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_257 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_257", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_301 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_301", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_52 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_52", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_64 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_64", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_64_79 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_64_79", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_80 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_80", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_81 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_81", resourceCulture);
            }
        }
        
        public static string BasisWeightOptions_91 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_91", resourceCulture);
            }
        }
        
        public static string BasisWeightSpin_Title {
            get {
                return ResourceManager.GetString("BasisWeightSpin_Title", resourceCulture);
            }
        }
        
        public static string BasisWeightSpinRange_Title {
            get {
                return ResourceManager.GetString("BasisWeightSpinRange_Title", resourceCulture);
            }
        }
        
        public static string Binding_Title {
            get {
                return ResourceManager.GetString("Binding_Title", resourceCulture);
            }
        }
        
        public static string BindingMargin_Range {
            get {
                return ResourceManager.GetString("BindingMargin_Range", resourceCulture);
            }
        }
        
        public static string BindingMargin_Title {
            get {
                return ResourceManager.GetString("BindingMargin_Title", resourceCulture);
            }
        }
        
        public static string BindingOptions_LeftBindBottomBind {
            get {
                return ResourceManager.GetString("BindingOptions_LeftBindBottomBind", resourceCulture);
            }
        }
        
        public static string BindingOptions_RightBindTopBind {
            get {
                return ResourceManager.GetString("BindingOptions_RightBindTopBind", resourceCulture);
            }
        }
        
        public static string BookletView_Title {
            get {
                return ResourceManager.GetString("BookletView_Title", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulation_Title {
            get {
                return ResourceManager.GetString("BothColorPrintSimulation_Title", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationC_Edit {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationC_Edit", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationC_Title {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationC_Title", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationCMYK_eg {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationCMYK_eg", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationCMYK_Title {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationCMYK_Title", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationK_Edit {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationK_Edit", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationK_Title {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationK_Title", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationM_Edit {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationM_Edit", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationM_Title {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationM_Title", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationSpotColor_Title {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationSpotColor_Title", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationsSpotColor_Edit {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationsSpotColor_Edit", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationY_Edit {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationY_Edit", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationY_Title {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationY_Title", resourceCulture);
            }
        }
        
        public static string BothSidedPrint_Title {
            get {
                return ResourceManager.GetString("BothSidedPrint_Title", resourceCulture);
            }
        }
        
        public static string BothSidedPrintOptions_1Sided {
            get {
                return ResourceManager.GetString("BothSidedPrintOptions_1Sided", resourceCulture);
            }
        }
        
        public static string BothSidedPrintOptions_2SidedFlipOnLongEdge {
            get {
                return ResourceManager.GetString("BothSidedPrintOptions_2SidedFlipOnLongEdge", resourceCulture);
            }
        }
        
        public static string BothSidedPrintOptions_2SidedFlipOnShortEdge {
            get {
                return ResourceManager.GetString("BothSidedPrintOptions_2SidedFlipOnShortEdge", resourceCulture);
            }
        }
        
        public static string BothSidedPrintOptions_2Sides {
            get {
                return ResourceManager.GetString("BothSidedPrintOptions_2Sides", resourceCulture);
            }
        }
        
        public static string BothSidedPrintOptions_HeadToToe {
            get {
                return ResourceManager.GetString("BothSidedPrintOptions_HeadToToe", resourceCulture);
            }
        }
        
        public static string BothX1SaddleStitchOptions_Title {
            get {
                return ResourceManager.GetString("BothX1SaddleStitchOptions_Title", resourceCulture);
            }
        }
        
        public static string Brightness_High {
            get {
                return ResourceManager.GetString("Brightness_High", resourceCulture);
            }
        }
        
        public static string Brightness_Low {
            get {
                return ResourceManager.GetString("Brightness_Low", resourceCulture);
            }
        }
        
        public static string Brightness_Title {
            get {
                return ResourceManager.GetString("Brightness_Title", resourceCulture);
            }
        }
        
        public static string BuildJob_msg {
            get {
                return ResourceManager.GetString("BuildJob_msg", resourceCulture);
            }
        }
        
        public static string Calibration_File_Title {
            get {
                return ResourceManager.GetString("Calibration_File_Title", resourceCulture);
            }
        }
        
        public static string Calibration_Select_btn {
            get {
                return ResourceManager.GetString("Calibration_Select_btn", resourceCulture);
            }
        }
        
        public static string Calibration_Title {
            get {
                return ResourceManager.GetString("Calibration_Title", resourceCulture);
            }
        }
        
        public static string CalibrationOptions_Auto {
            get {
                return ResourceManager.GetString("CalibrationOptions_Auto", resourceCulture);
            }
        }
        
        public static string CalibrationOptions_AutoShort {
            get {
                return ResourceManager.GetString("CalibrationOptions_AutoShort", resourceCulture);
            }
        }
        
        public static string CalibrationOptions_File {
            get {
                return ResourceManager.GetString("CalibrationOptions_File", resourceCulture);
            }
        }
        
        public static string CalibrationOptions_Standard {
            get {
                return ResourceManager.GetString("CalibrationOptions_Standard", resourceCulture);
            }
        }
        
        public static string CalibrationSelectDialog_Title {
            get {
                return ResourceManager.GetString("CalibrationSelectDialog_Title", resourceCulture);
            }
        }
        
        public static string CanPrintRest_msg {
            get {
                return ResourceManager.GetString("CanPrintRest_msg", resourceCulture);
            }
        }
        
        public static string ChangePaperSize_Title {
            get {
                return ResourceManager.GetString("ChangePaperSize_Title", resourceCulture);
            }
        }
        
        public static string ClearCoatType_ProfileSelect {
            get {
                return ResourceManager.GetString("ClearCoatType_ProfileSelect", resourceCulture);
            }
        }
        
        public static string ClearCoatType_Title {
            get {
                return ResourceManager.GetString("ClearCoatType_Title", resourceCulture);
            }
        }
        
        public static string ClearCoatTypeOptions_OnColoredParts {
            get {
                return ResourceManager.GetString("ClearCoatTypeOptions_OnColoredParts", resourceCulture);
            }
        }
        
        public static string ClearCoatTypeOptions_OnPhotos {
            get {
                return ResourceManager.GetString("ClearCoatTypeOptions_OnPhotos", resourceCulture);
            }
        }
        
        public static string ClearCoatTypeOptions_OnSpecifiedColors {
            get {
                return ResourceManager.GetString("ClearCoatTypeOptions_OnSpecifiedColors", resourceCulture);
            }
        }
        
        public static string ClearCoatTypeOptions_WithPattern {
            get {
                return ResourceManager.GetString("ClearCoatTypeOptions_WithPattern", resourceCulture);
            }
        }
        
        public static string ClearCoatTypeOptions_WithSpecifiedPlates {
            get {
                return ResourceManager.GetString("ClearCoatTypeOptions_WithSpecifiedPlates", resourceCulture);
            }
        }
        
        public static string ClearCoatTypePattern_Title {
            get {
                return ResourceManager.GetString("ClearCoatTypePattern_Title", resourceCulture);
            }
        }
        
        public static string ClearCoatTypePatternOptions_1WholePage {
            get {
                return ResourceManager.GetString("ClearCoatTypePatternOptions_1WholePage", resourceCulture);
            }
        }
        
        public static string ClearCoatTypePatternOptions_2Sample {
            get {
                return ResourceManager.GetString("ClearCoatTypePatternOptions_2Sample", resourceCulture);
            }
        }
        
        public static string ClearCoatTypePatternOptions_3Sample {
            get {
                return ResourceManager.GetString("ClearCoatTypePatternOptions_3Sample", resourceCulture);
            }
        }
        
        public static string ClearCoatTypePosition_Title {
            get {
                return ResourceManager.GetString("ClearCoatTypePosition_Title", resourceCulture);
            }
        }
        
        public static string ClearCoatTypePositionOptions_BottomLeft {
            get {
                return ResourceManager.GetString("ClearCoatTypePositionOptions_BottomLeft", resourceCulture);
            }
        }
        
        public static string ClearCoatTypePositionOptions_BottomRight {
            get {
                return ResourceManager.GetString("ClearCoatTypePositionOptions_BottomRight", resourceCulture);
            }
        }
        
        public static string ClearCoatTypePositionOptions_Center {
            get {
                return ResourceManager.GetString("ClearCoatTypePositionOptions_Center", resourceCulture);
            }
        }
        
        public static string ClearCoatTypePositionOptions_TopLeft {
            get {
                return ResourceManager.GetString("ClearCoatTypePositionOptions_TopLeft", resourceCulture);
            }
        }
        
        public static string ClearCoatTypePositionOptions_TopRight {
            get {
                return ResourceManager.GetString("ClearCoatTypePositionOptions_TopRight", resourceCulture);
            }
        }
        
        public static string ClearCoatTypeReversed_Title {
            get {
                return ResourceManager.GetString("ClearCoatTypeReversed_Title", resourceCulture);
            }
        }
        
        public static string ClearCoatTypeSpecifiedColors_Edit {
            get {
                return ResourceManager.GetString("ClearCoatTypeSpecifiedColors_Edit", resourceCulture);
            }
        }
        
        public static string ClearCoatTypeSpecifiedColors_eg {
            get {
                return ResourceManager.GetString("ClearCoatTypeSpecifiedColors_eg", resourceCulture);
            }
        }
        
        public static string ClearCoatTypeSpecifiedColors_Title {
            get {
                return ResourceManager.GetString("ClearCoatTypeSpecifiedColors_Title", resourceCulture);
            }
        }
        
        public static string ClearCoatTypeSpotColor_Edit {
            get {
                return ResourceManager.GetString("ClearCoatTypeSpotColor_Edit", resourceCulture);
            }
        }
        
        public static string ClearCoatTypeSpotColor_eg {
            get {
                return ResourceManager.GetString("ClearCoatTypeSpotColor_eg", resourceCulture);
            }
        }
        
        public static string ClearCoatTypeSpotColor_Title {
            get {
                return ResourceManager.GetString("ClearCoatTypeSpotColor_Title", resourceCulture);
            }
        }
        
        public static string ClearCoatTypeTiled_Title {
            get {
                return ResourceManager.GetString("ClearCoatTypeTiled_Title", resourceCulture);
            }
        }
        
        public static string ClearView_Title {
            get {
                return ResourceManager.GetString("ClearView_Title", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_Calibration_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_Calibration_lbl", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_CMYK_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_CMYK_lbl", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_Cmyk_OFF_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_Cmyk_OFF_lbl", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_CMYKInputProf_btn {
            get {
                return ResourceManager.GetString("CMSProfileSetting_CMYKInputProf_btn", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_Composite_OFF_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_Composite_OFF_lbl", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_CompositeSpotCorrection_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_CompositeSpotCorrection_lbl", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_CorrectCMYK_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_CorrectCMYK_lbl", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_CorrectRGB_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_CorrectRGB_lbl", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_DeviceLinkProf_btn {
            get {
                return ResourceManager.GetString("CMSProfileSetting_DeviceLinkProf_btn", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_Dlg_title {
            get {
                return ResourceManager.GetString("CMSProfileSetting_Dlg_title", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_FileName_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_FileName_lbl", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_OutputProf_btn {
            get {
                return ResourceManager.GetString("CMSProfileSetting_OutputProf_btn", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_RGB_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_RGB_lbl", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_Rgb_OFF_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_Rgb_OFF_lbl", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_RGBInputProf_btn {
            get {
                return ResourceManager.GetString("CMSProfileSetting_RGBInputProf_btn", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_Spot_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_Spot_lbl", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_SpotProf_btn {
            get {
                return ResourceManager.GetString("CMSProfileSetting_SpotProf_btn", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_UseCompositeSpotProf_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_UseCompositeSpotProf_lbl", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_UseOutputProf_chbox {
            get {
                return ResourceManager.GetString("CMSProfileSetting_UseOutputProf_chbox", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_UseStandardProf_chbox {
            get {
                return ResourceManager.GetString("CMSProfileSetting_UseStandardProf_chbox", resourceCulture);
            }
        }
        
        public static string CmsView_Title {
            get {
                return ResourceManager.GetString("CmsView_Title", resourceCulture);
            }
        }
        
        public static string CmykBlackPointCompensation_Title {
            get {
                return ResourceManager.GetString("CmykBlackPointCompensation_Title", resourceCulture);
            }
        }
        
        public static string CMYKColorCorrection_Title {
            get {
                return ResourceManager.GetString("CMYKColorCorrection_Title", resourceCulture);
            }
        }
        
        public static string CmykColorCorrectionSystem_Title {
            get {
                return ResourceManager.GetString("CmykColorCorrectionSystem_Title", resourceCulture);
            }
        }
        
        public static string CmykK100Reset_Title {
            get {
                return ResourceManager.GetString("CmykK100Reset_Title", resourceCulture);
            }
        }
        
        public static string CmykK100ResetOptions_K100 {
            get {
                return ResourceManager.GetString("CmykK100ResetOptions_K100", resourceCulture);
            }
        }
        
        public static string CmykK100ResetOptions_K100Only {
            get {
                return ResourceManager.GetString("CmykK100ResetOptions_K100Only", resourceCulture);
            }
        }
        
        public static string CmykK100ResetOptions_Off {
            get {
                return ResourceManager.GetString("CmykK100ResetOptions_Off", resourceCulture);
            }
        }
        
        public static string CmykKPreservation_Title {
            get {
                return ResourceManager.GetString("CmykKPreservation_Title", resourceCulture);
            }
        }
        
        public static string CmykKPreservationOptions_Off {
            get {
                return ResourceManager.GetString("CmykKPreservationOptions_Off", resourceCulture);
            }
        }
        
        public static string CmykKPreservationOptions_On {
            get {
                return ResourceManager.GetString("CmykKPreservationOptions_On", resourceCulture);
            }
        }
        
        public static string CmykKReset_Title {
            get {
                return ResourceManager.GetString("CmykKReset_Title", resourceCulture);
            }
        }
        
        public static string CmykKResetOptions_Off {
            get {
                return ResourceManager.GetString("CmykKResetOptions_Off", resourceCulture);
            }
        }
        
        public static string CmykKResetOptions_On {
            get {
                return ResourceManager.GetString("CmykKResetOptions_On", resourceCulture);
            }
        }
        
        public static string CmykMakeUpPriority_Title {
            get {
                return ResourceManager.GetString("CmykMakeUpPriority_Title", resourceCulture);
            }
        }
        
        public static string CMYKOutputIntent_Title {
            get {
                return ResourceManager.GetString("CMYKOutputIntent_Title", resourceCulture);
            }
        }
        
        public static string CmykProfileEnv_Setting_btn {
            get {
                return ResourceManager.GetString("CmykProfileEnv_Setting_btn", resourceCulture);
            }
        }
        
        public static string CmykProfileEnv_Title {
            get {
                return ResourceManager.GetString("CmykProfileEnv_Title", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_CmykQuickProfileGeneration {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_CmykQuickProfileGeneration", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_ColorMeasurementProfile_edit {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_ColorMeasurementProfile_edit", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_deviceLink {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_deviceLink", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_deviceLink_backside_edit {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_deviceLink_backside_edit", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_deviceLink_backside_Title {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_deviceLink_backside_Title", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_deviceLink_CmykDeviceLinkProfileToBackSide_Title {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_deviceLink_CmykDeviceLinkProfileToBackSide_Title", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_deviceLink_edit {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_deviceLink_edit", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_deviceLink_frontside_Title {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_deviceLink_frontside_Title", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_InOutProfile {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_InOutProfile", resourceCulture);
            }
        }
        
        public static string Coat_Title {
            get {
                return ResourceManager.GetString("Coat_Title", resourceCulture);
            }
        }
        
        public static string CoatOptions_CastCoated {
            get {
                return ResourceManager.GetString("CoatOptions_CastCoated", resourceCulture);
            }
        }
        
        public static string CoatOptions_Coated {
            get {
                return ResourceManager.GetString("CoatOptions_Coated", resourceCulture);
            }
        }
        
        public static string CoatOptions_MatteCoated {
            get {
                return ResourceManager.GetString("CoatOptions_MatteCoated", resourceCulture);
            }
        }
        
        public static string CoatOptions_Uncoated {
            get {
                return ResourceManager.GetString("CoatOptions_Uncoated", resourceCulture);
            }
        }
        
        public static string Collated_Title {
            get {
                return ResourceManager.GetString("Collated_Title", resourceCulture);
            }
        }
        
        public static string ColorAdjust_Title {
            get {
                return ResourceManager.GetString("ColorAdjust_Title", resourceCulture);
            }
        }
        
        public static string ColorBothColorPrintSimulationView_Title {
            get {
                return ResourceManager.GetString("ColorBothColorPrintSimulationView_Title", resourceCulture);
            }
        }
        
        public static string ColorCMYKView_Title {
            get {
                return ResourceManager.GetString("ColorCMYKView_Title", resourceCulture);
            }
        }
        
        public static string ColorMode_BackSide_Tiltle {
            get {
                return ResourceManager.GetString("ColorMode_BackSide_Tiltle", resourceCulture);
            }
        }
        
        public static string ColorMode_FrontSide_Tiltle {
            get {
                return ResourceManager.GetString("ColorMode_FrontSide_Tiltle", resourceCulture);
            }
        }
        
        public static string ColorMode_Title {
            get {
                return ResourceManager.GetString("ColorMode_Title", resourceCulture);
            }
        }
        
        public static string ColorModeOptions_FulllColor1 {
            get {
                return ResourceManager.GetString("ColorModeOptions_FulllColor1", resourceCulture);
            }
        }
        
        public static string ColorModeOptions_FulllColor2 {
            get {
                return ResourceManager.GetString("ColorModeOptions_FulllColor2", resourceCulture);
            }
        }
        
        public static string ColorModeOptions_FulllColor3 {
            get {
                return ResourceManager.GetString("ColorModeOptions_FulllColor3", resourceCulture);
            }
        }
        
        public static string ColorModeOptions_GrayScale {
            get {
                return ResourceManager.GetString("ColorModeOptions_GrayScale", resourceCulture);
            }
        }
        
        public static string ColorModeOptions_SameAsJob {
            get {
                return ResourceManager.GetString("ColorModeOptions_SameAsJob", resourceCulture);
            }
        }
        
        public static string ColorOutputView_Title {
            get {
                return ResourceManager.GetString("ColorOutputView_Title", resourceCulture);
            }
        }
        
        public static string ColorPhoto_Title {
            get {
                return ResourceManager.GetString("ColorPhoto_Title", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_BackSide_Title {
            get {
                return ResourceManager.GetString("ColorProfileSetting_BackSide_Title", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_btn {
            get {
                return ResourceManager.GetString("ColorProfileSetting_btn", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_FrontSide_Title {
            get {
                return ResourceManager.GetString("ColorProfileSetting_FrontSide_Title", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_PrinterStandardCharacter {
            get {
                return ResourceManager.GetString("ColorProfileSetting_PrinterStandardCharacter", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_PrinterStandardCharacter_edit {
            get {
                return ResourceManager.GetString("ColorProfileSetting_PrinterStandardCharacter_edit", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_ProfileName {
            get {
                return ResourceManager.GetString("ColorProfileSetting_ProfileName", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_RenderingProfileToBackSide_Title {
            get {
                return ResourceManager.GetString("ColorProfileSetting_RenderingProfileToBackSide_Title", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_Title {
            get {
                return ResourceManager.GetString("ColorProfileSetting_Title", resourceCulture);
            }
        }
        
        public static string ColorProfileSettingComment_Title {
            get {
                return ResourceManager.GetString("ColorProfileSettingComment_Title", resourceCulture);
            }
        }
        
        public static string ColorReplacement_Edit_btn_toolTip {
            get {
                return ResourceManager.GetString("ColorReplacement_Edit_btn_toolTip", resourceCulture);
            }
        }
        
        public static string ColorReplacement_Title {
            get {
                return ResourceManager.GetString("ColorReplacement_Title", resourceCulture);
            }
        }
        
        public static string ColorRGBView_Title {
            get {
                return ResourceManager.GetString("ColorRGBView_Title", resourceCulture);
            }
        }
        
        public static string ColorSOPTView_Title {
            get {
                return ResourceManager.GetString("ColorSOPTView_Title", resourceCulture);
            }
        }
        
        public static string ColorStrip_ButtonTitle {
            get {
                return ResourceManager.GetString("ColorStrip_ButtonTitle", resourceCulture);
            }
        }
        
        public static string ColorStrip_Title {
            get {
                return ResourceManager.GetString("ColorStrip_Title", resourceCulture);
            }
        }
        
        public static string ColorText_Title {
            get {
                return ResourceManager.GetString("ColorText_Title", resourceCulture);
            }
        }
        
        public static string ColorView_Title {
            get {
                return ResourceManager.GetString("ColorView_Title", resourceCulture);
            }
        }
        
        public static string CombineColorSeparations_Title {
            get {
                return ResourceManager.GetString("CombineColorSeparations_Title", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_Auto {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_Auto", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_Canvas {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_Canvas", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_Composit {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_Composit", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_FH {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_FH", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_Illustrator {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_Illustrator", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_Indesign {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_Indesign", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_No {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_No", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_OneBitTiff {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_OneBitTiff", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_PM {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_PM", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_QX3 {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_QX3", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_QX4 {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_QX4", resourceCulture);
            }
        }
        
        public static string CombineSplitImages_Title {
            get {
                return ResourceManager.GetString("CombineSplitImages_Title", resourceCulture);
            }
        }
        
        public static string Comment_Title {
            get {
                return ResourceManager.GetString("Comment_Title", resourceCulture);
            }
        }
        
        public static string common_check_off {
            get {
                return ResourceManager.GetString("common_check_off", resourceCulture);
            }
        }
        
        public static string common_check_on {
            get {
                return ResourceManager.GetString("common_check_on", resourceCulture);
            }
        }
        
        public static string common_range_form {
            get {
                return ResourceManager.GetString("common_range_form", resourceCulture);
            }
        }
        
        public static string common_size_and_unit_format {
            get {
                return ResourceManager.GetString("common_size_and_unit_format", resourceCulture);
            }
        }
        
        public static string CompositeOverprint_Title {
            get {
                return ResourceManager.GetString("CompositeOverprint_Title", resourceCulture);
            }
        }
        
        public static string CompositeSpotColorCorrection_Title {
            get {
                return ResourceManager.GetString("CompositeSpotColorCorrection_Title", resourceCulture);
            }
        }
        
        public static string ConvertCmyk_Title {
            get {
                return ResourceManager.GetString("ConvertCmyk_Title", resourceCulture);
            }
        }
        
        public static string ConvertToCMYKSource_Title {
            get {
                return ResourceManager.GetString("ConvertToCMYKSource_Title", resourceCulture);
            }
        }
        
        public static string Copies_range_label {
            get {
                return ResourceManager.GetString("Copies_range_label", resourceCulture);
            }
        }
        
        public static string Copies_Title {
            get {
                return ResourceManager.GetString("Copies_Title", resourceCulture);
            }
        }
        
        public static string CopiesSort_Off {
            get {
                return ResourceManager.GetString("CopiesSort_Off", resourceCulture);
            }
        }
        
        public static string CopiesSort_On {
            get {
                return ResourceManager.GetString("CopiesSort_On", resourceCulture);
            }
        }
        
        public static string CopyMark_Title {
            get {
                return ResourceManager.GetString("CopyMark_Title", resourceCulture);
            }
        }
        
        public static string CopyMarkNum_Title {
            get {
                return ResourceManager.GetString("CopyMarkNum_Title", resourceCulture);
            }
        }
        
        public static string CopyMarkNumOptions_1 {
            get {
                return ResourceManager.GetString("CopyMarkNumOptions_1", resourceCulture);
            }
        }
        
        public static string CopyMarkNumOptions_2 {
            get {
                return ResourceManager.GetString("CopyMarkNumOptions_2", resourceCulture);
            }
        }
        
        public static string CopyMarkNumOptions_Auto {
            get {
                return ResourceManager.GetString("CopyMarkNumOptions_Auto", resourceCulture);
            }
        }
        
        public static string CopyMarkSwitch_Title {
            get {
                return ResourceManager.GetString("CopyMarkSwitch_Title", resourceCulture);
            }
        }
        
        public static string CopyMarkSwitchOptions_Copy {
            get {
                return ResourceManager.GetString("CopyMarkSwitchOptions_Copy", resourceCulture);
            }
        }
        
        public static string CopyMarkSwitchOptions_Job {
            get {
                return ResourceManager.GetString("CopyMarkSwitchOptions_Job", resourceCulture);
            }
        }
        
        public static string CoverPage_Setting {
            get {
                return ResourceManager.GetString("CoverPage_Setting", resourceCulture);
            }
        }
        
        public static string Crease_Title {
            get {
                return ResourceManager.GetString("Crease_Title", resourceCulture);
            }
        }
        
        public static string CreaseDirection_Title {
            get {
                return ResourceManager.GetString("CreaseDirection_Title", resourceCulture);
            }
        }
        
        public static string CreaseDirectionOptions_Kiten {
            get {
                return ResourceManager.GetString("CreaseDirectionOptions_Kiten", resourceCulture);
            }
        }
        
        public static string CreaseDirectionOptions_Mountain {
            get {
                return ResourceManager.GetString("CreaseDirectionOptions_Mountain", resourceCulture);
            }
        }
        
        public static string CreaseDirectionOptions_Valley {
            get {
                return ResourceManager.GetString("CreaseDirectionOptions_Valley", resourceCulture);
            }
        }
        
        public static string CreaseMode_Title {
            get {
                return ResourceManager.GetString("CreaseMode_Title", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_3LineAccordionFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_3LineAccordionFold", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_4LineAccordionFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_4LineAccordionFold", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_5LineAccordionFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_5LineAccordionFold", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_CTriFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_CTriFold", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_Custom {
            get {
                return ResourceManager.GetString("CreaseModeOptions_Custom", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_DoubleGateFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_DoubleGateFold", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_ParallelFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_ParallelFold", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_SaddleFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_SaddleFold", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_ZFoldLeftBind {
            get {
                return ResourceManager.GetString("CreaseModeOptions_ZFoldLeftBind", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_ZFoldRightBind {
            get {
                return ResourceManager.GetString("CreaseModeOptions_ZFoldRightBind", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_ZTriFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_ZTriFold", resourceCulture);
            }
        }
        
        public static string CreaseNum_range {
            get {
                return ResourceManager.GetString("CreaseNum_range", resourceCulture);
            }
        }
        
        public static string CreaseNum_Title {
            get {
                return ResourceManager.GetString("CreaseNum_Title", resourceCulture);
            }
        }
        
        public static string CreaseOutputDeliveryOptions_FaceDown {
            get {
                return ResourceManager.GetString("CreaseOutputDeliveryOptions_FaceDown", resourceCulture);
            }
        }
        
        public static string CreaseOutputDeliveryOptions_FaceUp {
            get {
                return ResourceManager.GetString("CreaseOutputDeliveryOptions_FaceUp", resourceCulture);
            }
        }
        
        public static string CreaseOutputDirection_Title {
            get {
                return ResourceManager.GetString("CreaseOutputDirection_Title", resourceCulture);
            }
        }
        
        public static string CreaseOutputDirectionOptions_Reverse {
            get {
                return ResourceManager.GetString("CreaseOutputDirectionOptions_Reverse", resourceCulture);
            }
        }
        
        public static string CreaseOutputDirectionOptions_Standard {
            get {
                return ResourceManager.GetString("CreaseOutputDirectionOptions_Standard", resourceCulture);
            }
        }
        
        public static string CreaseOutputMode_Title {
            get {
                return ResourceManager.GetString("CreaseOutputMode_Title", resourceCulture);
            }
        }
        
        public static string CreasePosition_Title {
            get {
                return ResourceManager.GetString("CreasePosition_Title", resourceCulture);
            }
        }
        
        public static string CreasePressureLevel_Title {
            get {
                return ResourceManager.GetString("CreasePressureLevel_Title", resourceCulture);
            }
        }
        
        public static string CreasePressureLevelOptions_Auto {
            get {
                return ResourceManager.GetString("CreasePressureLevelOptions_Auto", resourceCulture);
            }
        }
        
        public static string CreasePressureLevelOptions_High {
            get {
                return ResourceManager.GetString("CreasePressureLevelOptions_High", resourceCulture);
            }
        }
        
        public static string CreasePressureLevelOptions_HighMid {
            get {
                return ResourceManager.GetString("CreasePressureLevelOptions_HighMid", resourceCulture);
            }
        }
        
        public static string CreasePressureLevelOptions_Low {
            get {
                return ResourceManager.GetString("CreasePressureLevelOptions_Low", resourceCulture);
            }
        }
        
        public static string CreasePressureLevelOptions_LowMid {
            get {
                return ResourceManager.GetString("CreasePressureLevelOptions_LowMid", resourceCulture);
            }
        }
        
        public static string CreasePressureLevelOptions_Mid {
            get {
                return ResourceManager.GetString("CreasePressureLevelOptions_Mid", resourceCulture);
            }
        }
        
        public static string CreaseTopTailTrim_Crease_Title {
            get {
                return ResourceManager.GetString("CreaseTopTailTrim_Crease_Title", resourceCulture);
            }
        }
        
        public static string CreaseTopTailTrim_Paper_Title {
            get {
                return ResourceManager.GetString("CreaseTopTailTrim_Paper_Title", resourceCulture);
            }
        }
        
        public static string CreaseTopTailTrim_Title {
            get {
                return ResourceManager.GetString("CreaseTopTailTrim_Title", resourceCulture);
            }
        }
        
        public static string CreaseTopTailTrim_Trimmer_Title {
            get {
                return ResourceManager.GetString("CreaseTopTailTrim_Trimmer_Title", resourceCulture);
            }
        }
        
        public static string CreaseTopTailTrimEdit_Title {
            get {
                return ResourceManager.GetString("CreaseTopTailTrimEdit_Title", resourceCulture);
            }
        }
        
        public static string CreaseTopTailTrimView_Title {
            get {
                return ResourceManager.GetString("CreaseTopTailTrimView_Title", resourceCulture);
            }
        }
        
        public static string CustomMemo_ButtonTitle {
            get {
                return ResourceManager.GetString("CustomMemo_ButtonTitle", resourceCulture);
            }
        }
        
        public static string CustomMemo_Title {
            get {
                return ResourceManager.GetString("CustomMemo_Title", resourceCulture);
            }
        }
        
        public static string CustomPaperColor_Tilte {
            get {
                return ResourceManager.GetString("CustomPaperColor_Tilte", resourceCulture);
            }
        }
        
        public static string CustomPaperType_Tilte {
            get {
                return ResourceManager.GetString("CustomPaperType_Tilte", resourceCulture);
            }
        }
        
        public static string CustomSettingDialog_add_toolTip {
            get {
                return ResourceManager.GetString("CustomSettingDialog_add_toolTip", resourceCulture);
            }
        }
        
        public static string CustomSettingDialog_currentList_lbl {
            get {
                return ResourceManager.GetString("CustomSettingDialog_currentList_lbl", resourceCulture);
            }
        }
        
        public static string CustomSettingDialog_down_toolTip {
            get {
                return ResourceManager.GetString("CustomSettingDialog_down_toolTip", resourceCulture);
            }
        }
        
        public static string CustomSettingDialog_remove_toolTip {
            get {
                return ResourceManager.GetString("CustomSettingDialog_remove_toolTip", resourceCulture);
            }
        }
        
        public static string CustomSettingDialog_selectableGrid_lbl {
            get {
                return ResourceManager.GetString("CustomSettingDialog_selectableGrid_lbl", resourceCulture);
            }
        }
        
        public static string CustomSettingDialog_title {
            get {
                return ResourceManager.GetString("CustomSettingDialog_title", resourceCulture);
            }
        }
        
        public static string CustomSettingDialog_up_toolTip {
            get {
                return ResourceManager.GetString("CustomSettingDialog_up_toolTip", resourceCulture);
            }
        }
        
        public static string CustomSize_Title {
            get {
                return ResourceManager.GetString("CustomSize_Title", resourceCulture);
            }
        }
        
        public static string CustomSizeLength_Title {
            get {
                return ResourceManager.GetString("CustomSizeLength_Title", resourceCulture);
            }
        }
        
        public static string CustomSizeLengthRange_Title {
            get {
                return ResourceManager.GetString("CustomSizeLengthRange_Title", resourceCulture);
            }
        }
        
        public static string CustomSizeWidth_Title {
            get {
                return ResourceManager.GetString("CustomSizeWidth_Title", resourceCulture);
            }
        }
        
        public static string CustomSizeWidthRange_Title {
            get {
                return ResourceManager.GetString("CustomSizeWidthRange_Title", resourceCulture);
            }
        }
        
        public static string CustomStockDialog_title {
            get {
                return ResourceManager.GetString("CustomStockDialog_title", resourceCulture);
            }
        }
        
        public static string CustomStockView_sizetype_lbl {
            get {
                return ResourceManager.GetString("CustomStockView_sizetype_lbl", resourceCulture);
            }
        }
        
        public static string Delete_Title {
            get {
                return ResourceManager.GetString("Delete_Title", resourceCulture);
            }
        }
        
        public static string DeleteAll_Title {
            get {
                return ResourceManager.GetString("DeleteAll_Title", resourceCulture);
            }
        }
        
        public static string DeleteBackground_Title {
            get {
                return ResourceManager.GetString("DeleteBackground_Title", resourceCulture);
            }
        }
        
        public static string DensityAdjustment_Edit_btn_toolTip {
            get {
                return ResourceManager.GetString("DensityAdjustment_Edit_btn_toolTip", resourceCulture);
            }
        }
        
        public static string DensityAdjustment_Title {
            get {
                return ResourceManager.GetString("DensityAdjustment_Title", resourceCulture);
            }
        }
        
        public static string DensityType_Options_Deep {
            get {
                return ResourceManager.GetString("DensityType_Options_Deep", resourceCulture);
            }
        }
        
        public static string DensityType_Options_Light {
            get {
                return ResourceManager.GetString("DensityType_Options_Light", resourceCulture);
            }
        }
        
        public static string DensityType_Options_Normal {
            get {
                return ResourceManager.GetString("DensityType_Options_Normal", resourceCulture);
            }
        }
        
        public static string DensityType_Title {
            get {
                return ResourceManager.GetString("DensityType_Title", resourceCulture);
            }
        }
        
        public static string DestinationType_Title {
            get {
                return ResourceManager.GetString("DestinationType_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypeForceOverwriteRsc_Title {
            get {
                return ResourceManager.GetString("DestinationTypeForceOverwriteRsc_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypeName_Title {
            get {
                return ResourceManager.GetString("DestinationTypeName_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypeOptions_ClearPattern {
            get {
                return ResourceManager.GetString("DestinationTypeOptions_ClearPattern", resourceCulture);
            }
        }
        
        public static string DestinationTypeOptions_Form {
            get {
                return ResourceManager.GetString("DestinationTypeOptions_Form", resourceCulture);
            }
        }
        
        public static string DestinationTypeOptions_Watermark {
            get {
                return ResourceManager.GetString("DestinationTypeOptions_Watermark", resourceCulture);
            }
        }
        
        public static string DestinationTypePrint_Title {
            get {
                return ResourceManager.GetString("DestinationTypePrint_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypeProofPrint_Title {
            get {
                return ResourceManager.GetString("DestinationTypeProofPrint_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypeReceiveOnly_Title {
            get {
                return ResourceManager.GetString("DestinationTypeReceiveOnly_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypeRegistAsResource_Title {
            get {
                return ResourceManager.GetString("DestinationTypeRegistAsResource_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypeRipData_Title {
            get {
                return ResourceManager.GetString("DestinationTypeRipData_Title", resourceCulture);
            }
        }
        
        public static string DetectionLevel_Title {
            get {
                return ResourceManager.GetString("DetectionLevel_Title", resourceCulture);
            }
        }
        
        public static string DetectionLevelRange_Title {
            get {
                return ResourceManager.GetString("DetectionLevelRange_Title", resourceCulture);
            }
        }
        
        public static string DetectQRCode_Title {
            get {
                return ResourceManager.GetString("DetectQRCode_Title", resourceCulture);
            }
        }
        
        public static string DfaSetting_Title {
            get {
                return ResourceManager.GetString("DfaSetting_Title", resourceCulture);
            }
        }
        
        public static string DfaSettingOptions_Format {
            get {
                return ResourceManager.GetString("DfaSettingOptions_Format", resourceCulture);
            }
        }
        
        public static string DfaSettingOptions_NoName {
            get {
                return ResourceManager.GetString("DfaSettingOptions_NoName", resourceCulture);
            }
        }
        
        public static string DivideByRecords_Title {
            get {
                return ResourceManager.GetString("DivideByRecords_Title", resourceCulture);
            }
        }
        
        public static string DivideByRecordsOptions_Off {
            get {
                return ResourceManager.GetString("DivideByRecordsOptions_Off", resourceCulture);
            }
        }
        
        public static string DivideByRecordsOptions_SpecifyNumberOfPagesPerRecord {
            get {
                return ResourceManager.GetString("DivideByRecordsOptions_SpecifyNumberOfPagesPerRecord", resourceCulture);
            }
        }
        
        public static string DivideByRecordsOptions_UseApplicationSetting {
            get {
                return ResourceManager.GetString("DivideByRecordsOptions_UseApplicationSetting", resourceCulture);
            }
        }
        
        public static string DivideByRecordsPages_Title {
            get {
                return ResourceManager.GetString("DivideByRecordsPages_Title", resourceCulture);
            }
        }
        
        public static string Drilled_Title {
            get {
                return ResourceManager.GetString("Drilled_Title", resourceCulture);
            }
        }
        
        public static string DrilledOptions_2Holes {
            get {
                return ResourceManager.GetString("DrilledOptions_2Holes", resourceCulture);
            }
        }
        
        public static string DrilledOptions_3Holes {
            get {
                return ResourceManager.GetString("DrilledOptions_3Holes", resourceCulture);
            }
        }
        
        public static string DrilledOptions_4Holes {
            get {
                return ResourceManager.GetString("DrilledOptions_4Holes", resourceCulture);
            }
        }
        
        public static string DrilledOptions_None {
            get {
                return ResourceManager.GetString("DrilledOptions_None", resourceCulture);
            }
        }
        
        public static string EdgeDensity_Title {
            get {
                return ResourceManager.GetString("EdgeDensity_Title", resourceCulture);
            }
        }
        
        public static string EdgeDensityLevel_High {
            get {
                return ResourceManager.GetString("EdgeDensityLevel_High", resourceCulture);
            }
        }
        
        public static string EdgeDensityLevel_Low {
            get {
                return ResourceManager.GetString("EdgeDensityLevel_Low", resourceCulture);
            }
        }
        
        public static string EdgeEnhancement_Title {
            get {
                return ResourceManager.GetString("EdgeEnhancement_Title", resourceCulture);
            }
        }
        
        public static string Edit_Title {
            get {
                return ResourceManager.GetString("Edit_Title", resourceCulture);
            }
        }
        
        public static string EjectionView_Title {
            get {
                return ResourceManager.GetString("EjectionView_Title", resourceCulture);
            }
        }
        
        public static string EmailAddress_Title {
            get {
                return ResourceManager.GetString("EmailAddress_Title", resourceCulture);
            }
        }
        
        public static string ExceptionBothSidedPrint_1Sided {
            get {
                return ResourceManager.GetString("ExceptionBothSidedPrint_1Sided", resourceCulture);
            }
        }
        
        public static string ExceptionBothSidedPrintOptions_2SidedFlipOnLongEdge {
            get {
                return ResourceManager.GetString("ExceptionBothSidedPrintOptions_2SidedFlipOnLongEdge", resourceCulture);
            }
        }
        
        public static string ExceptionBothSidedPrintOptions_2SidedFlipOnShortEdge {
            get {
                return ResourceManager.GetString("ExceptionBothSidedPrintOptions_2SidedFlipOnShortEdge", resourceCulture);
            }
        }
        
        public static string ExceptionBothSidedPrintOptions_2Sides {
            get {
                return ResourceManager.GetString("ExceptionBothSidedPrintOptions_2Sides", resourceCulture);
            }
        }
        
        public static string ExceptionBothSidedPrintOptions_HeadToToe {
            get {
                return ResourceManager.GetString("ExceptionBothSidedPrintOptions_HeadToToe", resourceCulture);
            }
        }
        
        public static string ExceptionBothSidedPrintOptions_UseJobSetting {
            get {
                return ResourceManager.GetString("ExceptionBothSidedPrintOptions_UseJobSetting", resourceCulture);
            }
        }
        
        public static string Exceptions_PrintPosition_Side1 {
            get {
                return ResourceManager.GetString("Exceptions_PrintPosition_Side1", resourceCulture);
            }
        }
        
        public static string Exceptions_PrintPosition_Side2 {
            get {
                return ResourceManager.GetString("Exceptions_PrintPosition_Side2", resourceCulture);
            }
        }
        
        public static string Exceptions_Title {
            get {
                return ResourceManager.GetString("Exceptions_Title", resourceCulture);
            }
        }
        
        public static string ExceptionsBothSidedPrint_Title {
            get {
                return ResourceManager.GetString("ExceptionsBothSidedPrint_Title", resourceCulture);
            }
        }
        
        public static string ExceptionsColorMode_Title {
            get {
                return ResourceManager.GetString("ExceptionsColorMode_Title", resourceCulture);
            }
        }
        
        public static string ExceptionsImageShift_Title {
            get {
                return ResourceManager.GetString("ExceptionsImageShift_Title", resourceCulture);
            }
        }
        
        public static string ExceptionsImageShiftOptions_Enable {
            get {
                return ResourceManager.GetString("ExceptionsImageShiftOptions_Enable", resourceCulture);
            }
        }
        
        public static string ExceptionsImageShiftOptions_Off {
            get {
                return ResourceManager.GetString("ExceptionsImageShiftOptions_Off", resourceCulture);
            }
        }
        
        public static string ExceptionsImageShiftOptions_ShiftfromTopLeftofImage {
            get {
                return ResourceManager.GetString("ExceptionsImageShiftOptions_ShiftfromTopLeftofImage", resourceCulture);
            }
        }
        
        public static string ExceptionsImageShiftOptions_ShiftfromTopLeftofPaper {
            get {
                return ResourceManager.GetString("ExceptionsImageShiftOptions_ShiftfromTopLeftofPaper", resourceCulture);
            }
        }
        
        public static string ExceptionsImageShiftOptions_UseJobSetting {
            get {
                return ResourceManager.GetString("ExceptionsImageShiftOptions_UseJobSetting", resourceCulture);
            }
        }
        
        public static string ExceptionsPageRange_Comment {
            get {
                return ResourceManager.GetString("ExceptionsPageRange_Comment", resourceCulture);
            }
        }
        
        public static string ExceptionsPageRange_Title {
            get {
                return ResourceManager.GetString("ExceptionsPageRange_Title", resourceCulture);
            }
        }
        
        public static string ExternalFinisherSetting_Title {
            get {
                return ResourceManager.GetString("ExternalFinisherSetting_Title", resourceCulture);
            }
        }
        
        public static string ExternalFinisherSettingOptions_Profile1 {
            get {
                return ResourceManager.GetString("ExternalFinisherSettingOptions_Profile1", resourceCulture);
            }
        }
        
        public static string ExternalFinisherSettingOptions_Profile2 {
            get {
                return ResourceManager.GetString("ExternalFinisherSettingOptions_Profile2", resourceCulture);
            }
        }
        
        public static string ExternalFinisherSettingOptions_Profile3 {
            get {
                return ResourceManager.GetString("ExternalFinisherSettingOptions_Profile3", resourceCulture);
            }
        }
        
        public static string ExternalFinisherSettingOptions_Profile4 {
            get {
                return ResourceManager.GetString("ExternalFinisherSettingOptions_Profile4", resourceCulture);
            }
        }
        
        public static string ExternalFinisherSettingOptions_Profile5 {
            get {
                return ResourceManager.GetString("ExternalFinisherSettingOptions_Profile5", resourceCulture);
            }
        }
        
        public static string ExternalFinisherSettingOptions_Profile6 {
            get {
                return ResourceManager.GetString("ExternalFinisherSettingOptions_Profile6", resourceCulture);
            }
        }
        
        public static string FileName_Title {
            get {
                return ResourceManager.GetString("FileName_Title", resourceCulture);
            }
        }
        
        public static string FileSize_Title {
            get {
                return ResourceManager.GetString("FileSize_Title", resourceCulture);
            }
        }
        
        public static string FileType_Title {
            get {
                return ResourceManager.GetString("FileType_Title", resourceCulture);
            }
        }
        
        public static string FinishBoxType_Title {
            get {
                return ResourceManager.GetString("FinishBoxType_Title", resourceCulture);
            }
        }
        
        public static string FinishingView_Title {
            get {
                return ResourceManager.GetString("FinishingView_Title", resourceCulture);
            }
        }
        
        public static string FinishSheetDirection_Title {
            get {
                return ResourceManager.GetString("FinishSheetDirection_Title", resourceCulture);
            }
        }
        
        public static string FittenToPaper_Title {
            get {
                return ResourceManager.GetString("FittenToPaper_Title", resourceCulture);
            }
        }
        
        public static string Fitting_Title {
            get {
                return ResourceManager.GetString("Fitting_Title", resourceCulture);
            }
        }
        
        public static string FittoPaperSizeOptions_EnlargeReduce {
            get {
                return ResourceManager.GetString("FittoPaperSizeOptions_EnlargeReduce", resourceCulture);
            }
        }
        
        public static string FittoPaperSizeOptions_Off {
            get {
                return ResourceManager.GetString("FittoPaperSizeOptions_Off", resourceCulture);
            }
        }
        
        public static string FittoPaperSizeOptions_PrintAbleArea {
            get {
                return ResourceManager.GetString("FittoPaperSizeOptions_PrintAbleArea", resourceCulture);
            }
        }
        
        public static string FittoPaperSizeOptions_ReduceOnly {
            get {
                return ResourceManager.GetString("FittoPaperSizeOptions_ReduceOnly", resourceCulture);
            }
        }
        
        public static string FleshColorCorrection_Title {
            get {
                return ResourceManager.GetString("FleshColorCorrection_Title", resourceCulture);
            }
        }
        
        public static string Fold_Title {
            get {
                return ResourceManager.GetString("Fold_Title", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold1stPageInside {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold1stPageInside", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold1stPageOutside {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold1stPageOutside", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold2stPageInside {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold2stPageInside", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold2stPageOutside {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold2stPageOutside", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold3stPageInside {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold3stPageInside", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold3stPageOutside {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold3stPageOutside", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold4stPageLeft {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold4stPageLeft", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold4stPageRight {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold4stPageRight", resourceCulture);
            }
        }
        
        public static string FoldOptions_Off {
            get {
                return ResourceManager.GetString("FoldOptions_Off", resourceCulture);
            }
        }
        
        public static string FoldOptions_ZFold_MixSize {
            get {
                return ResourceManager.GetString("FoldOptions_ZFold_MixSize", resourceCulture);
            }
        }
        
        public static string FoldQuantity_Title {
            get {
                return ResourceManager.GetString("FoldQuantity_Title", resourceCulture);
            }
        }
        
        public static string FontColor_Title {
            get {
                return ResourceManager.GetString("FontColor_Title", resourceCulture);
            }
        }
        
        public static string FontColorOptions_Black {
            get {
                return ResourceManager.GetString("FontColorOptions_Black", resourceCulture);
            }
        }
        
        public static string FontColorOptions_Blue {
            get {
                return ResourceManager.GetString("FontColorOptions_Blue", resourceCulture);
            }
        }
        
        public static string FontColorOptions_Cyan {
            get {
                return ResourceManager.GetString("FontColorOptions_Cyan", resourceCulture);
            }
        }
        
        public static string FontColorOptions_Green {
            get {
                return ResourceManager.GetString("FontColorOptions_Green", resourceCulture);
            }
        }
        
        public static string FontColorOptions_Magenta {
            get {
                return ResourceManager.GetString("FontColorOptions_Magenta", resourceCulture);
            }
        }
        
        public static string FontColorOptions_Red {
            get {
                return ResourceManager.GetString("FontColorOptions_Red", resourceCulture);
            }
        }
        
        public static string FontColorOptions_White {
            get {
                return ResourceManager.GetString("FontColorOptions_White", resourceCulture);
            }
        }
        
        public static string FontColorOptions_Yellow {
            get {
                return ResourceManager.GetString("FontColorOptions_Yellow", resourceCulture);
            }
        }
        
        public static string FormAngle_Title {
            get {
                return ResourceManager.GetString("FormAngle_Title", resourceCulture);
            }
        }
        
        public static string FormAnglePrintOptions_180 {
            get {
                return ResourceManager.GetString("FormAnglePrintOptions_180", resourceCulture);
            }
        }
        
        public static string FormAnglePrintOptions_270 {
            get {
                return ResourceManager.GetString("FormAnglePrintOptions_270", resourceCulture);
            }
        }
        
        public static string FormAnglePrintOptions_90 {
            get {
                return ResourceManager.GetString("FormAnglePrintOptions_90", resourceCulture);
            }
        }
        
        public static string FormAnglePrintOptions_No {
            get {
                return ResourceManager.GetString("FormAnglePrintOptions_No", resourceCulture);
            }
        }
        
        public static string FormFitting_Title {
            get {
                return ResourceManager.GetString("FormFitting_Title", resourceCulture);
            }
        }
        
        public static string FormJobMapping_Message_Title {
            get {
                return ResourceManager.GetString("FormJobMapping_Message_Title", resourceCulture);
            }
        }
        
        public static string FormJobMapping_Title {
            get {
                return ResourceManager.GetString("FormJobMapping_Title", resourceCulture);
            }
        }
        
        public static string FormJobMappingOptions_All {
            get {
                return ResourceManager.GetString("FormJobMappingOptions_All", resourceCulture);
            }
        }
        
        public static string FormJobMappingOptions_Even {
            get {
                return ResourceManager.GetString("FormJobMappingOptions_Even", resourceCulture);
            }
        }
        
        public static string FormJobMappingOptions_Odd {
            get {
                return ResourceManager.GetString("FormJobMappingOptions_Odd", resourceCulture);
            }
        }
        
        public static string FormName_Title {
            get {
                return ResourceManager.GetString("FormName_Title", resourceCulture);
            }
        }
        
        public static string FormOrder_Title {
            get {
                return ResourceManager.GetString("FormOrder_Title", resourceCulture);
            }
        }
        
        public static string FormOrderPrintOptions_Back {
            get {
                return ResourceManager.GetString("FormOrderPrintOptions_Back", resourceCulture);
            }
        }
        
        public static string FormOrderPrintOptions_Front {
            get {
                return ResourceManager.GetString("FormOrderPrintOptions_Front", resourceCulture);
            }
        }
        
        public static string FormPosition_Title {
            get {
                return ResourceManager.GetString("FormPosition_Title", resourceCulture);
            }
        }
        
        public static string FormPositionLength_Title {
            get {
                return ResourceManager.GetString("FormPositionLength_Title", resourceCulture);
            }
        }
        
        public static string FormPositionWidth_Title {
            get {
                return ResourceManager.GetString("FormPositionWidth_Title", resourceCulture);
            }
        }
        
        public static string FormPrint_Title {
            get {
                return ResourceManager.GetString("FormPrint_Title", resourceCulture);
            }
        }
        
        public static string FormPrintView_Title {
            get {
                return ResourceManager.GetString("FormPrintView_Title", resourceCulture);
            }
        }
        
        public static string FrontSideColorMode_Tiltle {
            get {
                return ResourceManager.GetString("FrontSideColorMode_Tiltle", resourceCulture);
            }
        }
        
        public static string FullColor1View_Title {
            get {
                return ResourceManager.GetString("FullColor1View_Title", resourceCulture);
            }
        }
        
        public static string FullColor3CMYKSource_Title {
            get {
                return ResourceManager.GetString("FullColor3CMYKSource_Title", resourceCulture);
            }
        }
        
        public static string GlossFine_Title {
            get {
                return ResourceManager.GetString("GlossFine_Title", resourceCulture);
            }
        }
        
        public static string GlossFineOptions_Off {
            get {
                return ResourceManager.GetString("GlossFineOptions_Off", resourceCulture);
            }
        }
        
        public static string GlossFineOptions_On {
            get {
                return ResourceManager.GetString("GlossFineOptions_On", resourceCulture);
            }
        }
        
        public static string GradationAreaOptions_GradOnly {
            get {
                return ResourceManager.GetString("GradationAreaOptions_GradOnly", resourceCulture);
            }
        }
        
        public static string GradationAreaOptions_GranAndPhoto {
            get {
                return ResourceManager.GetString("GradationAreaOptions_GranAndPhoto", resourceCulture);
            }
        }
        
        public static string GradationCorrection_Title {
            get {
                return ResourceManager.GetString("GradationCorrection_Title", resourceCulture);
            }
        }
        
        public static string GraphicsTreatment_Title {
            get {
                return ResourceManager.GetString("GraphicsTreatment_Title", resourceCulture);
            }
        }
        
        public static string GraphicsTreatmentBase_Title {
            get {
                return ResourceManager.GetString("GraphicsTreatmentBase_Title", resourceCulture);
            }
        }
        
        public static string GraphicsTreatmentMode_Title {
            get {
                return ResourceManager.GetString("GraphicsTreatmentMode_Title", resourceCulture);
            }
        }
        
        public static string GrayScaleView_Title {
            get {
                return ResourceManager.GetString("GrayScaleView_Title", resourceCulture);
            }
        }
        
        public static string HairlineWarning_Title {
            get {
                return ResourceManager.GetString("HairlineWarning_Title", resourceCulture);
            }
        }
        
        public static string HairlineWarningOptions_Delete {
            get {
                return ResourceManager.GetString("HairlineWarningOptions_Delete", resourceCulture);
            }
        }
        
        public static string HairlineWarningOptions_Extract {
            get {
                return ResourceManager.GetString("HairlineWarningOptions_Extract", resourceCulture);
            }
        }
        
        public static string HairlineWarningOptions_Off {
            get {
                return ResourceManager.GetString("HairlineWarningOptions_Off", resourceCulture);
            }
        }
        
        public static string HairlineWarningOptions_WarningColor {
            get {
                return ResourceManager.GetString("HairlineWarningOptions_WarningColor", resourceCulture);
            }
        }
        
        public static string HandleOptionView_Title {
            get {
                return ResourceManager.GetString("HandleOptionView_Title", resourceCulture);
            }
        }
        
        public static string Header_Owner_Title {
            get {
                return ResourceManager.GetString("Header_Owner_Title", resourceCulture);
            }
        }
        
        public static string Header_PageNum_Title {
            get {
                return ResourceManager.GetString("Header_PageNum_Title", resourceCulture);
            }
        }
        
        public static string Header_PaperSize_Title {
            get {
                return ResourceManager.GetString("Header_PaperSize_Title", resourceCulture);
            }
        }
        
        public static string Header_ResourceSet_Title {
            get {
                return ResourceManager.GetString("Header_ResourceSet_Title", resourceCulture);
            }
        }
        
        public static string HighSpeedEps_Title {
            get {
                return ResourceManager.GetString("HighSpeedEps_Title", resourceCulture);
            }
        }
        
        public static string HoldJobAfterPrint_Title {
            get {
                return ResourceManager.GetString("HoldJobAfterPrint_Title", resourceCulture);
            }
        }
        
        public static string IgnoreApplicationTrapping_Title {
            get {
                return ResourceManager.GetString("IgnoreApplicationTrapping_Title", resourceCulture);
            }
        }
        
        public static string ImageAdjustView_Title {
            get {
                return ResourceManager.GetString("ImageAdjustView_Title", resourceCulture);
            }
        }
        
        public static string ImageBasicView_Title {
            get {
                return ResourceManager.GetString("ImageBasicView_Title", resourceCulture);
            }
        }
        
        public static string ImageDetailView_Title {
            get {
                return ResourceManager.GetString("ImageDetailView_Title", resourceCulture);
            }
        }
        
        public static string ImageEnhancementHighlightOutline_Title {
            get {
                return ResourceManager.GetString("ImageEnhancementHighlightOutline_Title", resourceCulture);
            }
        }
        
        public static string ImageOrientation_Title {
            get {
                return ResourceManager.GetString("ImageOrientation_Title", resourceCulture);
            }
        }
        
        public static string ImageOrientationOptions_AutoDetect {
            get {
                return ResourceManager.GetString("ImageOrientationOptions_AutoDetect", resourceCulture);
            }
        }
        
        public static string ImageOrientationOptions_Landscape {
            get {
                return ResourceManager.GetString("ImageOrientationOptions_Landscape", resourceCulture);
            }
        }
        
        public static string ImageOrientationOptions_Portrait {
            get {
                return ResourceManager.GetString("ImageOrientationOptions_Portrait", resourceCulture);
            }
        }
        
        public static string ImagePhoto_Title {
            get {
                return ResourceManager.GetString("ImagePhoto_Title", resourceCulture);
            }
        }
        
        public static string ImagePhotoView_Title {
            get {
                return ResourceManager.GetString("ImagePhotoView_Title", resourceCulture);
            }
        }
        
        public static string ImagePrinterView_Title {
            get {
                return ResourceManager.GetString("ImagePrinterView_Title", resourceCulture);
            }
        }
        
        public static string ImageQuality_Title {
            get {
                return ResourceManager.GetString("ImageQuality_Title", resourceCulture);
            }
        }
        
        public static string ImageQualityOptions_High {
            get {
                return ResourceManager.GetString("ImageQualityOptions_High", resourceCulture);
            }
        }
        
        public static string ImageQualityOptions_Standard {
            get {
                return ResourceManager.GetString("ImageQualityOptions_Standard", resourceCulture);
            }
        }
        
        public static string ImageShift_Title {
            get {
                return ResourceManager.GetString("ImageShift_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftOptions_ShiftfromTopLeftofImage {
            get {
                return ResourceManager.GetString("ImageShiftOptions_ShiftfromTopLeftofImage", resourceCulture);
            }
        }
        
        public static string ImageShiftOptions_ShiftfromTopLeftofPaper {
            get {
                return ResourceManager.GetString("ImageShiftOptions_ShiftfromTopLeftofPaper", resourceCulture);
            }
        }
        
        public static string ImageShiftScale_Check_Title {
            get {
                return ResourceManager.GetString("ImageShiftScale_Check_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftScale_Title {
            get {
                return ResourceManager.GetString("ImageShiftScale_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftScaleImage_Height_Title {
            get {
                return ResourceManager.GetString("ImageShiftScaleImage_Height_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftScaleImage_Width_Title {
            get {
                return ResourceManager.GetString("ImageShiftScaleImage_Width_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftScaleView_Title {
            get {
                return ResourceManager.GetString("ImageShiftScaleView_Title", resourceCulture);
            }
        }
        
        public static string ImageSizePosition_Title {
            get {
                return ResourceManager.GetString("ImageSizePosition_Title", resourceCulture);
            }
        }
        
        public static string ImageText_Title {
            get {
                return ResourceManager.GetString("ImageText_Title", resourceCulture);
            }
        }
        
        public static string ImageView_Title {
            get {
                return ResourceManager.GetString("ImageView_Title", resourceCulture);
            }
        }
        
        public static string Imposition_Information {
            get {
                return ResourceManager.GetString("Imposition_Information", resourceCulture);
            }
        }
        
        public static string Imposition_Warn_BleedSize {
            get {
                return ResourceManager.GetString("Imposition_Warn_BleedSize", resourceCulture);
            }
        }
        
        public static string ImpositionAutoDuplex_Title {
            get {
                return ResourceManager.GetString("ImpositionAutoDuplex_Title", resourceCulture);
            }
        }
        
        public static string ImpositionFormJobMapping_Message_Title {
            get {
                return ResourceManager.GetString("ImpositionFormJobMapping_Message_Title", resourceCulture);
            }
        }
        
        public static string ImpositionFormJobMapping_Title {
            get {
                return ResourceManager.GetString("ImpositionFormJobMapping_Title", resourceCulture);
            }
        }
        
        public static string ImpositionSetting_Title {
            get {
                return ResourceManager.GetString("ImpositionSetting_Title", resourceCulture);
            }
        }
        
        public static string ImpositionSettingOptions_JobCustom {
            get {
                return ResourceManager.GetString("ImpositionSettingOptions_JobCustom", resourceCulture);
            }
        }
        
        public static string ImpositionSettingOptions_Off {
            get {
                return ResourceManager.GetString("ImpositionSettingOptions_Off", resourceCulture);
            }
        }
        
        public static string ImpositionSettingOptions_SelectTemplate {
            get {
                return ResourceManager.GetString("ImpositionSettingOptions_SelectTemplate", resourceCulture);
            }
        }
        
        public static string ImpositionSettings_Custom_btn {
            get {
                return ResourceManager.GetString("ImpositionSettings_Custom_btn", resourceCulture);
            }
        }
        
        public static string ImpositionSettings_Title {
            get {
                return ResourceManager.GetString("ImpositionSettings_Title", resourceCulture);
            }
        }
        
        public static string ImpositionSettingsFile_Title {
            get {
                return ResourceManager.GetString("ImpositionSettingsFile_Title", resourceCulture);
            }
        }
        
        public static string ImpositionSettingTemplate_btn {
            get {
                return ResourceManager.GetString("ImpositionSettingTemplate_btn", resourceCulture);
            }
        }
        
        public static string ImpositionSettingTemplate_Edit_btn_toolTip {
            get {
                return ResourceManager.GetString("ImpositionSettingTemplate_Edit_btn_toolTip", resourceCulture);
            }
        }
        
        public static string ImpositionView_Title {
            get {
                return ResourceManager.GetString("ImpositionView_Title", resourceCulture);
            }
        }
        
        public static string IndividualGraphicsScreen_Title {
            get {
                return ResourceManager.GetString("IndividualGraphicsScreen_Title", resourceCulture);
            }
        }
        
        public static string InkQuantityWarning_Title {
            get {
                return ResourceManager.GetString("InkQuantityWarning_Title", resourceCulture);
            }
        }
        
        public static string InsertAfterJob_Title {
            get {
                return ResourceManager.GetString("InsertAfterJob_Title", resourceCulture);
            }
        }
        
        public static string InsertBeforeJob_Title {
            get {
                return ResourceManager.GetString("InsertBeforeJob_Title", resourceCulture);
            }
        }
        
        public static string InsertBetweenCopiesRecords_Title {
            get {
                return ResourceManager.GetString("InsertBetweenCopiesRecords_Title", resourceCulture);
            }
        }
        
        public static string InsertPage_Page_After {
            get {
                return ResourceManager.GetString("InsertPage_Page_After", resourceCulture);
            }
        }
        
        public static string InsertPage_Page_Before {
            get {
                return ResourceManager.GetString("InsertPage_Page_Before", resourceCulture);
            }
        }
        
        public static string InsertPage_Setting {
            get {
                return ResourceManager.GetString("InsertPage_Setting", resourceCulture);
            }
        }
        
        public static string InsertPage_Title {
            get {
                return ResourceManager.GetString("InsertPage_Title", resourceCulture);
            }
        }
        
        public static string InsertPrintGroupView_Title {
            get {
                return ResourceManager.GetString("InsertPrintGroupView_Title", resourceCulture);
            }
        }
        
        public static string Inserts_Title {
            get {
                return ResourceManager.GetString("Inserts_Title", resourceCulture);
            }
        }
        
        public static string JdfJobInfo_Title {
            get {
                return ResourceManager.GetString("JdfJobInfo_Title", resourceCulture);
            }
        }
        
        public static string JobComment_Title {
            get {
                return ResourceManager.GetString("JobComment_Title", resourceCulture);
            }
        }
        
        public static string JobID_Title {
            get {
                return ResourceManager.GetString("JobID_Title", resourceCulture);
            }
        }
        
        public static string JobInfomationView_Title {
            get {
                return ResourceManager.GetString("JobInfomationView_Title", resourceCulture);
            }
        }
        
        public static string JobInformationView_Title {
            get {
                return ResourceManager.GetString("JobInformationView_Title", resourceCulture);
            }
        }
        
        public static string JobMark_Title {
            get {
                return ResourceManager.GetString("JobMark_Title", resourceCulture);
            }
        }
        
        public static string JobMarkNumOfSheets_range {
            get {
                return ResourceManager.GetString("JobMarkNumOfSheets_range", resourceCulture);
            }
        }
        
        public static string JobMarkNumOfSheets_Title {
            get {
                return ResourceManager.GetString("JobMarkNumOfSheets_Title", resourceCulture);
            }
        }
        
        public static string JobMarkOnRecoverySeparator_Title {
            get {
                return ResourceManager.GetString("JobMarkOnRecoverySeparator_Title", resourceCulture);
            }
        }
        
        public static string JobName_Title {
            get {
                return ResourceManager.GetString("JobName_Title", resourceCulture);
            }
        }
        
        public static string JobProp_MultiEdit_NameExstraString {
            get {
                return ResourceManager.GetString("JobProp_MultiEdit_NameExstraString", resourceCulture);
            }
        }
        
        public static string JobPropertryControlsWindow_Title {
            get {
                return ResourceManager.GetString("JobPropertryControlsWindow_Title", resourceCulture);
            }
        }
        
        public static string JobProps_ErrorDetal_msg {
            get {
                return ResourceManager.GetString("JobProps_ErrorDetal_msg", resourceCulture);
            }
        }
        
        public static string JobProps_InputRGB_PropsTitle {
            get {
                return ResourceManager.GetString("JobProps_InputRGB_PropsTitle", resourceCulture);
            }
        }
        
        public static string JobPropsMoreInfoDialogView_Cancel {
            get {
                return ResourceManager.GetString("JobPropsMoreInfoDialogView_Cancel", resourceCulture);
            }
        }
        
        public static string JobPropsMoreInfoDialogView_OK {
            get {
                return ResourceManager.GetString("JobPropsMoreInfoDialogView_OK", resourceCulture);
            }
        }
        
        public static string JobSlug_Title {
            get {
                return ResourceManager.GetString("JobSlug_Title", resourceCulture);
            }
        }
        
        public static string JobSlug_Title1 {
            get {
                return ResourceManager.GetString("JobSlug_Title1", resourceCulture);
            }
        }
        
        public static string JobSlugView_Title {
            get {
                return ResourceManager.GetString("JobSlugView_Title", resourceCulture);
            }
        }
        
        public static string JumpListGrid_Test {
            get {
                return ResourceManager.GetString("JumpListGrid_Test", resourceCulture);
            }
        }
        
        public static string KnockOutWhiteObject_Title {
            get {
                return ResourceManager.GetString("KnockOutWhiteObject_Title", resourceCulture);
            }
        }
        
        public static string KOverprint_Title {
            get {
                return ResourceManager.GetString("KOverprint_Title", resourceCulture);
            }
        }
        
        public static string KOverprintThreshold_range {
            get {
                return ResourceManager.GetString("KOverprintThreshold_range", resourceCulture);
            }
        }
        
        public static string KOverprintThreshold_Title {
            get {
                return ResourceManager.GetString("KOverprintThreshold_Title", resourceCulture);
            }
        }
        
        public static string LayoutBasicView_Title {
            get {
                return ResourceManager.GetString("LayoutBasicView_Title", resourceCulture);
            }
        }
        
        public static string LayoutBookletView_Title {
            get {
                return ResourceManager.GetString("LayoutBookletView_Title", resourceCulture);
            }
        }
        
        public static string LayoutFormPosition_Title {
            get {
                return ResourceManager.GetString("LayoutFormPosition_Title", resourceCulture);
            }
        }
        
        public static string LayoutFormPositionLength_Title {
            get {
                return ResourceManager.GetString("LayoutFormPositionLength_Title", resourceCulture);
            }
        }
        
        public static string LayoutFormPositionWidth_Title {
            get {
                return ResourceManager.GetString("LayoutFormPositionWidth_Title", resourceCulture);
            }
        }
        
        public static string LayoutFormPrint_Title {
            get {
                return ResourceManager.GetString("LayoutFormPrint_Title", resourceCulture);
            }
        }
        
        public static string LayoutInsertPrintView_Title {
            get {
                return ResourceManager.GetString("LayoutInsertPrintView_Title", resourceCulture);
            }
        }
        
        public static string LayoutNupView_Title {
            get {
                return ResourceManager.GetString("LayoutNupView_Title", resourceCulture);
            }
        }
        
        public static string LayoutOutputView_Title {
            get {
                return ResourceManager.GetString("LayoutOutputView_Title", resourceCulture);
            }
        }
        
        public static string LayoutPagination_Title {
            get {
                return ResourceManager.GetString("LayoutPagination_Title", resourceCulture);
            }
        }
        
        public static string LayoutView_Title {
            get {
                return ResourceManager.GetString("LayoutView_Title", resourceCulture);
            }
        }
        
        public static string LayoutWartermark_Title {
            get {
                return ResourceManager.GetString("LayoutWartermark_Title", resourceCulture);
            }
        }
        
        public static string LogicalPrintPageRange_Title {
            get {
                return ResourceManager.GetString("LogicalPrintPageRange_Title", resourceCulture);
            }
        }
        
        public static string LPFView_Title {
            get {
                return ResourceManager.GetString("LPFView_Title", resourceCulture);
            }
        }
        
        public static string MainPaperTray_Title {
            get {
                return ResourceManager.GetString("MainPaperTray_Title", resourceCulture);
            }
        }
        
        public static string MediaTypeGrain_Title {
            get {
                return ResourceManager.GetString("MediaTypeGrain_Title", resourceCulture);
            }
        }
        
        public static string MediaTypeGrainOptions_LongEdge {
            get {
                return ResourceManager.GetString("MediaTypeGrainOptions_LongEdge", resourceCulture);
            }
        }
        
        public static string MediaTypeGrainOptions_ShortEdge {
            get {
                return ResourceManager.GetString("MediaTypeGrainOptions_ShortEdge", resourceCulture);
            }
        }
        
        public static string MemberJob_msg {
            get {
                return ResourceManager.GetString("MemberJob_msg", resourceCulture);
            }
        }
        
        public static string MemoFont_Title {
            get {
                return ResourceManager.GetString("MemoFont_Title", resourceCulture);
            }
        }
        
        public static string MemoFontName_Title {
            get {
                return ResourceManager.GetString("MemoFontName_Title", resourceCulture);
            }
        }
        
        public static string MemoFontSize_Range {
            get {
                return ResourceManager.GetString("MemoFontSize_Range", resourceCulture);
            }
        }
        
        public static string MemoFontSize_Title {
            get {
                return ResourceManager.GetString("MemoFontSize_Title", resourceCulture);
            }
        }
        
        public static string MemoPosition_Title {
            get {
                return ResourceManager.GetString("MemoPosition_Title", resourceCulture);
            }
        }
        
        public static string MemoPositionOptions_Down {
            get {
                return ResourceManager.GetString("MemoPositionOptions_Down", resourceCulture);
            }
        }
        
        public static string MemoPositionOptions_Up {
            get {
                return ResourceManager.GetString("MemoPositionOptions_Up", resourceCulture);
            }
        }
        
        public static string MessageArea_Icon_Off_lbl {
            get {
                return ResourceManager.GetString("MessageArea_Icon_Off_lbl", resourceCulture);
            }
        }
        
        public static string MessageArea_Icon_On_lbl {
            get {
                return ResourceManager.GetString("MessageArea_Icon_On_lbl", resourceCulture);
            }
        }
        
        public static string MessageArea_moreInfoError_lbl {
            get {
                return ResourceManager.GetString("MessageArea_moreInfoError_lbl", resourceCulture);
            }
        }
        
        public static string MessageArea_psError_lbl {
            get {
                return ResourceManager.GetString("MessageArea_psError_lbl", resourceCulture);
            }
        }
        
        public static string MinimumLineWidth_Title {
            get {
                return ResourceManager.GetString("MinimumLineWidth_Title", resourceCulture);
            }
        }
        
        public static string MinimumLineWidthBase_Title {
            get {
                return ResourceManager.GetString("MinimumLineWidthBase_Title", resourceCulture);
            }
        }
        
        public static string MinimumLineWidthValue_range {
            get {
                return ResourceManager.GetString("MinimumLineWidthValue_range", resourceCulture);
            }
        }
        
        public static string MirrorImage_Title {
            get {
                return ResourceManager.GetString("MirrorImage_Title", resourceCulture);
            }
        }
        
        public static string MixSizeFirstPage_Title {
            get {
                return ResourceManager.GetString("MixSizeFirstPage_Title", resourceCulture);
            }
        }
        
        public static string MixSizeMixedPage_Title {
            get {
                return ResourceManager.GetString("MixSizeMixedPage_Title", resourceCulture);
            }
        }
        
        public static string MixSizePageOrientation_Title {
            get {
                return ResourceManager.GetString("MixSizePageOrientation_Title", resourceCulture);
            }
        }
        
        public static string MixSizePageOrientationOptions_Landscape {
            get {
                return ResourceManager.GetString("MixSizePageOrientationOptions_Landscape", resourceCulture);
            }
        }
        
        public static string MixSizePageOrientationOptions_Portrait {
            get {
                return ResourceManager.GetString("MixSizePageOrientationOptions_Portrait", resourceCulture);
            }
        }
        
        public static string MixSizePageSize_Title {
            get {
                return ResourceManager.GetString("MixSizePageSize_Title", resourceCulture);
            }
        }
        
        public static string MixSizePageSizeOptions_110x170 {
            get {
                return ResourceManager.GetString("MixSizePageSizeOptions_110x170", resourceCulture);
            }
        }
        
        public static string MixSizePageSizeOptions_85x110L {
            get {
                return ResourceManager.GetString("MixSizePageSizeOptions_85x110L", resourceCulture);
            }
        }
        
        public static string MixSizePageSizeOptions_A3 {
            get {
                return ResourceManager.GetString("MixSizePageSizeOptions_A3", resourceCulture);
            }
        }
        
        public static string MixSizePageSizeOptions_A4L {
            get {
                return ResourceManager.GetString("MixSizePageSizeOptions_A4L", resourceCulture);
            }
        }
        
        public static string MixSizePageSizeOptions_B4 {
            get {
                return ResourceManager.GetString("MixSizePageSizeOptions_B4", resourceCulture);
            }
        }
        
        public static string MixSizePageSizeOptions_B5L {
            get {
                return ResourceManager.GetString("MixSizePageSizeOptions_B5L", resourceCulture);
            }
        }
        
        public static string MixSizePrint_Title {
            get {
                return ResourceManager.GetString("MixSizePrint_Title", resourceCulture);
            }
        }
        
        public static string MixSizePrintCommentFinishing_Title {
            get {
                return ResourceManager.GetString("MixSizePrintCommentFinishing_Title", resourceCulture);
            }
        }
        
        public static string MixSizePrintView_Title {
            get {
                return ResourceManager.GetString("MixSizePrintView_Title", resourceCulture);
            }
        }
        
        public static string MixSizeRotation_Title {
            get {
                return ResourceManager.GetString("MixSizeRotation_Title", resourceCulture);
            }
        }
        
        public static string MixSizeRotationOptions_Both {
            get {
                return ResourceManager.GetString("MixSizeRotationOptions_Both", resourceCulture);
            }
        }
        
        public static string MixSizeRotationOptions_Landscape {
            get {
                return ResourceManager.GetString("MixSizeRotationOptions_Landscape", resourceCulture);
            }
        }
        
        public static string MixSizeRotationOptions_Off {
            get {
                return ResourceManager.GetString("MixSizeRotationOptions_Off", resourceCulture);
            }
        }
        
        public static string MixSizeRotationOptions_Portrait {
            get {
                return ResourceManager.GetString("MixSizeRotationOptions_Portrait", resourceCulture);
            }
        }
        
        public static string MoreInfo_No_OutPut {
            get {
                return ResourceManager.GetString("MoreInfo_No_OutPut", resourceCulture);
            }
        }
        
        public static string MoreInfo_No_Scheduled {
            get {
                return ResourceManager.GetString("MoreInfo_No_Scheduled", resourceCulture);
            }
        }
        
        public static string MoreInfo_Title {
            get {
                return ResourceManager.GetString("MoreInfo_Title", resourceCulture);
            }
        }
        
        public static string MoreInfo_Unknown {
            get {
                return ResourceManager.GetString("MoreInfo_Unknown", resourceCulture);
            }
        }
        
        public static string MultiEditSetting_Title {
            get {
                return ResourceManager.GetString("MultiEditSetting_Title", resourceCulture);
            }
        }
        
        public static string MultipleEdit_msg {
            get {
                return ResourceManager.GetString("MultipleEdit_msg", resourceCulture);
            }
        }
        
        public static string MySetting_Setting_Button {
            get {
                return ResourceManager.GetString("MySetting_Setting_Button", resourceCulture);
            }
        }
        
        public static string MySettingsView_Title {
            get {
                return ResourceManager.GetString("MySettingsView_Title", resourceCulture);
            }
        }
        
        public static string NotifyJobCompletionByEmail_Title {
            get {
                return ResourceManager.GetString("NotifyJobCompletionByEmail_Title", resourceCulture);
            }
        }
        
        public static string NupLayout_Title {
            get {
                return ResourceManager.GetString("NupLayout_Title", resourceCulture);
            }
        }
        
        public static string NupLayoutOptions_N {
            get {
                return ResourceManager.GetString("NupLayoutOptions_N", resourceCulture);
            }
        }
        
        public static string NupLayoutOptions_N_Reverse {
            get {
                return ResourceManager.GetString("NupLayoutOptions_N_Reverse", resourceCulture);
            }
        }
        
        public static string NupLayoutOptions_Z {
            get {
                return ResourceManager.GetString("NupLayoutOptions_Z", resourceCulture);
            }
        }
        
        public static string NupLayoutOptions_Z_Reverse {
            get {
                return ResourceManager.GetString("NupLayoutOptions_Z_Reverse", resourceCulture);
            }
        }
        
        public static string NupNum_16 {
            get {
                return ResourceManager.GetString("NupNum_16", resourceCulture);
            }
        }
        
        public static string NupNum_2 {
            get {
                return ResourceManager.GetString("NupNum_2", resourceCulture);
            }
        }
        
        public static string NupNum_32 {
            get {
                return ResourceManager.GetString("NupNum_32", resourceCulture);
            }
        }
        
        public static string NupNum_4 {
            get {
                return ResourceManager.GetString("NupNum_4", resourceCulture);
            }
        }
        
        public static string NupNum_8 {
            get {
                return ResourceManager.GetString("NupNum_8", resourceCulture);
            }
        }
        
        public static string NupNum_Title {
            get {
                return ResourceManager.GetString("NupNum_Title", resourceCulture);
            }
        }
        
        public static string OffsetMark_Title {
            get {
                return ResourceManager.GetString("OffsetMark_Title", resourceCulture);
            }
        }
        
        public static string OffsetMarkByFilterControl_Title {
            get {
                return ResourceManager.GetString("OffsetMarkByFilterControl_Title", resourceCulture);
            }
        }
        
        public static string OffsetMarkPrint_Title {
            get {
                return ResourceManager.GetString("OffsetMarkPrint_Title", resourceCulture);
            }
        }
        
        public static string OffsetStacking_Copies_Title {
            get {
                return ResourceManager.GetString("OffsetStacking_Copies_Title", resourceCulture);
            }
        }
        
        public static string OffsetStacking_Title {
            get {
                return ResourceManager.GetString("OffsetStacking_Title", resourceCulture);
            }
        }
        
        public static string OffsetStackingOptions_Off {
            get {
                return ResourceManager.GetString("OffsetStackingOptions_Off", resourceCulture);
            }
        }
        
        public static string OffsetStackingOptions_OffsetperCopyRecord {
            get {
                return ResourceManager.GetString("OffsetStackingOptions_OffsetperCopyRecord", resourceCulture);
            }
        }
        
        public static string OffsetStackingOptions_OffsetperJob {
            get {
                return ResourceManager.GetString("OffsetStackingOptions_OffsetperJob", resourceCulture);
            }
        }
        
        public static string OffsetUnit_Range {
            get {
                return ResourceManager.GetString("OffsetUnit_Range", resourceCulture);
            }
        }
        
        public static string OnColoredPartsOptions_Normal {
            get {
                return ResourceManager.GetString("OnColoredPartsOptions_Normal", resourceCulture);
            }
        }
        
        public static string OnColoredPartsOptions_OnEmbossedPaper {
            get {
                return ResourceManager.GetString("OnColoredPartsOptions_OnEmbossedPaper", resourceCulture);
            }
        }
        
        public static string OnColoredPartsOptions_Reversed {
            get {
                return ResourceManager.GetString("OnColoredPartsOptions_Reversed", resourceCulture);
            }
        }
        
        public static string OnEmbossedPaperOptions_ImageModePreferred {
            get {
                return ResourceManager.GetString("OnEmbossedPaperOptions_ImageModePreferred", resourceCulture);
            }
        }
        
        public static string OnEmbossedPaperOptions_PrintSpeedPreferred {
            get {
                return ResourceManager.GetString("OnEmbossedPaperOptions_PrintSpeedPreferred", resourceCulture);
            }
        }
        
        public static string OptionMemo_ButtonTitle {
            get {
                return ResourceManager.GetString("OptionMemo_ButtonTitle", resourceCulture);
            }
        }
        
        public static string OptionMemo_Title {
            get {
                return ResourceManager.GetString("OptionMemo_Title", resourceCulture);
            }
        }
        
        public static string Order_Title {
            get {
                return ResourceManager.GetString("Order_Title", resourceCulture);
            }
        }
        
        public static string OutlineEmphasis_Title {
            get {
                return ResourceManager.GetString("OutlineEmphasis_Title", resourceCulture);
            }
        }
        
        public static string OutlineEmphasisLevel_High {
            get {
                return ResourceManager.GetString("OutlineEmphasisLevel_High", resourceCulture);
            }
        }
        
        public static string OutlineEmphasisLevel_Low {
            get {
                return ResourceManager.GetString("OutlineEmphasisLevel_Low", resourceCulture);
            }
        }
        
        public static string OutputBasicView_Title {
            get {
                return ResourceManager.GetString("OutputBasicView_Title", resourceCulture);
            }
        }
        
        public static string OutputDelivery_Title {
            get {
                return ResourceManager.GetString("OutputDelivery_Title", resourceCulture);
            }
        }
        
        public static string OutputDeliveryOptions_FaceDown {
            get {
                return ResourceManager.GetString("OutputDeliveryOptions_FaceDown", resourceCulture);
            }
        }
        
        public static string OutputDeliveryOptions_FaceUp {
            get {
                return ResourceManager.GetString("OutputDeliveryOptions_FaceUp", resourceCulture);
            }
        }
        
        public static string OutputLocation_Title {
            get {
                return ResourceManager.GetString("OutputLocation_Title", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_AutoChange {
            get {
                return ResourceManager.GetString("OutputLocationOptions_AutoChange", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_AutoSelect {
            get {
                return ResourceManager.GetString("OutputLocationOptions_AutoSelect", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_ExternalFinisher {
            get {
                return ResourceManager.GetString("OutputLocationOptions_ExternalFinisher", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_FinisherTray {
            get {
                return ResourceManager.GetString("OutputLocationOptions_FinisherTray", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_FinisherTray2 {
            get {
                return ResourceManager.GetString("OutputLocationOptions_FinisherTray2", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_HighCapacityStacker {
            get {
                return ResourceManager.GetString("OutputLocationOptions_HighCapacityStacker", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_HighCapacityStacker2 {
            get {
                return ResourceManager.GetString("OutputLocationOptions_HighCapacityStacker2", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_StackerTopTray {
            get {
                return ResourceManager.GetString("OutputLocationOptions_StackerTopTray", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_StackerTopTray2 {
            get {
                return ResourceManager.GetString("OutputLocationOptions_StackerTopTray2", resourceCulture);
            }
        }
        
        public static string OutputView_Title {
            get {
                return ResourceManager.GetString("OutputView_Title", resourceCulture);
            }
        }
        
        public static string OverprintWarning_Title {
            get {
                return ResourceManager.GetString("OverprintWarning_Title", resourceCulture);
            }
        }
        
        public static string OverprintWarningOptions_Extract {
            get {
                return ResourceManager.GetString("OverprintWarningOptions_Extract", resourceCulture);
            }
        }
        
        public static string OverprintWarningOptions_Off {
            get {
                return ResourceManager.GetString("OverprintWarningOptions_Off", resourceCulture);
            }
        }
        
        public static string OverprintWarningOptions_WarningColor {
            get {
                return ResourceManager.GetString("OverprintWarningOptions_WarningColor", resourceCulture);
            }
        }
        
        public static string OverwriteTemplate_msg {
            get {
                return ResourceManager.GetString("OverwriteTemplate_msg", resourceCulture);
            }
        }
        
        public static string Owner_Title {
            get {
                return ResourceManager.GetString("Owner_Title", resourceCulture);
            }
        }
        
        public static string Page_Title {
            get {
                return ResourceManager.GetString("Page_Title", resourceCulture);
            }
        }
        
        public static string PageNumberGroupView_Title {
            get {
                return ResourceManager.GetString("PageNumberGroupView_Title", resourceCulture);
            }
        }
        
        public static string PagePrintOnCenter_Title {
            get {
                return ResourceManager.GetString("PagePrintOnCenter_Title", resourceCulture);
            }
        }
        
        public static string Pages_Title {
            get {
                return ResourceManager.GetString("Pages_Title", resourceCulture);
            }
        }
        
        public static string PageSettingsFile_Off {
            get {
                return ResourceManager.GetString("PageSettingsFile_Off", resourceCulture);
            }
        }
        
        public static string PageSizeControl_Title {
            get {
                return ResourceManager.GetString("PageSizeControl_Title", resourceCulture);
            }
        }
        
        public static string Pagination_Template_Title {
            get {
                return ResourceManager.GetString("Pagination_Template_Title", resourceCulture);
            }
        }
        
        public static string Pagination_Title {
            get {
                return ResourceManager.GetString("Pagination_Title", resourceCulture);
            }
        }
        
        public static string PaginationSetting_Title {
            get {
                return ResourceManager.GetString("PaginationSetting_Title", resourceCulture);
            }
        }
        
        public static string PaginationView_Title {
            get {
                return ResourceManager.GetString("PaginationView_Title", resourceCulture);
            }
        }
        
        public static string PaperColor_Title {
            get {
                return ResourceManager.GetString("PaperColor_Title", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Blue {
            get {
                return ResourceManager.GetString("PaperColorOptions_Blue", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_BrightYellow {
            get {
                return ResourceManager.GetString("PaperColorOptions_BrightYellow", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Cream {
            get {
                return ResourceManager.GetString("PaperColorOptions_Cream", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Custom {
            get {
                return ResourceManager.GetString("PaperColorOptions_Custom", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Custom1 {
            get {
                return ResourceManager.GetString("PaperColorOptions_Custom1", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Custom2 {
            get {
                return ResourceManager.GetString("PaperColorOptions_Custom2", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Custom3 {
            get {
                return ResourceManager.GetString("PaperColorOptions_Custom3", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Custom4 {
            get {
                return ResourceManager.GetString("PaperColorOptions_Custom4", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Custom5 {
            get {
                return ResourceManager.GetString("PaperColorOptions_Custom5", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Gray {
            get {
                return ResourceManager.GetString("PaperColorOptions_Gray", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Green {
            get {
                return ResourceManager.GetString("PaperColorOptions_Green", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Ivory {
            get {
                return ResourceManager.GetString("PaperColorOptions_Ivory", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_NoColor {
            get {
                return ResourceManager.GetString("PaperColorOptions_NoColor", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Ohter {
            get {
                return ResourceManager.GetString("PaperColorOptions_Ohter", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Orange {
            get {
                return ResourceManager.GetString("PaperColorOptions_Orange", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Pink {
            get {
                return ResourceManager.GetString("PaperColorOptions_Pink", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Red {
            get {
                return ResourceManager.GetString("PaperColorOptions_Red", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_White {
            get {
                return ResourceManager.GetString("PaperColorOptions_White", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Yellow {
            get {
                return ResourceManager.GetString("PaperColorOptions_Yellow", resourceCulture);
            }
        }
        
        public static string PaperDetailView_Title {
            get {
                return ResourceManager.GetString("PaperDetailView_Title", resourceCulture);
            }
        }
        
        public static string PaperDraftView_Title {
            get {
                return ResourceManager.GetString("PaperDraftView_Title", resourceCulture);
            }
        }
        
        public static string PaperPageView_Title {
            get {
                return ResourceManager.GetString("PaperPageView_Title", resourceCulture);
            }
        }
        
        public static string PaperSize_Title {
            get {
                return ResourceManager.GetString("PaperSize_Title", resourceCulture);
            }
        }
        
        public static string PaperSizeInformation_CustomSize {
            get {
                return ResourceManager.GetString("PaperSizeInformation_CustomSize", resourceCulture);
            }
        }
        
        public static string PaperSizeInformation_CustomSizeWithoutTitle {
            get {
                return ResourceManager.GetString("PaperSizeInformation_CustomSizeWithoutTitle", resourceCulture);
            }
        }
        
        public static string PaperSizeInformation_Org_Ripped {
            get {
                return ResourceManager.GetString("PaperSizeInformation_Org_Ripped", resourceCulture);
            }
        }
        
        public static string PaperSizeInformation_Title {
            get {
                return ResourceManager.GetString("PaperSizeInformation_Title", resourceCulture);
            }
        }
        
        public static string PaperTray_ResourceName {
            get {
                return ResourceManager.GetString("PaperTray_ResourceName", resourceCulture);
            }
        }
        
        public static string PaperTray_Title {
            get {
                return ResourceManager.GetString("PaperTray_Title", resourceCulture);
            }
        }
        
        public static string PaperTrayForCovers_Title {
            get {
                return ResourceManager.GetString("PaperTrayForCovers_Title", resourceCulture);
            }
        }
        
        public static string PaperType_Title {
            get {
                return ResourceManager.GetString("PaperType_Title", resourceCulture);
            }
        }
        
        public static string PaperTypeNumber_Range {
            get {
                return ResourceManager.GetString("PaperTypeNumber_Range", resourceCulture);
            }
        }
        
        public static string PaperTypeNumber_Title {
            get {
                return ResourceManager.GetString("PaperTypeNumber_Title", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_ClearAdhesivePaper {
            get {
                return ResourceManager.GetString("PaperTypeOptions_ClearAdhesivePaper", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Custom {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Custom", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Embossed {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Embossed", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_EmbossedFullcut {
            get {
                return ResourceManager.GetString("PaperTypeOptions_EmbossedFullcut", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_EmbossedPrecut {
            get {
                return ResourceManager.GetString("PaperTypeOptions_EmbossedPrecut", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_EmbossedPrecutShort {
            get {
                return ResourceManager.GetString("PaperTypeOptions_EmbossedPrecutShort", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_EmbossedSequence {
            get {
                return ResourceManager.GetString("PaperTypeOptions_EmbossedSequence", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Envelope {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Envelope", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Film {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Film", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Labels {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Labels", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Plain {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Plain", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainCastCoated {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainCastCoated", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainCoated {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainCoated", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainCoatedBack {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainCoatedBack", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainDrilled {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainDrilled", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainFullcut {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainFullcut", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainMatteCoated {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainMatteCoated", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainPrecut {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainPrecut", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainPrecutShort {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainPrecutShort", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainSequence {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainSequence", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainUncoated {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainUncoated", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainUncoatedBack {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainUncoatedBack", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Postcard {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Postcard", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Recycled {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Recycled", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_TransferPaper {
            get {
                return ResourceManager.GetString("PaperTypeOptions_TransferPaper", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Transparency {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Transparency", resourceCulture);
            }
        }
        
        public static string PaperView_Title {
            get {
                return ResourceManager.GetString("PaperView_Title", resourceCulture);
            }
        }
        
        public static string Password_Title {
            get {
                return ResourceManager.GetString("Password_Title", resourceCulture);
            }
        }
        
        public static string PdfXIntent_Title {
            get {
                return ResourceManager.GetString("PdfXIntent_Title", resourceCulture);
            }
        }
        
        public static string PerfectBinder_Edit {
            get {
                return ResourceManager.GetString("PerfectBinder_Edit", resourceCulture);
            }
        }
        
        public static string PerfectBinder_Title {
            get {
                return ResourceManager.GetString("PerfectBinder_Title", resourceCulture);
            }
        }
        
        public static string PerfectBinderOptions_Off {
            get {
                return ResourceManager.GetString("PerfectBinderOptions_Off", resourceCulture);
            }
        }
        
        public static string PerfectBinderOptions_On {
            get {
                return ResourceManager.GetString("PerfectBinderOptions_On", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancement_Title {
            get {
                return ResourceManager.GetString("PhotoImageEnhancement_Title", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementBrightness_High {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementBrightness_High", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementBrightness_Low {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementBrightness_Low", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementBrightness_Title {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementBrightness_Title", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementContrast_High {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementContrast_High", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementContrast_Low {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementContrast_Low", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementContrast_Title {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementContrast_Title", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementSaturation_High {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementSaturation_High", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementSaturation_Low {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementSaturation_Low", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementSaturation_Title {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementSaturation_Title", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementTexture_High {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementTexture_High", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementTexture_Low {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementTexture_Low", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementTexture_Title {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementTexture_Title", resourceCulture);
            }
        }
        
        public static string PhotoTextureType_Title {
            get {
                return ResourceManager.GetString("PhotoTextureType_Title", resourceCulture);
            }
        }
        
        public static string PhotoTextureTypeOptions_Balance {
            get {
                return ResourceManager.GetString("PhotoTextureTypeOptions_Balance", resourceCulture);
            }
        }
        
        public static string PhotoTextureTypeOptions_Detail {
            get {
                return ResourceManager.GetString("PhotoTextureTypeOptions_Detail", resourceCulture);
            }
        }
        
        public static string PhotoTextureTypeOptions_Normal {
            get {
                return ResourceManager.GetString("PhotoTextureTypeOptions_Normal", resourceCulture);
            }
        }
        
        public static string PhotoTextureTypeOptions_Sizzle {
            get {
                return ResourceManager.GetString("PhotoTextureTypeOptions_Sizzle", resourceCulture);
            }
        }
        
        public static string PhotoType_Title {
            get {
                return ResourceManager.GetString("PhotoType_Title", resourceCulture);
            }
        }
        
        public static string PhotoTypeOptions_General {
            get {
                return ResourceManager.GetString("PhotoTypeOptions_General", resourceCulture);
            }
        }
        
        public static string PhotoTypeOptions_Indoor {
            get {
                return ResourceManager.GetString("PhotoTypeOptions_Indoor", resourceCulture);
            }
        }
        
        public static string PhotoTypeOptions_Outdoor {
            get {
                return ResourceManager.GetString("PhotoTypeOptions_Outdoor", resourceCulture);
            }
        }
        
        public static string PhotoTypeOptions_Portrait {
            get {
                return ResourceManager.GetString("PhotoTypeOptions_Portrait", resourceCulture);
            }
        }
        
        public static string PhotoTypeOptions_Scenery {
            get {
                return ResourceManager.GetString("PhotoTypeOptions_Scenery", resourceCulture);
            }
        }
        
        public static string PhotoTypeOptions_Site {
            get {
                return ResourceManager.GetString("PhotoTypeOptions_Site", resourceCulture);
            }
        }
        
        public static string PhotoTypeOptions_Standard {
            get {
                return ResourceManager.GetString("PhotoTypeOptions_Standard", resourceCulture);
            }
        }
        
        public static string PhysicalPrintPageRange_Title {
            get {
                return ResourceManager.GetString("PhysicalPrintPageRange_Title", resourceCulture);
            }
        }
        
        public static string Plates_Title {
            get {
                return ResourceManager.GetString("Plates_Title", resourceCulture);
            }
        }
        
        public static string PlatesOptions_ClearTonerOnly {
            get {
                return ResourceManager.GetString("PlatesOptions_ClearTonerOnly", resourceCulture);
            }
        }
        
        public static string PlatesOptions_ModeClear {
            get {
                return ResourceManager.GetString("PlatesOptions_ModeClear", resourceCulture);
            }
        }
        
        public static string PlatesOptions_OverpaintReplacement {
            get {
                return ResourceManager.GetString("PlatesOptions_OverpaintReplacement", resourceCulture);
            }
        }
        
        public static string Position_Title {
            get {
                return ResourceManager.GetString("Position_Title", resourceCulture);
            }
        }
        
        public static string PositionOptions_After {
            get {
                return ResourceManager.GetString("PositionOptions_After", resourceCulture);
            }
        }
        
        public static string PositionOptions_Before {
            get {
                return ResourceManager.GetString("PositionOptions_Before", resourceCulture);
            }
        }
        
        public static string Preprinted_Title {
            get {
                return ResourceManager.GetString("Preprinted_Title", resourceCulture);
            }
        }
        
        public static string PreprintedOptions_Off {
            get {
                return ResourceManager.GetString("PreprintedOptions_Off", resourceCulture);
            }
        }
        
        public static string PreprintedOptions_On {
            get {
                return ResourceManager.GetString("PreprintedOptions_On", resourceCulture);
            }
        }
        
        public static string PreserveYellowPrimary_Title {
            get {
                return ResourceManager.GetString("PreserveYellowPrimary_Title", resourceCulture);
            }
        }
        
        public static string Preset_BindingMargin_lbl {
            get {
                return ResourceManager.GetString("Preset_BindingMargin_lbl", resourceCulture);
            }
        }
        
        public static string Preset_BindingOption_lbl {
            get {
                return ResourceManager.GetString("Preset_BindingOption_lbl", resourceCulture);
            }
        }
        
        public static string Preset_ColorMode_Title {
            get {
                return ResourceManager.GetString("Preset_ColorMode_Title", resourceCulture);
            }
        }
        
        public static string Preset_Copy_Title {
            get {
                return ResourceManager.GetString("Preset_Copy_Title", resourceCulture);
            }
        }
        
        public static string Preset_Duplex_Title {
            get {
                return ResourceManager.GetString("Preset_Duplex_Title", resourceCulture);
            }
        }
        
        public static string Preset_Finishing_Title {
            get {
                return ResourceManager.GetString("Preset_Finishing_Title", resourceCulture);
            }
        }
        
        public static string Preset_FittoPaperSize_lbl {
            get {
                return ResourceManager.GetString("Preset_FittoPaperSize_lbl", resourceCulture);
            }
        }
        
        public static string Preset_Fold_lbl {
            get {
                return ResourceManager.GetString("Preset_Fold_lbl", resourceCulture);
            }
        }
        
        public static string Preset_ImageOrientation_Title {
            get {
                return ResourceManager.GetString("Preset_ImageOrientation_Title", resourceCulture);
            }
        }
        
        public static string Preset_Imposition_TemplateName_lbl {
            get {
                return ResourceManager.GetString("Preset_Imposition_TemplateName_lbl", resourceCulture);
            }
        }
        
        public static string Preset_Layout_Title {
            get {
                return ResourceManager.GetString("Preset_Layout_Title", resourceCulture);
            }
        }
        
        public static string Preset_NupLayout_lbl {
            get {
                return ResourceManager.GetString("Preset_NupLayout_lbl", resourceCulture);
            }
        }
        
        public static string Preset_NupNum_lbl {
            get {
                return ResourceManager.GetString("Preset_NupNum_lbl", resourceCulture);
            }
        }
        
        public static string Preset_OffsetStacking_lbl {
            get {
                return ResourceManager.GetString("Preset_OffsetStacking_lbl", resourceCulture);
            }
        }
        
        public static string Preset_OtherSelection_lbl {
            get {
                return ResourceManager.GetString("Preset_OtherSelection_lbl", resourceCulture);
            }
        }
        
        public static string Preset_Output_Title {
            get {
                return ResourceManager.GetString("Preset_Output_Title", resourceCulture);
            }
        }
        
        public static string Preset_OutputDelivery_lbl {
            get {
                return ResourceManager.GetString("Preset_OutputDelivery_lbl", resourceCulture);
            }
        }
        
        public static string Preset_OutputLocation_lbl {
            get {
                return ResourceManager.GetString("Preset_OutputLocation_lbl", resourceCulture);
            }
        }
        
        public static string Preset_PaperSize_lbl {
            get {
                return ResourceManager.GetString("Preset_PaperSize_lbl", resourceCulture);
            }
        }
        
        public static string Preset_PaperSize_Title {
            get {
                return ResourceManager.GetString("Preset_PaperSize_Title", resourceCulture);
            }
        }
        
        public static string Preset_PaperTray_Title {
            get {
                return ResourceManager.GetString("Preset_PaperTray_Title", resourceCulture);
            }
        }
        
        public static string Preset_PhysicalPrintPageRange_Title {
            get {
                return ResourceManager.GetString("Preset_PhysicalPrintPageRange_Title", resourceCulture);
            }
        }
        
        public static string Preset_Punch_lbl {
            get {
                return ResourceManager.GetString("Preset_Punch_lbl", resourceCulture);
            }
        }
        
        public static string Preset_RipType_Title {
            get {
                return ResourceManager.GetString("Preset_RipType_Title", resourceCulture);
            }
        }
        
        public static string Preset_RipTypeOptions_Appe {
            get {
                return ResourceManager.GetString("Preset_RipTypeOptions_Appe", resourceCulture);
            }
        }
        
        public static string Preset_RipTypeOptions_Cpsi {
            get {
                return ResourceManager.GetString("Preset_RipTypeOptions_Cpsi", resourceCulture);
            }
        }
        
        public static string Preset_Sort_lbl {
            get {
                return ResourceManager.GetString("Preset_Sort_lbl", resourceCulture);
            }
        }
        
        public static string Preset_Staple_lbl {
            get {
                return ResourceManager.GetString("Preset_Staple_lbl", resourceCulture);
            }
        }
        
        public static string PresetView_Title {
            get {
                return ResourceManager.GetString("PresetView_Title", resourceCulture);
            }
        }
        
        public static string PrintAfterRip_Title {
            get {
                return ResourceManager.GetString("PrintAfterRip_Title", resourceCulture);
            }
        }
        
        public static string PrintCoverPage_Check_Title {
            get {
                return ResourceManager.GetString("PrintCoverPage_Check_Title", resourceCulture);
            }
        }
        
        public static string PrintCoverPage_Title {
            get {
                return ResourceManager.GetString("PrintCoverPage_Title", resourceCulture);
            }
        }
        
        public static string PrintedDate_Title {
            get {
                return ResourceManager.GetString("PrintedDate_Title", resourceCulture);
            }
        }
        
        public static string PrintEmailHeader_Content {
            get {
                return ResourceManager.GetString("PrintEmailHeader_Content", resourceCulture);
            }
        }
        
        public static string PrintEmailHeader_Title {
            get {
                return ResourceManager.GetString("PrintEmailHeader_Title", resourceCulture);
            }
        }
        
        public static string PrinterMode_Title {
            get {
                return ResourceManager.GetString("PrinterMode_Title", resourceCulture);
            }
        }
        
        public static string PrinterModeOptions_Contone600dpi {
            get {
                return ResourceManager.GetString("PrinterModeOptions_Contone600dpi", resourceCulture);
            }
        }
        
        public static string PrinterModeOptions_ContoneHighquality {
            get {
                return ResourceManager.GetString("PrinterModeOptions_ContoneHighquality", resourceCulture);
            }
        }
        
        public static string PrinterModeOptions_ContoneStandard {
            get {
                return ResourceManager.GetString("PrinterModeOptions_ContoneStandard", resourceCulture);
            }
        }
        
        public static string PrinterModeOptions_ScreenStandard {
            get {
                return ResourceManager.GetString("PrinterModeOptions_ScreenStandard", resourceCulture);
            }
        }
        
        public static string PrintinCenterofPaperOptions_Center {
            get {
                return ResourceManager.GetString("PrintinCenterofPaperOptions_Center", resourceCulture);
            }
        }
        
        public static string PrintinCenterofPaperOptions_UpperLeft {
            get {
                return ResourceManager.GetString("PrintinCenterofPaperOptions_UpperLeft", resourceCulture);
            }
        }
        
        public static string PrintOnBackCover_Title {
            get {
                return ResourceManager.GetString("PrintOnBackCover_Title", resourceCulture);
            }
        }
        
        public static string PrintOnCoverOptions_Off {
            get {
                return ResourceManager.GetString("PrintOnCoverOptions_Off", resourceCulture);
            }
        }
        
        public static string PrintOnCoverOptions_PrintOnBothSides {
            get {
                return ResourceManager.GetString("PrintOnCoverOptions_PrintOnBothSides", resourceCulture);
            }
        }
        
        public static string PrintOnCoverOptions_PrintOnInsideOnly {
            get {
                return ResourceManager.GetString("PrintOnCoverOptions_PrintOnInsideOnly", resourceCulture);
            }
        }
        
        public static string PrintOnCoverOptions_PrintOnOutsideOnly {
            get {
                return ResourceManager.GetString("PrintOnCoverOptions_PrintOnOutsideOnly", resourceCulture);
            }
        }
        
        public static string PrintOnFrontCover_Title {
            get {
                return ResourceManager.GetString("PrintOnFrontCover_Title", resourceCulture);
            }
        }
        
        public static string PrintPageRangeOptions_AllPages {
            get {
                return ResourceManager.GetString("PrintPageRangeOptions_AllPages", resourceCulture);
            }
        }
        
        public static string PrintPageRangeOptions_BodyPages {
            get {
                return ResourceManager.GetString("PrintPageRangeOptions_BodyPages", resourceCulture);
            }
        }
        
        public static string PrintPageRangeOptions_CoverPages {
            get {
                return ResourceManager.GetString("PrintPageRangeOptions_CoverPages", resourceCulture);
            }
        }
        
        public static string PrintPageRangeOptions_EvenPages {
            get {
                return ResourceManager.GetString("PrintPageRangeOptions_EvenPages", resourceCulture);
            }
        }
        
        public static string PrintPageRangeOptions_OddPages {
            get {
                return ResourceManager.GetString("PrintPageRangeOptions_OddPages", resourceCulture);
            }
        }
        
        public static string PrintPageRangeOptions_SpecifiedPages {
            get {
                return ResourceManager.GetString("PrintPageRangeOptions_SpecifiedPages", resourceCulture);
            }
        }
        
        public static string PrintPageRangeOptions_SpecifiedPages_eg {
            get {
                return ResourceManager.GetString("PrintPageRangeOptions_SpecifiedPages_eg", resourceCulture);
            }
        }
        
        public static string ProcessStart_btn {
            get {
                return ResourceManager.GetString("ProcessStart_btn", resourceCulture);
            }
        }
        
        public static string Punch_Title {
            get {
                return ResourceManager.GetString("Punch_Title", resourceCulture);
            }
        }
        
        public static string PunchHoles_Title {
            get {
                return ResourceManager.GetString("PunchHoles_Title", resourceCulture);
            }
        }
        
        public static string PunchHolesOptions_2Holes {
            get {
                return ResourceManager.GetString("PunchHolesOptions_2Holes", resourceCulture);
            }
        }
        
        public static string PunchHolesOptions_3Holes {
            get {
                return ResourceManager.GetString("PunchHolesOptions_3Holes", resourceCulture);
            }
        }
        
        public static string PunchHolesOptions_4Holes {
            get {
                return ResourceManager.GetString("PunchHolesOptions_4Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_Bottom {
            get {
                return ResourceManager.GetString("PunchOptions_Bottom", resourceCulture);
            }
        }
        
        public static string PunchOptions_Bottom_2Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Bottom_2Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_Bottom_3Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Bottom_3Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_Bottom_4Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Bottom_4Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_Bottom_MultiHoles {
            get {
                return ResourceManager.GetString("PunchOptions_Bottom_MultiHoles", resourceCulture);
            }
        }
        
        public static string PunchOptions_Left {
            get {
                return ResourceManager.GetString("PunchOptions_Left", resourceCulture);
            }
        }
        
        public static string PunchOptions_Left_2Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Left_2Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_Left_3Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Left_3Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_Left_4Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Left_4Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_Left_MultiHoles {
            get {
                return ResourceManager.GetString("PunchOptions_Left_MultiHoles", resourceCulture);
            }
        }
        
        public static string PunchOptions_MixSize_2Holes {
            get {
                return ResourceManager.GetString("PunchOptions_MixSize_2Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_MixSize_3Holes {
            get {
                return ResourceManager.GetString("PunchOptions_MixSize_3Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_MixSize_4Holes {
            get {
                return ResourceManager.GetString("PunchOptions_MixSize_4Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_Off {
            get {
                return ResourceManager.GetString("PunchOptions_Off", resourceCulture);
            }
        }
        
        public static string PunchOptions_PortraitBottom {
            get {
                return ResourceManager.GetString("PunchOptions_PortraitBottom", resourceCulture);
            }
        }
        
        public static string PunchOptions_PortraitLeft {
            get {
                return ResourceManager.GetString("PunchOptions_PortraitLeft", resourceCulture);
            }
        }
        
        public static string PunchOptions_PortraitRight {
            get {
                return ResourceManager.GetString("PunchOptions_PortraitRight", resourceCulture);
            }
        }
        
        public static string PunchOptions_PortraitTop {
            get {
                return ResourceManager.GetString("PunchOptions_PortraitTop", resourceCulture);
            }
        }
        
        public static string PunchOptions_Right {
            get {
                return ResourceManager.GetString("PunchOptions_Right", resourceCulture);
            }
        }
        
        public static string PunchOptions_Right_2Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Right_2Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_Right_3Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Right_3Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_Right_4Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Right_4Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_Right_MultiHoles {
            get {
                return ResourceManager.GetString("PunchOptions_Right_MultiHoles", resourceCulture);
            }
        }
        
        public static string PunchOptions_Top {
            get {
                return ResourceManager.GetString("PunchOptions_Top", resourceCulture);
            }
        }
        
        public static string PunchOptions_Top_2Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Top_2Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_Top_3Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Top_3Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_Top_4Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Top_4Holes", resourceCulture);
            }
        }
        
        public static string PunchOptions_Top_MultiHoles {
            get {
                return ResourceManager.GetString("PunchOptions_Top_MultiHoles", resourceCulture);
            }
        }
        
        public static string Quantity_Title {
            get {
                return ResourceManager.GetString("Quantity_Title", resourceCulture);
            }
        }
        
        public static string QuantityRange_Title {
            get {
                return ResourceManager.GetString("QuantityRange_Title", resourceCulture);
            }
        }
        
        public static string RasterType_Title {
            get {
                return ResourceManager.GetString("RasterType_Title", resourceCulture);
            }
        }
        
        public static string ReceivedDate_Title {
            get {
                return ResourceManager.GetString("ReceivedDate_Title", resourceCulture);
            }
        }
        
        public static string ReceivedPrinter_Title {
            get {
                return ResourceManager.GetString("ReceivedPrinter_Title", resourceCulture);
            }
        }
        
        public static string RecordDivNumOfPages_Range {
            get {
                return ResourceManager.GetString("RecordDivNumOfPages_Range", resourceCulture);
            }
        }
        
        public static string Records_Title {
            get {
                return ResourceManager.GetString("Records_Title", resourceCulture);
            }
        }
        
        public static string RecoverySeparator_Title {
            get {
                return ResourceManager.GetString("RecoverySeparator_Title", resourceCulture);
            }
        }
        
        public static string RepeatView_Title {
            get {
                return ResourceManager.GetString("RepeatView_Title", resourceCulture);
            }
        }
        
        public static string ReplaceRGBBlackWithK_Title {
            get {
                return ResourceManager.GetString("ReplaceRGBBlackWithK_Title", resourceCulture);
            }
        }
        
        public static string ReplaceRgbBlackWithKArea_Title {
            get {
                return ResourceManager.GetString("ReplaceRgbBlackWithKArea_Title", resourceCulture);
            }
        }
        
        public static string ReplaceRGBGrayWithK_Title {
            get {
                return ResourceManager.GetString("ReplaceRGBGrayWithK_Title", resourceCulture);
            }
        }
        
        public static string ReplaceRgbGrayWithKArea_Title {
            get {
                return ResourceManager.GetString("ReplaceRgbGrayWithKArea_Title", resourceCulture);
            }
        }
        
        public static string RequireAuthentication_Title {
            get {
                return ResourceManager.GetString("RequireAuthentication_Title", resourceCulture);
            }
        }
        
        public static string RequireAuthentication_UserIdType_Id {
            get {
                return ResourceManager.GetString("RequireAuthentication_UserIdType_Id", resourceCulture);
            }
        }
        
        public static string RequireAuthentication_UserIdType_Login {
            get {
                return ResourceManager.GetString("RequireAuthentication_UserIdType_Login", resourceCulture);
            }
        }
        
        public static string RequireAuthenticationPassword_Title {
            get {
                return ResourceManager.GetString("RequireAuthenticationPassword_Title", resourceCulture);
            }
        }
        
        public static string ResourcePassword_Title {
            get {
                return ResourceManager.GetString("ResourcePassword_Title", resourceCulture);
            }
        }
        
        public static string ResourcePasswordText_Content {
            get {
                return ResourceManager.GetString("ResourcePasswordText_Content", resourceCulture);
            }
        }
        
        public static string ResourceSet_Selct_btn {
            get {
                return ResourceManager.GetString("ResourceSet_Selct_btn", resourceCulture);
            }
        }
        
        public static string ResourceSet_Title {
            get {
                return ResourceManager.GetString("ResourceSet_Title", resourceCulture);
            }
        }
        
        public static string ReverseOrderFinishing_Title {
            get {
                return ResourceManager.GetString("ReverseOrderFinishing_Title", resourceCulture);
            }
        }
        
        public static string RgbBlackPointCompensation_Title {
            get {
                return ResourceManager.GetString("RgbBlackPointCompensation_Title", resourceCulture);
            }
        }
        
        public static string RGBColorCorrection_Title {
            get {
                return ResourceManager.GetString("RGBColorCorrection_Title", resourceCulture);
            }
        }
        
        public static string RGBColorCorrectionOptions_AdobeRGB {
            get {
                return ResourceManager.GetString("RGBColorCorrectionOptions_AdobeRGB", resourceCulture);
            }
        }
        
        public static string RGBColorCorrectionOptions_Custom {
            get {
                return ResourceManager.GetString("RGBColorCorrectionOptions_Custom", resourceCulture);
            }
        }
        
        public static string RGBColorCorrectionOptions_On {
            get {
                return ResourceManager.GetString("RGBColorCorrectionOptions_On", resourceCulture);
            }
        }
        
        public static string RGBColorCorrectionOptions_sRGB {
            get {
                return ResourceManager.GetString("RGBColorCorrectionOptions_sRGB", resourceCulture);
            }
        }
        
        public static string RGBGammaCorrection_Title {
            get {
                return ResourceManager.GetString("RGBGammaCorrection_Title", resourceCulture);
            }
        }
        
        public static string RGBGammaCorrectionOptions_Bright {
            get {
                return ResourceManager.GetString("RGBGammaCorrectionOptions_Bright", resourceCulture);
            }
        }
        
        public static string RGBGammaCorrectionOptions_Brighter {
            get {
                return ResourceManager.GetString("RGBGammaCorrectionOptions_Brighter", resourceCulture);
            }
        }
        
        public static string RGBGammaCorrectionOptions_Dark {
            get {
                return ResourceManager.GetString("RGBGammaCorrectionOptions_Dark", resourceCulture);
            }
        }
        
        public static string RGBGammaCorrectionOptions_Darker {
            get {
                return ResourceManager.GetString("RGBGammaCorrectionOptions_Darker", resourceCulture);
            }
        }
        
        public static string RGBGammaCorrectionOptions_Default {
            get {
                return ResourceManager.GetString("RGBGammaCorrectionOptions_Default", resourceCulture);
            }
        }
        
        public static string RGBGammaCorrectionOptions_Normal {
            get {
                return ResourceManager.GetString("RGBGammaCorrectionOptions_Normal", resourceCulture);
            }
        }
        
        public static string RgbMakeUpPriority_Title {
            get {
                return ResourceManager.GetString("RgbMakeUpPriority_Title", resourceCulture);
            }
        }
        
        public static string RGBOutputIntent_Title {
            get {
                return ResourceManager.GetString("RGBOutputIntent_Title", resourceCulture);
            }
        }
        
        public static string RGBOutputIntentOptions_AbsoluteColorimetric {
            get {
                return ResourceManager.GetString("RGBOutputIntentOptions_AbsoluteColorimetric", resourceCulture);
            }
        }
        
        public static string RGBOutputIntentOptions_Perceptual {
            get {
                return ResourceManager.GetString("RGBOutputIntentOptions_Perceptual", resourceCulture);
            }
        }
        
        public static string RGBOutputIntentOptions_RelativeColorimetric {
            get {
                return ResourceManager.GetString("RGBOutputIntentOptions_RelativeColorimetric", resourceCulture);
            }
        }
        
        public static string RGBOutputIntentOptions_Saturated {
            get {
                return ResourceManager.GetString("RGBOutputIntentOptions_Saturated", resourceCulture);
            }
        }
        
        public static string RGBProfileSetting_ColorMeasurementProfile {
            get {
                return ResourceManager.GetString("RGBProfileSetting_ColorMeasurementProfile", resourceCulture);
            }
        }
        
        public static string RGBProfileSetting_ColorMeasurementProfile_edit {
            get {
                return ResourceManager.GetString("RGBProfileSetting_ColorMeasurementProfile_edit", resourceCulture);
            }
        }
        
        public static string RGBWarning_Title {
            get {
                return ResourceManager.GetString("RGBWarning_Title", resourceCulture);
            }
        }
        
        public static string RGBWhitePoint_Title {
            get {
                return ResourceManager.GetString("RGBWhitePoint_Title", resourceCulture);
            }
        }
        
        public static string RGBWhitePointOptions_Bluish {
            get {
                return ResourceManager.GetString("RGBWhitePointOptions_Bluish", resourceCulture);
            }
        }
        
        public static string RGBWhitePointOptions_Normal {
            get {
                return ResourceManager.GetString("RGBWhitePointOptions_Normal", resourceCulture);
            }
        }
        
        public static string RGBWhitePointOptions_Yellowish {
            get {
                return ResourceManager.GetString("RGBWhitePointOptions_Yellowish", resourceCulture);
            }
        }
        
        public static string RIPAfterReceiving_Title {
            get {
                return ResourceManager.GetString("RIPAfterReceiving_Title", resourceCulture);
            }
        }
        
        public static string RIPType_Title {
            get {
                return ResourceManager.GetString("RIPType_Title", resourceCulture);
            }
        }
        
        public static string RIPTypeOptions_APPE {
            get {
                return ResourceManager.GetString("RIPTypeOptions_APPE", resourceCulture);
            }
        }
        
        public static string RIPTypeOptions_CPSI {
            get {
                return ResourceManager.GetString("RIPTypeOptions_CPSI", resourceCulture);
            }
        }
        
        public static string RotateDegrees_Title {
            get {
                return ResourceManager.GetString("RotateDegrees_Title", resourceCulture);
            }
        }
        
        public static string SaveAsTemplate_Tiltle {
            get {
                return ResourceManager.GetString("SaveAsTemplate_Tiltle", resourceCulture);
            }
        }
        
        public static string SaveAsTemplateFactory_Title {
            get {
                return ResourceManager.GetString("SaveAsTemplateFactory_Title", resourceCulture);
            }
        }
        
        public static string SaveRipData_Title {
            get {
                return ResourceManager.GetString("SaveRipData_Title", resourceCulture);
            }
        }
        
        public static string ScaleX_Old_Title {
            get {
                return ResourceManager.GetString("ScaleX_Old_Title", resourceCulture);
            }
        }
        
        public static string ScaleX_OriginalBase_Title {
            get {
                return ResourceManager.GetString("ScaleX_OriginalBase_Title", resourceCulture);
            }
        }
        
        public static string ScaleX_Title {
            get {
                return ResourceManager.GetString("ScaleX_Title", resourceCulture);
            }
        }
        
        public static string ScaleXRange_Title {
            get {
                return ResourceManager.GetString("ScaleXRange_Title", resourceCulture);
            }
        }
        
        public static string ScaleY_Old_Title {
            get {
                return ResourceManager.GetString("ScaleY_Old_Title", resourceCulture);
            }
        }
        
        public static string ScaleY_OriginalBase_Title {
            get {
                return ResourceManager.GetString("ScaleY_OriginalBase_Title", resourceCulture);
            }
        }
        
        public static string ScaleY_Title {
            get {
                return ResourceManager.GetString("ScaleY_Title", resourceCulture);
            }
        }
        
        public static string ScaleYRange_Title {
            get {
                return ResourceManager.GetString("ScaleYRange_Title", resourceCulture);
            }
        }
        
        public static string Schedule_Title {
            get {
                return ResourceManager.GetString("Schedule_Title", resourceCulture);
            }
        }
        
        public static string ScreeningType_Title {
            get {
                return ResourceManager.GetString("ScreeningType_Title", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_150dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_150dot", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_150line {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_150line", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_175dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_175dot", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_200dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_200dot", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_200line {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_200line", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_300dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_300dot", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_600dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_600dot", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_CharPhoto {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_CharPhoto", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_FM24 {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_FM24", resourceCulture);
            }
        }
        
        public static string SecurePrint_Title {
            get {
                return ResourceManager.GetString("SecurePrint_Title", resourceCulture);
            }
        }
        
        public static string SecurityView_Title {
            get {
                return ResourceManager.GetString("SecurityView_Title", resourceCulture);
            }
        }
        
        public static string SeparatorAndMark_Title {
            get {
                return ResourceManager.GetString("SeparatorAndMark_Title", resourceCulture);
            }
        }
        
        public static string Sequence_Title {
            get {
                return ResourceManager.GetString("Sequence_Title", resourceCulture);
            }
        }
        
        public static string SequenceRange_Title {
            get {
                return ResourceManager.GetString("SequenceRange_Title", resourceCulture);
            }
        }
        
        public static string SetCopiesRecords_Title {
            get {
                return ResourceManager.GetString("SetCopiesRecords_Title", resourceCulture);
            }
        }
        
        public static string Setting_Title {
            get {
                return ResourceManager.GetString("Setting_Title", resourceCulture);
            }
        }
        
        public static string SettingsFileOptions_Custom {
            get {
                return ResourceManager.GetString("SettingsFileOptions_Custom", resourceCulture);
            }
        }
        
        public static string SettingsFileOptions_Select {
            get {
                return ResourceManager.GetString("SettingsFileOptions_Select", resourceCulture);
            }
        }
        
        public static string SettingView_Title {
            get {
                return ResourceManager.GetString("SettingView_Title", resourceCulture);
            }
        }
        
        public static string Sharpness_High {
            get {
                return ResourceManager.GetString("Sharpness_High", resourceCulture);
            }
        }
        
        public static string Sharpness_Low {
            get {
                return ResourceManager.GetString("Sharpness_Low", resourceCulture);
            }
        }
        
        public static string Sharpness_SharpnessArea_Title {
            get {
                return ResourceManager.GetString("Sharpness_SharpnessArea_Title", resourceCulture);
            }
        }
        
        public static string Sharpness_Title {
            get {
                return ResourceManager.GetString("Sharpness_Title", resourceCulture);
            }
        }
        
        public static string SheetsPerSubset_Range {
            get {
                return ResourceManager.GetString("SheetsPerSubset_Range", resourceCulture);
            }
        }
        
        public static string SheetsPerSubset_Title {
            get {
                return ResourceManager.GetString("SheetsPerSubset_Title", resourceCulture);
            }
        }
        
        public static string ShiftX_Old_Title {
            get {
                return ResourceManager.GetString("ShiftX_Old_Title", resourceCulture);
            }
        }
        
        public static string ShiftX_OriginalBase_Title {
            get {
                return ResourceManager.GetString("ShiftX_OriginalBase_Title", resourceCulture);
            }
        }
        
        public static string ShiftX_Title {
            get {
                return ResourceManager.GetString("ShiftX_Title", resourceCulture);
            }
        }
        
        public static string ShiftY_Old_Title {
            get {
                return ResourceManager.GetString("ShiftY_Old_Title", resourceCulture);
            }
        }
        
        public static string ShiftY_OriginalBase_Title {
            get {
                return ResourceManager.GetString("ShiftY_OriginalBase_Title", resourceCulture);
            }
        }
        
        public static string ShiftY_Title {
            get {
                return ResourceManager.GetString("ShiftY_Title", resourceCulture);
            }
        }
        
        public static string Side1_Title {
            get {
                return ResourceManager.GetString("Side1_Title", resourceCulture);
            }
        }
        
        public static string Side2_Title {
            get {
                return ResourceManager.GetString("Side2_Title", resourceCulture);
            }
        }
        
        public static string SkyColorCorrection_Title {
            get {
                return ResourceManager.GetString("SkyColorCorrection_Title", resourceCulture);
            }
        }
        
        public static string SlipSheetView_Title {
            get {
                return ResourceManager.GetString("SlipSheetView_Title", resourceCulture);
            }
        }
        
        public static string SpecialPage_Add_BackCover_button {
            get {
                return ResourceManager.GetString("SpecialPage_Add_BackCover_button", resourceCulture);
            }
        }
        
        public static string SpecialPage_Add_Exception_button {
            get {
                return ResourceManager.GetString("SpecialPage_Add_Exception_button", resourceCulture);
            }
        }
        
        public static string SpecialPage_Add_FrontCover_button {
            get {
                return ResourceManager.GetString("SpecialPage_Add_FrontCover_button", resourceCulture);
            }
        }
        
        public static string SpecialPage_Add_Insert_button {
            get {
                return ResourceManager.GetString("SpecialPage_Add_Insert_button", resourceCulture);
            }
        }
        
        public static string SpecialPage_Delete_All_button {
            get {
                return ResourceManager.GetString("SpecialPage_Delete_All_button", resourceCulture);
            }
        }
        
        public static string SpecialPages_Title {
            get {
                return ResourceManager.GetString("SpecialPages_Title", resourceCulture);
            }
        }
        
        public static string SpecialPagesPage_Title {
            get {
                return ResourceManager.GetString("SpecialPagesPage_Title", resourceCulture);
            }
        }
        
        public static string SpecialPagesPaperTray_Title {
            get {
                return ResourceManager.GetString("SpecialPagesPaperTray_Title", resourceCulture);
            }
        }
        
        public static string SpecialPagesPaperTrayOptions_UseJobSetting {
            get {
                return ResourceManager.GetString("SpecialPagesPaperTrayOptions_UseJobSetting", resourceCulture);
            }
        }
        
        public static string SpecialPagesSetting_Title {
            get {
                return ResourceManager.GetString("SpecialPagesSetting_Title", resourceCulture);
            }
        }
        
        public static string SpecialPagesStockName_Edit {
            get {
                return ResourceManager.GetString("SpecialPagesStockName_Edit", resourceCulture);
            }
        }
        
        public static string SpecialPagesType_Title {
            get {
                return ResourceManager.GetString("SpecialPagesType_Title", resourceCulture);
            }
        }
        
        public static string SpecialPagesView_Title {
            get {
                return ResourceManager.GetString("SpecialPagesView_Title", resourceCulture);
            }
        }
        
        public static string SpecifyRecordstoPrint_Title {
            get {
                return ResourceManager.GetString("SpecifyRecordstoPrint_Title", resourceCulture);
            }
        }
        
        public static string SpotColor_eg {
            get {
                return ResourceManager.GetString("SpotColor_eg", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionIntent_Title {
            get {
                return ResourceManager.GetString("SpotColorCorrectionIntent_Title", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionIntentOptions_AbsoluteColorimetric {
            get {
                return ResourceManager.GetString("SpotColorCorrectionIntentOptions_AbsoluteColorimetric", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionIntentOptions_Perceptual {
            get {
                return ResourceManager.GetString("SpotColorCorrectionIntentOptions_Perceptual", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionIntentOptions_RelativeColorimetric {
            get {
                return ResourceManager.GetString("SpotColorCorrectionIntentOptions_RelativeColorimetric", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionIntentOptions_Saturated {
            get {
                return ResourceManager.GetString("SpotColorCorrectionIntentOptions_Saturated", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionProfile_Select_btn {
            get {
                return ResourceManager.GetString("SpotColorCorrectionProfile_Select_btn", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionProfile_Title {
            get {
                return ResourceManager.GetString("SpotColorCorrectionProfile_Title", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionProfileOptions_Default {
            get {
                return ResourceManager.GetString("SpotColorCorrectionProfileOptions_Default", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionProfileOptions_Profile {
            get {
                return ResourceManager.GetString("SpotColorCorrectionProfileOptions_Profile", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionProfileOptions_UseOutputProfile {
            get {
                return ResourceManager.GetString("SpotColorCorrectionProfileOptions_UseOutputProfile", resourceCulture);
            }
        }
        
        public static string SpotColorsDescription_Title {
            get {
                return ResourceManager.GetString("SpotColorsDescription_Title", resourceCulture);
            }
        }
        
        public static string SpotColorTransparency_Title {
            get {
                return ResourceManager.GetString("SpotColorTransparency_Title", resourceCulture);
            }
        }
        
        public static string SpotColorTransparencyOptions_Opacity {
            get {
                return ResourceManager.GetString("SpotColorTransparencyOptions_Opacity", resourceCulture);
            }
        }
        
        public static string SpotColorTransparencyOptions_Translucent {
            get {
                return ResourceManager.GetString("SpotColorTransparencyOptions_Translucent", resourceCulture);
            }
        }
        
        public static string SpotColorTransparencyOptions_Transparent {
            get {
                return ResourceManager.GetString("SpotColorTransparencyOptions_Transparent", resourceCulture);
            }
        }
        
        public static string SpotColorWarning_Title {
            get {
                return ResourceManager.GetString("SpotColorWarning_Title", resourceCulture);
            }
        }
        
        public static string SquareFold_Title {
            get {
                return ResourceManager.GetString("SquareFold_Title", resourceCulture);
            }
        }
        
        public static string SquareFoldStrength_Title {
            get {
                return ResourceManager.GetString("SquareFoldStrength_Title", resourceCulture);
            }
        }
        
        public static string SquareFoldStrengthOptions_Normal {
            get {
                return ResourceManager.GetString("SquareFoldStrengthOptions_Normal", resourceCulture);
            }
        }
        
        public static string SquareFoldStrengthOptions_Sharp {
            get {
                return ResourceManager.GetString("SquareFoldStrengthOptions_Sharp", resourceCulture);
            }
        }
        
        public static string SquareFoldStrengthOptions_Sharper {
            get {
                return ResourceManager.GetString("SquareFoldStrengthOptions_Sharper", resourceCulture);
            }
        }
        
        public static string SquareFoldStrengthOptions_Soft {
            get {
                return ResourceManager.GetString("SquareFoldStrengthOptions_Soft", resourceCulture);
            }
        }
        
        public static string SquareFoldStrengthOptions_Softer {
            get {
                return ResourceManager.GetString("SquareFoldStrengthOptions_Softer", resourceCulture);
            }
        }
        
        public static string Staple_Title {
            get {
                return ResourceManager.GetString("Staple_Title", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleBottomCenter {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleBottomCenter", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleBottomLeft {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleBottomLeft", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleBottomRight {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleBottomRight", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleLeftCenter {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleLeftCenter", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleRightCenter {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleRightCenter", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleTopCenter {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleTopCenter", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleTopLeft {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleTopLeft", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleTopRight {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleTopRight", resourceCulture);
            }
        }
        
        public static string StapleOptions_2StaplesBottom {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesBottom", resourceCulture);
            }
        }
        
        public static string StapleOptions_2StaplesLeft {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesLeft", resourceCulture);
            }
        }
        
        public static string StapleOptions_2StaplesRight {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesRight", resourceCulture);
            }
        }
        
        public static string StapleOptions_2StaplesTop {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesTop", resourceCulture);
            }
        }
        
        public static string StapleOptions_4StaplesBottom {
            get {
                return ResourceManager.GetString("StapleOptions_4StaplesBottom", resourceCulture);
            }
        }
        
        public static string StapleOptions_4StaplesLeft {
            get {
                return ResourceManager.GetString("StapleOptions_4StaplesLeft", resourceCulture);
            }
        }
        
        public static string StapleOptions_4StaplesRight {
            get {
                return ResourceManager.GetString("StapleOptions_4StaplesRight", resourceCulture);
            }
        }
        
        public static string StapleOptions_4StaplesTop {
            get {
                return ResourceManager.GetString("StapleOptions_4StaplesTop", resourceCulture);
            }
        }
        
        public static string StapleOptions_MixSizeCorner {
            get {
                return ResourceManager.GetString("StapleOptions_MixSizeCorner", resourceCulture);
            }
        }
        
        public static string StapleOptions_MixSizeEdge {
            get {
                return ResourceManager.GetString("StapleOptions_MixSizeEdge", resourceCulture);
            }
        }
        
        public static string StapleOptions_Off {
            get {
                return ResourceManager.GetString("StapleOptions_Off", resourceCulture);
            }
        }
        
        public static string StapleOptions_PortraitBottomCenter {
            get {
                return ResourceManager.GetString("StapleOptions_PortraitBottomCenter", resourceCulture);
            }
        }
        
        public static string StapleOptions_PortraitBottomEdge {
            get {
                return ResourceManager.GetString("StapleOptions_PortraitBottomEdge", resourceCulture);
            }
        }
        
        public static string StapleOptions_PortraitBottomLeftCorner {
            get {
                return ResourceManager.GetString("StapleOptions_PortraitBottomLeftCorner", resourceCulture);
            }
        }
        
        public static string StapleOptions_PortraitBottomRightCorner {
            get {
                return ResourceManager.GetString("StapleOptions_PortraitBottomRightCorner", resourceCulture);
            }
        }
        
        public static string StapleOptions_PortraitLeftCenter {
            get {
                return ResourceManager.GetString("StapleOptions_PortraitLeftCenter", resourceCulture);
            }
        }
        
        public static string StapleOptions_PortraitLeftEdge {
            get {
                return ResourceManager.GetString("StapleOptions_PortraitLeftEdge", resourceCulture);
            }
        }
        
        public static string StapleOptions_PortraitRightCenter {
            get {
                return ResourceManager.GetString("StapleOptions_PortraitRightCenter", resourceCulture);
            }
        }
        
        public static string StapleOptions_PortraitRightEdge {
            get {
                return ResourceManager.GetString("StapleOptions_PortraitRightEdge", resourceCulture);
            }
        }
        
        public static string StapleOptions_PortraitTopCenter {
            get {
                return ResourceManager.GetString("StapleOptions_PortraitTopCenter", resourceCulture);
            }
        }
        
        public static string StapleOptions_PortraitTopEdge {
            get {
                return ResourceManager.GetString("StapleOptions_PortraitTopEdge", resourceCulture);
            }
        }
        
        public static string StapleOptions_PortraitTopLeftCorner {
            get {
                return ResourceManager.GetString("StapleOptions_PortraitTopLeftCorner", resourceCulture);
            }
        }
        
        public static string StapleOptions_PortraitTopRightCorner {
            get {
                return ResourceManager.GetString("StapleOptions_PortraitTopRightCorner", resourceCulture);
            }
        }
        
        public static string StapleOptions_SaddleStaple {
            get {
                return ResourceManager.GetString("StapleOptions_SaddleStaple", resourceCulture);
            }
        }
        
        public static string StapleOptions_SaddleStaple1stPageInside {
            get {
                return ResourceManager.GetString("StapleOptions_SaddleStaple1stPageInside", resourceCulture);
            }
        }
        
        public static string StapleOptions_SaddleStaple1stPageOutside {
            get {
                return ResourceManager.GetString("StapleOptions_SaddleStaple1stPageOutside", resourceCulture);
            }
        }
        
        public static string StaplePunchFoldView_Title {
            get {
                return ResourceManager.GetString("StaplePunchFoldView_Title", resourceCulture);
            }
        }
        
        public static string StockCoatingType_Gloss {
            get {
                return ResourceManager.GetString("StockCoatingType_Gloss", resourceCulture);
            }
        }
        
        public static string StockCoatingType_HighGloss {
            get {
                return ResourceManager.GetString("StockCoatingType_HighGloss", resourceCulture);
            }
        }
        
        public static string StockCoatingType_Matte {
            get {
                return ResourceManager.GetString("StockCoatingType_Matte", resourceCulture);
            }
        }
        
        public static string StockCoatingType_Satin {
            get {
                return ResourceManager.GetString("StockCoatingType_Satin", resourceCulture);
            }
        }
        
        public static string StockCoatingType_SemiGloss {
            get {
                return ResourceManager.GetString("StockCoatingType_SemiGloss", resourceCulture);
            }
        }
        
        public static string StockName_Edit {
            get {
                return ResourceManager.GetString("StockName_Edit", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Custom {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Custom", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Fullcuttab {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Fullcuttab", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Index {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Index", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Label {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Label", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Ohp {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Ohp", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Preprint {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Preprint", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Recycled {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Recycled", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Standard {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Standard", resourceCulture);
            }
        }
        
        public static string StockSidesCoatedOptions_Oneside {
            get {
                return ResourceManager.GetString("StockSidesCoatedOptions_Oneside", resourceCulture);
            }
        }
        
        public static string StockSidesCoatedOptions_Twoside {
            get {
                return ResourceManager.GetString("StockSidesCoatedOptions_Twoside", resourceCulture);
            }
        }
        
        public static string StockSidesCoatedOptions_Uncoated {
            get {
                return ResourceManager.GetString("StockSidesCoatedOptions_Uncoated", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string String21 {
            get {
                return ResourceManager.GetString("String21", resourceCulture);
            }
        }
        
        public static string String22 {
            get {
                return ResourceManager.GetString("String22", resourceCulture);
            }
        }
        
        public static string String40 {
            get {
                return ResourceManager.GetString("String40", resourceCulture);
            }
        }
        
        public static string Subsets_Title {
            get {
                return ResourceManager.GetString("Subsets_Title", resourceCulture);
            }
        }
        
        public static string SubsetsOptions_AutoDivide {
            get {
                return ResourceManager.GetString("SubsetsOptions_AutoDivide", resourceCulture);
            }
        }
        
        public static string SubsetsOptions_CustomDivide {
            get {
                return ResourceManager.GetString("SubsetsOptions_CustomDivide", resourceCulture);
            }
        }
        
        public static string SubsetsOptions_Off {
            get {
                return ResourceManager.GetString("SubsetsOptions_Off", resourceCulture);
            }
        }
        
        public static string Summary_detailButton_explanation_lbl {
            get {
                return ResourceManager.GetString("Summary_detailButton_explanation_lbl", resourceCulture);
            }
        }
        
        public static string Summary_FilterType_all {
            get {
                return ResourceManager.GetString("Summary_FilterType_all", resourceCulture);
            }
        }
        
        public static string Summary_FilterType_isNotDefault {
            get {
                return ResourceManager.GetString("Summary_FilterType_isNotDefault", resourceCulture);
            }
        }
        
        public static string Summary_FilterType_modified {
            get {
                return ResourceManager.GetString("Summary_FilterType_modified", resourceCulture);
            }
        }
        
        public static string Summary_GroupingTitle_2 {
            get {
                return ResourceManager.GetString("Summary_GroupingTitle_2", resourceCulture);
            }
        }
        
        public static string Summary_GroupingTitle_3 {
            get {
                return ResourceManager.GetString("Summary_GroupingTitle_3", resourceCulture);
            }
        }
        
        public static string Summary_GroupingTitle_Others {
            get {
                return ResourceManager.GetString("Summary_GroupingTitle_Others", resourceCulture);
            }
        }
        
        public static string Summary_SettingDialog_Title {
            get {
                return ResourceManager.GetString("Summary_SettingDialog_Title", resourceCulture);
            }
        }
        
        public static string Summary_Unknown {
            get {
                return ResourceManager.GetString("Summary_Unknown", resourceCulture);
            }
        }
        
        public static string SummaryContextMenu_Edit {
            get {
                return ResourceManager.GetString("SummaryContextMenu_Edit", resourceCulture);
            }
        }
        
        public static string SummaryListItem_CheckBox_Off {
            get {
                return ResourceManager.GetString("SummaryListItem_CheckBox_Off", resourceCulture);
            }
        }
        
        public static string SummaryListItem_CheckBox_On {
            get {
                return ResourceManager.GetString("SummaryListItem_CheckBox_On", resourceCulture);
            }
        }
        
        public static string SummaryListItemBuildJobModifiedTargetHeader {
            get {
                return ResourceManager.GetString("SummaryListItemBuildJobModifiedTargetHeader", resourceCulture);
            }
        }
        
        public static string SummaryListItemBuildJobOverwriteHeader {
            get {
                return ResourceManager.GetString("SummaryListItemBuildJobOverwriteHeader", resourceCulture);
            }
        }
        
        public static string SummaryListItemIsNotDefaultHeader {
            get {
                return ResourceManager.GetString("SummaryListItemIsNotDefaultHeader", resourceCulture);
            }
        }
        
        public static string SummaryListItemModifiedHeader {
            get {
                return ResourceManager.GetString("SummaryListItemModifiedHeader", resourceCulture);
            }
        }
        
        public static string SummaryListItemNameHeader {
            get {
                return ResourceManager.GetString("SummaryListItemNameHeader", resourceCulture);
            }
        }
        
        public static string SummaryListItemOverwriteHeader {
            get {
                return ResourceManager.GetString("SummaryListItemOverwriteHeader", resourceCulture);
            }
        }
        
        public static string SummaryListItemValue_Default {
            get {
                return ResourceManager.GetString("SummaryListItemValue_Default", resourceCulture);
            }
        }
        
        public static string SummaryListItemValueHeader {
            get {
                return ResourceManager.GetString("SummaryListItemValueHeader", resourceCulture);
            }
        }
        
        public static string SummarySettings_ColumnSettnigs_Title {
            get {
                return ResourceManager.GetString("SummarySettings_ColumnSettnigs_Title", resourceCulture);
            }
        }
        
        public static string SummarySettings_DefaultFiltering_Title {
            get {
                return ResourceManager.GetString("SummarySettings_DefaultFiltering_Title", resourceCulture);
            }
        }
        
        public static string SummarySettings_FirstTab_Title {
            get {
                return ResourceManager.GetString("SummarySettings_FirstTab_Title", resourceCulture);
            }
        }
        
        public static string SummarySettings_General_Title {
            get {
                return ResourceManager.GetString("SummarySettings_General_Title", resourceCulture);
            }
        }
        
        public static string SummarySettings_IsNotDefault_Title {
            get {
                return ResourceManager.GetString("SummarySettings_IsNotDefault_Title", resourceCulture);
            }
        }
        
        public static string SummarySettings_MemoryPrevState_Title {
            get {
                return ResourceManager.GetString("SummarySettings_MemoryPrevState_Title", resourceCulture);
            }
        }
        
        public static string SummarySettings_Modified_Title {
            get {
                return ResourceManager.GetString("SummarySettings_Modified_Title", resourceCulture);
            }
        }
        
        public static string SummaryView_Title {
            get {
                return ResourceManager.GetString("SummaryView_Title", resourceCulture);
            }
        }
        
        public static string Tags_Title {
            get {
                return ResourceManager.GetString("Tags_Title", resourceCulture);
            }
        }
        
        public static string TempalteOverwriteSetting_Title {
            get {
                return ResourceManager.GetString("TempalteOverwriteSetting_Title", resourceCulture);
            }
        }
        
        public static string TextToPrint_Title {
            get {
                return ResourceManager.GetString("TextToPrint_Title", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustment_Title {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustment_Title", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustmentOptions_Less1 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Less1", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustmentOptions_Less2 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Less2", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustmentOptions_Less3 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Less3", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustmentOptions_Less4 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Less4", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustmentOptions_Less5 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Less5", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustmentOptions_More1 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_More1", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustmentOptions_Standard {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Standard", resourceCulture);
            }
        }
        
        public static string TopAndTailTrim_Comment_lbl {
            get {
                return ResourceManager.GetString("TopAndTailTrim_Comment_lbl", resourceCulture);
            }
        }
        
        public static string TopAndTailTrim_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrim_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimCutSize_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimCutSize_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimFinishSize_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimFinishSize_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimFinishSize2_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimFinishSize2_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimFront_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimFront_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimFrontSide {
            get {
                return ResourceManager.GetString("TopAndTailTrimFrontSide", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimRear_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimRear_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimRearSide {
            get {
                return ResourceManager.GetString("TopAndTailTrimRearSide", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimSameCutSize_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimSameCutSize_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimType_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimType_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimTypeOptions_CutSize {
            get {
                return ResourceManager.GetString("TopAndTailTrimTypeOptions_CutSize", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimTypeOptions_FinishSize {
            get {
                return ResourceManager.GetString("TopAndTailTrimTypeOptions_FinishSize", resourceCulture);
            }
        }
        
        public static string Trapping_File_button {
            get {
                return ResourceManager.GetString("Trapping_File_button", resourceCulture);
            }
        }
        
        public static string Trapping_File_Title {
            get {
                return ResourceManager.GetString("Trapping_File_Title", resourceCulture);
            }
        }
        
        public static string Trapping_None_Tilte {
            get {
                return ResourceManager.GetString("Trapping_None_Tilte", resourceCulture);
            }
        }
        
        public static string Trapping_PriorJobTrap_Title {
            get {
                return ResourceManager.GetString("Trapping_PriorJobTrap_Title", resourceCulture);
            }
        }
        
        public static string Trapping_PriorSettingFile_Title {
            get {
                return ResourceManager.GetString("Trapping_PriorSettingFile_Title", resourceCulture);
            }
        }
        
        public static string Trapping_Title {
            get {
                return ResourceManager.GetString("Trapping_Title", resourceCulture);
            }
        }
        
        public static string Trapping_Treat_Title {
            get {
                return ResourceManager.GetString("Trapping_Treat_Title", resourceCulture);
            }
        }
        
        public static string Trapping_UseJobTrap_Title {
            get {
                return ResourceManager.GetString("Trapping_UseJobTrap_Title", resourceCulture);
            }
        }
        
        public static string Trim_Title {
            get {
                return ResourceManager.GetString("Trim_Title", resourceCulture);
            }
        }
        
        public static string TrimCreaseFold_Title {
            get {
                return ResourceManager.GetString("TrimCreaseFold_Title", resourceCulture);
            }
        }
        
        public static string TrimCreasePaperSize_Comment_lbl {
            get {
                return ResourceManager.GetString("TrimCreasePaperSize_Comment_lbl", resourceCulture);
            }
        }
        
        public static string TrimCreasePaperSize_Title {
            get {
                return ResourceManager.GetString("TrimCreasePaperSize_Title", resourceCulture);
            }
        }
        
        public static string TrimCreaseStaple_Title {
            get {
                return ResourceManager.GetString("TrimCreaseStaple_Title", resourceCulture);
            }
        }
        
        public static string TrimCutSize_Title {
            get {
                return ResourceManager.GetString("TrimCutSize_Title", resourceCulture);
            }
        }
        
        public static string TrimSize_Title {
            get {
                return ResourceManager.GetString("TrimSize_Title", resourceCulture);
            }
        }
        
        public static string TrimSquareFoldView_Title {
            get {
                return ResourceManager.GetString("TrimSquareFoldView_Title", resourceCulture);
            }
        }
        
        public static string Type_Title {
            get {
                return ResourceManager.GetString("Type_Title", resourceCulture);
            }
        }
        
        public static string UseAutoSelectTraySettings_Title {
            get {
                return ResourceManager.GetString("UseAutoSelectTraySettings_Title", resourceCulture);
            }
        }
        
        public static string UseFileProperty_Title {
            get {
                return ResourceManager.GetString("UseFileProperty_Title", resourceCulture);
            }
        }
        
        public static string UsePdlCmykRenderingIntent_Title {
            get {
                return ResourceManager.GetString("UsePdlCmykRenderingIntent_Title", resourceCulture);
            }
        }
        
        public static string UsePdlRgbRenderingIntent_Title {
            get {
                return ResourceManager.GetString("UsePdlRgbRenderingIntent_Title", resourceCulture);
            }
        }
        
        public static string UserAdjustment_Edit {
            get {
                return ResourceManager.GetString("UserAdjustment_Edit", resourceCulture);
            }
        }
        
        public static string UserAdjustment_Edit_btn_toolTip {
            get {
                return ResourceManager.GetString("UserAdjustment_Edit_btn_toolTip", resourceCulture);
            }
        }
        
        public static string UserAdjustment_Tiltle {
            get {
                return ResourceManager.GetString("UserAdjustment_Tiltle", resourceCulture);
            }
        }
        
        public static string UserID_Title {
            get {
                return ResourceManager.GetString("UserID_Title", resourceCulture);
            }
        }
        
        public static string UserName_Title {
            get {
                return ResourceManager.GetString("UserName_Title", resourceCulture);
            }
        }
        
        public static string UseTemplate_Title {
            get {
                return ResourceManager.GetString("UseTemplate_Title", resourceCulture);
            }
        }
        
        public static string UseTemplateFactory_Title {
            get {
                return ResourceManager.GetString("UseTemplateFactory_Title", resourceCulture);
            }
        }
        
        public static string WarningAndDetectView_Title {
            get {
                return ResourceManager.GetString("WarningAndDetectView_Title", resourceCulture);
            }
        }
        
        public static string WarningQuantity_Title {
            get {
                return ResourceManager.GetString("WarningQuantity_Title", resourceCulture);
            }
        }
        
        public static string WarningQuantityRange_Title {
            get {
                return ResourceManager.GetString("WarningQuantityRange_Title", resourceCulture);
            }
        }
        
        public static string WarningWidth_Title {
            get {
                return ResourceManager.GetString("WarningWidth_Title", resourceCulture);
            }
        }
        
        public static string WarningWidthRange_Title {
            get {
                return ResourceManager.GetString("WarningWidthRange_Title", resourceCulture);
            }
        }
        
        public static string Watermark_Select_btn {
            get {
                return ResourceManager.GetString("Watermark_Select_btn", resourceCulture);
            }
        }
        
        public static string WatermarkCheckBox_Title {
            get {
                return ResourceManager.GetString("WatermarkCheckBox_Title", resourceCulture);
            }
        }
        
        public static string WatermarkCombox_Title {
            get {
                return ResourceManager.GetString("WatermarkCombox_Title", resourceCulture);
            }
        }
        
        public static string WatermarkOrder_Back {
            get {
                return ResourceManager.GetString("WatermarkOrder_Back", resourceCulture);
            }
        }
        
        public static string WatermarkOrder_Front {
            get {
                return ResourceManager.GetString("WatermarkOrder_Front", resourceCulture);
            }
        }
        
        public static string WatermarkPosition_Center {
            get {
                return ResourceManager.GetString("WatermarkPosition_Center", resourceCulture);
            }
        }
        
        public static string WatermarkPosition_LowLeft {
            get {
                return ResourceManager.GetString("WatermarkPosition_LowLeft", resourceCulture);
            }
        }
        
        public static string WatermarkPosition_LowRight {
            get {
                return ResourceManager.GetString("WatermarkPosition_LowRight", resourceCulture);
            }
        }
        
        public static string WatermarkPosition_UpLeft {
            get {
                return ResourceManager.GetString("WatermarkPosition_UpLeft", resourceCulture);
            }
        }
        
        public static string WatermarkPosition_UpRight {
            get {
                return ResourceManager.GetString("WatermarkPosition_UpRight", resourceCulture);
            }
        }
        
        public static string WatermarkView_Title {
            get {
                return ResourceManager.GetString("WatermarkView_Title", resourceCulture);
            }
        }
        
        public static string WithSpecifiedPlates_C {
            get {
                return ResourceManager.GetString("WithSpecifiedPlates_C", resourceCulture);
            }
        }
        
        public static string WithSpecifiedPlates_K {
            get {
                return ResourceManager.GetString("WithSpecifiedPlates_K", resourceCulture);
            }
        }
        
        public static string WithSpecifiedPlates_M {
            get {
                return ResourceManager.GetString("WithSpecifiedPlates_M", resourceCulture);
            }
        }
        
        public static string WithSpecifiedPlates_Y {
            get {
                return ResourceManager.GetString("WithSpecifiedPlates_Y", resourceCulture);
            }
        }
        
        public static string BypassTrayDialog_Title {
            get {
                return ResourceManager.GetString("BypassTrayDialog_Title", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_Use1stRollSetting {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_Use1stRollSetting", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_Use1stRollSetting_Descriptoin {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_Use1stRollSetting_Descriptoin", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_Use2ndRollSetting {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_Use2ndRollSetting", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_Use2ndRollSetting_Descriptoin {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_Use2ndRollSetting_Descriptoin", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_Use3rdRollSetting {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_Use3rdRollSetting", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_Use3rdRollSetting_Descriptoin {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_Use3rdRollSetting_Descriptoin", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_Use4thRollSetting {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_Use4thRollSetting", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_Use4thRollSetting_Descriptoin {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_Use4thRollSetting_Descriptoin", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_UsePrint1Setting {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_UsePrint1Setting", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_UsePrint1Setting_Descriptoin {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_UsePrint1Setting_Descriptoin", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_LeftAlign {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_LeftAlign", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_LeftAlign_Descriptoin {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_LeftAlign_Descriptoin", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_RightAlign {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_RightAlign", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_RightAlign_Descriptoin {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_RightAlign_Descriptoin", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_PlusOneAlign {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_PlusOneAlign", resourceCulture);
            }
        }
        
        public static string Selection_PresetDfaSetting_PlusOneAlign_Descriptoin {
            get {
                return ResourceManager.GetString("Selection_PresetDfaSetting_PlusOneAlign_Descriptoin", resourceCulture);
            }
        }
    }
}
