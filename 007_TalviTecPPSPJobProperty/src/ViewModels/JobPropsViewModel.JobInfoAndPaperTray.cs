/*
 * Exposes one print job's settings to the job properties dialog as bindable properties that read
 * and write the shared Model, so the dialog and the model always hold the same values and this
 * view model keeps no copies of its own. Enable and visibility flags combine a per-unit enabled
 * switch with the current setting, and their DependentProperty attributes list the properties each
 * flag is computed from. Several settings are stored as numeric strings and parsed on every read,
 * so they must always hold valid integers. Two summary properties turn the stored paper settings
 * into newline-separated lines of title, COLON_STR and value, using the first device in DeviceInfo
 * for its engine type and custom paper list.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using ComboBox = TalviTec.PPSP.Controls.ComboBox;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobProperty.Models.JobPropsBaseModel>
    {
        /// <summary>
        /// Passes straight through to the model with no checking, like most of the plain settings
        /// below.
        /// </summary>
        public string OverPrintWarning
        {
            get
            {
                return Model.OverPrintWarning;
            }
            set
            {
                Model.OverPrintWarning = value;
            }
        }

        public bool QrWarning
        {
            get
            {
                return Model.QrWarning;
            }
            set
            {
                Model.QrWarning = value;
            }
        }

        /// <summary>
        /// The QR detection controls are hidden only when the first device reports the DIA engine
        /// together with a DiaNumDevice of zero; other engines, and a DIA engine with any other
        /// count, show them. Reading Items[0] requires DeviceInfo to hold at least one device.
        /// </summary>
        public Visibility IsDetectQRCodeVisible 
        {
            get 
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_DIA
                    && DeviceInfo.Items[0].DiaNumDevice == 0) 
                {
                    return Visibility.Collapsed;
                }
                else 
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// True only when the QR detection unit is enabled and QrWarning is set. While the unit is
        /// disabled, the stored QrWarning is ignored but left unchanged, so enabling the unit again
        /// brings back the earlier state.
        /// </summary>
        [DependentPropertyAttribute("QrWarning")]
        [DependentPropertyAttribute("IsDetectQRCodeUnitEnabled")]
        public bool IsQrWarningEnable
        {
            get 
            {
                if (!IsDetectQRCodeUnitEnabled) 
                {
                    return false;
                }
                return Model.QrWarning;
            }
        }
        
        /// <summary>
        /// No range check is made here; whatever number the binding supplies goes to the model.
        /// </summary>
        public int QrThreshold
        {
            get
            {
                return Model.QrThreshold;
            }
            set
            {
                Model.QrThreshold = value;
            }
        }

        /// <summary>
        /// Getter only, returning the model's own collection, so items added or removed through it
        /// change the model's list.
        /// </summary>
        public ObservableCollection<TalviTec.PPSP.Framework.Job.Models.JobTagListItemModel> TagList
        {
            get
            {
                return Model.TagList;
            }
        }

        /// <summary>
        /// The setter replaces the model's whole collection rather than editing the current one.
        /// </summary>
        public ObservableCollection<string> SelectedTags
        {
            get
            {
                return Model.SelectedTags;
            }
            set
            {
                Model.SelectedTags = value;
            }
        }

        public string Tags
        {
            get
            {
                return Model.Tags;
            }
            set
            {
                Model.Tags = value;
            }
        }

        public bool CoverPagePrint
        {
            get
            {
                return Model.CoverPagePrint;
            }
            set
            {
                Model.CoverPagePrint = value;
            }
        }

        /// <summary>
        /// Same gating as the QR flag: CoverPagePrint counts only while the cover page unit is
        /// enabled, and the stored value survives while the unit is off.
        /// </summary>
        [DependentPropertyAttribute("IsPrintCoverPageUnitEnabled")]
        [DependentPropertyAttribute("CoverPagePrint")]
        public bool IsCoverPagePrintEnabled
        {
            get
            {
                if (!IsPrintCoverPageUnitEnabled)
                {
                    return false;
                }
                return Model.CoverPagePrint;
            }
        }

        public string CoverPageComment
        {
            get
            {
                return Model.CoverPageComment;
            }
            set
            {
                Model.CoverPageComment = value;
            }
        }

        public string UserName
        {
            get
            {
                return Model.UserName;
            }
            set
            {
                Model.UserName = value;
            }
        }

        public string Account
        {
            get
            {
                return Model.Account;
            }
            set
            {
                Model.Account = value;
            }
        }

        public string UserComment
        {
            get
            {
                return Model.UserComment;
            }
            set
            {
                Model.UserComment = value;
            }
        }

        public string FileName
        {
            get
            {
                return Model.FileName;
            }
        }

        /// <summary>
        /// Shows the text EnumUtility.GetString gives for the model's value, not the raw value.
        /// </summary>
        public string DataType
        {
            get
            {
                return EnumUtility.GetString(Model.DataType);
            }
        }

        /// <summary>
        /// The stored time is converted to local time and formatted with the current culture's
        /// default pattern, so the text depends on the machine's time zone and culture.
        /// </summary>
        public string ReaderStartTime
        {
            get
            {
                DateTime date = Model.ReaderStartTime;
                return date.ToLocalTime().ToString();
            }
        }

        /// <summary>
        /// End times earlier than OUTPUT_TIME_MINIMUM, parsed with the current culture on every
        /// read, mean the job has produced no output, and the no-output message is shown instead of
        /// a date.
        /// </summary>
        public string OutputEndTime
        {
            get
            {
                DateTime date = Model.OutputEndTime;
                if (date.ToLocalTime() < System.DateTime.Parse(OUTPUT_TIME_MINIMUM))
                {
                    return JobPropertyStrings.MoreInfo_No_OutPut;
                }
                else
                {
                    date = Model.OutputEndTime;
                    return date.ToLocalTime().ToString();
                }
            }
        }

        /// <summary>
        /// An empty application name is shown as the unknown text.
        /// </summary>
        public string PsAppName
        {
            get
            {
                if (Model.PsAppName != "")
                {
                    return Model.PsAppName;
                }
                else
                {
                    return JobPropertyStrings.MoreInfo_Unknown;
                }
            }
        }

        public string LogicalPrinterName
        {
            get
            {
                return Model.LogicalPrinterName;
            }
        }

        /// <summary>
        /// Get the template name being used by the print job. When the print job does not use a template,
        /// the unknown text is returned.
        /// </summary>
        public string AppliedTemplateName
        {
            // Both null and empty template names fall back to the unknown text.
            get
            {
                if (!string.IsNullOrEmpty(Model.AppliedTemplateName))
                {
                    return Model.AppliedTemplateName;
                }
                else
                {
                    return JobPropertyStrings.MoreInfo_Unknown;
                }
            }
        }

        /// <summary>
        /// Enum ToString gives the member name, or the plain number when the value has no named
        /// member.
        /// </summary>
        public string Status
        {
            get
            {
                return Model.Status.ToString();
            }
        }

        /// <summary>
        /// Formatted through InternationalPreference.Current rather than ToString, so the number
        /// follows that preference.
        /// </summary>
        public string DataSize
        {
            get
            {
                return InternationalPreference.Current.ConvertNumFormat(Model.DataSize);
            }
        }

        /// <summary>
        /// The JDF-only block is shown only for jobs whose protocol is JDF over IPP; every other
        /// protocol collapses it.
        /// </summary>
        public Visibility IsJdfJob
        {
            get
            {
                if (Model.ProtocolType != (int)CommonInfoEnum.COMM_PRINT_PROTOCOL.COMM_PRINT_JDF_IPP)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// The model holds the tray as an int. Neither cast checks that the number belongs to
        /// COMM_TRAY, so an unknown stored value comes through as an unnamed enum value.
        /// </summary>
        public CommonInfoEnum.COMM_TRAY TrayUI
        {
            get
            {
                return (CommonInfoEnum.COMM_TRAY)Model.TrayUI;
            }
            set
            {
                Model.TrayUI = (int)value;
            }
        }

        [DependentPropertyAttribute("TrayUI")]
        [DependentPropertyAttribute("IsPaperTrayUnitEnabled")]
        public bool IsPaperTrayEnable
        {
            // Tray and stock controls are enabled only for the special tray, and only while the
            // paper tray unit is enabled. Every other tray selection disables them.
            get
            {
                if (!IsPaperTrayUnitEnabled)
                {
                    return false; 
                }
                CommonInfoEnum.COMM_TRAY traySelected = TrayUI;
                if (traySelected == CommonInfoEnum.COMM_TRAY.COMM_SPECIAL_TRAY)
                {
                    return true;
                }
                return false;
            }
        }

        public string StockName
        {
            get
            {
                return Model.StockName;
            }
            set
            {
                Model.StockName = value;
            }
        }

        public ToolTip StockNameToolTip
        {
            // The tooltip is built on the first read and cached, so later reads return the same
            // instance. Its Content binds one-way to a StockName path with no Source, so it
            // resolves against the tooltip's own DataContext and never writes back.
            get
            {
                if (_stockNameToolTip == null)
                {
                    _stockNameToolTip = new ToolTip();
                    Binding bindTips = new Binding("StockName");
                    bindTips.Mode = BindingMode.OneWay;
                    _stockNameToolTip.SetBinding(ToolTip.ContentProperty, bindTips);
                }
                return _stockNameToolTip;
            }
        }


        public bool PageSizeControl
        {
            get
            {
                return Model.PageSizeControl;
            }
            set
            {
                Model.PageSizeControl = value;
            }
        }

        /// <summary>
        /// Held as a numeric string; IsPhysicalPageRangeEnabled parses it on each read.
        /// </summary>
        public string PhysicalPageRangeMode
        {
            get
            {
                return Model.PhysicalPageRangeMode;
            }
            set
            {
                Model.PhysicalPageRangeMode = value;
            }
        }

        public string PhysicalPageRange
        {
            get
            {
                return Model.PhysicalPageRange;
            }
            set
            {
                Model.PhysicalPageRange = value;
            }
        }

        [DependentPropertyAttribute("PhysicalPageRangeMode")]
        [DependentPropertyAttribute("IsPhysicalPrintPageRangeUnitEnabled")]
        public bool IsPhysicalPageRangeEnabled
        {
            // A null or non-numeric mode makes int.Parse throw. Only the user-specified-page mode
            // enables the range entry; any other number, including one outside the enum, gives
            // false.
            get
            {
                if (!IsPhysicalPrintPageRangeUnitEnabled)
                {
                    return false;
                }
                switch (int.Parse(PhysicalPageRangeMode))
                {
                    case (int)CommonInfoEnum.COMM_PGREGION_MODE.COMM_PGREGION_USER_SPECIFIED_PAGE:
                        return true;
                }
                return false;
            }
        }

        public string RecordDiv
        {
            get
            {
                return Model.RecordDiv;
            }
            set
            {
                Model.RecordDiv = value;
            }
        }

        public int RecordDivNumOfPages
        {
            get
            {
                return Model.RecordDivNumOfPages;
            }
            set
            {
                Model.RecordDivNumOfPages = value;
            }
        }

        [DependentPropertyAttribute("IsDivideByRecordsUnitEnabled")]
        [DependentPropertyAttribute("RecordDiv")]
        public bool IsRecordDivNumOfPagesEnabled
        {
            // Off and chapter modes disable the pages-per-record box, and any other parsed value,
            // listed or not, enables it. A non-numeric RecordDiv throws.
            get
            {
                if (!IsDivideByRecordsUnitEnabled)
                {
                    return false;
                }
                switch (int.Parse(RecordDiv))
                {
                    case (int)CommonInfoEnum.COMM_RECORD_DIV.OFF:
                    case (int)CommonInfoEnum.COMM_RECORD_DIV.COMM_RECORD_DIV_CHAPTER:
                        return false;
                    default:
                        return true;
                }
            }
        }

        [DependentPropertyAttribute("RecordDiv")]
        [DependentPropertyAttribute("IsDivideByRecordsUnitEnabled")]
        public bool IsRecordSpecEnabled
        {
            // Enabled for every mode except off, so chapter mode enables the record spec option
            // even though the pages-per-record box stays disabled.
            get
            {
                if (!IsDivideByRecordsUnitEnabled)
                {
                    return false;
                }
                int recordDiv = int.Parse(RecordDiv);
                if (recordDiv == (int)CommonInfoEnum.COMM_RECORD_DIV.OFF)
                {
                    return false;
                }
                return true;
            }
        }

        [DependentPropertyAttribute("RecordSpec")]
        [DependentPropertyAttribute("RecordDiv")]
        [DependentPropertyAttribute("IsDivideByRecordsUnitEnabled")]
        public bool IsRecordSpecNumberEnable
        {
            // Needs both IsRecordSpecEnabled and RecordSpec. For example, mode off with RecordSpec
            // set gives false, because IsRecordSpecEnabled is false.
            get
            {
                if (!IsDivideByRecordsUnitEnabled)
                {
                    return false;
                }
                return IsRecordSpecEnabled && RecordSpec;
            }
        }

        public bool RecordSpec
        {
            get
            {
                return Model.RecordSpec;
            }
            set
            {
                Model.RecordSpec = value;
            }
        }

        public string RecordSpecNumber
        {
            get
            {
                return Model.RecordSpecNumber;
            }
            set
            {
                Model.RecordSpecNumber = value;
            }
        }

        /// <summary>
        /// Return summary view of PaperType parameter.
        /// </summary>
        [DependentPropertyAttribute("MediaTypeDrilled")]
        [DependentPropertyAttribute("PaperType")]
        [DependentPropertyAttribute("PaperTypeCustomNumber")]
        [DependentPropertyAttribute("MediaTypeWeight")]
        [DependentPropertyAttribute("MediaTypeTabbed")]
        [DependentPropertyAttribute("MediaTypePreprinted")]
        [DependentPropertyAttribute("MediaTypeSequence")]
        [DependentPropertyAttribute("PaperColor")]
        [DependentPropertyAttribute("MediaTypeWeightValue")]
        [DependentPropertyAttribute("MediaTypeGlossFine")]
        [DependentPropertyAttribute("MediaTypeCoatingMaterial")]
        public string AutoTraySummary
        {
            // The five paper fields are parsed up front on every read, and any non-numeric value
            // throws before text is built. Each line ends with "\n", so the result always ends
            // with a newline. The paper type and colour lines are always present, so the result is
            // never empty.
            get
            {
                string message = "";
                int type = int.Parse(Model.PaperType);
                int coat = int.Parse(Model.MediaTypeCoatingMaterial);
                int pre = int.Parse(Model.MediaTypePreprinted);
                int drill = int.Parse(Model.MediaTypeDrilled);
                int tabbed = int.Parse(Model.MediaTypeTabbed);

                // On the DIA engine the paper type name comes from the custom paper list or the
                // converter. Other engines build a combo key from type and tabbed instead.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_DIA)
                {
                    string paperTypeName = "";
                    if (CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM == (CommonInfoEnum.COMM_MEDIA_TYPE)type)
                    {
                        try
                        {
                            // First throws InvalidOperationException when no custom entry has this
                            // index, including when the list is empty. The catch logs it and uses
                            // Summary_Unknown, so the rest of the summary is still built.
                            PaperTypeItem item = DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList.First(item2 => item2.Index == Model.PaperTypeCustomNumber);
                            if (null != item)
                            {
                                paperTypeName = item.Name;
                            }
                        }
                        catch (InvalidOperationException ex)
                        {
                            Logger.Warn(ex.Message);
                            paperTypeName = JobPropertyStrings.Summary_Unknown;
                        }
                    }
                    else
                    {
                        // The converter folds type, tabbed, coating, preprinted and drilled into
                        // one COMM_CONV_MEDIA_TYPE. Its number is the key into the PaperTypeNumber
                        // combo list; id starts at 0 before the out call fills it.
                        CommonInfoEnum.COMM_CONV_MEDIA_TYPE id = 0;
                        MediaTypeInfoItemModel model = new MediaTypeInfoItemModel() { PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)type, Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)tabbed, CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)coat, Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)pre, Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)drill };
                        MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(model, out id, DeviceInfo.Items[0].EngineType);
                        paperTypeName = ComboBox.GetStringFromValue("JobPropCombo_PaperTypeNumber", ((int)id).ToString());
                    }

                    message += JobPropertyStrings.PaperType_Title + COLON_STR + paperTypeName + "\n";
                    // The sequence line appears only for the cut-ins and insert-sheet tab
                    // settings.
                    if (tabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.COMM_MEDIA_TABBED_CUT_INS || tabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.COMM_MEDIA_TABBED_INSERT_SHEET)
                    {
                        message += JobPropertyStrings.Sequence_Title + COLON_STR + Model.MediaTypeSequence + "\n";
                    }

                    message += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColorNumber", Model.PaperColor) + "\n";

                    // On DIA the basis weight is the combo label for MediaTypeWeight. It is left
                    // out for THICK1, TRANS and custom paper types.
                    switch ((CommonInfoEnum.COMM_MEDIA_TYPE)type)
                    {
                        case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_THICK1:
                        case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_TRANS:
                        case CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM:
                            break;
                        default:
                            message += JobPropertyStrings.BasisWeight_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_BasisWeight", Model.MediaTypeWeight) + "\n";
                            break;
                    }
                }
                else
                {
                    // The key joins type and tabbed with an underscore, so type 3 with tabbed 0
                    // looks up "3_0". The same type can therefore read differently for each tab
                    // setting.
                    message += JobPropertyStrings.PaperType_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperType", type + "_" + tabbed) + "\n";
                    if (tabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.COMM_MEDIA_TABBED_CUT_INS || tabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.COMM_MEDIA_TABBED_INSERT_SHEET)
                    {
                        message += JobPropertyStrings.Sequence_Title + COLON_STR + Model.MediaTypeSequence + "\n";
                    }
                    message += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColor", Model.PaperColor) + "\n";

                    // Other engines show the numeric MediaTypeWeightValue rather than a combo
                    // label. It is left out only for THICK1 and TRANS, so custom types still get a
                    // weight line here.
                    switch ((CommonInfoEnum.COMM_MEDIA_TYPE)type)
                    {
                        case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_THICK1:
                        case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_TRANS:
                            break;
                        default:
                            message += JobPropertyStrings.BasisWeightSpin_Title + COLON_STR + Model.MediaTypeWeightValue.ToString() + "\n";
                            break;
                    }

                    // The coating, drilled and preprinted lines appear only with the PLAN tab
                    // setting, and each has its own set of excluded types. For example, GLOSS_COAT
                    // gets a coating line but no drilled or preprinted line.
                    if (tabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.COMM_MEDIA_TABBED_PLAN)
                    {
                        switch ((CommonInfoEnum.COMM_MEDIA_TYPE)type)
                        {
                            case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_PLAIN4:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_THICK1:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_TRANS:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_PRECOATED_G_CARD:
                                break;
                            default:
                                message += JobPropertyStrings.Coat_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Coating", Model.MediaTypeCoatingMaterial) + "\n";
                                break;
                        }
                    }

                    // Drilled excludes a different set than coating. For example, THICK1 gets a
                    // drilled line although it has no coating line.
                    if (tabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.COMM_MEDIA_TABBED_PLAN)
                    {
                        switch ((CommonInfoEnum.COMM_MEDIA_TYPE)type)
                        {
                            case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_PLAIN4:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_TRANS:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_GLOSS_COAT:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_PRECOATED:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_PRECOATED_G_CARD:
                                break;
                            default:
                                message += JobPropertyStrings.Drilled_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Drilled", Model.MediaTypeDrilled) + "\n";
                                break;
                        }
                    }

                    // Preprinted has the widest exclusion set, and the only one of the three that
                    // also leaves out custom types.
                    if (tabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.COMM_MEDIA_TABBED_PLAN)
                    {
                        switch ((CommonInfoEnum.COMM_MEDIA_TYPE)type)
                        {
                            case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_PLAIN4:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_THICK1:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_TRANS:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_GLOSS_COAT:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_PRECOATED:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_PRECOATED_G_CARD:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM:
                                break;
                            default:
                                message += JobPropertyStrings.Preprinted_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Preprinted", Model.MediaTypePreprinted) + "\n";
                                break;
                        }

                    }
                    
                }
                // Each line is title, COLON_STR, value and a newline, in the fixed order built
                // above.
                return message;
            }
        }

        public bool AutoTraySettingToBypass
        {
            get
            {
                return Model.AutoTraySettingToBypass;
            }
            set
            {
                Model.AutoTraySettingToBypass = value;
            }
        }

        /// <summary>
        /// The inverse of AutoTraySettingToBypass: while that is set, the bypass tray controls are
        /// disabled.
        /// </summary>
        [DependentPropertyAttribute("AutoTraySettingToBypass")]
        public bool IsBypassTrayEnabled
        {
            get
            {
                return !Model.AutoTraySettingToBypass;
            }
        }

        /// <summary>
        /// Return summary view of PaperType parameter.
        /// </summary>
        [DependentPropertyAttribute("PaperTypeBypass")]
        [DependentPropertyAttribute("PaperColorBypass")]
        [DependentPropertyAttribute("MediaTypeTabbedBypass")]
        [DependentPropertyAttribute("PaperTypeCustomNumberBypass")]
        [DependentPropertyAttribute("MediaTypeWeightBypass")]
        [DependentPropertyAttribute("MediaTypeWeightValueBypass")]
        [DependentPropertyAttribute("MediaTypePreprintedBypass")]
        [DependentPropertyAttribute("MediaTypeDrilledBypass")]
        [DependentPropertyAttribute("MediaTypeGlossFineBypass")]
        [DependentPropertyAttribute("MediaTypeCoatingMaterialBypass")]
        [DependentPropertyAttribute("MediaTypeSequenceBypass")]
         public string BypassSummary
        {
            // Always uses the DIA-style layout, whatever the engine: a custom list or converter
            // name, the PaperColorNumber list and the basis-weight combo label. Unlike the auto
            // tray summary, it never adds coating, drilled or preprinted lines. Non-numeric bypass
            // fields throw at the parse step.
            get
            {
                string message = "";
                int type = int.Parse(Model.PaperTypeBypass);
                int coat = int.Parse(Model.MediaTypeCoatingMaterialBypass);
                int pre = int.Parse(Model.MediaTypePreprintedBypass);
                int drill = int.Parse(Model.MediaTypeDrilledBypass);
                int tabbed = int.Parse(Model.MediaTypeTabbedBypass);

                string paperTypeName = "";
                if (CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM == (CommonInfoEnum.COMM_MEDIA_TYPE)type)
                {
                    try
                    {
                        // Same lookup as the auto tray: a missing custom index is logged and shown
                        // as Summary_Unknown.
                        PaperTypeItem item = DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList.First(item2 => item2.Index == Model.PaperTypeCustomNumberBypass);
                        if (null != item)
                        {
                            paperTypeName = item.Name;
                        }
                    }
                    catch (InvalidOperationException ex)
                    {
                        Logger.Warn(ex.Message);
                        paperTypeName = JobPropertyStrings.Summary_Unknown;
                    }
                }
                else
                {
                    CommonInfoEnum.COMM_CONV_MEDIA_TYPE id = 0;
                    MediaTypeInfoItemModel model = new MediaTypeInfoItemModel() { PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)type, Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)tabbed, CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)coat, Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)pre, Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)drill };
                    // The first device's engine type goes only to the converter. It is the only
                    // engine-dependent input in this summary.
                    MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(model, out id, DeviceInfo.Items[0].EngineType);
                    paperTypeName = ComboBox.GetStringFromValue("JobPropCombo_PaperTypeNumber", ((int)id).ToString());
                }

                message += JobPropertyStrings.PaperType_Title + COLON_STR + paperTypeName + "\n";
                if (tabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.COMM_MEDIA_TABBED_CUT_INS || tabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.COMM_MEDIA_TABBED_INSERT_SHEET)
                {
                    message += JobPropertyStrings.Sequence_Title + COLON_STR + Model.MediaTypeSequenceBypass + "\n";
                }

                message += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColorNumber", Model.PaperColorBypass) + "\n";

                // The weight is left out for THICK1 and TRANS. Unlike the DIA auto tray path,
                // custom types can still get it, depending on their custom entry.
                switch ((CommonInfoEnum.COMM_MEDIA_TYPE)type)
                {
                    case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_THICK1:
                    case CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_TRANS:
                        break;

                    default:
                        if (CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM == (CommonInfoEnum.COMM_MEDIA_TYPE)type)
                        {
                            // FirstOrDefault gives null for a missing index, so a missing custom
                            // entry drops the weight line instead of throwing. The name line above
                            // already shows the unknown text in that case. The line is also
                            // dropped when the custom entry's own type is OHP or cardstock.
                            PaperTypeItem paperTypeItem = DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList.FirstOrDefault(item => item.Index == Model.PaperTypeCustomNumberBypass);
                            if (paperTypeItem != null
                                && paperTypeItem.Type != CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_OHP
                                && paperTypeItem.Type != CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_TYPE_CARDSTOCK)
                            {
                                message += JobPropertyStrings.BasisWeight_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_BasisWeight", Model.MediaTypeWeightBypass) + "\n";
                            }
                        }
                        else
                        {
                            message += JobPropertyStrings.BasisWeight_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_BasisWeight", Model.MediaTypeWeightBypass) + "\n";
                        }
                        
                        break;
                }

                return message;
            }
        }
        /// <summary>
        /// Returns the model's paper size list itself, so the dialog and model share one instance.
        /// </summary>
        public PaperSizeListModel PaperSizeCollection
        {
            get
            {
                return Model.PaperSizeCollection;
            }
        }
    }
}
