namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string pull_Motor_Information {
            get {
                return ResourceManager.GetString("pull_Motor_Information", resourceCulture);
            }
        }
        
        public static string pump_Time_Valve_Number_btn {
            get {
                return ResourceManager.GetString("pump_Time_Valve_Number_btn", resourceCulture);
            }
        }
        
        public static string pumpUseTime_ActionNum_Title {
            get {
                return ResourceManager.GetString("pumpUseTime_ActionNum_Title", resourceCulture);
            }
        }
        
        public static string punctuation_Comma {
            get {
                return ResourceManager.GetString("punctuation_Comma", resourceCulture);
            }
        }
        
        public static string purge_AF_Press_Time_Title {
            get {
                return ResourceManager.GetString("purge_AF_Press_Time_Title", resourceCulture);
            }
        }
        
        public static string purge_BF_Press_Time_Title {
            get {
                return ResourceManager.GetString("purge_BF_Press_Time_Title", resourceCulture);
            }
        }
        
        public static string purge_btn {
            get {
                return ResourceManager.GetString("purge_btn", resourceCulture);
            }
        }
        
        public static string purge_Later_Process {
            get {
                return ResourceManager.GetString("purge_Later_Process", resourceCulture);
            }
        }
        
        public static string purge_message {
            get {
                return ResourceManager.GetString("purge_message", resourceCulture);
            }
        }
        
        public static string purge_Operation_Select {
            get {
                return ResourceManager.GetString("purge_Operation_Select", resourceCulture);
            }
        }
        
        public static string purge_press_Action {
            get {
                return ResourceManager.GetString("purge_press_Action", resourceCulture);
            }
        }
        
        public static string purge_press_btn {
            get {
                return ResourceManager.GetString("purge_press_btn", resourceCulture);
            }
        }
        
        public static string purge_Press_Time {
            get {
                return ResourceManager.GetString("purge_Press_Time", resourceCulture);
            }
        }
        
        public static string purge_Press_Title {
            get {
                return ResourceManager.GetString("purge_Press_Title", resourceCulture);
            }
        }
        
        public static string purge_Time {
            get {
                return ResourceManager.GetString("purge_Time", resourceCulture);
            }
        }
        
        public static string queueList_connecting_lbl {
            get {
                return ResourceManager.GetString("queueList_connecting_lbl", resourceCulture);
            }
        }
        
        public static string queueProps_title {
            get {
                return ResourceManager.GetString("queueProps_title", resourceCulture);
            }
        }
        
        public static string qwert_name_nums {
            get {
                return ResourceManager.GetString("qwert_name_nums", resourceCulture);
            }
        }
        
        public static string RasterImageInPrint_Content {
            get {
                return ResourceManager.GetString("RasterImageInPrint_Content", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_Copies_InputRange_Title {
            get {
                return ResourceManager.GetString("RasterImagePrint_Copies_InputRange_Title", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_Copies_Title {
            get {
                return ResourceManager.GetString("RasterImagePrint_Copies_Title", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_PageRange_All {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_All", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_PageRange_CurrentPage {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_CurrentPage", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_PageRange_EvenNumber {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_EvenNumber", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_PageRange_OddNumber {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_OddNumber", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_PageRange_Pages {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_Pages", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_PageRange_Title {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_Title", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_PageRange_TwoSidedPrint_Title {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_TwoSidedPrint_Title", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_Title {
            get {
                return ResourceManager.GetString("RasterImagePrint_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_Black {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Black", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_CT {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_CT", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_Cyan {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Cyan", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_Magenta {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Magenta", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_Photo {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Photo", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_PixlInformation_BlackText {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_PixlInformation_BlackText", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_PixlInformation_Photo {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_PixlInformation_Photo", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_PixlInformation_SpotColor {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_PixlInformation_SpotColor", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_PixlInformation_Text {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_PixlInformation_Text", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_Text {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Text", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_Yellow {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Yellow", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_BrightnessGroup_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_BrightnessGroup_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_BrightnessSileder_Content {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_BrightnessSileder_Content", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_BrightnessSileder_MaxValue {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_BrightnessSileder_MaxValue", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_BrightnessSileder_MinValue {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_BrightnessSileder_MinValue", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_ColorSetting_Header {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_ColorSetting_Header", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_CurrentPreView_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_CurrentPreView_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_CurveButton_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_CurveButton_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_EditPointList_Header {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_EditPointList_Header", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_Note_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_Note_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_PageSet_CheckBox_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_PageSet_CheckBox_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_SaveButton_Content {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_SaveButton_Content", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_SelectButton_Content {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_SelectButton_Content", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_ShowPreviewsUnappliedAndApplied_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_ShowPreviewsUnappliedAndApplied_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_SwithcButton_Content {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_SwithcButton_Content", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_UserAdjustment_Photo_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_UserAdjustment_Photo_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_UserAdjustment_Text_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_UserAdjustment_Text_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_CorrectCMYK_CheckBox_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_CorrectCMYK_CheckBox_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_CurrentPage_Slash {
            get {
                return ResourceManager.GetString("RasterImageViewer_CurrentPage_Slash", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_DeviceLink_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_DeviceLink_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_InOutProfile_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_InOutProfile_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_PixelProperty_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_PixelProperty_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_reference_btn {
            get {
                return ResourceManager.GetString("RasterImageViewer_reference_btn", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Rotate_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_Rotate_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ShowCurrentPreView_Applied {
            get {
                return ResourceManager.GetString("RasterImageViewer_ShowCurrentPreView_Applied", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ShowCurrentPreView_Unapplied {
            get {
                return ResourceManager.GetString("RasterImageViewer_ShowCurrentPreView_Unapplied", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_AllPage {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_AllPage", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_Expansion {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_Expansion", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_FirstPage {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_FirstPage", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_LastPage {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_LastPage", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_Magnifying {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_Magnifying", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_MultiplePixels {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_MultiplePixels", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_NextPage {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_NextPage", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_Palm {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_Palm", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_Point {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_Point", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_PreviousPage {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_PreviousPage", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_Reduction {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_Reduction", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_UserAdjustmentPhoto_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_UserAdjustmentPhoto_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_UserAdjustmentText_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_UserAdjustmentText_Title", resourceCulture);
            }
        }
        
        public static string RasterThumbImage_lbl {
            get {
                return ResourceManager.GetString("RasterThumbImage_lbl", resourceCulture);
            }
        }
        
        public static string ReceiveMailPropView_content_lbl {
            get {
                return ResourceManager.GetString("ReceiveMailPropView_content_lbl", resourceCulture);
            }
        }
        
        public static string ReceiveMailPropView_file_lbl {
            get {
                return ResourceManager.GetString("ReceiveMailPropView_file_lbl", resourceCulture);
            }
        }
        
        public static string ReceiveMailPropView_sender_lbl {
            get {
                return ResourceManager.GetString("ReceiveMailPropView_sender_lbl", resourceCulture);
            }
        }
        
        public static string ReceiveMailPropView_sendTime_lbl {
            get {
                return ResourceManager.GetString("ReceiveMailPropView_sendTime_lbl", resourceCulture);
            }
        }
        
        public static string ReceiveMailPropView_subject_lbl {
            get {
                return ResourceManager.GetString("ReceiveMailPropView_subject_lbl", resourceCulture);
            }
        }
        
        public static string ReceiveMailPropView_title {
            get {
                return ResourceManager.GetString("ReceiveMailPropView_title", resourceCulture);
            }
        }
        
        public static string ReceiveMailPropView_to_lbl {
            get {
                return ResourceManager.GetString("ReceiveMailPropView_to_lbl", resourceCulture);
            }
        }
        
        public static string ReceiveMailSubmitView_printContents_chk {
            get {
                return ResourceManager.GetString("ReceiveMailSubmitView_printContents_chk", resourceCulture);
            }
        }
        
        public static string ReceiveMailSubmitView_title {
            get {
                return ResourceManager.GetString("ReceiveMailSubmitView_title", resourceCulture);
            }
        }
        
        public static string receiveMailView_auto_delete_chk {
            get {
                return ResourceManager.GetString("receiveMailView_auto_delete_chk", resourceCulture);
            }
        }
        
        public static string receiveMailView_auto_print_chk {
            get {
                return ResourceManager.GetString("receiveMailView_auto_print_chk", resourceCulture);
            }
        }
        
        public static string receiveMailView_days_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_days_lbl", resourceCulture);
            }
        }
        
        public static string receiveMailView_days_range_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_days_range_lbl", resourceCulture);
            }
        }
        
        public static string receiveMailView_delete_btn {
            get {
                return ResourceManager.GetString("receiveMailView_delete_btn", resourceCulture);
            }
        }
        
        public static string receiveMailView_domain_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_domain_lbl", resourceCulture);
            }
        }
        
        public static string receiveMailView_emails_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_emails_lbl", resourceCulture);
            }
        }
        
        public static string receiveMailView_emails_range_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_emails_range_lbl", resourceCulture);
            }
        }
        
        public static string receiveMailView_interval_chk {
            get {
                return ResourceManager.GetString("receiveMailView_interval_chk", resourceCulture);
            }
        }
        
        public static string receiveMailView_interval_range_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_interval_range_lbl", resourceCulture);
            }
        }
        
        public static string ReceiveMailView_items_lbl {
            get {
                return ResourceManager.GetString("ReceiveMailView_items_lbl", resourceCulture);
            }
        }
        
        public static string receiveMailView_print_mail_chk {
            get {
                return ResourceManager.GetString("receiveMailView_print_mail_chk", resourceCulture);
            }
        }
        
        public static string receiveMailView_printer_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_printer_lbl", resourceCulture);
            }
        }
        
        public static string receiveMailView_property_btn {
            get {
                return ResourceManager.GetString("receiveMailView_property_btn", resourceCulture);
            }
        }
        
        public static string receiveMailView_receipt_chk {
            get {
                return ResourceManager.GetString("receiveMailView_receipt_chk", resourceCulture);
            }
        }
        
        public static string receiveMailView_receive_btn {
            get {
                return ResourceManager.GetString("receiveMailView_receive_btn", resourceCulture);
            }
        }
        
        public static string receiveMailView_restrict_chk {
            get {
                return ResourceManager.GetString("receiveMailView_restrict_chk", resourceCulture);
            }
        }
        
        public static string receiveMailView_submitAsJob {
            get {
                return ResourceManager.GetString("receiveMailView_submitAsJob", resourceCulture);
            }
        }
        
        public static string ReceiveMailView_title {
            get {
                return ResourceManager.GetString("ReceiveMailView_title", resourceCulture);
            }
        }
        
        public static string receiveMailView_title_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_title_lbl", resourceCulture);
            }
        }
        
        public static string replyAction_selectActions {
            get {
                return ResourceManager.GetString("replyAction_selectActions", resourceCulture);
            }
        }
        
        public static string replyAction_timeoutCountDown {
            get {
                return ResourceManager.GetString("replyAction_timeoutCountDown", resourceCulture);
            }
        }
        
        public static string replyAction_title {
            get {
                return ResourceManager.GetString("replyAction_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_add_title {
            get {
                return ResourceManager.GetString("ResourceSet_add_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_Backup_title {
            get {
                return ResourceManager.GetString("ResourceSet_Backup_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_comment_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_comment_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_errcategory_imposition {
            get {
                return ResourceManager.GetString("ResourceSet_copy_errcategory_imposition", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_errcategory_other {
            get {
                return ResourceManager.GetString("ResourceSet_copy_errcategory_other", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_errcategory_pagination {
            get {
                return ResourceManager.GetString("ResourceSet_copy_errcategory_pagination", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_errcategory_stock {
            get {
                return ResourceManager.GetString("ResourceSet_copy_errcategory_stock", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_errcategory_usrmark {
            get {
                return ResourceManager.GetString("ResourceSet_copy_errcategory_usrmark", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_errcategory_usrtrc {
            get {
                return ResourceManager.GetString("ResourceSet_copy_errcategory_usrtrc", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_copy_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_progress_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_copy_progress_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_Copy_title {
            get {
                return ResourceManager.GetString("ResourceSet_Copy_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_copyresource_title {
            get {
                return ResourceManager.GetString("ResourceSet_copyresource_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_copysource_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_copysource_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_Edit_title {
            get {
                return ResourceManager.GetString("ResourceSet_Edit_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_export_title {
            get {
                return ResourceManager.GetString("ResourceSet_export_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_file_filter {
            get {
                return ResourceManager.GetString("ResourceSet_file_filter", resourceCulture);
            }
        }
        
        public static string ResourceSet_import_title {
            get {
                return ResourceManager.GetString("ResourceSet_import_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_Char_Code_Set_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_Char_Code_Set_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_CharCode_78 {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_CharCode_78", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_CharCode_83 {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_CharCode_83", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_CharCode_90 {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_CharCode_90", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_IBMCharCode_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_IBMCharCode_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_JEFCharCode_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_JEFCharCode_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_JIS_EUCCharCode_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_JIS_EUCCharCode_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_KEISCharCode_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_KEISCharCode_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_PageSize_A4 {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_PageSize_A4", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_PageSize_FXA4 {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_PageSize_FXA4", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_PageSize_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_PageSize_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_SJISCharCode_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_SJISCharCode_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_name_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_name_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_New_title {
            get {
                return ResourceManager.GetString("ResourceSet_New_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_resourcename_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_resourcename_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_ResourceSetCount {
            get {
                return ResourceManager.GetString("ResourceSet_ResourceSetCount", resourceCulture);
            }
        }
        
        public static string ResourceSet_Restore_FileSelect {
            get {
                return ResourceManager.GetString("ResourceSet_Restore_FileSelect", resourceCulture);
            }
        }
        
        public static string ResourceSet_Restore_title {
            get {
                return ResourceManager.GetString("ResourceSet_Restore_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_RestoreSelection {
            get {
                return ResourceManager.GetString("ResourceSet_RestoreSelection", resourceCulture);
            }
        }
        
        public static string ResourceSet_SelectIcon {
            get {
                return ResourceManager.GetString("ResourceSet_SelectIcon", resourceCulture);
            }
        }
        
        public static string ResourceSet_set_title {
            get {
                return ResourceManager.GetString("ResourceSet_set_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_setting_btn {
            get {
                return ResourceManager.GetString("ResourceSet_setting_btn", resourceCulture);
            }
        }
        
        public static string ResourceSet_title {
            get {
                return ResourceManager.GetString("ResourceSet_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_tocopy_name {
            get {
                return ResourceManager.GetString("ResourceSet_tocopy_name", resourceCulture);
            }
        }
        
        public static string ResourceSet_touchtitle {
            get {
                return ResourceManager.GetString("ResourceSet_touchtitle", resourceCulture);
            }
        }
        
        public static string restartJobView_continue_radio {
            get {
                return ResourceManager.GetString("restartJobView_continue_radio", resourceCulture);
            }
        }
        
        public static string restartJobView_mainText_label {
            get {
                return ResourceManager.GetString("restartJobView_mainText_label", resourceCulture);
            }
        }
        
        public static string restartJobView_pageRange_lbl {
            get {
                return ResourceManager.GetString("restartJobView_pageRange_lbl", resourceCulture);
            }
        }
        
        public static string restartJobView_restartCopy_label {
            get {
                return ResourceManager.GetString("restartJobView_restartCopy_label", resourceCulture);
            }
        }
        
        public static string restartJobView_restartPage_label {
            get {
                return ResourceManager.GetString("restartJobView_restartPage_label", resourceCulture);
            }
        }
        
        public static string restartJobView_specifyPage_radio {
            get {
                return ResourceManager.GetString("restartJobView_specifyPage_radio", resourceCulture);
            }
        }
        
        public static string restartJobView_title {
            get {
                return ResourceManager.GetString("restartJobView_title", resourceCulture);
            }
        }
        
        public static string restore_file_select_lbl {
            get {
                return ResourceManager.GetString("restore_file_select_lbl", resourceCulture);
            }
        }
        
        public static string restore_filter_zipfile {
            get {
                return ResourceManager.GetString("restore_filter_zipfile", resourceCulture);
            }
        }
        
        public static string restore_mode_lbl {
            get {
                return ResourceManager.GetString("restore_mode_lbl", resourceCulture);
            }
        }
        
        public static string restore_mode_new_radio {
            get {
                return ResourceManager.GetString("restore_mode_new_radio", resourceCulture);
            }
        }
        
        public static string restore_mode_overwrite_radio {
            get {
                return ResourceManager.GetString("restore_mode_overwrite_radio", resourceCulture);
            }
        }
        
        public static string restore_mode_resource_clean_chk {
            get {
                return ResourceManager.GetString("restore_mode_resource_clean_chk", resourceCulture);
            }
        }
        
        public static string restore_rarget_systemInfo_chk {
            get {
                return ResourceManager.GetString("restore_rarget_systemInfo_chk", resourceCulture);
            }
        }
        
        public static string restore_target_all_chk {
            get {
                return ResourceManager.GetString("restore_target_all_chk", resourceCulture);
            }
        }
        
        public static string restore_target_colorResource_chk {
            get {
                return ResourceManager.GetString("restore_target_colorResource_chk", resourceCulture);
            }
        }
        
        public static string restore_target_gateway_chk {
            get {
                return ResourceManager.GetString("restore_target_gateway_chk", resourceCulture);
            }
        }
        
        public static string restore_target_jobResource_chk {
            get {
                return ResourceManager.GetString("restore_target_jobResource_chk", resourceCulture);
            }
        }
        
        public static string restore_target_license_chk {
            get {
                return ResourceManager.GetString("restore_target_license_chk", resourceCulture);
            }
        }
        
        public static string restore_target_logicalPrinter_chk {
            get {
                return ResourceManager.GetString("restore_target_logicalPrinter_chk", resourceCulture);
            }
        }
        
        public static string restore_target_networkConfig_chk {
            get {
                return ResourceManager.GetString("restore_target_networkConfig_chk", resourceCulture);
            }
        }
        
        public static string restore_target_printerResource_chk {
            get {
                return ResourceManager.GetString("restore_target_printerResource_chk", resourceCulture);
            }
        }
        
        public static string restore_target_PSFont_chk {
            get {
                return ResourceManager.GetString("restore_target_PSFont_chk", resourceCulture);
            }
        }
        
        public static string restore_target_select_lbl {
            get {
                return ResourceManager.GetString("restore_target_select_lbl", resourceCulture);
            }
        }
        
        public static string restore_target_stockLibMgr_chk {
            get {
                return ResourceManager.GetString("restore_target_stockLibMgr_chk", resourceCulture);
            }
        }
        
        public static string restore_target_vippResource_chk {
            get {
                return ResourceManager.GetString("restore_target_vippResource_chk", resourceCulture);
            }
        }
        
        public static string restoreFileListView_KB {
            get {
                return ResourceManager.GetString("restoreFileListView_KB", resourceCulture);
            }
        }
        
        public static string RestoreView_title {
            get {
                return ResourceManager.GetString("RestoreView_title", resourceCulture);
            }
        }
        
        public static string retreat_btn {
            get {
                return ResourceManager.GetString("retreat_btn", resourceCulture);
            }
        }
        
        public static string rgbInputProfile_mgr_title {
            get {
                return ResourceManager.GetString("rgbInputProfile_mgr_title", resourceCulture);
            }
        }
        
        public static string rgbInputProfileEdit_title {
            get {
                return ResourceManager.GetString("rgbInputProfileEdit_title", resourceCulture);
            }
        }
        
        public static string rgbInputProfImport_tilte {
            get {
                return ResourceManager.GetString("rgbInputProfImport_tilte", resourceCulture);
            }
        }
        
        public static string rgbInputProperties_title {
            get {
                return ResourceManager.GetString("rgbInputProperties_title", resourceCulture);
            }
        }
        
        public static string Rip_Progress_RemainingTime {
            get {
                return ResourceManager.GetString("Rip_Progress_RemainingTime", resourceCulture);
            }
        }
    }
}
