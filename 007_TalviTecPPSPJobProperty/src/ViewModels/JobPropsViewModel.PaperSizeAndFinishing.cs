/*
 * Exposes a print job's settings to a WPF dialog as bindable properties, most of which pass
 * straight through to the fields of Model, while a few convert units, build display strings or
 * work out enable and visibility flags. Paper size selection is the one path with a branch: it can
 * open an asynchronous yes/no question and return at once, leaving the model untouched until the
 * callback applies or restores the choice. Each enable flag checks a per-unit flag first and then
 * the current option value, and DependentProperty attributes name the properties each derived
 * value follows. Finisher visibility flags read the paper destinations of the first entry in
 * DeviceInfo.Items, so that list must hold at least one item whenever they are read.
 */
using System.Resources;
using System.Windows.Controls;
using System.Windows.Data;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Services;
using Messages = TalviTec.PPSP.Foundation.Resources.Messages;
using JobPropertyStrings = TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings;


namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Properties

        /// <summary>
        /// Applies a newly chosen paper size to the model and ignores null. In the conflict case it
        /// asks the user first. Otherwise it writes the item, its numeric size type and its name.
        /// It then copies the item's dimensions into the custom width and length, unless either
        /// dimension is zero.
        /// </summary>
        [DependentProperty("ChgPrintPaperSizeName")]
        public PaperSizeItemModel SelectedPaperSizeItem { 
            get { return Model.SelectedPaperSizeItem; } 
            set
            {
                if ( value != null )
                {
                    // Saves the item in effect before this change in a field, so the No branch of
                    // the question callback can put it back after the delegate runs.
                    _lastItem = Model.SelectedPaperSizeItem;
                     // All three conditions must hold: the job's original size type is no-change,
                     // the incoming item is the no-change entry, and the current item is not
                     // already that entry. Re-selecting no-change while it is already selected
                     // falls through to the plain path.
                     if (Model.OrgPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_NO_CHANGE
                    && value.PaperSizeName == Messages.EnumStrings.COMM_MEDIA_SIZE_SIZE_NO_CHANGE
                    && (Model.SelectedPaperSizeItem == null || Model.SelectedPaperSizeItem.PaperSizeName != Messages.EnumStrings.COMM_MEDIA_SIZE_SIZE_NO_CHANGE))
                    {
                        // Only imposition values "3" and "4" trigger the question; any other
                        // imposition value takes the plain path even when the size conditions
                        // match.
                        if (Model.ImpositionTypeUI == "3" || Model.ImpositionTypeUI == "4")
                        {
                            // These three strings become the message arguments: the requested
                            // size, the current imposition with its display text, and the display
                            // text for imposition "0", which the Yes branch switches to.
                            var arg1 = string.Format("[{0}] : [{1}]\n", Model.GetKeyString("ChgPrintPaperSizeType"), value.PaperSizeName);
                            var arg2 = string.Format("[{0}] : [{1}]\n", Model.GetKeyString("ImpositionTypeUI"), Model.GetKeyValueString<string>("ImpositionTypeUI", Model.ImpositionTypeUI));
                            var arg3 = string.Format("[{0}] : [{1}]\n", Model.GetKeyString("ImpositionTypeUI"), Model.GetKeyValueString<string>("ImpositionTypeUI", "0"));
                            // The question is asynchronous, so the setter returns straight away
                            // and the model keeps the old size until the delegate runs with the
                            // user's answer.
                            AsyncMessage.ShowMessageQuestion(
                                delegate(object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    var result = e.result;
                                    // Any answer other than Yes or No leaves the model as it was.
                                    if (result == AsyncMessageResult.Yes)
                                    {
                                        // Yes makes the same writes as the plain path below, then
                                        // resets the imposition to "0".
                                        Model.SelectedPaperSizeItem = value;
                                        Model.ChgPrintPaperSizeType = (int)value.PaperSizeValue;
                                        Model.ChgPrintPaperSizeName = value.PaperSizeName;
                                        // Both dimensions must parse as numbers. A zero height or
                                        // width keeps the current custom dimensions, so an item
                                        // reporting zero for either does not overwrite them.
                                        if (double.Parse(value.PaperSizeHeight) != 0 && double.Parse(value.PaperSizeWidth) != 0)
                                        {
                                            // Goes through this class's setters so the text passes
                                            // through the UI-to-model conversion.
                                            ChgPrintPaperSizeWidth = value.PaperSizeWidth;
                                            ChgPrintPaperSizeLength = value.PaperSizeHeight;
                                        }

                                        Model.ImpositionTypeUI = "0";
                                    }
                                    else if (result == AsyncMessageResult.No)
                                    {
                                        // No assigns the new item and then the saved one, so the
                                        // model ends on the previous selection. The size name read
                                        // before is written back, and the size type and dimensions
                                        // are not changed.
                                        Model.SelectedPaperSizeItem  = value;
                                        var name1 = Model.ChgPrintPaperSizeName;
                                        Model.ChgPrintPaperSizeName = name1;
                                        Model.SelectedPaperSizeItem = _lastItem;

                                        Model.ChgPrintPaperSizeName = name1;
                                    }
                                }, "jobProps_conflict_change_question",arg1 + arg2,arg3);
                            // Returning here skips the plain path, so nothing is applied until the
                            // answer arrives.
                            return;
                        }
                    }

                    // Plain path, taken for every non-null value that does not meet all the
                    // conflict conditions.
                    Model.SelectedPaperSizeItem = value;
                    Model.ChgPrintPaperSizeType = (int)value.PaperSizeValue;
                    Model.ChgPrintPaperSizeName = value.PaperSizeName;
                    if (double.Parse(value.PaperSizeHeight) != 0 && double.Parse(value.PaperSizeWidth) != 0)
                    {
                        ChgPrintPaperSizeWidth = value.PaperSizeWidth;
                        ChgPrintPaperSizeLength = value.PaperSizeHeight;
                    }
                }
            }
        }

        /// <summary>
        /// True when an item is selected and its name differs from the no-change text; with no
        /// selection it is false.
        /// </summary>
        [DependentProperty("ChgPrintPaperSizeName")]
        public bool IsPaperSizeChanged
        {
            get
            {
                return SelectedPaperSizeItem != null
                    && SelectedPaperSizeItem.PaperSizeName != EnumUtility.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_NO_CHANGE);
            }
        }

        /// <summary>
        /// Custom width and length are editable only when the paper size unit is enabled and the
        /// custom entry is selected.
        /// </summary>
        [DependentProperty("ChgPrintPaperSizeName")]
        [DependentProperty("IsChangePaperSizeUnitEnabled")]
        public bool IsCustomPaperSizeEnabled 
        { 
            get 
            {
                // The unit flag is checked first, so a disabled unit gives false even while the
                // custom entry is selected.
                if ( !IsChangePaperSizeUnitEnabled )
                {
                    return false;
                }

                return SelectedPaperSizeItem != null
                    && SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM); 
            } 
        }
        /// <summary>
        /// Both titles insert the current unit label into a localized format string.
        /// </summary>
        public string CustomSizeLengthTitle
        {
            get
            {
                return string.Format(JobPropertyStrings.CustomSizeLength_Title, UnitLabelText);
            }
        }
        public string CustomSizeWidthTitle
        {
            get
            {
                return string.Format(JobPropertyStrings.CustomSizeWidth_Title, UnitLabelText);
            }
        }
        /// <summary>
        /// The model stores width and length in its own form. The getter converts them for display
        /// through InternationalPreference, and the setter converts typed text back.
        /// </summary>
        public string ChgPrintPaperSizeWidth
        {
            get { return InternationalPreference.Current.ConvertCepToUi(Model.ChgPrintPaperSizeWidth, 2); }
            set { Model.ChgPrintPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(value); }
        }
        public string ChgPrintPaperSizeLength
        {
            get { return InternationalPreference.Current.ConvertCepToUi( Model.ChgPrintPaperSizeLength, 2); }
            set { Model.ChgPrintPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(value); }
        }
        public string ChgPrintPaperSizeMaxRange
        {
            get
            {
                // The upper limit switches between two constants according to the system's
                // PaperSizeLimitBreak setting, and is then converted for display like the sizes.
                return InternationalPreference.Current.ConvertCepToUi(SystemConfiguration.Current.PaperSizeLimitBreak ? PAPERSIZE_MAXIMUM_EX : PAPERSIZE_MAXIMUM, 2);
            }
        }
        public string ChgPrintPaperSizeMinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_MINIMUM, 2);
            }
        }
        /// <summary>
        /// Joins the converted minimum and maximum into the localized range text.
        /// </summary>
        public string ChgPrintPaperSizeRange
        {
            get
            {
                return string.Format(JobPropertyStrings.common_range_form, ChgPrintPaperSizeMinRange, ChgPrintPaperSizeMaxRange);
            }
        }

        /// <summary>
        /// Follows width and length, and shows the unit label, width and length in that order.
        /// </summary>
        [DependentProperty("ChgPrintPaperSizeWidth")]
        [DependentProperty("ChgPrintPaperSizeLength")]
        public string PresetPaperSize
        {
            get { return string.Format(JobPropertyStrings.Preset_PaperSize_lbl, UnitLabelText, ChgPrintPaperSizeWidth, ChgPrintPaperSizeLength); }
        }

        /// <summary>
        /// These properties pass straight through to the model with no conversion.
        /// </summary>
        public string FittenToPaper
        {
            get { return Model.FittenToPaper; }
            set { Model.FittenToPaper = value; }
        }
        public bool PagePrintOnCenter
        {
            get { return Model.PagePrintOnCenter; }
            set { Model.PagePrintOnCenter = value; }
        }
        public string DocumentOrientation
        {
            set { Model.DocumentOrientation = value; }
            get { return Model.DocumentOrientation; }
        }
        public string LogicalPageRangeMode
        {
            set { Model.LogicalPageRangeMode = value; }
            get { return Model.LogicalPageRangeMode; }
        }
        public string LogicalPageRange
        {
            set { Model.LogicalPageRange = value; }
            get { return Model.LogicalPageRange; }
        }

        /// <summary>
        /// Page range text is editable only when the logical page range unit is enabled and the
        /// mode is the page-number selection.
        /// </summary>
        [DependentProperty("LogicalPageRangeMode")]
        [DependentProperty("IsLogicalPrintPageRangeUnitEnabled")]
        public bool IsLogicalPageRangeEnabled
        {
            get
            {
                if (!IsLogicalPrintPageRangeUnitEnabled)
                {
                    return false;
                }

                // The mode is stored as text and must be numeric for int.Parse. The page-number
                // value gives true; all pages, current page and any other number give false.
                switch (int.Parse(LogicalPageRangeMode))
                {
                    case (int)CommonInfoEnum.COMM_PAGE_SELECTION.COMM_PAGE_SELECTION_NUMBER:
                        return true;
                    case (int)CommonInfoEnum.COMM_PAGE_SELECTION.COMM_PAGE_SELECTION_ALL_PAGES:
                    case (int)CommonInfoEnum.COMM_PAGE_SELECTION.COMM_PAGE_SELECTION_CURRENT:
                    default:
                        return false;
                }
            }
        }

        #endregion

        #region Background page Front
        
        public bool BlankPapersFront 
        {
            get { return Model.BlankPapersFront; }
            set { Model.BlankPapersFront = value; }
        }
        /// <summary>
        /// Editable only when the insert-before-job unit is enabled and front blank sheets are
        /// switched on; the unit flag is checked first.
        /// </summary>
        [DependentProperty("BlankPapersFront")]
        [DependentProperty("IsSlipSheetInsertBeforeJobUnitEnabled")]
        public bool IsBlankPapersFrontEnable
        {
            get
            {
                if (!IsSlipSheetInsertBeforeJobUnitEnabled)
                {
                    return false;
                }
                return Model.BlankPapersFront;
            }
        }
        
        /// <summary>
        /// The model keeps the tray as an int, so the property casts both ways to let the view bind
        /// to the COMM_TRAY enum.
        /// </summary>
        public CommonInfoEnum.COMM_TRAY BlankPapersFrontTrayUI
        {
            get { return (CommonInfoEnum.COMM_TRAY)Model.BlankPapersFrontTrayUI; }
            set { Model.BlankPapersFrontTrayUI = (int)value; }
        }
        /// <summary>
        /// Stock name selection is available only when all three conditions hold: the unit is
        /// enabled, front blank sheets are on, and the tray is the feeder.
        /// </summary>
        [DependentProperty("BlankPapersFrontTrayUI")]
        [DependentProperty("BlankPapersFront")]
        [DependentProperty("IsSlipSheetInsertBeforeJobUnitEnabled")]
        public bool IsBlankPapersFrontTrayUIEnable
        {
            get
            {
                if (!IsSlipSheetInsertBeforeJobUnitEnabled)
                {
                    return false;
                }
                if (!BlankPapersFront)
                {
                    return false;
                }
                // Every tray other than the feeder gives false.
                switch (BlankPapersFrontTrayUI)
                {
                    case CommonInfoEnum.COMM_TRAY.COMM_TRAY_FEEDER:
                        return true;
                    default:
                        return false;
                }
            }
        }
        public string BlankPapersFrontStockName
        {
            get { return Model.BlankPapersFrontStockName; }
            set { Model.BlankPapersFrontStockName = value; }
        }
        /// <summary>
        /// Created on first read and reused afterwards, so the binding is set only once.
        /// </summary>
        public ToolTip BlankPapersFrontStockNameToolTip
        {
            get
            {
                if (_blankPapersFrontStockNameToolTip == null)
                {
                    _blankPapersFrontStockNameToolTip = new ToolTip();
                    // The binding names only a path and no source, so the path resolves against
                    // the tooltip's own DataContext; OneWay means the tooltip only displays the
                    // name.
                    var binding = new System.Windows.Data.Binding("BlankPapersFrontStockName");
                    binding.Mode = BindingMode.OneWay;
                    _blankPapersFrontStockNameToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _blankPapersFrontStockNameToolTip;
            }
        }

        #endregion

        #region Background page Back

        public bool BlankPapersBack 
        {
            get { return Model.BlankPapersBack; }
            set { Model.BlankPapersBack = value; }
        }
        /// <summary>
        /// Same rule as the front sheets, using the insert-after-job unit flag and BlankPapersBack.
        /// </summary>
        [DependentProperty("BlankPapersBack")]
        [DependentProperty("IsSlipSheetInsertAfterJobUnitEnabled")]
        public bool IsBlankPapersBackEnable 
        {
            get
            {
                if (!IsSlipSheetInsertAfterJobUnitEnabled)
                {
                    return false;
                }
                return Model.BlankPapersBack;
            }
        }
        
        /// <summary>
        /// Casts between the model's int and COMM_TRAY, as for the front tray.
        /// </summary>
        public CommonInfoEnum.COMM_TRAY BlankPapersBackTrayUI
        {
            get { return (CommonInfoEnum.COMM_TRAY)Model.BlankPapersBackTrayUI; }
            set { Model.BlankPapersBackTrayUI = (int)value; }
        }
        /// <summary>
        /// Stock name selection needs the unit enabled, back blank sheets on and the feeder tray;
        /// any other tray gives false.
        /// </summary>
        [DependentProperty("BlankPapersBackTrayUI")]
        [DependentProperty("BlankPapersBack")]
        [DependentProperty("IsSlipSheetInsertAfterJobUnitEnabled")]
        public bool IsBlankPapersBackTrayUIEnable
        {
            get
            {
                if (!IsSlipSheetInsertAfterJobUnitEnabled)
                {
                    return false;
                }
                if (!BlankPapersBack)
                {
                    return false;
                }
                switch (BlankPapersBackTrayUI)
                {
                    case CommonInfoEnum.COMM_TRAY.COMM_TRAY_FEEDER:
                        return true;
                    default:
                        return false;
                }
            }
        }
        public string BlankPapersBackStockName
        {
            get { return Model.BlankPapersBackStockName; }
            set { Model.BlankPapersBackStockName = value; }
        }
        /// <summary>
        /// Built lazily once and bound one-way to BlankPapersBackStockName, like the front tooltip.
        /// </summary>
        public ToolTip BlankPapersBackStockNameToolTip
        {
            get
            {
                if (_blankPapersBackStockNameToolTip == null)
                {
                    _blankPapersBackStockNameToolTip = new ToolTip();
                    var binding = new System.Windows.Data.Binding("BlankPapersBackStockName");
                    binding.Mode = BindingMode.OneWay;
                    _blankPapersBackStockNameToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _blankPapersBackStockNameToolTip;
            }
        }

        #endregion

        #region Background page Separators

        public bool Separators 
        {
            get { return Model.Separators; }
            set { Model.Separators = value; }
        }
        /// <summary>
        /// Separator settings are editable only when the between-copies-or-records unit is enabled
        /// and separators are switched on.
        /// </summary>
        [DependentProperty("Separators")]
        [DependentProperty("IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled")]
        public bool IsSeparatorsEnable
        {
            get
            {
                if (!IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled)
                {
                    return false;
                }
                return Model.Separators;
            }
        }
        /// <summary>
        /// The set count and position pass straight through to the model.
        /// </summary>
        public int SeparatorsSets
        {
            get { return Model.SeparatorsSets; }
            set { Model.SeparatorsSets = value; }
        }
        public string SeparatorsPosition
        {
            get { return Model.SeparatorsPosition; }
            set { Model.SeparatorsPosition = value; }
        }
        public CommonInfoEnum.COMM_TRAY SeparatorsTrayUI
        {
            get { return (CommonInfoEnum.COMM_TRAY)Model.SeparatorsTrayUI; }
            set { Model.SeparatorsTrayUI = (int)value; }
        }

        /// <summary>
        /// Same three-step rule as the blank-sheet trays: unit enabled, separators on, and the
        /// feeder tray selected.
        /// </summary>
        [DependentProperty("SeparatorsTrayUI")]
        [DependentProperty("Separators")]
        [DependentProperty("IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled")]
        public bool IsSeparatorsTrayUIEnable
        {
            get
            {
                if (!IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled)
                {
                    return false;
                }
                if (!Separators)
                {
                    return false;
                }
                switch (SeparatorsTrayUI)
                {
                    case CommonInfoEnum.COMM_TRAY.COMM_TRAY_FEEDER:
                        return true;
                    default:
                        return false;
                }
            }
        }
        public string SeparatorsStockName
        {
            get { return Model.SeparatorsStockName; }
            set { Model.SeparatorsStockName = value; }
        }
        /// <summary>
        /// Built lazily once and bound one-way to SeparatorsStockName by path.
        /// </summary>
        public ToolTip SeparatorsStockNameToolTip
        {
            get
            {
                if (_separatorsStockNameToolTip == null)
                {
                    _separatorsStockNameToolTip = new ToolTip();
                    var binding = new System.Windows.Data.Binding("SeparatorsStockName");
                    binding.Mode = BindingMode.OneWay;
                    _separatorsStockNameToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _separatorsStockNameToolTip;
            }
        }

        #endregion

        #region Copies

        /// <summary>
        /// Exposes the model's FrontCoverTray int as a COMM_TRAY value, casting in both directions.
        /// </summary>
        public CommonInfoEnum.COMM_TRAY FrontCoverPaper
        {
            get { return (CommonInfoEnum.COMM_TRAY)Model.FrontCoverTray; }
            set { Model.FrontCoverTray = (int)value; }
        }
        public int NumOfCopies
        {
            get { return Model.NumOfCopies; }
            set { Model.NumOfCopies = value; }
        }

        /// <summary>
        /// True only for two or more copies, so 0 and 1 both give false.
        /// </summary>
        [DependentProperty("NumOfCopies")]
        public bool IsCopySpecified
        {
            get { return NumOfCopies > 1; }
        }

        #endregion

        #region Layout page
        public string DuplexMode
        {
            get { return Model.DuplexMode; }
            set { Model.DuplexMode = value; }
        }
        public bool PageOrder
        {
            get { return Model.PageOrder; }
            set { Model.PageOrder = value; }
        }
        public bool Rotation
        {
            get { return Model.Rotation; }
            set { Model.Rotation = value; }
        }

        /// <summary>
        /// The text is "True" or "False", taken from the model's Rotation flag.
        /// </summary>
        [DependentProperty("Rotation")]
        public string RotationIcon
        {
            get { return Model.Rotation.ToString(); }
        }

        public bool MirroredImage
        {
            get { return Model.MirroredImage; }
            set { Model.MirroredImage = value; }
        }
        /// <summary>
        /// Same bool-to-text form, "True" or "False", for the mirror flag.
        /// </summary>
        [DependentProperty("MirroredImage")]
        public string MirrorImageIcon
        {
            get { return Model.MirroredImage.ToString(); }
        }

        public bool Collate
        {
            get { return Model.Collate; }
            set { Model.Collate = value; }
        }
        [DependentProperty("Collate")]
        public string CollateIcon
        {
            get { return Model.Collate.ToString(); }
        }
        /// <summary>
        /// Collate as text: true reads as "1" and false as "0". Writing "1" sets true, and any
        /// other string, null included, sets false.
        /// </summary>
        [DependentProperty("Collate")]
        public string CollateValue
        {
            get { return Collate ? "1" : "0"; }
            set { Collate = (value == "1") ? true : false; }
        }
        public string OffsetMode
        {
            get { return Model.OffsetMode; }
            set { Model.OffsetMode = value; }
        }
        public int OffsetUnit
        {
            get { return Model.OffsetUnit; }
            set { Model.OffsetUnit = value; }
        }
        /// <summary>
        /// The offset unit is editable only when the offset stacking unit is enabled and
        /// OffsetMode, parsed as an integer, equals the shifted-shift mode.
        /// </summary>
        [DependentProperty("OffsetMode")]
        [DependentProperty("IsOffsetStackingUnitEnabled")]
        public bool IsOffsetUnitEnabled
        {
            get
            {
                if (!IsOffsetStackingUnitEnabled)
                {
                    return false;
                }
                return int.Parse(OffsetMode) == (int)CommonInfoEnum.COMM_OFFSET.COMM_OFFSET_SHIPTED_SHIFT;
            }
        }
        public string OutputMode
        {
            get { return Model.OutputMode; }
            set { Model.OutputMode = value; }
        }
        /// <summary>
        /// Reads the destination list of the first device entry on every get, so it always reflects
        /// the current DeviceInfo contents.
        /// </summary>
        public PaperDestinationListModel OutputModeItems
        {
            get
            {
                return DeviceInfo.Items[0].PaperDestinations;
            }
        }
        public int OutputTray
        {
            get { return Model.OutputTray; }
            set { Model.OutputTray = value; }
        }
        public string StapleMode
        {
            get { return Model.StapleMode; }
            set { Model.StapleMode = value; }
        }
        /// <summary>
        /// Returns the collection held in the field; nothing in these properties creates or refills
        /// it.
        /// </summary>
        public StapleCollection StapleCollection
        {
            get
            {
                return _stapleCollection;
            }
        }
        /// <summary>
        /// The three staple visibility flags split the finisher state. None shows when neither the
        /// D nor the CH finisher is on. DFin shows when either is on without booklet, and Booklet
        /// shows when either is on with booklet. For any state exactly one flag is true; for
        /// example, with CH on and booklet on, only IsStapleBookletVisible is true.
        /// </summary>
        public bool IsStapleNoneVisible
        {
            get
            {
                return !DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn
                    && !DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn;
            }
        }
        public bool IsStapleDFinVisible
        {
            get
            {
                return (DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn
                        || DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn)
                        && !DeviceInfo.Items[0].PaperDestinations.IsBookletOn;
            }
        }
        public bool IsStapleBookletVisible
        {
            get
            {
                return (DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn
                        || DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn)
                        && DeviceInfo.Items[0].PaperDestinations.IsBookletOn;
            }
        }
        public string PunchUI
        {
            get { return Model.PunchUI; }
            set { Model.PunchUI = value; }
        }
        /// <summary>
        /// The punch flags choose one option by priority: two-hole if double punch is available,
        /// else three-hole if triple is, else four-hole if quad is, else none. Exactly one flag is
        /// true, so a device offering both double and quad shows only two-hole.
        /// </summary>
        public bool IsPunch2HoleVisible
        {
            get
            {
                return DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable;
            }
        }
        public bool IsPunch3HoleVisible
        {
            get
            {
                return !DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable
                    && DeviceInfo.Items[0].PaperDestinations.IsTriplePunchAvailable;
            }
        }
        public bool IsPunch4HoleVisible
        {
            get
            {
                return !DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable
                    && !DeviceInfo.Items[0].PaperDestinations.IsTriplePunchAvailable
                    && DeviceInfo.Items[0].PaperDestinations.IsQuadPunchAvailable;
            }
        }

        public bool IsPunchNoneVisible
        {
            get
            {
                return !DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable
                    && !DeviceInfo.Items[0].PaperDestinations.IsTriplePunchAvailable
                    && !DeviceInfo.Items[0].PaperDestinations.IsQuadPunchAvailable;
            }
        }
        public PunchCollection PunchCollection
        {
            get
            {
                return _punchCollection;
            }
        }

        /// <summary>
        /// Builds a key from PunchUI, an underscore, and 1 when Fold is the inward Z-fold or 0
        /// otherwise. For example, PunchUI "2" with an inward Z-fold gives "2_1", and with any
        /// other fold gives "2_0".
        /// </summary>
        [DependentProperty("PunchUI")]
        [DependentProperty("Fold")]
        public string Punch_IsZFoldRightDown
        {
            get
            {
                var isZFold = 0;
                // Fold is stored as text and must be numeric here, since int.Parse runs on every
                // read.
                var fold = int.Parse(Fold);
                if (fold == (int)CommonInfoEnum.COMM_FOLD.COMM_FOLD_ZFOLD_INWARD)
                {
                    isZFold = 1;
                }
                return PunchUI + "_" + isZFold.ToString();
            }
        }

        /// <summary>
        /// Same key shape, but the flag is 1 only for the outward Z-fold.
        /// </summary>
        [DependentProperty("Fold")]
        [DependentProperty("PunchUI")]
        public string Punch_IsZFoldLeftUp
        {
            get
            {
                var isZFold = 0;
                var fold = int.Parse(Fold);
                if (fold == (int)CommonInfoEnum.COMM_FOLD.COMM_FOLD_ZFOLD_OUTWARD)
                {
                    isZFold = 1;
                }
                return PunchUI + "_" + isZFold.ToString();
            }
        }

        /// <summary>
        /// Staple version of the punch key: StapleMode, an underscore, and 1 only for the inward
        /// Z-fold.
        /// </summary>
        [DependentProperty("StapleMode")]
        [DependentProperty("Fold")]
        public string Staple_IsZFoldRightDown
        {
            get
            {
                var isZFold = 0;
                var fold = int.Parse(Fold);
                if (fold == (int)CommonInfoEnum.COMM_FOLD.COMM_FOLD_ZFOLD_INWARD)
                {
                    isZFold = 1;
                }
                return StapleMode + "_" + isZFold.ToString();
            }
        }
        /// <summary>
        /// StapleMode key with the flag set only for the outward Z-fold.
        /// </summary>
        [DependentProperty("StapleMode")]
        [DependentProperty("Fold")]
        public string Staple_IsZFoldLeftUp
        {
            get
            {
                var isZFold = 0;
                var fold = int.Parse(Fold);
                if (fold == (int)CommonInfoEnum.COMM_FOLD.COMM_FOLD_ZFOLD_OUTWARD)
                {
                    isZFold = 1;
                }
                return StapleMode + "_" + isZFold.ToString();
            }
        }

        /// <summary>
        /// The flag is 1 for either Z-fold direction, so inward and outward both give StapleMode
        /// followed by "_1", and every other fold gives "_0".
        /// </summary>
        [DependentProperty("Fold")]
        [DependentProperty("StapleMode")]
        public string Staple_IsZFold
        {
            get
            {
                var isZFold = 0;
                var fold = int.Parse(Fold);
                switch (fold)
                {
                    case (int)CommonInfoEnum.COMM_FOLD.COMM_FOLD_ZFOLD_INWARD:
                    case (int)CommonInfoEnum.COMM_FOLD.COMM_FOLD_ZFOLD_OUTWARD:
                        isZFold = 1;
                        break;
                    default:
                        break;
                }
                return StapleMode + "_" + isZFold.ToString();
            }
        }

        public string Fold
        {
            get { return Model.Fold; }
            set { Model.Fold = value; }
        }
        /// <summary>
        /// The four fold visibility flags cover the four combinations of booklet and folder states,
        /// so exactly one is true. For example, booklet off and folder on makes only
        /// IsFoldFolderVisible true.
        /// </summary>
        public bool IsFoldNoneVisible
        {
            get
            {
                return !DeviceInfo.Items[0].PaperDestinations.IsBookletOn
                    && !DeviceInfo.Items[0].PaperDestinations.IsFolderOn;
            }
        }
        public bool IsFoldBookletVisible
        {
            get
            {
                return DeviceInfo.Items[0].PaperDestinations.IsBookletOn
                    && !DeviceInfo.Items[0].PaperDestinations.IsFolderOn;
            }
        }
        public bool IsFoldFolderVisible
        {
            get
            {
                return !DeviceInfo.Items[0].PaperDestinations.IsBookletOn
                    && DeviceInfo.Items[0].PaperDestinations.IsFolderOn;
            }
        }
        public bool IsFoldAllVisible
        {
            get
            {
                return DeviceInfo.Items[0].PaperDestinations.IsBookletOn
                    && DeviceInfo.Items[0].PaperDestinations.IsFolderOn;
            }
        }
        public FoldCollection FoldCollection
        {
            get
            {
                return _foldCollection;
            }
        }
        /// <summary>
        /// Fold details are editable only when the fold unit is enabled and Fold parses to
        /// CSAPPEND, BIOUTSEIGAKI or COMM_STAPLE_ZFOLD; any other fold value gives false.
        /// </summary>
        [DependentProperty("Fold")]
        [DependentProperty("IsFoldUnitEnabled")]
        public bool IsFoldEnable
        {
            get
            {
                if (!IsFoldUnitEnabled)
                {
                    return false;
                }
                switch (int.Parse(Fold))
                {
                    case (int)CommonInfoEnum.COMM_FOLD.COMM_FOLD_CSAPPEND:
                    case (int)CommonInfoEnum.COMM_FOLD.COMM_FOLD_BIOUTSEIGAKI:
                    case (int)CommonInfoEnum.COMM_FOLD.COMM_STAPLE_ZFOLD:
                        return true;
                    default:
                        return false;
                }
            }
        }
        /// <summary>
        /// The fold sheet count and DFA setting pass straight through to the model.
        /// </summary>
        public int NumberOfFoldSheets
        {
            get { return Model.NumberOfFoldSheets; }
            set { Model.NumberOfFoldSheets = value; }
        }
        public string DfaSetting
        {
            get { return Model.DfaSetting; }
            set { Model.DfaSetting = value; }
        }
        public bool TrimmerOnOff
        {
            get { return Model.TrimmerOnOff; }
            set { Model.TrimmerOnOff = value; }
        }
        /// <summary>
        /// The getter reads only the trim unit flag and TrimmerOnOff, and the unit flag is checked
        /// first.
        /// </summary>
        [DependentProperty("TrimmerOnOff")]
        [DependentProperty("StapleMode")]
        [DependentProperty("Fold")]
        [DependentProperty("IsTrimTrimSizeUnitEnabled")]
        public bool IsTrimmerUIEnable
        {
            get
            {
                if (!IsTrimTrimSizeUnitEnabled)
                {
                    return false;
                }
                return Model.TrimmerOnOff;
            }
        }
        /// <summary>
        /// Exposes the model's int as text. The setter ignores null and parses the text, which must
        /// be numeric.
        /// </summary>
        public string Trimmer
        {
            get { return Model.Trimmer.ToString(); }
            set
            {
                if (value != null)
                {
                    int orgTrimmerValue = int.Parse(value);
                    // Writes only when the parsed number differs, so re-entering the current value
                    // leaves the model untouched.
                    if (orgTrimmerValue != Model.Trimmer)
                    {
                        Model.Trimmer = orgTrimmerValue;
                    }
                }
            }
        }
        /// <summary>
        /// Converted between the model's form and the UI text, as the paper width and length are.
        /// </summary>
        public string TrimmerFinishedSize
        {
            get { return InternationalPreference.Current.ConvertCepToUi(Model.TrimmerFinishedSize, 2); }
            set { Model.TrimmerFinishedSize = InternationalPreference.Current.ConvertUiToCep(value); }
        }
        /// <summary>
        /// Both limits come from constants converted for display; they are joined into the range
        /// text below.
        /// </summary>
        public string TrimmerFinishedSizeMaxRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(TRIMMER_FINISHED_SIZE_MAX, 2);
            }
        }
        public string TrimmerFinishedSizeMinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(TRIMMER_FINISHED_SIZE_MIN, 2);
            }
        }
        /// <summary>
        /// Inserts the current unit label into the localized trim size title.
        /// </summary>
        public string TrimmerFinishedSizeTitle
        {
            get
            {
                return string.Format(JobPropertyStrings.TrimSize_Title, UnitLabelText);
            }
        }
        /// <summary>
        /// Same min-to-max range format as the paper size range.
        /// </summary>
        public string TrimmerFinishedSizeRange
        {
            get
            {
                return string.Format(JobPropertyStrings.common_range_form, TrimmerFinishedSizeMinRange, TrimmerFinishedSizeMaxRange);
            }
        }
        #endregion
    }
}
