namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    ///   一個強類型的資源類別，用於尋找當地語系化的字串等等。
    /// </summary>
    // 這個類別是自動利用 StronglyTypedResourceBuilder
    // 類別透過如 ResGen 或 Visual Studio 的工具來建立。
    // 若要加入或移除成員，請編輯 .ResX 檔，然後重新執行 ResGen
    // (利用 /str 選項)，或重建 VS 專案。
    public partial class ApplicationStrings {
        
        public static string outputProfile_creation_fileName_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creation_fileName_lbl", resourceCulture);
            }
        }
        
        public static string outputProfile_creation_NoSpot_title {
            get {
                return ResourceManager.GetString("outputProfile_creation_NoSpot_title", resourceCulture);
            }
        }
        
        public static string outputProfile_creation_patternData_chk {
            get {
                return ResourceManager.GetString("outputProfile_creation_patternData_chk", resourceCulture);
            }
        }
        
        public static string outputProfile_creation_patternData_do {
            get {
                return ResourceManager.GetString("outputProfile_creation_patternData_do", resourceCulture);
            }
        }
        
        public static string outputProfile_creation_patternData_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creation_patternData_lbl", resourceCulture);
            }
        }
        
        public static string outputProfile_creation_patternData_undo {
            get {
                return ResourceManager.GetString("outputProfile_creation_patternData_undo", resourceCulture);
            }
        }
        
        public static string outputProfile_creation_printerSettings_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creation_printerSettings_lbl", resourceCulture);
            }
        }
        
        public static string outputProfile_creation_profileSettings_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creation_profileSettings_lbl", resourceCulture);
            }
        }
        
        public static string outputProfile_creation_title {
            get {
                return ResourceManager.GetString("outputProfile_creation_title", resourceCulture);
            }
        }
        
        public static string outputProfile_creationFileSelect_NoSpot_title {
            get {
                return ResourceManager.GetString("outputProfile_creationFileSelect_NoSpot_title", resourceCulture);
            }
        }
        
        public static string outputProfile_creationFileSelect_title {
            get {
                return ResourceManager.GetString("outputProfile_creationFileSelect_title", resourceCulture);
            }
        }
        
        public static string outputProfile_creationSettings_precision_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creationSettings_precision_lbl", resourceCulture);
            }
        }
        
        public static string outputProfile_creationSettings_rgbInputProfile_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creationSettings_rgbInputProfile_lbl", resourceCulture);
            }
        }
        
        public static string outputProfile_creationSettings_title {
            get {
                return ResourceManager.GetString("outputProfile_creationSettings_title", resourceCulture);
            }
        }
        
        public static string outputProfile_detailedSettings_btn {
            get {
                return ResourceManager.GetString("outputProfile_detailedSettings_btn", resourceCulture);
            }
        }
        
        public static string outputProfile_export_tilte {
            get {
                return ResourceManager.GetString("outputProfile_export_tilte", resourceCulture);
            }
        }
        
        public static string outputProfile_mgr_NoSpot_title {
            get {
                return ResourceManager.GetString("outputProfile_mgr_NoSpot_title", resourceCulture);
            }
        }
        
        public static string outputProfile_mgr_title {
            get {
                return ResourceManager.GetString("outputProfile_mgr_title", resourceCulture);
            }
        }
        
        public static string outputProfile_selectFile_btn {
            get {
                return ResourceManager.GetString("outputProfile_selectFile_btn", resourceCulture);
            }
        }
        
        public static string outputProfile_tonerTotal_Control {
            get {
                return ResourceManager.GetString("outputProfile_tonerTotal_Control", resourceCulture);
            }
        }
        
        public static string outputProfile_tonerTotal_Regulate {
            get {
                return ResourceManager.GetString("outputProfile_tonerTotal_Regulate", resourceCulture);
            }
        }
        
        public static string outputProfileEdit_title {
            get {
                return ResourceManager.GetString("outputProfileEdit_title", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_information {
            get {
                return ResourceManager.GetString("outputProfileStepView_information", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_run1_btn {
            get {
                return ResourceManager.GetString("outputProfileStepView_run1_btn", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_run2_btn {
            get {
                return ResourceManager.GetString("outputProfileStepView_run2_btn", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_run3_btn {
            get {
                return ResourceManager.GetString("outputProfileStepView_run3_btn", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step1 {
            get {
                return ResourceManager.GetString("outputProfileStepView_step1", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step1_PrintChartType_lbl {
            get {
                return ResourceManager.GetString("outputProfileStepView_step1_PrintChartType_lbl", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step1_title {
            get {
                return ResourceManager.GetString("outputProfileStepView_step1_title", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step2 {
            get {
                return ResourceManager.GetString("outputProfileStepView_step2", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step2_mesDevice_lbl {
            get {
                return ResourceManager.GetString("outputProfileStepView_step2_mesDevice_lbl", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step2_saveFilePath_lbl {
            get {
                return ResourceManager.GetString("outputProfileStepView_step2_saveFilePath_lbl", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step2_title {
            get {
                return ResourceManager.GetString("outputProfileStepView_step2_title", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step3 {
            get {
                return ResourceManager.GetString("outputProfileStepView_step3", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step3_profileName_lbl {
            get {
                return ResourceManager.GetString("outputProfileStepView_step3_profileName_lbl", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step3_title {
            get {
                return ResourceManager.GetString("outputProfileStepView_step3_title", resourceCulture);
            }
        }
        
        public static string outputProfImport_NoSpot_tilte {
            get {
                return ResourceManager.GetString("outputProfImport_NoSpot_tilte", resourceCulture);
            }
        }
        
        public static string outputProfImport_tilte {
            get {
                return ResourceManager.GetString("outputProfImport_tilte", resourceCulture);
            }
        }
        
        public static string outputProperties_NoSpot_title {
            get {
                return ResourceManager.GetString("outputProperties_NoSpot_title", resourceCulture);
            }
        }
        
        public static string outputProperties_title {
            get {
                return ResourceManager.GetString("outputProperties_title", resourceCulture);
            }
        }
        
        public static string outputTrayList_tray_tooltip {
            get {
                return ResourceManager.GetString("outputTrayList_tray_tooltip", resourceCulture);
            }
        }
        
        public static string PA_CorrectionValue {
            get {
                return ResourceManager.GetString("PA_CorrectionValue", resourceCulture);
            }
        }
        
        public static string PA_DataInput {
            get {
                return ResourceManager.GetString("PA_DataInput", resourceCulture);
            }
        }
        
        public static string PA_DataInput_Cancel {
            get {
                return ResourceManager.GetString("PA_DataInput_Cancel", resourceCulture);
            }
        }
        
        public static string PA_DataInput_OK {
            get {
                return ResourceManager.GetString("PA_DataInput_OK", resourceCulture);
            }
        }
        
        public static string PA_PrinterHead_Already {
            get {
                return ResourceManager.GetString("PA_PrinterHead_Already", resourceCulture);
            }
        }
        
        public static string PA_PrintHead_Tower {
            get {
                return ResourceManager.GetString("PA_PrintHead_Tower", resourceCulture);
            }
        }
        
        public static string PageMarginsSettings_Title {
            get {
                return ResourceManager.GetString("PageMarginsSettings_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_BackMark_Title {
            get {
                return ResourceManager.GetString("PageMarks_BackMark_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_BackSignature_Title {
            get {
                return ResourceManager.GetString("PageMarks_BackSignature_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_ColorStrip_Title {
            get {
                return ResourceManager.GetString("PageMarks_ColorStrip_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_FoldMark_Title {
            get {
                return ResourceManager.GetString("PageMarks_FoldMark_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_FontSizeOne_Title {
            get {
                return ResourceManager.GetString("PageMarks_FontSizeOne_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_FontSizeOneUnit_Title {
            get {
                return ResourceManager.GetString("PageMarks_FontSizeOneUnit_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_FontSizeTwo_Title {
            get {
                return ResourceManager.GetString("PageMarks_FontSizeTwo_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_FontSizeTwoUnit_Title {
            get {
                return ResourceManager.GetString("PageMarks_FontSizeTwoUnit_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_JobInformation_Title {
            get {
                return ResourceManager.GetString("PageMarks_JobInformation_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_PositioningCropMark_Title {
            get {
                return ResourceManager.GetString("PageMarks_PositioningCropMark_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_PrintPageNumberOutsideTrim_Title {
            get {
                return ResourceManager.GetString("PageMarks_PrintPageNumberOutsideTrim_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_RepeatCropMark_Title {
            get {
                return ResourceManager.GetString("PageMarks_RepeatCropMark_Title", resourceCulture);
            }
        }
        
        public static string pages_Number {
            get {
                return ResourceManager.GetString("pages_Number", resourceCulture);
            }
        }
        
        public static string Pagination_Resource_Copy_title {
            get {
                return ResourceManager.GetString("Pagination_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string Pagination_Resource_Edit_title {
            get {
                return ResourceManager.GetString("Pagination_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string Pagination_Resource_Export_title {
            get {
                return ResourceManager.GetString("Pagination_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string Pagination_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("Pagination_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string Pagination_Resource_Import_title {
            get {
                return ResourceManager.GetString("Pagination_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string Pagination_Resource_New_title {
            get {
                return ResourceManager.GetString("Pagination_Resource_New_title", resourceCulture);
            }
        }
        
        public static string Pagination_Resource_Reference_title {
            get {
                return ResourceManager.GetString("Pagination_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string paginationSetting_title {
            get {
                return ResourceManager.GetString("paginationSetting_title", resourceCulture);
            }
        }
        
        public static string paper_Edge_Margin {
            get {
                return ResourceManager.GetString("paper_Edge_Margin", resourceCulture);
            }
        }
        
        public static string Paper_offset {
            get {
                return ResourceManager.GetString("Paper_offset", resourceCulture);
            }
        }
        
        public static string Paper_offset_range {
            get {
                return ResourceManager.GetString("Paper_offset_range", resourceCulture);
            }
        }
        
        public static string paper_Removal_Roller_Set_Title {
            get {
                return ResourceManager.GetString("paper_Removal_Roller_Set_Title", resourceCulture);
            }
        }
        
        public static string paper_Removal_Roller_Title {
            get {
                return ResourceManager.GetString("paper_Removal_Roller_Title", resourceCulture);
            }
        }
        
        public static string PaperFeeding_AddBrush {
            get {
                return ResourceManager.GetString("PaperFeeding_AddBrush", resourceCulture);
            }
        }
        
        public static string PaperFeeding_AdjustTimes {
            get {
                return ResourceManager.GetString("PaperFeeding_AdjustTimes", resourceCulture);
            }
        }
        
        public static string PaperFeeding_Backword {
            get {
                return ResourceManager.GetString("PaperFeeding_Backword", resourceCulture);
            }
        }
        
        public static string PaperFeeding_CurAdjust {
            get {
                return ResourceManager.GetString("PaperFeeding_CurAdjust", resourceCulture);
            }
        }
        
        public static string PaperFeeding_CurDif {
            get {
                return ResourceManager.GetString("PaperFeeding_CurDif", resourceCulture);
            }
        }
        
        public static string PaperFeeding_CurPitch {
            get {
                return ResourceManager.GetString("PaperFeeding_CurPitch", resourceCulture);
            }
        }
        
        public static string PaperFeeding_CurRollRadium {
            get {
                return ResourceManager.GetString("PaperFeeding_CurRollRadium", resourceCulture);
            }
        }
        
        public static string PaperFeeding_CurRollTakeRadium {
            get {
                return ResourceManager.GetString("PaperFeeding_CurRollTakeRadium", resourceCulture);
            }
        }
        
        public static string PaperFeeding_Forward {
            get {
                return ResourceManager.GetString("PaperFeeding_Forward", resourceCulture);
            }
        }
        
        public static string PaperFeeding_LastMachine {
            get {
                return ResourceManager.GetString("PaperFeeding_LastMachine", resourceCulture);
            }
        }
        
        public static string PaperFeeding_MaxRadiumWarn {
            get {
                return ResourceManager.GetString("PaperFeeding_MaxRadiumWarn", resourceCulture);
            }
        }
        
        public static string PaperFeeding_MeasureLength {
            get {
                return ResourceManager.GetString("PaperFeeding_MeasureLength", resourceCulture);
            }
        }
        
        public static string PaperFeeding_NextMachine {
            get {
                return ResourceManager.GetString("PaperFeeding_NextMachine", resourceCulture);
            }
        }
        
        public static string PaperFeeding_PitchSetup {
            get {
                return ResourceManager.GetString("PaperFeeding_PitchSetup", resourceCulture);
            }
        }
        
        public static string PaperFeeding_RadiumWarning {
            get {
                return ResourceManager.GetString("PaperFeeding_RadiumWarning", resourceCulture);
            }
        }
        
        public static string PaperFeeding_RepeatSize {
            get {
                return ResourceManager.GetString("PaperFeeding_RepeatSize", resourceCulture);
            }
        }
        
        public static string PaperFeeding_Slash {
            get {
                return ResourceManager.GetString("PaperFeeding_Slash", resourceCulture);
            }
        }
        
        public static string PaperFeeding_Start {
            get {
                return ResourceManager.GetString("PaperFeeding_Start", resourceCulture);
            }
        }
        
        public static string PaperManagement_surfix {
            get {
                return ResourceManager.GetString("PaperManagement_surfix", resourceCulture);
            }
        }
        
        public static string PaperPathLength_CurPrinter {
            get {
                return ResourceManager.GetString("PaperPathLength_CurPrinter", resourceCulture);
            }
        }
        
        public static string PaperPathLength_Default {
            get {
                return ResourceManager.GetString("PaperPathLength_Default", resourceCulture);
            }
        }
        
        public static string PaperPathLength_LastMachine {
            get {
                return ResourceManager.GetString("PaperPathLength_LastMachine", resourceCulture);
            }
        }
        
        public static string PaperPathLength_NextMachine {
            get {
                return ResourceManager.GetString("PaperPathLength_NextMachine", resourceCulture);
            }
        }
        
        public static string PaperPathLength_Unit {
            get {
                return ResourceManager.GetString("PaperPathLength_Unit", resourceCulture);
            }
        }
        
        public static string PaperSetupManager_edit_tilte {
            get {
                return ResourceManager.GetString("PaperSetupManager_edit_tilte", resourceCulture);
            }
        }
        
        public static string PaperSetupManager_new_tilte {
            get {
                return ResourceManager.GetString("PaperSetupManager_new_tilte", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_conductor_type {
            get {
                return ResourceManager.GetString("paperSetupMrg_conductor_type", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_copy_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_copy_btn", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_delete_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_delete_btn", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_edit_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_edit_btn", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PaperLength {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PaperLength", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PaperLength_Scope {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PaperLength_Scope", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PaperLength_Unit {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PaperLength_Unit", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PaperName {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PaperName", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PaperWidth {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PaperWidth", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PaperWidth_Scope {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PaperWidth_Scope", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PaperWidth_Unit {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PaperWidth_Unit", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PinHole {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PinHole", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_new_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_new_btn", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_read_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_read_btn", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_save_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_save_btn", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_selectall_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_selectall_btn", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_update_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_update_btn", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_bCheckCodpaperSetupMrgNew_bCheckCodePrint {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_bCheckCodpaperSetupMrgNew_bCheckCodePrint", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_bPageNo {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_bPageNo", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_bPrePrint {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_bPrePrint", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_bRegisterMark {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_bRegisterMark", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_bTomboMark {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_bTomboMark", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_CheckCode {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_CheckCode", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_DuplexMark {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_DuplexMark", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_HorizonPos {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_HorizonPos", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_HorizonSize {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_HorizonSize", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_Inside {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_Inside", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_lbl_Memo {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_lbl_Memo", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_lbl_SetSheet {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_lbl_SetSheet", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_NotPrint {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_NotPrint", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_NotUse {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_NotUse", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_Outside {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_Outside", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_OutsideEqual {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_OutsideEqual", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_PageNo {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_PageNo", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_Print {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_Print", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_RegisterMark {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_RegisterMark", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_TomboMark {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_TomboMark", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_Unit {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_Unit", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_Use {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_Use", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_VerticlePos {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_VerticlePos", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_VerticleSize {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_VerticleSize", resourceCulture);
            }
        }
        
        public static string papersize_Collapsed_btn_lbl {
            get {
                return ResourceManager.GetString("papersize_Collapsed_btn_lbl", resourceCulture);
            }
        }
        
        public static string papersize_collapsed_lbl {
            get {
                return ResourceManager.GetString("papersize_collapsed_lbl", resourceCulture);
            }
        }
        
        public static string PaperSize_DisplayFormat_lbl {
            get {
                return ResourceManager.GetString("PaperSize_DisplayFormat_lbl", resourceCulture);
            }
        }
        
        public static string paperSize_edit_tilte {
            get {
                return ResourceManager.GetString("paperSize_edit_tilte", resourceCulture);
            }
        }
        
        public static string papersize_height_lbl {
            get {
                return ResourceManager.GetString("papersize_height_lbl", resourceCulture);
            }
        }
        
        public static string PaperSize_Import_FileSelect {
            get {
                return ResourceManager.GetString("PaperSize_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string papersize_lbl {
            get {
                return ResourceManager.GetString("papersize_lbl", resourceCulture);
            }
        }
        
        public static string papersize_name_lbl {
            get {
                return ResourceManager.GetString("papersize_name_lbl", resourceCulture);
            }
        }
        
        public static string paperSize_new_tilte {
            get {
                return ResourceManager.GetString("paperSize_new_tilte", resourceCulture);
            }
        }
        
        public static string PaperSize_Orientation_Landscape {
            get {
                return ResourceManager.GetString("PaperSize_Orientation_Landscape", resourceCulture);
            }
        }
        
        public static string PaperSize_Orientation_Portrait {
            get {
                return ResourceManager.GetString("PaperSize_Orientation_Portrait", resourceCulture);
            }
        }
        
        public static string PaperSize_Resource_Edit_title {
            get {
                return ResourceManager.GetString("PaperSize_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string PaperSize_Resource_Export_title {
            get {
                return ResourceManager.GetString("PaperSize_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string PaperSize_Resource_Import_title {
            get {
                return ResourceManager.GetString("PaperSize_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string PaperSize_Resource_New_title {
            get {
                return ResourceManager.GetString("PaperSize_Resource_New_title", resourceCulture);
            }
        }
        
        public static string PaperSize_Resource_Reference_title {
            get {
                return ResourceManager.GetString("PaperSize_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string papersize_visibility_lbl {
            get {
                return ResourceManager.GetString("papersize_visibility_lbl", resourceCulture);
            }
        }
        
        public static string papersize_visible_btn_lbl {
            get {
                return ResourceManager.GetString("papersize_visible_btn_lbl", resourceCulture);
            }
        }
        
        public static string papersize_visible_lbl {
            get {
                return ResourceManager.GetString("papersize_visible_lbl", resourceCulture);
            }
        }
        
        public static string papersize_width_lbl {
            get {
                return ResourceManager.GetString("papersize_width_lbl", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_copy_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_copy_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_delete_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_delete_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_edit_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_edit_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_new_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_new_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_notshow_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_notshow_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_read_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_read_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_save_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_save_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_selectall_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_selectall_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_show_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_show_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_update_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_update_btn", resourceCulture);
            }
        }
        
        public static string paperSizeNew_lbl_Comment {
            get {
                return ResourceManager.GetString("paperSizeNew_lbl_Comment", resourceCulture);
            }
        }
        
        public static string paperSizeNew_lbl_UnitMM {
            get {
                return ResourceManager.GetString("paperSizeNew_lbl_UnitMM", resourceCulture);
            }
        }
        
        public static string path_length {
            get {
                return ResourceManager.GetString("path_length", resourceCulture);
            }
        }
        
        public static string patliteList_AddHost_enabled_lbl {
            get {
                return ResourceManager.GetString("patliteList_AddHost_enabled_lbl", resourceCulture);
            }
        }
        
        public static string patliteList_AddHost_iotId_lbl {
            get {
                return ResourceManager.GetString("patliteList_AddHost_iotId_lbl", resourceCulture);
            }
        }
        
        public static string patliteList_AddHost_port_lbl {
            get {
                return ResourceManager.GetString("patliteList_AddHost_port_lbl", resourceCulture);
            }
        }
        
        public static string patliteList_AddHost_title_lbl {
            get {
                return ResourceManager.GetString("patliteList_AddHost_title_lbl", resourceCulture);
            }
        }
        
        public static string patliteList_EditHost_title_lbl {
            get {
                return ResourceManager.GetString("patliteList_EditHost_title_lbl", resourceCulture);
            }
        }
        
        public static string patliteList_heading_lbl {
            get {
                return ResourceManager.GetString("patliteList_heading_lbl", resourceCulture);
            }
        }
        
        public static string patliteList_item_disabled {
            get {
                return ResourceManager.GetString("patliteList_item_disabled", resourceCulture);
            }
        }
        
        public static string patliteList_item_enabled {
            get {
                return ResourceManager.GetString("patliteList_item_enabled", resourceCulture);
            }
        }
        
        public static string patliteList_title_lbl {
            get {
                return ResourceManager.GetString("patliteList_title_lbl", resourceCulture);
            }
        }
        
        public static string Pdf_Preflight_Setting_title {
            get {
                return ResourceManager.GetString("Pdf_Preflight_Setting_title", resourceCulture);
            }
        }
        
        public static string PhysicalPreview_lbl {
            get {
                return ResourceManager.GetString("PhysicalPreview_lbl", resourceCulture);
            }
        }
        
        public static string platformName {
            get {
                return ResourceManager.GetString("platformName", resourceCulture);
            }
        }
        
        public static string PLC_btn {
            get {
                return ResourceManager.GetString("PLC_btn", resourceCulture);
            }
        }
        
        public static string position_mm {
            get {
                return ResourceManager.GetString("position_mm", resourceCulture);
            }
        }
        
        public static string PostProcessor_Combobox_lbl {
            get {
                return ResourceManager.GetString("PostProcessor_Combobox_lbl", resourceCulture);
            }
        }
        
        public static string PostProcessor_PaperPathLength_lbl {
            get {
                return ResourceManager.GetString("PostProcessor_PaperPathLength_lbl", resourceCulture);
            }
        }
        
        public static string preflightSaveFileView_lbl {
            get {
                return ResourceManager.GetString("preflightSaveFileView_lbl", resourceCulture);
            }
        }
        
        public static string preflightSaveFileView_PDF_title {
            get {
                return ResourceManager.GetString("preflightSaveFileView_PDF_title", resourceCulture);
            }
        }
        
        public static string preflightSaveFileView_Tiff_title {
            get {
                return ResourceManager.GetString("preflightSaveFileView_Tiff_title", resourceCulture);
            }
        }
        
        public static string PreProcessor_Combobox_lbl {
            get {
                return ResourceManager.GetString("PreProcessor_Combobox_lbl", resourceCulture);
            }
        }
        
        public static string PreProcessor_PaperPathLength_lbl {
            get {
                return ResourceManager.GetString("PreProcessor_PaperPathLength_lbl", resourceCulture);
            }
        }
        
        public static string press_Action {
            get {
                return ResourceManager.GetString("press_Action", resourceCulture);
            }
        }
        
        public static string press_Set_Time {
            get {
                return ResourceManager.GetString("press_Set_Time", resourceCulture);
            }
        }
        
        public static string press_Set_Time_Change {
            get {
                return ResourceManager.GetString("press_Set_Time_Change", resourceCulture);
            }
        }
    }
}
