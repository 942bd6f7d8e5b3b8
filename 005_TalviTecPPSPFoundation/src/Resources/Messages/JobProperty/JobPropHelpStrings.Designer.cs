#pragma warning disable 1591

namespace TalviTec.PPSP.Foundation.Resources.Messages.JobProperty {
    
    
    /// <summary>
    ///   Provides string resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class JobPropHelpStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal JobPropHelpStrings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropHelpStr" +
                            "ings", typeof(JobPropHelpStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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
        
        public static string Account_Content {
            get {
                return ResourceManager.GetString("Account_Content", resourceCulture);
            }
        }
        
        public static string Account_Uri {
            get {
                return ResourceManager.GetString("Account_Uri", resourceCulture);
            }
        }
        
        public static string AccountID_Content {
            get {
                return ResourceManager.GetString("AccountID_Content", resourceCulture);
            }
        }
        
        public static string AccountID_Uri {
            get {
                return ResourceManager.GetString("AccountID_Uri", resourceCulture);
            }
        }
        
        public static string AdjustStroke_Content {
            get {
                return ResourceManager.GetString("AdjustStroke_Content", resourceCulture);
            }
        }
        
        public static string AdjustStroke_Uri {
            get {
                return ResourceManager.GetString("AdjustStroke_Uri", resourceCulture);
            }
        }
        
        public static string AllowJobToBeDeleted_Content {
            get {
                return ResourceManager.GetString("AllowJobToBeDeleted_Content", resourceCulture);
            }
        }
        
        public static string AllowJobToBeDeleted_Uri {
            get {
                return ResourceManager.GetString("AllowJobToBeDeleted_Uri", resourceCulture);
            }
        }
        
        public static string ApplicationName_Content {
            get {
                return ResourceManager.GetString("ApplicationName_Content", resourceCulture);
            }
        }
        
        public static string ApplicationName_Uri {
            get {
                return ResourceManager.GetString("ApplicationName_Uri", resourceCulture);
            }
        }
        
        public static string AppliedTemplate_Content {
            get {
                return ResourceManager.GetString("AppliedTemplate_Content", resourceCulture);
            }
        }
        
        public static string AppliedTemplate_Uri {
            get {
                return ResourceManager.GetString("AppliedTemplate_Uri", resourceCulture);
            }
        }
        
        public static string ApplyCMYKAdjustmenttoSpotColors_Content {
            get {
                return ResourceManager.GetString("ApplyCMYKAdjustmenttoSpotColors_Content", resourceCulture);
            }
        }
        
        public static string ApplyCMYKAdjustmenttoSpotColors_Uri {
            get {
                return ResourceManager.GetString("ApplyCMYKAdjustmenttoSpotColors_Uri", resourceCulture);
            }
        }
        
        public static string ApplyPhotoSettingsToText_Content {
            get {
                return ResourceManager.GetString("ApplyPhotoSettingsToText_Content", resourceCulture);
            }
        }
        
        public static string ApplyPhotoSettingsToText_Uri {
            get {
                return ResourceManager.GetString("ApplyPhotoSettingsToText_Uri", resourceCulture);
            }
        }
        
        public static string AutoJobStart_Content {
            get {
                return ResourceManager.GetString("AutoJobStart_Content", resourceCulture);
            }
        }
        
        public static string AutoJobStart_Uri {
            get {
                return ResourceManager.GetString("AutoJobStart_Uri", resourceCulture);
            }
        }
        
        public static string AutoSelectTray_Content {
            get {
                return ResourceManager.GetString("AutoSelectTray_Content", resourceCulture);
            }
        }
        
        public static string AutoSelectTray_Uri {
            get {
                return ResourceManager.GetString("AutoSelectTray_Uri", resourceCulture);
            }
        }
        
        public static string AutoTrappingSetting_Content {
            get {
                return ResourceManager.GetString("AutoTrappingSetting_Content", resourceCulture);
            }
        }
        
        public static string AutoTrappingSetting_Uri {
            get {
                return ResourceManager.GetString("AutoTrappingSetting_Uri", resourceCulture);
            }
        }
        
        public static string AutoWhiteBlanceAdjustment_Content {
            get {
                return ResourceManager.GetString("AutoWhiteBlanceAdjustment_Content", resourceCulture);
            }
        }
        
        public static string AutoWhiteBlanceAdjustment_Uri {
            get {
                return ResourceManager.GetString("AutoWhiteBlanceAdjustment_Uri", resourceCulture);
            }
        }
        
        public static string BasisWeight_Content {
            get {
                return ResourceManager.GetString("BasisWeight_Content", resourceCulture);
            }
        }
        
        public static string BasisWeight_Uri {
            get {
                return ResourceManager.GetString("BasisWeight_Uri", resourceCulture);
            }
        }
        
        public static string Binding_Content {
            get {
                return ResourceManager.GetString("Binding_Content", resourceCulture);
            }
        }
        
        public static string Binding_Uri {
            get {
                return ResourceManager.GetString("Binding_Uri", resourceCulture);
            }
        }
        
        public static string BindingMargin_Content {
            get {
                return ResourceManager.GetString("BindingMargin_Content", resourceCulture);
            }
        }
        
        public static string BindingMargin_Uri {
            get {
                return ResourceManager.GetString("BindingMargin_Uri", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulation_Content {
            get {
                return ResourceManager.GetString("BothColorPrintSimulation_Content", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulation_Uri {
            get {
                return ResourceManager.GetString("BothColorPrintSimulation_Uri", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationSpotColor_Content {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationSpotColor_Content", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationSpotColor_Uri {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationSpotColor_Uri", resourceCulture);
            }
        }
        
        public static string BothSidedPrint_Content {
            get {
                return ResourceManager.GetString("BothSidedPrint_Content", resourceCulture);
            }
        }
        
        public static string BothSidedPrint_Uri {
            get {
                return ResourceManager.GetString("BothSidedPrint_Uri", resourceCulture);
            }
        }
        
        public static string Brightness_Content {
            get {
                return ResourceManager.GetString("Brightness_Content", resourceCulture);
            }
        }
        
        public static string Brightness_Uri {
            get {
                return ResourceManager.GetString("Brightness_Uri", resourceCulture);
            }
        }
        
        public static string Calibration_Content {
            get {
                return ResourceManager.GetString("Calibration_Content", resourceCulture);
            }
        }
        
        public static string Calibration_Uri {
            get {
                return ResourceManager.GetString("Calibration_Uri", resourceCulture);
            }
        }
        
        public static string ChangePaperSize_Content {
            get {
                return ResourceManager.GetString("ChangePaperSize_Content", resourceCulture);
            }
        }
        
        public static string ChangePaperSize_Uri {
            get {
                return ResourceManager.GetString("ChangePaperSize_Uri", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_Dlg_title_Content {
            get {
                return ResourceManager.GetString("CMSProfileSetting_Dlg_title_Content", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_Dlg_title_Uri {
            get {
                return ResourceManager.GetString("CMSProfileSetting_Dlg_title_Uri", resourceCulture);
            }
        }
        
        public static string CmsView_Content {
            get {
                return ResourceManager.GetString("CmsView_Content", resourceCulture);
            }
        }
        
        public static string CmsView_Uri {
            get {
                return ResourceManager.GetString("CmsView_Uri", resourceCulture);
            }
        }
        
        public static string CmykBlackPointCompensation_Content {
            get {
                return ResourceManager.GetString("CmykBlackPointCompensation_Content", resourceCulture);
            }
        }
        
        public static string CmykBlackPointCompensation_Uri {
            get {
                return ResourceManager.GetString("CmykBlackPointCompensation_Uri", resourceCulture);
            }
        }
        
        public static string CMYKColorCorrection_Content {
            get {
                return ResourceManager.GetString("CMYKColorCorrection_Content", resourceCulture);
            }
        }
        
        public static string CMYKColorCorrection_Uri {
            get {
                return ResourceManager.GetString("CMYKColorCorrection_Uri", resourceCulture);
            }
        }
        
        public static string CmykMakeUpPriority_Content {
            get {
                return ResourceManager.GetString("CmykMakeUpPriority_Content", resourceCulture);
            }
        }
        
        public static string CmykMakeUpPriority_Uri {
            get {
                return ResourceManager.GetString("CmykMakeUpPriority_Uri", resourceCulture);
            }
        }
        
        public static string CMYKOutputIntent_Content {
            get {
                return ResourceManager.GetString("CMYKOutputIntent_Content", resourceCulture);
            }
        }
        
        public static string CMYKOutputIntent_Uri {
            get {
                return ResourceManager.GetString("CMYKOutputIntent_Uri", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_CmykQuickProfileGeneration_Content {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_CmykQuickProfileGeneration_Content", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_CmykQuickProfileGeneration_Uri {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_CmykQuickProfileGeneration_Uri", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_deviceLink_Content {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_deviceLink_Content", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_deviceLink_Uri {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_deviceLink_Uri", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_InOutProfile_Content {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_InOutProfile_Content", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_InOutProfile_Uri {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_InOutProfile_Uri", resourceCulture);
            }
        }
        
        public static string Coat_Content {
            get {
                return ResourceManager.GetString("Coat_Content", resourceCulture);
            }
        }
        
        public static string Coat_Uri {
            get {
                return ResourceManager.GetString("Coat_Uri", resourceCulture);
            }
        }
        
        public static string Collated_Content {
            get {
                return ResourceManager.GetString("Collated_Content", resourceCulture);
            }
        }
        
        public static string Collated_Uri {
            get {
                return ResourceManager.GetString("Collated_Uri", resourceCulture);
            }
        }
        
        public static string ColorAdjust_Content {
            get {
                return ResourceManager.GetString("ColorAdjust_Content", resourceCulture);
            }
        }
        
        public static string ColorAdjust_Uri {
            get {
                return ResourceManager.GetString("ColorAdjust_Uri", resourceCulture);
            }
        }
        
        public static string ColorBothColorPrintSimulationView_Content {
            get {
                return ResourceManager.GetString("ColorBothColorPrintSimulationView_Content", resourceCulture);
            }
        }
        
        public static string ColorBothColorPrintSimulationView_Uri {
            get {
                return ResourceManager.GetString("ColorBothColorPrintSimulationView_Uri", resourceCulture);
            }
        }
        
        public static string ColorMode_Content {
            get {
                return ResourceManager.GetString("ColorMode_Content", resourceCulture);
            }
        }
        
        public static string ColorMode_Uri {
            get {
                return ResourceManager.GetString("ColorMode_Uri", resourceCulture);
            }
        }
        
        public static string ColorOutputView_Content {
            get {
                return ResourceManager.GetString("ColorOutputView_Content", resourceCulture);
            }
        }
        
        public static string ColorOutputView_Uri {
            get {
                return ResourceManager.GetString("ColorOutputView_Uri", resourceCulture);
            }
        }
        
        public static string ColorPhoto_Content {
            get {
                return ResourceManager.GetString("ColorPhoto_Content", resourceCulture);
            }
        }
        
        public static string ColorPhoto_Uri {
            get {
                return ResourceManager.GetString("ColorPhoto_Uri", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_Content {
            get {
                return ResourceManager.GetString("ColorProfileSetting_Content", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_PrinterStandardCharacter_Content {
            get {
                return ResourceManager.GetString("ColorProfileSetting_PrinterStandardCharacter_Content", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_PrinterStandardCharacter_Uri {
            get {
                return ResourceManager.GetString("ColorProfileSetting_PrinterStandardCharacter_Uri", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_ProfileName_Content {
            get {
                return ResourceManager.GetString("ColorProfileSetting_ProfileName_Content", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_ProfileName_Uri {
            get {
                return ResourceManager.GetString("ColorProfileSetting_ProfileName_Uri", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_Uri {
            get {
                return ResourceManager.GetString("ColorProfileSetting_Uri", resourceCulture);
            }
        }
        
        public static string ColorReplacement_Content {
            get {
                return ResourceManager.GetString("ColorReplacement_Content", resourceCulture);
            }
        }
        
        public static string ColorReplacement_Uri {
            get {
                return ResourceManager.GetString("ColorReplacement_Uri", resourceCulture);
            }
        }
        
        public static string ColorStrip_Content {
            get {
                return ResourceManager.GetString("ColorStrip_Content", resourceCulture);
            }
        }
        
        public static string ColorStrip_Uri {
            get {
                return ResourceManager.GetString("ColorStrip_Uri", resourceCulture);
            }
        }
        
        public static string ColorText_Content {
            get {
                return ResourceManager.GetString("ColorText_Content", resourceCulture);
            }
        }
        
        public static string ColorText_Uri {
            get {
                return ResourceManager.GetString("ColorText_Uri", resourceCulture);
            }
        }
        
        public static string ColorView_Content {
            get {
                return ResourceManager.GetString("ColorView_Content", resourceCulture);
            }
        }
        
        public static string ColorView_Uri {
            get {
                return ResourceManager.GetString("ColorView_Uri", resourceCulture);
            }
        }
        
        public static string CombineColorSeparations_Content {
            get {
                return ResourceManager.GetString("CombineColorSeparations_Content", resourceCulture);
            }
        }
        
        public static string CombineColorSeparations_Uri {
            get {
                return ResourceManager.GetString("CombineColorSeparations_Uri", resourceCulture);
            }
        }
        
        public static string CombineSplitImages_Content {
            get {
                return ResourceManager.GetString("CombineSplitImages_Content", resourceCulture);
            }
        }
        
        public static string CombineSplitImages_Uri {
            get {
                return ResourceManager.GetString("CombineSplitImages_Uri", resourceCulture);
            }
        }
        
        public static string Comment_Content {
            get {
                return ResourceManager.GetString("Comment_Content", resourceCulture);
            }
        }
        
        public static string Comment_Uri {
            get {
                return ResourceManager.GetString("Comment_Uri", resourceCulture);
            }
        }
        
        public static string CompositeOverprint_Content {
            get {
                return ResourceManager.GetString("CompositeOverprint_Content", resourceCulture);
            }
        }
        
        public static string CompositeOverprint_Uri {
            get {
                return ResourceManager.GetString("CompositeOverprint_Uri", resourceCulture);
            }
        }
        
        public static string CompositeSpotColorCorrection_Content {
            get {
                return ResourceManager.GetString("CompositeSpotColorCorrection_Content", resourceCulture);
            }
        }
        
        public static string CompositeSpotColorCorrection_Uri {
            get {
                return ResourceManager.GetString("CompositeSpotColorCorrection_Uri", resourceCulture);
            }
        }
        
        public static string ConvertCmyk_Content {
            get {
                return ResourceManager.GetString("ConvertCmyk_Content", resourceCulture);
            }
        }
        
        public static string ConvertCmyk_Uri {
            get {
                return ResourceManager.GetString("ConvertCmyk_Uri", resourceCulture);
            }
        }
        
        public static string Copies_Content {
            get {
                return ResourceManager.GetString("Copies_Content", resourceCulture);
            }
        }
        
        public static string Copies_Uri {
            get {
                return ResourceManager.GetString("Copies_Uri", resourceCulture);
            }
        }
        
        public static string CreaseTopTailTrim_Content {
            get {
                return ResourceManager.GetString("CreaseTopTailTrim_Content", resourceCulture);
            }
        }
        
        public static string CreaseTopTailTrim_Uri {
            get {
                return ResourceManager.GetString("CreaseTopTailTrim_Uri", resourceCulture);
            }
        }
        
        public static string CustomMemo_Content {
            get {
                return ResourceManager.GetString("CustomMemo_Content", resourceCulture);
            }
        }
        
        public static string CustomMemo_Uri {
            get {
                return ResourceManager.GetString("CustomMemo_Uri", resourceCulture);
            }
        }
        
        public static string CustomSizeLength_Content {
            get {
                return ResourceManager.GetString("CustomSizeLength_Content", resourceCulture);
            }
        }
        
        public static string CustomSizeLength_Uri {
            get {
                return ResourceManager.GetString("CustomSizeLength_Uri", resourceCulture);
            }
        }
        
        public static string CustomSizeWidth_Content {
            get {
                return ResourceManager.GetString("CustomSizeWidth_Content", resourceCulture);
            }
        }
        
        public static string CustomSizeWidth_Uri {
            get {
                return ResourceManager.GetString("CustomSizeWidth_Uri", resourceCulture);
            }
        }
        
        public static string DeleteBackground_Content {
            get {
                return ResourceManager.GetString("DeleteBackground_Content", resourceCulture);
            }
        }
        
        public static string DeleteBackground_Uri {
            get {
                return ResourceManager.GetString("DeleteBackground_Uri", resourceCulture);
            }
        }
        
        public static string DensityAdjustment_Content {
            get {
                return ResourceManager.GetString("DensityAdjustment_Content", resourceCulture);
            }
        }
        
        public static string DensityAdjustment_Uri {
            get {
                return ResourceManager.GetString("DensityAdjustment_Uri", resourceCulture);
            }
        }
        
        public static string DestinationType_Content {
            get {
                return ResourceManager.GetString("DestinationType_Content", resourceCulture);
            }
        }
        
        public static string DestinationType_Uri {
            get {
                return ResourceManager.GetString("DestinationType_Uri", resourceCulture);
            }
        }
        
        public static string DestinationTypeForceOverwriteRsc_Content {
            get {
                return ResourceManager.GetString("DestinationTypeForceOverwriteRsc_Content", resourceCulture);
            }
        }
        
        public static string DestinationTypeForceOverwriteRsc_Uri {
            get {
                return ResourceManager.GetString("DestinationTypeForceOverwriteRsc_Uri", resourceCulture);
            }
        }
        
        public static string DestinationTypeName_Content {
            get {
                return ResourceManager.GetString("DestinationTypeName_Content", resourceCulture);
            }
        }
        
        public static string DestinationTypeName_Uri {
            get {
                return ResourceManager.GetString("DestinationTypeName_Uri", resourceCulture);
            }
        }
        
        public static string DestinationTypePrint_Content {
            get {
                return ResourceManager.GetString("DestinationTypePrint_Content", resourceCulture);
            }
        }
        
        public static string DestinationTypePrint_Uri {
            get {
                return ResourceManager.GetString("DestinationTypePrint_Uri", resourceCulture);
            }
        }
        
        public static string DestinationTypeReceiveOnly_Content {
            get {
                return ResourceManager.GetString("DestinationTypeReceiveOnly_Content", resourceCulture);
            }
        }
        
        public static string DestinationTypeReceiveOnly_Uri {
            get {
                return ResourceManager.GetString("DestinationTypeReceiveOnly_Uri", resourceCulture);
            }
        }
        
        public static string DestinationTypeRegistAsResource_Content {
            get {
                return ResourceManager.GetString("DestinationTypeRegistAsResource_Content", resourceCulture);
            }
        }
        
        public static string DestinationTypeRegistAsResource_Uri {
            get {
                return ResourceManager.GetString("DestinationTypeRegistAsResource_Uri", resourceCulture);
            }
        }
        
        public static string DestinationTypeRipData_Content {
            get {
                return ResourceManager.GetString("DestinationTypeRipData_Content", resourceCulture);
            }
        }
        
        public static string DestinationTypeRipData_Uri {
            get {
                return ResourceManager.GetString("DestinationTypeRipData_Uri", resourceCulture);
            }
        }
        
        public static string DetectionLevel_Content {
            get {
                return ResourceManager.GetString("DetectionLevel_Content", resourceCulture);
            }
        }
        
        public static string DetectionLevel_Uri {
            get {
                return ResourceManager.GetString("DetectionLevel_Uri", resourceCulture);
            }
        }
        
        public static string DetectQRCode_Content {
            get {
                return ResourceManager.GetString("DetectQRCode_Content", resourceCulture);
            }
        }
        
        public static string DetectQRCode_Uri {
            get {
                return ResourceManager.GetString("DetectQRCode_Uri", resourceCulture);
            }
        }
        
        public static string DivideByRecords_Content {
            get {
                return ResourceManager.GetString("DivideByRecords_Content", resourceCulture);
            }
        }
        
        public static string DivideByRecords_Uri {
            get {
                return ResourceManager.GetString("DivideByRecords_Uri", resourceCulture);
            }
        }
        
        public static string DivideByRecordsPages_Content {
            get {
                return ResourceManager.GetString("DivideByRecordsPages_Content", resourceCulture);
            }
        }
        
        public static string DivideByRecordsPages_Uri {
            get {
                return ResourceManager.GetString("DivideByRecordsPages_Uri", resourceCulture);
            }
        }
        
        public static string Drilled_Content {
            get {
                return ResourceManager.GetString("Drilled_Content", resourceCulture);
            }
        }
        
        public static string Drilled_Uri {
            get {
                return ResourceManager.GetString("Drilled_Uri", resourceCulture);
            }
        }
        
        public static string EdgeDensity_Content {
            get {
                return ResourceManager.GetString("EdgeDensity_Content", resourceCulture);
            }
        }
        
        public static string EdgeDensity_Uri {
            get {
                return ResourceManager.GetString("EdgeDensity_Uri", resourceCulture);
            }
        }
        
        public static string EdgeEnhancement_Content {
            get {
                return ResourceManager.GetString("EdgeEnhancement_Content", resourceCulture);
            }
        }
        
        public static string EdgeEnhancement_Uri {
            get {
                return ResourceManager.GetString("EdgeEnhancement_Uri", resourceCulture);
            }
        }
        
        public static string Edit_Content {
            get {
                return ResourceManager.GetString("Edit_Content", resourceCulture);
            }
        }
        
        public static string Edit_Uri {
            get {
                return ResourceManager.GetString("Edit_Uri", resourceCulture);
            }
        }
        
        public static string EjectionView_Content {
            get {
                return ResourceManager.GetString("EjectionView_Content", resourceCulture);
            }
        }
        
        public static string EjectionView_Uri {
            get {
                return ResourceManager.GetString("EjectionView_Uri", resourceCulture);
            }
        }
        
        public static string EmailAddress_Content {
            get {
                return ResourceManager.GetString("EmailAddress_Content", resourceCulture);
            }
        }
        
        public static string EmailAddress_Uri {
            get {
                return ResourceManager.GetString("EmailAddress_Uri", resourceCulture);
            }
        }
        
        public static string ExceptionsBothSidedPrint_Content {
            get {
                return ResourceManager.GetString("ExceptionsBothSidedPrint_Content", resourceCulture);
            }
        }
        
        public static string ExceptionsBothSidedPrint_Uri {
            get {
                return ResourceManager.GetString("ExceptionsBothSidedPrint_Uri", resourceCulture);
            }
        }
        
        public static string ExceptionsImageShift_Content {
            get {
                return ResourceManager.GetString("ExceptionsImageShift_Content", resourceCulture);
            }
        }
        
        public static string ExceptionsImageShift_Uri {
            get {
                return ResourceManager.GetString("ExceptionsImageShift_Uri", resourceCulture);
            }
        }
        
        public static string ExceptionsPageRange_Content {
            get {
                return ResourceManager.GetString("ExceptionsPageRange_Content", resourceCulture);
            }
        }
        
        public static string ExceptionsPageRange_Uri {
            get {
                return ResourceManager.GetString("ExceptionsPageRange_Uri", resourceCulture);
            }
        }
        
        public static string FileName_Content {
            get {
                return ResourceManager.GetString("FileName_Content", resourceCulture);
            }
        }
        
        public static string FileName_Uri {
            get {
                return ResourceManager.GetString("FileName_Uri", resourceCulture);
            }
        }
        
        public static string FileSize_Content {
            get {
                return ResourceManager.GetString("FileSize_Content", resourceCulture);
            }
        }
        
        public static string FileSize_Uri {
            get {
                return ResourceManager.GetString("FileSize_Uri", resourceCulture);
            }
        }
        
        public static string FileType_Content {
            get {
                return ResourceManager.GetString("FileType_Content", resourceCulture);
            }
        }
        
        public static string FileType_Uri {
            get {
                return ResourceManager.GetString("FileType_Uri", resourceCulture);
            }
        }
        
        public static string FinishBoxType_Content {
            get {
                return ResourceManager.GetString("FinishBoxType_Content", resourceCulture);
            }
        }
        
        public static string FinishBoxType_Uri {
            get {
                return ResourceManager.GetString("FinishBoxType_Uri", resourceCulture);
            }
        }
        
        public static string FinishingView_Content {
            get {
                return ResourceManager.GetString("FinishingView_Content", resourceCulture);
            }
        }
        
        public static string FinishingView_Uri {
            get {
                return ResourceManager.GetString("FinishingView_Uri", resourceCulture);
            }
        }
        
        public static string FittenToPaper_Content {
            get {
                return ResourceManager.GetString("FittenToPaper_Content", resourceCulture);
            }
        }
        
        public static string FittenToPaper_Uri {
            get {
                return ResourceManager.GetString("FittenToPaper_Uri", resourceCulture);
            }
        }
        
        public static string Fitting_Content {
            get {
                return ResourceManager.GetString("Fitting_Content", resourceCulture);
            }
        }
        
        public static string Fitting_Uri {
            get {
                return ResourceManager.GetString("Fitting_Uri", resourceCulture);
            }
        }
        
        public static string FleshColorCorrection_Content {
            get {
                return ResourceManager.GetString("FleshColorCorrection_Content", resourceCulture);
            }
        }
        
        public static string FleshColorCorrection_Uri {
            get {
                return ResourceManager.GetString("FleshColorCorrection_Uri", resourceCulture);
            }
        }
        
        public static string Fold_Content {
            get {
                return ResourceManager.GetString("Fold_Content", resourceCulture);
            }
        }
        
        public static string Fold_Uri {
            get {
                return ResourceManager.GetString("Fold_Uri", resourceCulture);
            }
        }
        
        public static string FoldQuantity_Content {
            get {
                return ResourceManager.GetString("FoldQuantity_Content", resourceCulture);
            }
        }
        
        public static string FoldQuantity_Uri {
            get {
                return ResourceManager.GetString("FoldQuantity_Uri", resourceCulture);
            }
        }
        
        public static string FontColor_Content {
            get {
                return ResourceManager.GetString("FontColor_Content", resourceCulture);
            }
        }
        
        public static string FontColor_Uri {
            get {
                return ResourceManager.GetString("FontColor_Uri", resourceCulture);
            }
        }
        
        public static string FormAngle_Content {
            get {
                return ResourceManager.GetString("FormAngle_Content", resourceCulture);
            }
        }
        
        public static string FormAngle_Uri {
            get {
                return ResourceManager.GetString("FormAngle_Uri", resourceCulture);
            }
        }
        
        public static string FormFitting_Content {
            get {
                return ResourceManager.GetString("FormFitting_Content", resourceCulture);
            }
        }
        
        public static string FormFitting_Uri {
            get {
                return ResourceManager.GetString("FormFitting_Uri", resourceCulture);
            }
        }
        
        public static string FormName_Content {
            get {
                return ResourceManager.GetString("FormName_Content", resourceCulture);
            }
        }
        
        public static string FormName_Uri {
            get {
                return ResourceManager.GetString("FormName_Uri", resourceCulture);
            }
        }
        
        public static string FormOrder_Content {
            get {
                return ResourceManager.GetString("FormOrder_Content", resourceCulture);
            }
        }
        
        public static string FormOrder_Uri {
            get {
                return ResourceManager.GetString("FormOrder_Uri", resourceCulture);
            }
        }
        
        public static string FormPosition_Content {
            get {
                return ResourceManager.GetString("FormPosition_Content", resourceCulture);
            }
        }
        
        public static string FormPosition_Uri {
            get {
                return ResourceManager.GetString("FormPosition_Uri", resourceCulture);
            }
        }
        
        public static string FormPrint_Content {
            get {
                return ResourceManager.GetString("FormPrint_Content", resourceCulture);
            }
        }
        
        public static string FormPrint_Uri {
            get {
                return ResourceManager.GetString("FormPrint_Uri", resourceCulture);
            }
        }
        
        public static string FormPrintView_Content {
            get {
                return ResourceManager.GetString("FormPrintView_Content", resourceCulture);
            }
        }
        
        public static string FormPrintView_Uri {
            get {
                return ResourceManager.GetString("FormPrintView_Uri", resourceCulture);
            }
        }
        
        public static string GradationCorrection_Content {
            get {
                return ResourceManager.GetString("GradationCorrection_Content", resourceCulture);
            }
        }
        
        public static string GradationCorrection_Uri {
            get {
                return ResourceManager.GetString("GradationCorrection_Uri", resourceCulture);
            }
        }
        
        public static string GraphicsTreatment_Content {
            get {
                return ResourceManager.GetString("GraphicsTreatment_Content", resourceCulture);
            }
        }
        
        public static string GraphicsTreatment_Uri {
            get {
                return ResourceManager.GetString("GraphicsTreatment_Uri", resourceCulture);
            }
        }
        
        public static string HairlineWarning_Content {
            get {
                return ResourceManager.GetString("HairlineWarning_Content", resourceCulture);
            }
        }
        
        public static string HairlineWarning_Uri {
            get {
                return ResourceManager.GetString("HairlineWarning_Uri", resourceCulture);
            }
        }
        
        public static string HandleOptionView_Content {
            get {
                return ResourceManager.GetString("HandleOptionView_Content", resourceCulture);
            }
        }
        
        public static string HandleOptionView_Uri {
            get {
                return ResourceManager.GetString("HandleOptionView_Uri", resourceCulture);
            }
        }
        
        public static string HighSpeedEps_Content {
            get {
                return ResourceManager.GetString("HighSpeedEps_Content", resourceCulture);
            }
        }
        
        public static string HighSpeedEps_Uri {
            get {
                return ResourceManager.GetString("HighSpeedEps_Uri", resourceCulture);
            }
        }
        
        public static string HoldJobAfterPrint_Content {
            get {
                return ResourceManager.GetString("HoldJobAfterPrint_Content", resourceCulture);
            }
        }
        
        public static string HoldJobAfterPrint_Uri {
            get {
                return ResourceManager.GetString("HoldJobAfterPrint_Uri", resourceCulture);
            }
        }
        
        public static string ImageBasicView_Content {
            get {
                return ResourceManager.GetString("ImageBasicView_Content", resourceCulture);
            }
        }
        
        public static string ImageBasicView_Uri {
            get {
                return ResourceManager.GetString("ImageBasicView_Uri", resourceCulture);
            }
        }
        
        public static string ImageDetailView_Content {
            get {
                return ResourceManager.GetString("ImageDetailView_Content", resourceCulture);
            }
        }
        
        public static string ImageDetailView_Uri {
            get {
                return ResourceManager.GetString("ImageDetailView_Uri", resourceCulture);
            }
        }
        
        public static string ImageEnhancementHighlightOutline_Content {
            get {
                return ResourceManager.GetString("ImageEnhancementHighlightOutline_Content", resourceCulture);
            }
        }
        
        public static string ImageEnhancementHighlightOutline_Uri {
            get {
                return ResourceManager.GetString("ImageEnhancementHighlightOutline_Uri", resourceCulture);
            }
        }
        
        public static string ImageOrientation_Content {
            get {
                return ResourceManager.GetString("ImageOrientation_Content", resourceCulture);
            }
        }
        
        public static string ImageOrientation_Uri {
            get {
                return ResourceManager.GetString("ImageOrientation_Uri", resourceCulture);
            }
        }
        
        public static string ImagePhoto_Content {
            get {
                return ResourceManager.GetString("ImagePhoto_Content", resourceCulture);
            }
        }
        
        public static string ImagePhoto_Uri {
            get {
                return ResourceManager.GetString("ImagePhoto_Uri", resourceCulture);
            }
        }
        
        public static string ImagePrinterView_Content {
            get {
                return ResourceManager.GetString("ImagePrinterView_Content", resourceCulture);
            }
        }
        
        public static string ImagePrinterView_Uri {
            get {
                return ResourceManager.GetString("ImagePrinterView_Uri", resourceCulture);
            }
        }
        
        public static string ImageQuality_Content {
            get {
                return ResourceManager.GetString("ImageQuality_Content", resourceCulture);
            }
        }
        
        public static string ImageQuality_Uri {
            get {
                return ResourceManager.GetString("ImageQuality_Uri", resourceCulture);
            }
        }
        
        public static string ImageShift_Content {
            get {
                return ResourceManager.GetString("ImageShift_Content", resourceCulture);
            }
        }
        
        public static string ImageShift_Uri {
            get {
                return ResourceManager.GetString("ImageShift_Uri", resourceCulture);
            }
        }
        
        public static string ImageShiftScale_Check_Content {
            get {
                return ResourceManager.GetString("ImageShiftScale_Check_Content", resourceCulture);
            }
        }
        
        public static string ImageShiftScale_Check_Uri {
            get {
                return ResourceManager.GetString("ImageShiftScale_Check_Uri", resourceCulture);
            }
        }
        
        public static string ImageShiftScaleView_Content {
            get {
                return ResourceManager.GetString("ImageShiftScaleView_Content", resourceCulture);
            }
        }
        
        public static string ImageShiftScaleView_Uri {
            get {
                return ResourceManager.GetString("ImageShiftScaleView_Uri", resourceCulture);
            }
        }
        
        public static string ImageSizePosition_Content {
            get {
                return ResourceManager.GetString("ImageSizePosition_Content", resourceCulture);
            }
        }
        
        public static string ImageSizePosition_Uri {
            get {
                return ResourceManager.GetString("ImageSizePosition_Uri", resourceCulture);
            }
        }
        
        public static string ImageText_Content {
            get {
                return ResourceManager.GetString("ImageText_Content", resourceCulture);
            }
        }
        
        public static string ImageText_Uri {
            get {
                return ResourceManager.GetString("ImageText_Uri", resourceCulture);
            }
        }
        
        public static string ImageView_Content {
            get {
                return ResourceManager.GetString("ImageView_Content", resourceCulture);
            }
        }
        
        public static string ImageView_Uri {
            get {
                return ResourceManager.GetString("ImageView_Uri", resourceCulture);
            }
        }
        
        public static string ImpositionAutoDuplex_Content {
            get {
                return ResourceManager.GetString("ImpositionAutoDuplex_Content", resourceCulture);
            }
        }
        
        public static string ImpositionAutoDuplex_Uri {
            get {
                return ResourceManager.GetString("ImpositionAutoDuplex_Uri", resourceCulture);
            }
        }
        
        public static string ImpositionSetting_Content {
            get {
                return ResourceManager.GetString("ImpositionSetting_Content", resourceCulture);
            }
        }
        
        public static string ImpositionSetting_Uri {
            get {
                return ResourceManager.GetString("ImpositionSetting_Uri", resourceCulture);
            }
        }
        
        public static string ImpositionSettingsFile_Content {
            get {
                return ResourceManager.GetString("ImpositionSettingsFile_Content", resourceCulture);
            }
        }
        
        public static string ImpositionSettingsFile_Uri {
            get {
                return ResourceManager.GetString("ImpositionSettingsFile_Uri", resourceCulture);
            }
        }
        
        public static string InkQuantityWarning_Content {
            get {
                return ResourceManager.GetString("InkQuantityWarning_Content", resourceCulture);
            }
        }
        
        public static string InkQuantityWarning_Uri {
            get {
                return ResourceManager.GetString("InkQuantityWarning_Uri", resourceCulture);
            }
        }
        
        public static string InsertAfterJob_Content {
            get {
                return ResourceManager.GetString("InsertAfterJob_Content", resourceCulture);
            }
        }
        
        public static string InsertAfterJob_Uri {
            get {
                return ResourceManager.GetString("InsertAfterJob_Uri", resourceCulture);
            }
        }
        
        public static string InsertBeforeJob_Content {
            get {
                return ResourceManager.GetString("InsertBeforeJob_Content", resourceCulture);
            }
        }
        
        public static string InsertBeforeJob_Uri {
            get {
                return ResourceManager.GetString("InsertBeforeJob_Uri", resourceCulture);
            }
        }
        
        public static string InsertBetweenCopiesRecords_Content {
            get {
                return ResourceManager.GetString("InsertBetweenCopiesRecords_Content", resourceCulture);
            }
        }
        
        public static string InsertBetweenCopiesRecords_Uri {
            get {
                return ResourceManager.GetString("InsertBetweenCopiesRecords_Uri", resourceCulture);
            }
        }
        
        public static string InsertPage_Content {
            get {
                return ResourceManager.GetString("InsertPage_Content", resourceCulture);
            }
        }
        
        public static string InsertPage_Uri {
            get {
                return ResourceManager.GetString("InsertPage_Uri", resourceCulture);
            }
        }
        
        public static string InsertPrintGroupView_Content {
            get {
                return ResourceManager.GetString("InsertPrintGroupView_Content", resourceCulture);
            }
        }
        
        public static string InsertPrintGroupView_Uri {
            get {
                return ResourceManager.GetString("InsertPrintGroupView_Uri", resourceCulture);
            }
        }
        
        public static string JobComment_Content {
            get {
                return ResourceManager.GetString("JobComment_Content", resourceCulture);
            }
        }
        
        public static string JobComment_Uri {
            get {
                return ResourceManager.GetString("JobComment_Uri", resourceCulture);
            }
        }
        
        public static string JobID_Content {
            get {
                return ResourceManager.GetString("JobID_Content", resourceCulture);
            }
        }
        
        public static string JobID_Uri {
            get {
                return ResourceManager.GetString("JobID_Uri", resourceCulture);
            }
        }
        
        public static string JobInfomationView_Content {
            get {
                return ResourceManager.GetString("JobInfomationView_Content", resourceCulture);
            }
        }
        
        public static string JobInfomationView_Uri {
            get {
                return ResourceManager.GetString("JobInfomationView_Uri", resourceCulture);
            }
        }
        
        public static string JobInformationView_Content {
            get {
                return ResourceManager.GetString("JobInformationView_Content", resourceCulture);
            }
        }
        
        public static string JobInformationView_Uri {
            get {
                return ResourceManager.GetString("JobInformationView_Uri", resourceCulture);
            }
        }
        
        public static string JobProps_InputRGB_PropsTitle_Content {
            get {
                return ResourceManager.GetString("JobProps_InputRGB_PropsTitle_Content", resourceCulture);
            }
        }
        
        public static string JobProps_InputRGB_PropsTitle_Uri {
            get {
                return ResourceManager.GetString("JobProps_InputRGB_PropsTitle_Uri", resourceCulture);
            }
        }
        
        public static string JobSlugView_Content {
            get {
                return ResourceManager.GetString("JobSlugView_Content", resourceCulture);
            }
        }
        
        public static string JobSlugView_Uri {
            get {
                return ResourceManager.GetString("JobSlugView_Uri", resourceCulture);
            }
        }
        
        public static string KnockOutWhiteObject_Content {
            get {
                return ResourceManager.GetString("KnockOutWhiteObject_Content", resourceCulture);
            }
        }
        
        public static string KnockOutWhiteObject_Uri {
            get {
                return ResourceManager.GetString("KnockOutWhiteObject_Uri", resourceCulture);
            }
        }
        
        public static string KOverprint_Content {
            get {
                return ResourceManager.GetString("KOverprint_Content", resourceCulture);
            }
        }
        
        public static string KOverprint_Uri {
            get {
                return ResourceManager.GetString("KOverprint_Uri", resourceCulture);
            }
        }
        
        public static string KOverprintThreshold_Content {
            get {
                return ResourceManager.GetString("KOverprintThreshold_Content", resourceCulture);
            }
        }
        
        public static string KOverprintThreshold_Uri {
            get {
                return ResourceManager.GetString("KOverprintThreshold_Uri", resourceCulture);
            }
        }
        
        public static string LayoutBasicView_Content {
            get {
                return ResourceManager.GetString("LayoutBasicView_Content", resourceCulture);
            }
        }
        
        public static string LayoutBasicView_Uri {
            get {
                return ResourceManager.GetString("LayoutBasicView_Uri", resourceCulture);
            }
        }
        
        public static string LayoutBookletView_Content {
            get {
                return ResourceManager.GetString("LayoutBookletView_Content", resourceCulture);
            }
        }
        
        public static string LayoutBookletView_Uri {
            get {
                return ResourceManager.GetString("LayoutBookletView_Uri", resourceCulture);
            }
        }
        
        public static string LayoutFormPrint_Content {
            get {
                return ResourceManager.GetString("LayoutFormPrint_Content", resourceCulture);
            }
        }
        
        public static string LayoutFormPrint_Uri {
            get {
                return ResourceManager.GetString("LayoutFormPrint_Uri", resourceCulture);
            }
        }
        
        public static string LayoutInsertPrintView_Content {
            get {
                return ResourceManager.GetString("LayoutInsertPrintView_Content", resourceCulture);
            }
        }
        
        public static string LayoutInsertPrintView_Uri {
            get {
                return ResourceManager.GetString("LayoutInsertPrintView_Uri", resourceCulture);
            }
        }
        
        public static string LayoutNupView_Content {
            get {
                return ResourceManager.GetString("LayoutNupView_Content", resourceCulture);
            }
        }
        
        public static string LayoutNupView_Uri {
            get {
                return ResourceManager.GetString("LayoutNupView_Uri", resourceCulture);
            }
        }
        
        public static string LayoutPagination_Content {
            get {
                return ResourceManager.GetString("LayoutPagination_Content", resourceCulture);
            }
        }
        
        public static string LayoutPagination_Uri {
            get {
                return ResourceManager.GetString("LayoutPagination_Uri", resourceCulture);
            }
        }
        
        public static string LayoutView_Content {
            get {
                return ResourceManager.GetString("LayoutView_Content", resourceCulture);
            }
        }
        
        public static string LayoutView_Uri {
            get {
                return ResourceManager.GetString("LayoutView_Uri", resourceCulture);
            }
        }
        
        public static string LayoutWartermark_Content {
            get {
                return ResourceManager.GetString("LayoutWartermark_Content", resourceCulture);
            }
        }
        
        public static string LayoutWartermark_Uri {
            get {
                return ResourceManager.GetString("LayoutWartermark_Uri", resourceCulture);
            }
        }
        
        public static string LogicalPrintPageRange_Content {
            get {
                return ResourceManager.GetString("LogicalPrintPageRange_Content", resourceCulture);
            }
        }
        
        public static string LogicalPrintPageRange_Uri {
            get {
                return ResourceManager.GetString("LogicalPrintPageRange_Uri", resourceCulture);
            }
        }
        
        public static string MemoFont_Content {
            get {
                return ResourceManager.GetString("MemoFont_Content", resourceCulture);
            }
        }
        
        public static string MemoFont_Uri {
            get {
                return ResourceManager.GetString("MemoFont_Uri", resourceCulture);
            }
        }
        
        public static string MemoFontName_Content {
            get {
                return ResourceManager.GetString("MemoFontName_Content", resourceCulture);
            }
        }
        
        public static string MemoFontName_Uri {
            get {
                return ResourceManager.GetString("MemoFontName_Uri", resourceCulture);
            }
        }
        
        public static string MemoFontSize_Content {
            get {
                return ResourceManager.GetString("MemoFontSize_Content", resourceCulture);
            }
        }
        
        public static string MemoFontSize_Uri {
            get {
                return ResourceManager.GetString("MemoFontSize_Uri", resourceCulture);
            }
        }
        
        public static string MemoPosition_Content {
            get {
                return ResourceManager.GetString("MemoPosition_Content", resourceCulture);
            }
        }
        
        public static string MemoPosition_Uri {
            get {
                return ResourceManager.GetString("MemoPosition_Uri", resourceCulture);
            }
        }
        
        public static string MinimumLineWidth_Content {
            get {
                return ResourceManager.GetString("MinimumLineWidth_Content", resourceCulture);
            }
        }
        
        public static string MinimumLineWidth_Uri {
            get {
                return ResourceManager.GetString("MinimumLineWidth_Uri", resourceCulture);
            }
        }
        
        public static string MirrorImage_Content {
            get {
                return ResourceManager.GetString("MirrorImage_Content", resourceCulture);
            }
        }
        
        public static string MirrorImage_Uri {
            get {
                return ResourceManager.GetString("MirrorImage_Uri", resourceCulture);
            }
        }
        
        public static string MixSizeFirstPage_Content {
            get {
                return ResourceManager.GetString("MixSizeFirstPage_Content", resourceCulture);
            }
        }
        
        public static string MixSizeFirstPage_Uri {
            get {
                return ResourceManager.GetString("MixSizeFirstPage_Uri", resourceCulture);
            }
        }
        
        public static string MixSizeMixedPage_Content {
            get {
                return ResourceManager.GetString("MixSizeMixedPage_Content", resourceCulture);
            }
        }
        
        public static string MixSizeMixedPage_Uri {
            get {
                return ResourceManager.GetString("MixSizeMixedPage_Uri", resourceCulture);
            }
        }
        
        public static string MixSizePageOrientation_Content {
            get {
                return ResourceManager.GetString("MixSizePageOrientation_Content", resourceCulture);
            }
        }
        
        public static string MixSizePageOrientation_Uri {
            get {
                return ResourceManager.GetString("MixSizePageOrientation_Uri", resourceCulture);
            }
        }
        
        public static string MixSizePageSize_Content {
            get {
                return ResourceManager.GetString("MixSizePageSize_Content", resourceCulture);
            }
        }
        
        public static string MixSizePageSize_Uri {
            get {
                return ResourceManager.GetString("MixSizePageSize_Uri", resourceCulture);
            }
        }
        
        public static string MixSizePrint_Content {
            get {
                return ResourceManager.GetString("MixSizePrint_Content", resourceCulture);
            }
        }
        
        public static string MixSizePrint_Uri {
            get {
                return ResourceManager.GetString("MixSizePrint_Uri", resourceCulture);
            }
        }
        
        public static string MixSizePrintView_Content {
            get {
                return ResourceManager.GetString("MixSizePrintView_Content", resourceCulture);
            }
        }
        
        public static string MixSizePrintView_Uri {
            get {
                return ResourceManager.GetString("MixSizePrintView_Uri", resourceCulture);
            }
        }
        
        public static string MixSizeRotation_Content {
            get {
                return ResourceManager.GetString("MixSizeRotation_Content", resourceCulture);
            }
        }
        
        public static string MixSizeRotation_Uri {
            get {
                return ResourceManager.GetString("MixSizeRotation_Uri", resourceCulture);
            }
        }
        
        public static string MoreInfo_Content {
            get {
                return ResourceManager.GetString("MoreInfo_Content", resourceCulture);
            }
        }
        
        public static string MoreInfo_Uri {
            get {
                return ResourceManager.GetString("MoreInfo_Uri", resourceCulture);
            }
        }
        
        public static string MySettingsView_Content {
            get {
                return ResourceManager.GetString("MySettingsView_Content", resourceCulture);
            }
        }
        
        public static string MySettingsView_Uri {
            get {
                return ResourceManager.GetString("MySettingsView_Uri", resourceCulture);
            }
        }
        
        public static string NotifyJobCompletionByEmail_Content {
            get {
                return ResourceManager.GetString("NotifyJobCompletionByEmail_Content", resourceCulture);
            }
        }
        
        public static string NotifyJobCompletionByEmail_Uri {
            get {
                return ResourceManager.GetString("NotifyJobCompletionByEmail_Uri", resourceCulture);
            }
        }
        
        public static string NupLayout_Content {
            get {
                return ResourceManager.GetString("NupLayout_Content", resourceCulture);
            }
        }
        
        public static string NupLayout_Uri {
            get {
                return ResourceManager.GetString("NupLayout_Uri", resourceCulture);
            }
        }
        
        public static string NupNum_Content {
            get {
                return ResourceManager.GetString("NupNum_Content", resourceCulture);
            }
        }
        
        public static string NupNum_Uri {
            get {
                return ResourceManager.GetString("NupNum_Uri", resourceCulture);
            }
        }
        
        public static string OffsetStacking_Content {
            get {
                return ResourceManager.GetString("OffsetStacking_Content", resourceCulture);
            }
        }
        
        public static string OffsetStacking_Copies_Content {
            get {
                return ResourceManager.GetString("OffsetStacking_Copies_Content", resourceCulture);
            }
        }
        
        public static string OffsetStacking_Copies_Uri {
            get {
                return ResourceManager.GetString("OffsetStacking_Copies_Uri", resourceCulture);
            }
        }
        
        public static string OffsetStacking_Uri {
            get {
                return ResourceManager.GetString("OffsetStacking_Uri", resourceCulture);
            }
        }
        
        public static string OptionMemo_Content {
            get {
                return ResourceManager.GetString("OptionMemo_Content", resourceCulture);
            }
        }
        
        public static string OptionMemo_Uri {
            get {
                return ResourceManager.GetString("OptionMemo_Uri", resourceCulture);
            }
        }
        
        public static string Order_Content {
            get {
                return ResourceManager.GetString("Order_Content", resourceCulture);
            }
        }
        
        public static string Order_Uri {
            get {
                return ResourceManager.GetString("Order_Uri", resourceCulture);
            }
        }
        
        public static string OutlineEmphasis_Content {
            get {
                return ResourceManager.GetString("OutlineEmphasis_Content", resourceCulture);
            }
        }
        
        public static string OutlineEmphasis_Uri {
            get {
                return ResourceManager.GetString("OutlineEmphasis_Uri", resourceCulture);
            }
        }
        
        public static string OutputBasicView_Content {
            get {
                return ResourceManager.GetString("OutputBasicView_Content", resourceCulture);
            }
        }
        
        public static string OutputBasicView_Uri {
            get {
                return ResourceManager.GetString("OutputBasicView_Uri", resourceCulture);
            }
        }
        
        public static string OutputDelivery_Content {
            get {
                return ResourceManager.GetString("OutputDelivery_Content", resourceCulture);
            }
        }
        
        public static string OutputDelivery_Uri {
            get {
                return ResourceManager.GetString("OutputDelivery_Uri", resourceCulture);
            }
        }
        
        public static string OutputLocation_Content {
            get {
                return ResourceManager.GetString("OutputLocation_Content", resourceCulture);
            }
        }
        
        public static string OutputLocation_Uri {
            get {
                return ResourceManager.GetString("OutputLocation_Uri", resourceCulture);
            }
        }
        
        public static string OutputView_Content {
            get {
                return ResourceManager.GetString("OutputView_Content", resourceCulture);
            }
        }
        
        public static string OutputView_Uri {
            get {
                return ResourceManager.GetString("OutputView_Uri", resourceCulture);
            }
        }
        
        public static string OverprintWarning_Content {
            get {
                return ResourceManager.GetString("OverprintWarning_Content", resourceCulture);
            }
        }
        
        public static string OverprintWarning_Uri {
            get {
                return ResourceManager.GetString("OverprintWarning_Uri", resourceCulture);
            }
        }
        
        public static string Owner_Content {
            get {
                return ResourceManager.GetString("Owner_Content", resourceCulture);
            }
        }
        
        public static string Owner_Uri {
            get {
                return ResourceManager.GetString("Owner_Uri", resourceCulture);
            }
        }
        
        public static string PageNumberGroupView_Content {
            get {
                return ResourceManager.GetString("PageNumberGroupView_Content", resourceCulture);
            }
        }
        
        public static string PageNumberGroupView_Uri {
            get {
                return ResourceManager.GetString("PageNumberGroupView_Uri", resourceCulture);
            }
        }
        
        public static string PagePrintOnCenter_Content {
            get {
                return ResourceManager.GetString("PagePrintOnCenter_Content", resourceCulture);
            }
        }
        
        public static string PagePrintOnCenter_Uri {
            get {
                return ResourceManager.GetString("PagePrintOnCenter_Uri", resourceCulture);
            }
        }
        
        public static string Pages_Content {
            get {
                return ResourceManager.GetString("Pages_Content", resourceCulture);
            }
        }
        
        public static string Pages_Uri {
            get {
                return ResourceManager.GetString("Pages_Uri", resourceCulture);
            }
        }
        
        public static string Pagination_Content {
            get {
                return ResourceManager.GetString("Pagination_Content", resourceCulture);
            }
        }
        
        public static string Pagination_Template_Content {
            get {
                return ResourceManager.GetString("Pagination_Template_Content", resourceCulture);
            }
        }
        
        public static string Pagination_Template_Uri {
            get {
                return ResourceManager.GetString("Pagination_Template_Uri", resourceCulture);
            }
        }
        
        public static string Pagination_Uri {
            get {
                return ResourceManager.GetString("Pagination_Uri", resourceCulture);
            }
        }
        
        public static string PaginationSetting_Content {
            get {
                return ResourceManager.GetString("PaginationSetting_Content", resourceCulture);
            }
        }
        
        public static string PaginationSetting_Uri {
            get {
                return ResourceManager.GetString("PaginationSetting_Uri", resourceCulture);
            }
        }
        
        public static string PaginationView_Content {
            get {
                return ResourceManager.GetString("PaginationView_Content", resourceCulture);
            }
        }
        
        public static string PaginationView_Uri {
            get {
                return ResourceManager.GetString("PaginationView_Uri", resourceCulture);
            }
        }
        
        public static string PaperColor_Content {
            get {
                return ResourceManager.GetString("PaperColor_Content", resourceCulture);
            }
        }
        
        public static string PaperColor_Uri {
            get {
                return ResourceManager.GetString("PaperColor_Uri", resourceCulture);
            }
        }
        
        public static string PaperDetailView_Content {
            get {
                return ResourceManager.GetString("PaperDetailView_Content", resourceCulture);
            }
        }
        
        public static string PaperDetailView_Uri {
            get {
                return ResourceManager.GetString("PaperDetailView_Uri", resourceCulture);
            }
        }
        
        public static string PaperDraftView_Content {
            get {
                return ResourceManager.GetString("PaperDraftView_Content", resourceCulture);
            }
        }
        
        public static string PaperDraftView_Uri {
            get {
                return ResourceManager.GetString("PaperDraftView_Uri", resourceCulture);
            }
        }
        
        public static string PaperPageView_Content {
            get {
                return ResourceManager.GetString("PaperPageView_Content", resourceCulture);
            }
        }
        
        public static string PaperPageView_Uri {
            get {
                return ResourceManager.GetString("PaperPageView_Uri", resourceCulture);
            }
        }
        
        public static string PaperSize_Content {
            get {
                return ResourceManager.GetString("PaperSize_Content", resourceCulture);
            }
        }
        
        public static string PaperSize_Uri {
            get {
                return ResourceManager.GetString("PaperSize_Uri", resourceCulture);
            }
        }
        
        public static string PaperSizeInformation_Content {
            get {
                return ResourceManager.GetString("PaperSizeInformation_Content", resourceCulture);
            }
        }
        
        public static string PaperSizeInformation_Uri {
            get {
                return ResourceManager.GetString("PaperSizeInformation_Uri", resourceCulture);
            }
        }
        
        public static string PaperTray_Content {
            get {
                return ResourceManager.GetString("PaperTray_Content", resourceCulture);
            }
        }
        
        public static string PaperTray_Uri {
            get {
                return ResourceManager.GetString("PaperTray_Uri", resourceCulture);
            }
        }
        
        public static string PaperTrayForCovers_Content {
            get {
                return ResourceManager.GetString("PaperTrayForCovers_Content", resourceCulture);
            }
        }
        
        public static string PaperTrayForCovers_Uri {
            get {
                return ResourceManager.GetString("PaperTrayForCovers_Uri", resourceCulture);
            }
        }
        
        public static string PaperType_Content {
            get {
                return ResourceManager.GetString("PaperType_Content", resourceCulture);
            }
        }
        
        public static string PaperType_Uri {
            get {
                return ResourceManager.GetString("PaperType_Uri", resourceCulture);
            }
        }
        
        public static string PaperView_Content {
            get {
                return ResourceManager.GetString("PaperView_Content", resourceCulture);
            }
        }
        
        public static string PaperView_Uri {
            get {
                return ResourceManager.GetString("PaperView_Uri", resourceCulture);
            }
        }
        
        public static string Password_Content {
            get {
                return ResourceManager.GetString("Password_Content", resourceCulture);
            }
        }
        
        public static string Password_Uri {
            get {
                return ResourceManager.GetString("Password_Uri", resourceCulture);
            }
        }
        
        public static string PdfXIntent_Content {
            get {
                return ResourceManager.GetString("PdfXIntent_Content", resourceCulture);
            }
        }
        
        public static string PdfXIntent_Uri {
            get {
                return ResourceManager.GetString("PdfXIntent_Uri", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancement_Content {
            get {
                return ResourceManager.GetString("PhotoImageEnhancement_Content", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancement_Uri {
            get {
                return ResourceManager.GetString("PhotoImageEnhancement_Uri", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementBrightness_Content {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementBrightness_Content", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementBrightness_Uri {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementBrightness_Uri", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementContrast_Content {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementContrast_Content", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementContrast_Uri {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementContrast_Uri", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementSaturation_Content {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementSaturation_Content", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementSaturation_Uri {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementSaturation_Uri", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementTexture_Content {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementTexture_Content", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementTexture_Uri {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementTexture_Uri", resourceCulture);
            }
        }
        
        public static string PhotoTextureType_Content {
            get {
                return ResourceManager.GetString("PhotoTextureType_Content", resourceCulture);
            }
        }
        
        public static string PhotoTextureType_Uri {
            get {
                return ResourceManager.GetString("PhotoTextureType_Uri", resourceCulture);
            }
        }
        
        public static string PhotoType_Content {
            get {
                return ResourceManager.GetString("PhotoType_Content", resourceCulture);
            }
        }
        
        public static string PhotoType_Uri {
            get {
                return ResourceManager.GetString("PhotoType_Uri", resourceCulture);
            }
        }
        
        public static string PhysicalPrintPageRange_Content {
            get {
                return ResourceManager.GetString("PhysicalPrintPageRange_Content", resourceCulture);
            }
        }
        
        public static string PhysicalPrintPageRange_Uri {
            get {
                return ResourceManager.GetString("PhysicalPrintPageRange_Uri", resourceCulture);
            }
        }
        
        public static string Position_Content {
            get {
                return ResourceManager.GetString("Position_Content", resourceCulture);
            }
        }
        
        public static string Position_Uri {
            get {
                return ResourceManager.GetString("Position_Uri", resourceCulture);
            }
        }
        
        public static string Preprinted_Content {
            get {
                return ResourceManager.GetString("Preprinted_Content", resourceCulture);
            }
        }
        
        public static string Preprinted_Uri {
            get {
                return ResourceManager.GetString("Preprinted_Uri", resourceCulture);
            }
        }
        
        public static string PreserveYellowPrimary_Content {
            get {
                return ResourceManager.GetString("PreserveYellowPrimary_Content", resourceCulture);
            }
        }
        
        public static string PreserveYellowPrimary_Uri {
            get {
                return ResourceManager.GetString("PreserveYellowPrimary_Uri", resourceCulture);
            }
        }
        
        public static string Preset_ColorMode_Content {
            get {
                return ResourceManager.GetString("Preset_ColorMode_Content", resourceCulture);
            }
        }
        
        public static string Preset_ColorMode_Uri {
            get {
                return ResourceManager.GetString("Preset_ColorMode_Uri", resourceCulture);
            }
        }
        
        public static string Preset_Copy_Content {
            get {
                return ResourceManager.GetString("Preset_Copy_Content", resourceCulture);
            }
        }
        
        public static string Preset_Copy_Uri {
            get {
                return ResourceManager.GetString("Preset_Copy_Uri", resourceCulture);
            }
        }
        
        public static string Preset_Duplex_Content {
            get {
                return ResourceManager.GetString("Preset_Duplex_Content", resourceCulture);
            }
        }
        
        public static string Preset_Duplex_Uri {
            get {
                return ResourceManager.GetString("Preset_Duplex_Uri", resourceCulture);
            }
        }
        
        public static string Preset_Finishing_Content {
            get {
                return ResourceManager.GetString("Preset_Finishing_Content", resourceCulture);
            }
        }
        
        public static string Preset_Finishing_Uri {
            get {
                return ResourceManager.GetString("Preset_Finishing_Uri", resourceCulture);
            }
        }
        
        public static string Preset_ImageOrientation_Content {
            get {
                return ResourceManager.GetString("Preset_ImageOrientation_Content", resourceCulture);
            }
        }
        
        public static string Preset_ImageOrientation_Uri {
            get {
                return ResourceManager.GetString("Preset_ImageOrientation_Uri", resourceCulture);
            }
        }
        
        public static string Preset_Layout_Content {
            get {
                return ResourceManager.GetString("Preset_Layout_Content", resourceCulture);
            }
        }
        
        public static string Preset_Layout_Uri {
            get {
                return ResourceManager.GetString("Preset_Layout_Uri", resourceCulture);
            }
        }
        
        public static string Preset_Output_Content {
            get {
                return ResourceManager.GetString("Preset_Output_Content", resourceCulture);
            }
        }
        
        public static string Preset_Output_Uri {
            get {
                return ResourceManager.GetString("Preset_Output_Uri", resourceCulture);
            }
        }
        
        public static string Preset_PaperSize_Content {
            get {
                return ResourceManager.GetString("Preset_PaperSize_Content", resourceCulture);
            }
        }
        
        public static string Preset_PaperSize_Uri {
            get {
                return ResourceManager.GetString("Preset_PaperSize_Uri", resourceCulture);
            }
        }
        
        public static string Preset_PaperTray_Content {
            get {
                return ResourceManager.GetString("Preset_PaperTray_Content", resourceCulture);
            }
        }
        
        public static string Preset_PaperTray_Uri {
            get {
                return ResourceManager.GetString("Preset_PaperTray_Uri", resourceCulture);
            }
        }
        
        public static string Preset_PhysicalPrintPageRange_Content {
            get {
                return ResourceManager.GetString("Preset_PhysicalPrintPageRange_Content", resourceCulture);
            }
        }
        
        public static string Preset_PhysicalPrintPageRange_Uri {
            get {
                return ResourceManager.GetString("Preset_PhysicalPrintPageRange_Uri", resourceCulture);
            }
        }
        
        public static string Preset_RipType_Content {
            get {
                return ResourceManager.GetString("Preset_RipType_Content", resourceCulture);
            }
        }
        
        public static string Preset_RipType_Uri {
            get {
                return ResourceManager.GetString("Preset_RipType_Uri", resourceCulture);
            }
        }
        
        public static string PresetView_Content {
            get {
                return ResourceManager.GetString("PresetView_Content", resourceCulture);
            }
        }
        
        public static string PresetView_Uri {
            get {
                return ResourceManager.GetString("PresetView_Uri", resourceCulture);
            }
        }
        
        public static string PrintAfterRip_Content {
            get {
                return ResourceManager.GetString("PrintAfterRip_Content", resourceCulture);
            }
        }
        
        public static string PrintAfterRip_Uri {
            get {
                return ResourceManager.GetString("PrintAfterRip_Uri", resourceCulture);
            }
        }
        
        public static string PrintCoverPage_Check_Content {
            get {
                return ResourceManager.GetString("PrintCoverPage_Check_Content", resourceCulture);
            }
        }
        
        public static string PrintCoverPage_Check_Uri {
            get {
                return ResourceManager.GetString("PrintCoverPage_Check_Uri", resourceCulture);
            }
        }
        
        public static string PrintedDate_Content {
            get {
                return ResourceManager.GetString("PrintedDate_Content", resourceCulture);
            }
        }
        
        public static string PrintedDate_Uri {
            get {
                return ResourceManager.GetString("PrintedDate_Uri", resourceCulture);
            }
        }
        
        public static string PrintEmailHeader_Content {
            get {
                return ResourceManager.GetString("PrintEmailHeader_Content", resourceCulture);
            }
        }
        
        public static string PrintEmailHeader_Uri {
            get {
                return ResourceManager.GetString("PrintEmailHeader_Uri", resourceCulture);
            }
        }
        
        public static string PrinterMode_Content {
            get {
                return ResourceManager.GetString("PrinterMode_Content", resourceCulture);
            }
        }
        
        public static string PrinterMode_Uri {
            get {
                return ResourceManager.GetString("PrinterMode_Uri", resourceCulture);
            }
        }
        
        public static string PrintOnBackCover_Content {
            get {
                return ResourceManager.GetString("PrintOnBackCover_Content", resourceCulture);
            }
        }
        
        public static string PrintOnBackCover_Uri {
            get {
                return ResourceManager.GetString("PrintOnBackCover_Uri", resourceCulture);
            }
        }
        
        public static string PrintOnFrontCover_Content {
            get {
                return ResourceManager.GetString("PrintOnFrontCover_Content", resourceCulture);
            }
        }
        
        public static string PrintOnFrontCover_Uri {
            get {
                return ResourceManager.GetString("PrintOnFrontCover_Uri", resourceCulture);
            }
        }
        
        public static string Punch_Content {
            get {
                return ResourceManager.GetString("Punch_Content", resourceCulture);
            }
        }
        
        public static string Punch_Uri {
            get {
                return ResourceManager.GetString("Punch_Uri", resourceCulture);
            }
        }
        
        public static string Quantity_Content {
            get {
                return ResourceManager.GetString("Quantity_Content", resourceCulture);
            }
        }
        
        public static string Quantity_Uri {
            get {
                return ResourceManager.GetString("Quantity_Uri", resourceCulture);
            }
        }
        
        public static string RasterType_Content {
            get {
                return ResourceManager.GetString("RasterType_Content", resourceCulture);
            }
        }
        
        public static string RasterType_Uri {
            get {
                return ResourceManager.GetString("RasterType_Uri", resourceCulture);
            }
        }
        
        public static string ReceivedDate_Content {
            get {
                return ResourceManager.GetString("ReceivedDate_Content", resourceCulture);
            }
        }
        
        public static string ReceivedDate_Uri {
            get {
                return ResourceManager.GetString("ReceivedDate_Uri", resourceCulture);
            }
        }
        
        public static string ReceivedPrinter_Content {
            get {
                return ResourceManager.GetString("ReceivedPrinter_Content", resourceCulture);
            }
        }
        
        public static string ReceivedPrinter_Uri {
            get {
                return ResourceManager.GetString("ReceivedPrinter_Uri", resourceCulture);
            }
        }
        
        public static string Records_Content {
            get {
                return ResourceManager.GetString("Records_Content", resourceCulture);
            }
        }
        
        public static string Records_Uri {
            get {
                return ResourceManager.GetString("Records_Uri", resourceCulture);
            }
        }
        
        public static string ReplaceRGBBlackWithK_Content {
            get {
                return ResourceManager.GetString("ReplaceRGBBlackWithK_Content", resourceCulture);
            }
        }
        
        public static string ReplaceRGBBlackWithK_Uri {
            get {
                return ResourceManager.GetString("ReplaceRGBBlackWithK_Uri", resourceCulture);
            }
        }
        
        public static string ReplaceRgbBlackWithKArea_Content {
            get {
                return ResourceManager.GetString("ReplaceRgbBlackWithKArea_Content", resourceCulture);
            }
        }
        
        public static string ReplaceRgbBlackWithKArea_Uri {
            get {
                return ResourceManager.GetString("ReplaceRgbBlackWithKArea_Uri", resourceCulture);
            }
        }
        
        public static string ReplaceRGBGrayWithK_Content {
            get {
                return ResourceManager.GetString("ReplaceRGBGrayWithK_Content", resourceCulture);
            }
        }
        
        public static string ReplaceRGBGrayWithK_Uri {
            get {
                return ResourceManager.GetString("ReplaceRGBGrayWithK_Uri", resourceCulture);
            }
        }
        
        public static string ReplaceRgbGrayWithKArea_Content {
            get {
                return ResourceManager.GetString("ReplaceRgbGrayWithKArea_Content", resourceCulture);
            }
        }
        
        public static string ReplaceRgbGrayWithKArea_Uri {
            get {
                return ResourceManager.GetString("ReplaceRgbGrayWithKArea_Uri", resourceCulture);
            }
        }
        
        public static string RequireAuthentication_Content {
            get {
                return ResourceManager.GetString("RequireAuthentication_Content", resourceCulture);
            }
        }
        
        public static string RequireAuthentication_Uri {
            get {
                return ResourceManager.GetString("RequireAuthentication_Uri", resourceCulture);
            }
        }
        
        public static string RequireAuthenticationPassword_Content {
            get {
                return ResourceManager.GetString("RequireAuthenticationPassword_Content", resourceCulture);
            }
        }
        
        public static string RequireAuthenticationPassword_Uri {
            get {
                return ResourceManager.GetString("RequireAuthenticationPassword_Uri", resourceCulture);
            }
        }
        
        public static string ResourcePassword_Content {
            get {
                return ResourceManager.GetString("ResourcePassword_Content", resourceCulture);
            }
        }
        
        public static string ResourcePassword_Uri {
            get {
                return ResourceManager.GetString("ResourcePassword_Uri", resourceCulture);
            }
        }
        
        public static string ReverseOrderFinishing_Content {
            get {
                return ResourceManager.GetString("ReverseOrderFinishing_Content", resourceCulture);
            }
        }
        
        public static string ReverseOrderFinishing_Uri {
            get {
                return ResourceManager.GetString("ReverseOrderFinishing_Uri", resourceCulture);
            }
        }
        
        public static string RgbBlackPointCompensation_Content {
            get {
                return ResourceManager.GetString("RgbBlackPointCompensation_Content", resourceCulture);
            }
        }
        
        public static string RgbBlackPointCompensation_Uri {
            get {
                return ResourceManager.GetString("RgbBlackPointCompensation_Uri", resourceCulture);
            }
        }
        
        public static string RGBColorCorrection_Content {
            get {
                return ResourceManager.GetString("RGBColorCorrection_Content", resourceCulture);
            }
        }
        
        public static string RGBColorCorrection_Uri {
            get {
                return ResourceManager.GetString("RGBColorCorrection_Uri", resourceCulture);
            }
        }
        
        public static string RGBGammaCorrection_Content {
            get {
                return ResourceManager.GetString("RGBGammaCorrection_Content", resourceCulture);
            }
        }
        
        public static string RGBGammaCorrection_Uri {
            get {
                return ResourceManager.GetString("RGBGammaCorrection_Uri", resourceCulture);
            }
        }
        
        public static string RgbMakeUpPriority_Content {
            get {
                return ResourceManager.GetString("RgbMakeUpPriority_Content", resourceCulture);
            }
        }
        
        public static string RgbMakeUpPriority_Uri {
            get {
                return ResourceManager.GetString("RgbMakeUpPriority_Uri", resourceCulture);
            }
        }
        
        public static string RGBOutputIntent_Content {
            get {
                return ResourceManager.GetString("RGBOutputIntent_Content", resourceCulture);
            }
        }
        
        public static string RGBOutputIntent_Uri {
            get {
                return ResourceManager.GetString("RGBOutputIntent_Uri", resourceCulture);
            }
        }
        
        public static string RGBWarning_Content {
            get {
                return ResourceManager.GetString("RGBWarning_Content", resourceCulture);
            }
        }
        
        public static string RGBWarning_Uri {
            get {
                return ResourceManager.GetString("RGBWarning_Uri", resourceCulture);
            }
        }
        
        public static string RGBWhitePoint_Content {
            get {
                return ResourceManager.GetString("RGBWhitePoint_Content", resourceCulture);
            }
        }
        
        public static string RGBWhitePoint_Uri {
            get {
                return ResourceManager.GetString("RGBWhitePoint_Uri", resourceCulture);
            }
        }
        
        public static string RIPAfterReceiving_Content {
            get {
                return ResourceManager.GetString("RIPAfterReceiving_Content", resourceCulture);
            }
        }
        
        public static string RIPAfterReceiving_Uri {
            get {
                return ResourceManager.GetString("RIPAfterReceiving_Uri", resourceCulture);
            }
        }
        
        public static string RIPType_Content {
            get {
                return ResourceManager.GetString("RIPType_Content", resourceCulture);
            }
        }
        
        public static string RIPType_Uri {
            get {
                return ResourceManager.GetString("RIPType_Uri", resourceCulture);
            }
        }
        
        public static string RIPTypeOptions_APPE_Content {
            get {
                return ResourceManager.GetString("RIPTypeOptions_APPE_Content", resourceCulture);
            }
        }
        
        public static string RIPTypeOptions_APPE_Uri {
            get {
                return ResourceManager.GetString("RIPTypeOptions_APPE_Uri", resourceCulture);
            }
        }
        
        public static string RIPTypeOptions_CPSI_Content {
            get {
                return ResourceManager.GetString("RIPTypeOptions_CPSI_Content", resourceCulture);
            }
        }
        
        public static string RIPTypeOptions_CPSI_Uri {
            get {
                return ResourceManager.GetString("RIPTypeOptions_CPSI_Uri", resourceCulture);
            }
        }
        
        public static string RotateDegrees_Content {
            get {
                return ResourceManager.GetString("RotateDegrees_Content", resourceCulture);
            }
        }
        
        public static string RotateDegrees_Uri {
            get {
                return ResourceManager.GetString("RotateDegrees_Uri", resourceCulture);
            }
        }
        
        public static string SaveAsTemplateFactory_Content {
            get {
                return ResourceManager.GetString("SaveAsTemplateFactory_Content", resourceCulture);
            }
        }
        
        public static string SaveAsTemplateFactory_Uri {
            get {
                return ResourceManager.GetString("SaveAsTemplateFactory_Uri", resourceCulture);
            }
        }
        
        public static string SaveRipData_Content {
            get {
                return ResourceManager.GetString("SaveRipData_Content", resourceCulture);
            }
        }
        
        public static string SaveRipData_Uri {
            get {
                return ResourceManager.GetString("SaveRipData_Uri", resourceCulture);
            }
        }
        
        public static string ScreeningType_Content {
            get {
                return ResourceManager.GetString("ScreeningType_Content", resourceCulture);
            }
        }
        
        public static string ScreeningType_Uri {
            get {
                return ResourceManager.GetString("ScreeningType_Uri", resourceCulture);
            }
        }
        
        public static string SecurePrint_Content {
            get {
                return ResourceManager.GetString("SecurePrint_Content", resourceCulture);
            }
        }
        
        public static string SecurePrint_Uri {
            get {
                return ResourceManager.GetString("SecurePrint_Uri", resourceCulture);
            }
        }
        
        public static string SecurityView_Content {
            get {
                return ResourceManager.GetString("SecurityView_Content", resourceCulture);
            }
        }
        
        public static string SecurityView_Uri {
            get {
                return ResourceManager.GetString("SecurityView_Uri", resourceCulture);
            }
        }
        
        public static string Sequence_Content {
            get {
                return ResourceManager.GetString("Sequence_Content", resourceCulture);
            }
        }
        
        public static string Sequence_Uri {
            get {
                return ResourceManager.GetString("Sequence_Uri", resourceCulture);
            }
        }
        
        public static string SetCopiesRecords_Content {
            get {
                return ResourceManager.GetString("SetCopiesRecords_Content", resourceCulture);
            }
        }
        
        public static string SetCopiesRecords_Uri {
            get {
                return ResourceManager.GetString("SetCopiesRecords_Uri", resourceCulture);
            }
        }
        
        public static string Setting_Content {
            get {
                return ResourceManager.GetString("Setting_Content", resourceCulture);
            }
        }
        
        public static string Setting_Uri {
            get {
                return ResourceManager.GetString("Setting_Uri", resourceCulture);
            }
        }
        
        public static string SettingView_Content {
            get {
                return ResourceManager.GetString("SettingView_Content", resourceCulture);
            }
        }
        
        public static string SettingView_Uri {
            get {
                return ResourceManager.GetString("SettingView_Uri", resourceCulture);
            }
        }
        
        public static string Sharpness_Content {
            get {
                return ResourceManager.GetString("Sharpness_Content", resourceCulture);
            }
        }
        
        public static string Sharpness_SharpnessArea_Content {
            get {
                return ResourceManager.GetString("Sharpness_SharpnessArea_Content", resourceCulture);
            }
        }
        
        public static string Sharpness_SharpnessArea_Uri {
            get {
                return ResourceManager.GetString("Sharpness_SharpnessArea_Uri", resourceCulture);
            }
        }
        
        public static string Sharpness_Uri {
            get {
                return ResourceManager.GetString("Sharpness_Uri", resourceCulture);
            }
        }
        
        public static string Side1_Content {
            get {
                return ResourceManager.GetString("Side1_Content", resourceCulture);
            }
        }
        
        public static string Side1_Uri {
            get {
                return ResourceManager.GetString("Side1_Uri", resourceCulture);
            }
        }
        
        public static string Side2_Content {
            get {
                return ResourceManager.GetString("Side2_Content", resourceCulture);
            }
        }
        
        public static string Side2_Uri {
            get {
                return ResourceManager.GetString("Side2_Uri", resourceCulture);
            }
        }
        
        public static string SkyColorCorrection_Content {
            get {
                return ResourceManager.GetString("SkyColorCorrection_Content", resourceCulture);
            }
        }
        
        public static string SkyColorCorrection_Uri {
            get {
                return ResourceManager.GetString("SkyColorCorrection_Uri", resourceCulture);
            }
        }
        
        public static string SlipSheetView_Content {
            get {
                return ResourceManager.GetString("SlipSheetView_Content", resourceCulture);
            }
        }
        
        public static string SlipSheetView_Uri {
            get {
                return ResourceManager.GetString("SlipSheetView_Uri", resourceCulture);
            }
        }
        
        public static string SpecialPagesPaperTray_Content {
            get {
                return ResourceManager.GetString("SpecialPagesPaperTray_Content", resourceCulture);
            }
        }
        
        public static string SpecialPagesPaperTray_Uri {
            get {
                return ResourceManager.GetString("SpecialPagesPaperTray_Uri", resourceCulture);
            }
        }
        
        public static string SpecialPagesSetting_Content {
            get {
                return ResourceManager.GetString("SpecialPagesSetting_Content", resourceCulture);
            }
        }
        
        public static string SpecialPagesSetting_Uri {
            get {
                return ResourceManager.GetString("SpecialPagesSetting_Uri", resourceCulture);
            }
        }
        
        public static string SpecialPagesView_Content {
            get {
                return ResourceManager.GetString("SpecialPagesView_Content", resourceCulture);
            }
        }
        
        public static string SpecialPagesView_Uri {
            get {
                return ResourceManager.GetString("SpecialPagesView_Uri", resourceCulture);
            }
        }
        
        public static string SpecifyRecordstoPrint_Content {
            get {
                return ResourceManager.GetString("SpecifyRecordstoPrint_Content", resourceCulture);
            }
        }
        
        public static string SpecifyRecordstoPrint_Uri {
            get {
                return ResourceManager.GetString("SpecifyRecordstoPrint_Uri", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionIntent_Content {
            get {
                return ResourceManager.GetString("SpotColorCorrectionIntent_Content", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionIntent_Uri {
            get {
                return ResourceManager.GetString("SpotColorCorrectionIntent_Uri", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionProfile_Content {
            get {
                return ResourceManager.GetString("SpotColorCorrectionProfile_Content", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionProfile_Uri {
            get {
                return ResourceManager.GetString("SpotColorCorrectionProfile_Uri", resourceCulture);
            }
        }
        
        public static string SpotColorTransparency_Content {
            get {
                return ResourceManager.GetString("SpotColorTransparency_Content", resourceCulture);
            }
        }
        
        public static string SpotColorTransparency_Uri {
            get {
                return ResourceManager.GetString("SpotColorTransparency_Uri", resourceCulture);
            }
        }
        
        public static string SpotColorWarning_Content {
            get {
                return ResourceManager.GetString("SpotColorWarning_Content", resourceCulture);
            }
        }
        
        public static string SpotColorWarning_Uri {
            get {
                return ResourceManager.GetString("SpotColorWarning_Uri", resourceCulture);
            }
        }
        
        public static string SquareFold_Content {
            get {
                return ResourceManager.GetString("SquareFold_Content", resourceCulture);
            }
        }
        
        public static string SquareFold_Uri {
            get {
                return ResourceManager.GetString("SquareFold_Uri", resourceCulture);
            }
        }
        
        public static string SquareFoldStrength_Content {
            get {
                return ResourceManager.GetString("SquareFoldStrength_Content", resourceCulture);
            }
        }
        
        public static string SquareFoldStrength_Uri {
            get {
                return ResourceManager.GetString("SquareFoldStrength_Uri", resourceCulture);
            }
        }
        
        public static string Staple_Content {
            get {
                return ResourceManager.GetString("Staple_Content", resourceCulture);
            }
        }
        
        public static string Staple_Uri {
            get {
                return ResourceManager.GetString("Staple_Uri", resourceCulture);
            }
        }
        
        public static string Subsets_Content {
            get {
                return ResourceManager.GetString("Subsets_Content", resourceCulture);
            }
        }
        
        public static string Subsets_Uri {
            get {
                return ResourceManager.GetString("Subsets_Uri", resourceCulture);
            }
        }
        
        public static string SummaryView_Content {
            get {
                return ResourceManager.GetString("SummaryView_Content", resourceCulture);
            }
        }
        
        public static string SummaryView_Uri {
            get {
                return ResourceManager.GetString("SummaryView_Uri", resourceCulture);
            }
        }
        
        public static string Tags_Content {
            get {
                return ResourceManager.GetString("Tags_Content", resourceCulture);
            }
        }
        
        public static string Tags_Uri {
            get {
                return ResourceManager.GetString("Tags_Uri", resourceCulture);
            }
        }
        
        public static string TextToPrint_Content {
            get {
                return ResourceManager.GetString("TextToPrint_Content", resourceCulture);
            }
        }
        
        public static string TextToPrint_Uri {
            get {
                return ResourceManager.GetString("TextToPrint_Uri", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustment_Content {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustment_Content", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustment_Uri {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustment_Uri", resourceCulture);
            }
        }
        
        public static string Trapping_Content {
            get {
                return ResourceManager.GetString("Trapping_Content", resourceCulture);
            }
        }
        
        public static string Trapping_None_Tilte_Content {
            get {
                return ResourceManager.GetString("Trapping_None_Tilte_Content", resourceCulture);
            }
        }
        
        public static string Trapping_None_Tilte_Uri {
            get {
                return ResourceManager.GetString("Trapping_None_Tilte_Uri", resourceCulture);
            }
        }
        
        public static string Trapping_PriorJobTrap_Content {
            get {
                return ResourceManager.GetString("Trapping_PriorJobTrap_Content", resourceCulture);
            }
        }
        
        public static string Trapping_PriorJobTrap_Uri {
            get {
                return ResourceManager.GetString("Trapping_PriorJobTrap_Uri", resourceCulture);
            }
        }
        
        public static string Trapping_PriorSettingFile_Content {
            get {
                return ResourceManager.GetString("Trapping_PriorSettingFile_Content", resourceCulture);
            }
        }
        
        public static string Trapping_PriorSettingFile_Uri {
            get {
                return ResourceManager.GetString("Trapping_PriorSettingFile_Uri", resourceCulture);
            }
        }
        
        public static string Trapping_Treat_Content {
            get {
                return ResourceManager.GetString("Trapping_Treat_Content", resourceCulture);
            }
        }
        
        public static string Trapping_Treat_Uri {
            get {
                return ResourceManager.GetString("Trapping_Treat_Uri", resourceCulture);
            }
        }
        
        public static string Trapping_Uri {
            get {
                return ResourceManager.GetString("Trapping_Uri", resourceCulture);
            }
        }
        
        public static string Trapping_UseJobTrap_Content {
            get {
                return ResourceManager.GetString("Trapping_UseJobTrap_Content", resourceCulture);
            }
        }
        
        public static string Trapping_UseJobTrap_Uri {
            get {
                return ResourceManager.GetString("Trapping_UseJobTrap_Uri", resourceCulture);
            }
        }
        
        public static string Trim_Content {
            get {
                return ResourceManager.GetString("Trim_Content", resourceCulture);
            }
        }
        
        public static string Trim_Uri {
            get {
                return ResourceManager.GetString("Trim_Uri", resourceCulture);
            }
        }
        
        public static string TrimCutSize_Content {
            get {
                return ResourceManager.GetString("TrimCutSize_Content", resourceCulture);
            }
        }
        
        public static string TrimCutSize_Uri {
            get {
                return ResourceManager.GetString("TrimCutSize_Uri", resourceCulture);
            }
        }
        
        public static string TrimSize_Content {
            get {
                return ResourceManager.GetString("TrimSize_Content", resourceCulture);
            }
        }
        
        public static string TrimSize_Uri {
            get {
                return ResourceManager.GetString("TrimSize_Uri", resourceCulture);
            }
        }
        
        public static string UseFileProperty_Content {
            get {
                return ResourceManager.GetString("UseFileProperty_Content", resourceCulture);
            }
        }
        
        public static string UseFileProperty_Uri {
            get {
                return ResourceManager.GetString("UseFileProperty_Uri", resourceCulture);
            }
        }
        
        public static string UsePdlCmykRenderingIntent_Content {
            get {
                return ResourceManager.GetString("UsePdlCmykRenderingIntent_Content", resourceCulture);
            }
        }
        
        public static string UsePdlCmykRenderingIntent_Uri {
            get {
                return ResourceManager.GetString("UsePdlCmykRenderingIntent_Uri", resourceCulture);
            }
        }
        
        public static string UsePdlRgbRenderingIntent_Content {
            get {
                return ResourceManager.GetString("UsePdlRgbRenderingIntent_Content", resourceCulture);
            }
        }
        
        public static string UsePdlRgbRenderingIntent_Uri {
            get {
                return ResourceManager.GetString("UsePdlRgbRenderingIntent_Uri", resourceCulture);
            }
        }
        
        public static string UserAdjustment_Tiltle_Content {
            get {
                return ResourceManager.GetString("UserAdjustment_Tiltle_Content", resourceCulture);
            }
        }
        
        public static string UserAdjustment_Tiltle_Uri {
            get {
                return ResourceManager.GetString("UserAdjustment_Tiltle_Uri", resourceCulture);
            }
        }
        
        public static string UserID_Content {
            get {
                return ResourceManager.GetString("UserID_Content", resourceCulture);
            }
        }
        
        public static string UserID_Uri {
            get {
                return ResourceManager.GetString("UserID_Uri", resourceCulture);
            }
        }
        
        public static string UserName_Content {
            get {
                return ResourceManager.GetString("UserName_Content", resourceCulture);
            }
        }
        
        public static string UserName_Uri {
            get {
                return ResourceManager.GetString("UserName_Uri", resourceCulture);
            }
        }
        
        public static string WarningAndDetectView_Content {
            get {
                return ResourceManager.GetString("WarningAndDetectView_Content", resourceCulture);
            }
        }
        
        public static string WarningAndDetectView_Uri {
            get {
                return ResourceManager.GetString("WarningAndDetectView_Uri", resourceCulture);
            }
        }
        
        public static string WarningQuantity_Content {
            get {
                return ResourceManager.GetString("WarningQuantity_Content", resourceCulture);
            }
        }
        
        public static string WarningQuantity_Uri {
            get {
                return ResourceManager.GetString("WarningQuantity_Uri", resourceCulture);
            }
        }
        
        public static string WarningWidth_Content {
            get {
                return ResourceManager.GetString("WarningWidth_Content", resourceCulture);
            }
        }
        
        public static string WarningWidth_Uri {
            get {
                return ResourceManager.GetString("WarningWidth_Uri", resourceCulture);
            }
        }
        
        public static string WatermarkCheckBox_Content {
            get {
                return ResourceManager.GetString("WatermarkCheckBox_Content", resourceCulture);
            }
        }
        
        public static string WatermarkCheckBox_Uri {
            get {
                return ResourceManager.GetString("WatermarkCheckBox_Uri", resourceCulture);
            }
        }
        
        public static string WatermarkCombox_Content {
            get {
                return ResourceManager.GetString("WatermarkCombox_Content", resourceCulture);
            }
        }
        
        public static string WatermarkCombox_Uri {
            get {
                return ResourceManager.GetString("WatermarkCombox_Uri", resourceCulture);
            }
        }
        
        public static string WatermarkView_Content {
            get {
                return ResourceManager.GetString("WatermarkView_Content", resourceCulture);
            }
        }
        
        public static string WatermarkView_Uri {
            get {
                return ResourceManager.GetString("WatermarkView_Uri", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
