namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ApplicationStrings {

        public static string CustomNote_ResourceSet_Edit_title {
            get {
                return ResourceManager.GetString("CustomNote_ResourceSet_Edit_title", resourceCulture);
            }
        }
        
        public static string CustomNote_ResourceSet_New_title {
            get {
                return ResourceManager.GetString("CustomNote_ResourceSet_New_title", resourceCulture);
            }
        }
        
        public static string CustomNote_Setting_title {
            get {
                return ResourceManager.GetString("CustomNote_Setting_title", resourceCulture);
            }
        }
        
        public static string CutMarkSetting_CutMarkOffset_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_CutMarkOffset_Title", resourceCulture);
            }
        }
        
        public static string CutMarkSetting_CutMarkOffsetX_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_CutMarkOffsetX_Title", resourceCulture);
            }
        }
        
        public static string CutMarkSetting_CutMarkOffsetY_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_CutMarkOffsetY_Title", resourceCulture);
            }
        }
        
        public static string CutMarkSetting_Height_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_Height_Title", resourceCulture);
            }
        }
        
        public static string CutMarkSetting_Size_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_Size_Title", resourceCulture);
            }
        }
        
        public static string CutMarkSetting_SizeRange_lbl {
            get {
                return ResourceManager.GetString("CutMarkSetting_SizeRange_lbl", resourceCulture);
            }
        }
        
        public static string CutMarkSetting_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_Title", resourceCulture);
            }
        }
        
        public static string CutMarkSetting_Width_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_Width_Title", resourceCulture);
            }
        }
        
        public static string decompress_Action {
            get {
                return ResourceManager.GetString("decompress_Action", resourceCulture);
            }
        }
        
        public static string decompress_SV_Title {
            get {
                return ResourceManager.GetString("decompress_SV_Title", resourceCulture);
            }
        }
        
        public static string decompression_SV_btn {
            get {
                return ResourceManager.GetString("decompression_SV_btn", resourceCulture);
            }
        }
        
        public static string degassing_Module_btn {
            get {
                return ResourceManager.GetString("degassing_Module_btn", resourceCulture);
            }
        }
        
        public static string Density_Preset_Dark {
            get {
                return ResourceManager.GetString("Density_Preset_Dark", resourceCulture);
            }
        }
        
        public static string Density_Preset_Init {
            get {
                return ResourceManager.GetString("Density_Preset_Init", resourceCulture);
            }
        }
        
        public static string Density_Preset_Level_High {
            get {
                return ResourceManager.GetString("Density_Preset_Level_High", resourceCulture);
            }
        }
        
        public static string Density_Preset_Level_Low {
            get {
                return ResourceManager.GetString("Density_Preset_Level_Low", resourceCulture);
            }
        }
        
        public static string Density_Preset_Light {
            get {
                return ResourceManager.GetString("Density_Preset_Light", resourceCulture);
            }
        }
        
        public static string Density_Preset_Standard {
            get {
                return ResourceManager.GetString("Density_Preset_Standard", resourceCulture);
            }
        }
        
        public static string densityAdjust_copy_title {
            get {
                return ResourceManager.GetString("densityAdjust_copy_title", resourceCulture);
            }
        }
        
        public static string densityAdjust_edit_tilte {
            get {
                return ResourceManager.GetString("densityAdjust_edit_tilte", resourceCulture);
            }
        }
        
        public static string densityAdjust_export_tilte {
            get {
                return ResourceManager.GetString("densityAdjust_export_tilte", resourceCulture);
            }
        }
        
        public static string densityAdjust_import_tilte {
            get {
                return ResourceManager.GetString("densityAdjust_import_tilte", resourceCulture);
            }
        }
        
        public static string densityAdjust_mgr_title {
            get {
                return ResourceManager.GetString("densityAdjust_mgr_title", resourceCulture);
            }
        }
        
        public static string densityAdjust_new_tilte {
            get {
                return ResourceManager.GetString("densityAdjust_new_tilte", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_C_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_C_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_curve_x_0 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_x_0", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_curve_x_100 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_x_100", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_curve_x_50 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_x_50", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_curve_y_0 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_y_0", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_curve_y_100 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_y_100", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_curve_y_130 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_y_130", resourceCulture);
            }
        }

        public static string densityAdjust_prop_curve_y_minus_20 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_y_minus_20", resourceCulture);
            }
        }

        public static string densityAdjust_prop_except_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_except_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_G_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_G_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_K_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_K_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_M_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_M_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_name {
            get {
                return ResourceManager.GetString("densityAdjust_prop_name", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_O_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_O_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_point_error_title {
            get {
                return ResourceManager.GetString("densityAdjust_prop_point_error_title", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_RGB_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_RGB_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_V_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_V_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_Y_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_Y_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_reference_tilte {
            get {
                return ResourceManager.GetString("densityAdjust_reference_tilte", resourceCulture);
            }
        }
        
        public static string descent_Title {
            get {
                return ResourceManager.GetString("descent_Title", resourceCulture);
            }
        }
        
        public static string dest_Title {
            get {
                return ResourceManager.GetString("dest_Title", resourceCulture);
            }
        }
        
        public static string deviceLink_comma {
            get {
                return ResourceManager.GetString("deviceLink_comma", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_adjust {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_adjust", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_explain {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_explain", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_propsTabName {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_propsTabName", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_Run_btn {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_Run_btn", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_saveAsTxt {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_saveAsTxt", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_StandardProfile_Title {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_StandardProfile_Title", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_StandardProfile_UseCheck {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_StandardProfile_UseCheck", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_title {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_title", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDataFileMsg {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDataFileMsg", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDataFileName {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDataFileName", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDataFileTitle {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDataFileTitle", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifference {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifference", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifference_LastTime {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifference_LastTime", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifference_ThisTime {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifference_ThisTime", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifference_TimeBeforeLast {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifference_TimeBeforeLast", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifferenceA1 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceA1", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifferenceA2 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceA2", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifferenceA3 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceA3", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifferenceB1 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceB1", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifferenceB2 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceB2", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifferenceB3 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceB3", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifferenceFinal {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceFinal", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_FeedBackBtn {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_FeedBackBtn", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_FinalBtn {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_FinalBtn", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ProfileName {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ProfileName", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ProfileSelect {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ProfileSelect", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ProfileTitle {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ProfileTitle", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_TotalPatches {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_TotalPatches", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_information {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_information", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_run_btn1 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_run_btn1", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_run_btn4 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_run_btn4", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step1 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step1", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step1_content {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step1_content", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step1_title {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step1_title", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step2 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step2", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step2_content {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step2_content", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step2_title {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step2_title", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step3 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step3", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step3_content {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step3_content", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step3_title {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step3_title", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step4 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step4", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step4_content {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step4_content", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step4_title {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step4_title", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_stepTwoRun_btn {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_stepTwoRun_btn", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_title {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_title", resourceCulture);
            }
        }
        
        public static string deviceLink_Profprops_initial_btn {
            get {
                return ResourceManager.GetString("deviceLink_Profprops_initial_btn", resourceCulture);
            }
        }
        
        public static string deviceLink_Progress_Explanation {
            get {
                return ResourceManager.GetString("deviceLink_Progress_Explanation", resourceCulture);
            }
        }
        
        public static string deviceLink_Progress_Status {
            get {
                return ResourceManager.GetString("deviceLink_Progress_Status", resourceCulture);
            }
        }
        
        public static string deviceLink_Progress_Step {
            get {
                return ResourceManager.GetString("deviceLink_Progress_Step", resourceCulture);
            }
        }
        
        public static string deviceLink_Progress_StepView {
            get {
                return ResourceManager.GetString("deviceLink_Progress_StepView", resourceCulture);
            }
        }
        
        public static string deviceLink_Progress_Title {
            get {
                return ResourceManager.GetString("deviceLink_Progress_Title", resourceCulture);
            }
        }
        
        public static string deviceLink_Progress_ValueView {
            get {
                return ResourceManager.GetString("deviceLink_Progress_ValueView", resourceCulture);
            }
        }
        
        public static string deviceLink_Property_Comment_Title {
            get {
                return ResourceManager.GetString("deviceLink_Property_Comment_Title", resourceCulture);
            }
        }
        
        public static string deviceLink_Property_Copyright_Title {
            get {
                return ResourceManager.GetString("deviceLink_Property_Copyright_Title", resourceCulture);
            }
        }
        
        public static string deviceLink_Property_Description_Title {
            get {
                return ResourceManager.GetString("deviceLink_Property_Description_Title", resourceCulture);
            }
        }
        
        public static string deviceLink_Property_Page_Title {
            get {
                return ResourceManager.GetString("deviceLink_Property_Page_Title", resourceCulture);
            }
        }
        
        public static string deviceLink_Property_ProfileName_Title {
            get {
                return ResourceManager.GetString("deviceLink_Property_ProfileName_Title", resourceCulture);
            }
        }
        
        public static string deviceLink_RepeatedFinal_title {
            get {
                return ResourceManager.GetString("deviceLink_RepeatedFinal_title", resourceCulture);
            }
        }
        
        public static string deviceLink_RepeatedFinal_Touch_title {
            get {
                return ResourceManager.GetString("deviceLink_RepeatedFinal_Touch_title", resourceCulture);
            }
        }
        
        public static string deviceLink_targetArea_brightness {
            get {
                return ResourceManager.GetString("deviceLink_targetArea_brightness", resourceCulture);
            }
        }
        
        public static string deviceLink_targetArea_brightnessOFF {
            get {
                return ResourceManager.GetString("deviceLink_targetArea_brightnessOFF", resourceCulture);
            }
        }
        
        public static string deviceLink_targetArea_hue {
            get {
                return ResourceManager.GetString("deviceLink_targetArea_hue", resourceCulture);
            }
        }
        
        public static string deviceLink_targetArea_hueOFF {
            get {
                return ResourceManager.GetString("deviceLink_targetArea_hueOFF", resourceCulture);
            }
        }
        
        public static string deviceLink_unsuppertedFiles {
            get {
                return ResourceManager.GetString("deviceLink_unsuppertedFiles", resourceCulture);
            }
        }
        
        public static string deviceLinkAdjustSave_title {
            get {
                return ResourceManager.GetString("deviceLinkAdjustSave_title", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_ajstoutcmyk {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_ajstoutcmyk", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_cmyk_8bitintrange {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_cmyk_8bitintrange", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_cmyk_percentrange {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_cmyk_percentrange", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_colorc {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_colorc", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_colork {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_colork", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_colorm {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_colorm", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_colory {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_colory", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_incmyk {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_incmyk", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_keepcolor {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_keepcolor", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_keepK {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_keepK", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_name {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_name", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_outcmyk {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_outcmyk", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_type {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_type", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_unkeepcolor {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_unkeepcolor", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_valuetype {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_valuetype", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmyk_effect {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmyk_effect", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmyk_info {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmyk_info", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmyk_title {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmyk_title", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_grid_gridid {
            get {
                return ResourceManager.GetString("deviceLinkAjst_grid_gridid", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_grid_info {
            get {
                return ResourceManager.GetString("deviceLinkAjst_grid_info", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_grid_info_sub {
            get {
                return ResourceManager.GetString("deviceLinkAjst_grid_info_sub", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_grid_title {
            get {
                return ResourceManager.GetString("deviceLinkAjst_grid_title", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_lut_colortitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_lut_colortitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_lut_inlut {
            get {
                return ResourceManager.GetString("deviceLinkAjst_lut_inlut", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_lut_luttitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_lut_luttitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_lut_outlut {
            get {
                return ResourceManager.GetString("deviceLinkAjst_lut_outlut", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_lut_title {
            get {
                return ResourceManager.GetString("deviceLinkAjst_lut_title", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_preservecolor_info {
            get {
                return ResourceManager.GetString("deviceLinkAjst_preservecolor_info", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_preservecolor_title {
            get {
                return ResourceManager.GetString("deviceLinkAjst_preservecolor_title", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_cmyktitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_cmyktitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_compresstype {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_compresstype", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_filename {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_filename", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_infotitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_infotitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_interpolation {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_interpolation", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_k100_mixed {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_k100_mixed", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_k100_monochro {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_k100_monochro", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_keepK {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_keepK", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_keepK100 {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_keepK100", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_optiontitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_optiontitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_precision {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_precision", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_printtitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_printtitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_reference_title {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_reference_title", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_saveK {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_saveK", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_targettitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_targettitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_title {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_title", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_uac_info {
            get {
                return ResourceManager.GetString("deviceLinkAjst_uac_info", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_uac_refbtn_lbl {
            get {
                return ResourceManager.GetString("deviceLinkAjst_uac_refbtn_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_uac_select {
            get {
                return ResourceManager.GetString("deviceLinkAjst_uac_select", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_uac_title {
            get {
                return ResourceManager.GetString("deviceLinkAjst_uac_title", resourceCulture);
            }
        }
        
        public static string deviceLinkDestination_title {
            get {
                return ResourceManager.GetString("deviceLinkDestination_title", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_AjustVal_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_AjustVal_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Area_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Area_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_B_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_B_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_BlackPoint_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_BlackPoint_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Blue_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Blue_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Bright_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Bright_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Brightness_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Brightness_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_C_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_C_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Chroma_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Chroma_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_ColorAjsut_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_ColorAjsut_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Dark_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Dark_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_DoAdjust_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_DoAdjust_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_G_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_G_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Gray_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Gray_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_GrayArea_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_GrayArea_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Green_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Green_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Highlight_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Highlight_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Hue_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Hue_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_M_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_M_lbl", resourceCulture);
            }
        }
    }
}
