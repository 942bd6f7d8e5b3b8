/*
 * Exposes the job settings model to the job properties dialog through bindable properties, and
 * most setters and getters simply pass the value through to the model, which holds all state. Some
 * values are converted on the way: the form position length goes through the current international
 * preference, the cover tray goes between an enum and an int, and null writes to two clear coat
 * strings are dropped. Computed flags and visibilities are rebuilt from model values, option kind
 * and unit enable flags, and their DependentProperty attributes name the properties they are
 * worked out from. Group preset flags join several model flags, reading true only when all are
 * true and writing one value to all of them. Tooltips for long names are made on first use and
 * bound to the matching property.
 */
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using JobPropsStr = TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Length of the form print position as text for the dialog, stored in the model in a
        /// different representation; both directions go through InternationalPreference.Current, so
        /// the displayed text follows the user's current preference.
        /// </summary>
        public string ImpositionFormPositionLength
        {
            get
            {
                // Converts the stored model value to display text on every read, so nothing is
                // cached here and a changed preference shows on the next get.
                return InternationalPreference.Current.ConvertCepToUi(Model.ImpositionFormPositionLength, 2);
            }
            set
            {
                // Text typed by the user is converted back before it reaches the model, so the
                // model only ever receives the converted form, not the raw UI string.
                Model.ImpositionFormPositionLength = InternationalPreference.Current.ConvertUiToCep(value);

            }
        }
        /// <summary>
        /// Label for the width field, built by inserting UnitLabelText into the resource format
        /// string so the title names the unit the values are shown in.
        /// </summary>
        public string ImpositionFormPositionWidthTitle
        {
            get
            {
                return string.Format(JobPropsStr.FormPositionWidth_Title, UnitLabelText);
            }
        }

        /// <summary>
        /// Same as the width title but for length; both labels share UnitLabelText so they always
        /// show the same unit.
        /// </summary>
        public string ImpositionFormPositionLengthTitle
        {
            get
            {
                return string.Format(JobPropsStr.FormPositionLength_Title, UnitLabelText);
            }
        }

        public bool ImpositionFormFitting
        {
            get { return Model.ImpositionFormFitting; }
            set { Model.ImpositionFormFitting = value; }
        }

        public string ImpositionPaginationMode
        {
            get { return Model.ImpositionPaginationMode; }
            set { Model.ImpositionPaginationMode = value; }
        }

        /// <summary>
        /// Visibility of the pagination combo that allows a custom entry; it is the exact opposite
        /// of ImpositionPaginationModeCombo, so for any option kind exactly one of the two combos
        /// is shown.
        /// </summary>
        public Visibility ImpositionPaginationModeComboWithCustom
        {
            get
            {
                var retVisibility = Visibility.Visible;
                // Template, MultiSelection, Driver and DropUtility collapse this combo; every
                // other option kind keeps the default Visible.
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        retVisibility = Visibility.Collapsed;
                        break;
                }
                return retVisibility;
            }
        }

        /// <summary>
        /// Plain pagination combo, shown only for the four option kinds that hide the custom combo
        /// above; any other kind leaves it Collapsed.
        /// </summary>
        public Visibility ImpositionPaginationModeCombo
        {
            get
            {
                var retVisibility = Visibility.Collapsed;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        retVisibility = Visibility.Visible;
                        break;
                }
                return retVisibility;
            }
        }

        public string ImpositionPaginationTemplate
        {
            get { return Model.ImpositionPaginationTemplate; }
            set { Model.ImpositionPaginationTemplate = value; }
        }
        /// <summary>
        /// Tooltip showing the full pagination template name; it is created on the first get and
        /// the same instance is returned afterwards.
        /// </summary>
        public ToolTip ImpositionPaginationTemplateToolTip
        {
            get
            {
                // Lazy creation keeps one ToolTip per view model, so repeated reads by the view do
                // not build new controls or bindings.
                if (_impositionPaginationTemplateToolTip == null)
                {
                    _impositionPaginationTemplateToolTip = new ToolTip();
                    // The binding has no explicit source, so the path is resolved against the
                    // tooltip's DataContext, which must be this view model for the text to appear.
                    var textBinding = new Binding("ImpositionPaginationTemplate");
                    // OneWay makes the tooltip follow ImpositionPaginationTemplate while never
                    // writing back into it.
                    textBinding.Mode = BindingMode.OneWay;
                    _impositionPaginationTemplateToolTip.SetBinding(ToolTip.ContentProperty, textBinding);
                }
                return _impositionPaginationTemplateToolTip;
            }
        }

        /// <summary>
        /// Pagination inputs are enabled only when the pagination unit is enabled and the mode
        /// string parses to 1; the attributes name the properties this value is worked out from.
        /// </summary>
        [DependentProperty("ImpositionPaginationMode")]
        [DependentProperty("ImpositionTypeUI")]
        [DependentProperty("IsLayoutPaginationUnitEnabled")]
        public bool IsImpositionPaginationEnabled
        {
            get
            {
                // A disabled unit wins over the mode, so the mode is not parsed at all in that
                // case.
                if (IsLayoutPaginationUnitEnabled == false)
                {
                    return false;
                }

                // int.Parse throws when the mode is null or not an integer, so once the unit is
                // enabled ImpositionPaginationMode must hold a numeric code.
                var flagPagination = int.Parse(ImpositionPaginationMode);
                // Only mode 1 enables pagination; for example a mode of "0" or "2" gives false,
                // while "1" gives true.
                if (flagPagination == 1)
                {
                    return true;
                }
                return false;
            }
        }

        public bool ImpositionWaterMark
        {
            get { return Model.ImpositionWaterMark; }
            set
            {
                Model.ImpositionWaterMark = value;
            }
        }

        /// <summary>
        /// Watermark detail controls are enabled only when the watermark unit is enabled and the
        /// watermark checkbox itself is on.
        /// </summary>
        [DependentProperty("IsLayoutWartermarkUnitEnabled")]
        [DependentProperty("ImpositionTypeUI")]
        [DependentProperty("ImpositionWaterMark")]
        public bool IsImpositionWaterMarkEnable
        {
            get
            {
                var model = Model;
                // Checked first so a disabled unit turns the detail controls off even if the model
                // still has the watermark set.
                if (IsLayoutWartermarkUnitEnabled == false)
                {
                    return false;
                }
                return model.ImpositionWaterMark;
            }
        }

        public string ImpositionWaterMarkName
        {
            get { return Model.ImpositionWaterMarkName; }
            set { Model.ImpositionWaterMarkName = value; }
        }
        /// <summary>
        /// Tooltip for the watermark name, built once the same way as the template tooltip and
        /// bound one-way to ImpositionWaterMarkName.
        /// </summary>
        public ToolTip ImpositionWaterMarkNameToolTip
        {
            get
            {
                if (_impositionWaterMarkNameToolTip == null)
                {
                    _impositionWaterMarkNameToolTip = new ToolTip();
                    var textBinding = new Binding("ImpositionWaterMarkName");
                    textBinding.Mode = BindingMode.OneWay;
                    _impositionWaterMarkNameToolTip.SetBinding(ToolTip.ContentProperty, textBinding);
                }
                return _impositionWaterMarkNameToolTip;
            }
        }

        public string ImpositionWaterMarkOrder
        {
            get { return Model.ImpositionWaterMarkOrder; }
            set { Model.ImpositionWaterMarkOrder = value; }
        }

        public string ImpositionWaterMarkPosition
        {
            get { return Model.ImpositionWaterMarkPosition; }
            set { Model.ImpositionWaterMarkPosition = value; }
        }

        /// <summary>
        /// Cover tray for the dialog as a COMM_TRAY value while the model keeps it as an int; the
        /// casts in both directions do not check the number, so any stored int comes back as an
        /// enum value even if it is not a named member.
        /// </summary>
        public COMM_TRAY Imposition1stTrayUI
        {
            get { return (COMM_TRAY)Model.Imposition1stTrayUI; }
            set { Model.Imposition1stTrayUI = (int)value; }
        }

        /// <summary>
        /// Cover stock controls are enabled only when the covers tray unit is enabled and the cover
        /// tray is ONTRAY; the attributes list both inputs.
        /// </summary>
        [DependentProperty("IsPaperTrayForCoversUnitEnabled")]
        [DependentProperty("Imposition1stTrayUI")]
        public bool IsImposition1stTrayEnable
        {
            get
            {
                //緊急パネルの設定が選択不可能（＝PaperTrayForCoversUnitが0）の場合は「False」
                if (IsPaperTrayForCoversUnitEnabled == false)
                {
                    return false;
                }

                //表紙用の用紙トレイ条件： Tray5(手差し)選択時のみ「True」、それ以外は、「False」
                switch (Imposition1stTrayUI)
                {
                    //Tray5
                    case COMM_TRAY.ONTRAY:
                        // ONTRAY is the only case that returns true; every other tray, including
                        // values that are not named members, falls through to false.
                        return true;
                }
                return false;
            }
        }

        public string Imposition1stStockName
        {
            get { return Model.Imposition1stStockName; }
            set { Model.Imposition1stStockName = value; }
        }
        /// <summary>
        /// Tooltip for the cover stock name, created once and bound one-way to
        /// Imposition1stStockName like the other name tooltips.
        /// </summary>
        public ToolTip Imposition1stStockNameToolTip
        {
            get
            {
                if (_imposition1stStockNameToolTip == null)
                {
                    _imposition1stStockNameToolTip = new ToolTip();
                    var textBinding = new Binding("Imposition1stStockName");
                    textBinding.Mode = BindingMode.OneWay;
                    _imposition1stStockNameToolTip.SetBinding(ToolTip.ContentProperty, textBinding);
                }
                return _imposition1stStockNameToolTip;
            }
        }

        /// <summary>
        /// Whether clear toner is applied, passed straight through to the model.
        /// </summary>
        public bool ApplyClearToner
        {
            get { return this.Model.ApplyClearToner; }
            set
            {
                this.Model.ApplyClearToner = value;
            }
        }

        /// <summary>
        /// Plates value kept as a string in the model and passed through unchanged.
        /// </summary>
        public string Plates
        {
            get { return Model.Plates; }
            set { Model.Plates = value; }
        }

        /// <summary>
        /// Clear coat type is stored as a numeric code in string form, and the Is...Selected flags
        /// below compare against that text.
        /// </summary>
        public string ClearCoatType
        {
            get { return this.Model.ClearCoatType; }
            set
            {
                // A null write is dropped, so the model keeps its last type; for example a bound
                // selector reporting null leaves the stored "0" in place.
                if (value != null)
                {
                    this.Model.ClearCoatType = value;
                }
            }
        }

        /// <summary>
        /// True when the stored type is the text "0"; the four Is...Selected flags test "0", "2",
        /// "3" and "4", so a type of "1" or any other text makes all four false.
        /// </summary>
        [DependentProperty("ClearProcessType")]
        public bool IsClearCoatTypePatternSelected
        {
            get
            {
                // 0.ToString() gives "0", so this is a plain string comparison with the stored
                // code.
                return this.ClearCoatType == 0.ToString();
            }
        }

        /// <summary>
        /// True only when the stored clear coat type is the text "2".
        /// </summary>
        [DependentProperty("ClearProcessType")]
        public bool IsClearCoatTypeSpecifiedColorSelected
        {
            get { return this.ClearCoatType == 2.ToString(); }
        }

        /// <summary>
        /// True only when the stored clear coat type is the text "3".
        /// </summary>
        [DependentProperty("ClearProcessType")]
        public bool IsClearCoatTypeReplacePlateSelected
        {
            get { return this.ClearCoatType == 3.ToString(); }
        }

        /// <summary>
        /// True only when the stored clear coat type is the text "4".
        /// </summary>
        [DependentProperty("ClearProcessType")]
        public bool IsClearCoatTypeEmbossSelected
        {
            get { return this.ClearCoatType == 4.ToString(); }
        }

        /// <summary>
        /// Name of the clear process pattern, read from and written to the model with no checks.
        /// </summary>
        public string ClearProcessPatternName
        {
            get
            {
                return this.Model.ClearProcessPatternName;
            }
            set
            {
                this.Model.ClearProcessPatternName = value;
            }
        }

        /// <summary>
        /// Position of the clear coat pattern, passed through; the attribute names
        /// ClearProcessPatternLocation as the property it depends on.
        /// </summary>
        [DependentProperty("ClearProcessPatternLocation")]
        public string ClearCoatTypePosition
        {
            get { return this.Model.ClearCoatTypePosition; }
            set { this.Model.ClearCoatTypePosition = value; }
        }

        /// <summary>
        /// Tiled and reversed flags for the clear coat pattern, each a direct pass-through to the
        /// model.
        /// </summary>
        public bool ClearCoatTypeTiled
        {
            get { return this.Model.ClearCoatTypeTiled; }
            set { this.Model.ClearCoatTypeTiled = value; }
        }

        public bool ClearCoatTypeReversed
        {
            get { return this.Model.ClearCoatTypeReversed; }
            set { this.Model.ClearCoatTypeReversed = value; }
        }

        //仕上げ色選択
        public string ClearCoatTypeSpecifiedColors
        {
            // Specified colors for the finish are kept as a single string in the model and passed
            // through as is.
            get { return this.Model.ClearCoatTypeSpecifiedColors; }
            set { this.Model.ClearCoatTypeSpecifiedColors = value; }
        }

        //スポットカラー
        public bool ClearCoatTypeSpotColor
        {
            // Spot color flag and, below it, the spot color name, both passed through without
            // checks.
            get { return this.Model.ClearCoatTypeSpotColor; }
            set { this.Model.ClearCoatTypeSpotColor = value; }
        }

        public string ClearCoatTypeSpotColorName
        {
            get { return this.Model.ClearCoatTypeSpotColorName; }
            set { this.Model.ClearCoatTypeSpotColorName = value; }
        }

        //指定プレートで印刷
        public bool ClearCoatTypeWithSpecifiedPlatesC
        {
            // One flag per C, M, Y and K plate; each of the four is stored on its own, with no
            // rule here linking them.
            get { return this.Model.ClearCoatTypeWithSpecifiedPlatesC; }
            set { this.Model.ClearCoatTypeWithSpecifiedPlatesC = value; }
        }
        public bool ClearCoatTypeWithSpecifiedPlatesM
        {
            get { return this.Model.ClearCoatTypeWithSpecifiedPlatesM; }
            set { this.Model.ClearCoatTypeWithSpecifiedPlatesM = value; }
        }
        public bool ClearCoatTypeWithSpecifiedPlatesY
        {
            get { return this.Model.ClearCoatTypeWithSpecifiedPlatesY; }
            set { this.Model.ClearCoatTypeWithSpecifiedPlatesY = value; }
        }
        public bool ClearCoatTypeWithSpecifiedPlatesK
        {
            get { return this.Model.ClearCoatTypeWithSpecifiedPlatesK; }
            set { this.Model.ClearCoatTypeWithSpecifiedPlatesK = value; }
        }

        /// <summary>
        /// Setting for coating colored parts, stored as a string.
        /// </summary>
        public string ClearCoatTypeOnColoredParts
        {
            get { return this.Model.ClearCoatTypeOnColoredParts; }
            // As with ClearCoatType, null writes are ignored so the previous value stays in the
            // model.
            set { if (value != null) { this.Model.ClearCoatTypeOnColoredParts = value; } }
        }

        /// <summary>
        /// Setting for embossed paper, passed through, and unlike the two setters above it also
        /// accepts null.
        /// </summary>
        public string ClearCoatTypeOnEmbossedPaper
        {
            get { return this.Model.ClearCoatTypeOnEmbossedPaper; }
            set { this.Model.ClearCoatTypeOnEmbossedPaper = value; }
        }

        /// <summary>
        /// Job, copy and offset mark flags, each stored directly in the model.
        /// </summary>
        public bool JobMark
        {
            get { return Model.JobMark; }
            set
            {
                Model.JobMark = value;
            }
        }

        public bool CopyMark
        {
            get { return Model.CopyMark; }
            set { Model.CopyMark = value; }
        }

        public bool OffsetMark
        {
            get { return Model.OffsetMark; }
            set { Model.OffsetMark = value; }
        }

        /// <summary>
        /// Preset flag covering both copies and collation: the getter is true only when both model
        /// flags are true, and the setter writes one value to both.
        /// </summary>
        [DependentProperty("CollatedPreIcon")]
        [DependentProperty("CopiesPreIcon")]
        public bool PresetCopiesPreIcon
        {
            // For example CopiesPreIcon true and CollatedPreIcon false reads as false, so the
            // group shows as not in the preset until both are set.
            get { return Model.CopiesPreIcon && Model.CollatedPreIcon; }
            // Writing the group overwrites both flags, so a mixed state becomes uniform after any
            // set.
            set { Model.CopiesPreIcon = value; Model.CollatedPreIcon = value; }
        }

        /// <summary>
        /// Preset flag for the output group, joining offset stacking, output delivery and output
        /// location with the same all-true read and write-to-all rule.
        /// </summary>
        [DependentProperty("OffsetStackingPreIcon")]
        [DependentProperty("OutputDeliveryPreIcon")]
        [DependentProperty("OutputLocationPreIcon")]
        public bool PresetOutputPreIcon
        {
            // Any one of the three flags being false makes the whole output group read false.
            get { return Model.OffsetStackingPreIcon && Model.OutputDeliveryPreIcon && Model.OutputLocationPreIcon; }
            set { Model.OffsetStackingPreIcon = value; Model.OutputDeliveryPreIcon = value; Model.OutputLocationPreIcon = value; }
        }

        /// <summary>
        /// Preset flag for finishing, joining staple, punch and fold; it reads true only when all
        /// three are true.
        /// </summary>
        [DependentProperty("StaplePreIcon")]
        [DependentProperty("FoldPreIcon")]
        [DependentProperty("PunchPreIcon")]
        public bool PresetFinishingPreIcon
        {
            get { return Model.StaplePreIcon && Model.PunchPreIcon && Model.FoldPreIcon; }
            // Sets staple, punch and fold together, so the three never differ after this setter
            // runs.
            set { Model.StaplePreIcon = value; Model.PunchPreIcon = value; Model.FoldPreIcon = value; }
        }

        /// <summary>
        /// From here the preset flags mostly map one to one onto the model flag of the same name,
        /// with no conversion or checks.
        /// </summary>
        public bool RIPTypePreIcon
        {
            get { return Model.RIPTypePreIcon; }
            set { Model.RIPTypePreIcon = value; }
        }
        public bool DestinationTypePreIcon
        {
            get { return Model.DestinationTypePreIcon; }
            set { Model.DestinationTypePreIcon = value; }
        }
        public bool RIPAfterReceivingPreIcon
        {
            get { return Model.RIPAfterReceivingPreIcon; }
            set { Model.RIPAfterReceivingPreIcon = value; }
        }
        public bool RasterTypePreIcon
        {
            get { return Model.RasterTypePreIcon; }
            set { Model.RasterTypePreIcon = value; }
        }
        public bool PrintAfterRipPreIcon
        {
            get { return Model.PrintAfterRipPreIcon; }
            set { Model.PrintAfterRipPreIcon = value; }
        }
        public bool SaveRipDataPreIcon
        {
            get { return Model.SaveRipDataPreIcon; }
            set { Model.SaveRipDataPreIcon = value; }
        }
        public bool AllowJobToBeDeletedPreIcon
        {
            get { return Model.AllowJobToBeDeletedPreIcon; }
            set { Model.AllowJobToBeDeletedPreIcon = value; }
        }
        public bool PrintEmailHeaderPreIcon
        {
            get { return Model.PrintEmailHeaderPreIcon; }
            set { Model.PrintEmailHeaderPreIcon = value; }
        }
        public bool UseFilePropertyPreIcon
        {
            get { return Model.UseFilePropertyPreIcon; }
            set { Model.UseFilePropertyPreIcon = value; }
        }
        public bool AutoJobStartPreIcon
        {
            get { return Model.AutoJobStartPreIcon; }
            set { Model.AutoJobStartPreIcon = value; }
        }

        public bool SecurePrintPreIcon
        {
            get { return Model.SecurePrintPreIcon; }
            set { Model.SecurePrintPreIcon = value; }
        }

        #region eSF
        /// <summary>
        /// Preset flags for resource password, job completion mail and authentication, each stored
        /// as is.
        /// </summary>
        public bool ResourcePasswordPreIcon
        {
            get { return Model.ResourcePasswordPreIcon; }
            set { Model.ResourcePasswordPreIcon = value; }
        }
        public bool NotifyJobCompletionByEmailPreIcon
        {
            get { return Model.NotifyJobCompletionByEmailPreIcon; }
            set { Model.NotifyJobCompletionByEmailPreIcon = value; }
        }
        public bool RequireAuthenticationPreIcon
        {
            get { return Model.RequireAuthenticationPreIcon; }
            set { Model.RequireAuthenticationPreIcon = value; }
        }
        #endregion eSF

        /// <summary>
        /// Preset flags for the preflight warnings and related checks, each stored directly in the
        /// model.
        /// </summary>
        public bool RGBWarningPreIcon
        {
            get { return Model.RGBWarningPreIcon; }
            set { Model.RGBWarningPreIcon = value; }
        }
        public bool SpotColorWarningPreIcon
        {
            get { return Model.SpotColorWarningPreIcon; }
            set { Model.SpotColorWarningPreIcon = value; }
        }
        public bool InkQuantityWarningPreIcon
        {
            get { return Model.InkQuantityWarningPreIcon; }
            set { Model.InkQuantityWarningPreIcon = value; }
        }
        public bool HairlineWarningPreIcon
        {
            get { return Model.HairlineWarningPreIcon; }
            set { Model.HairlineWarningPreIcon = value; }
        }
        public bool OverprintWarningPreIcon
        {
            get { return Model.OverprintWarningPreIcon; }
            set { Model.OverprintWarningPreIcon = value; }
        }
        public bool DetectQRCodePreIcon
        {
            get { return Model.DetectQRCodePreIcon; }
            set { Model.DetectQRCodePreIcon = value; }
        }
        public bool TagsPreIcon
        {
            get { return Model.TagsPreIcon; }
            set { Model.TagsPreIcon = value; }
        }
        public bool PrintCoverPagePreIcon
        {
            get { return Model.PrintCoverPagePreIcon; }
            set { Model.PrintCoverPagePreIcon = value; }
        }
        public bool JobCommentPreIcon
        {
            get { return Model.JobCommentPreIcon; }
            set { Model.JobCommentPreIcon = value; }
        }

        /// <summary>
        /// Preset flags for paper tray, page range, record division, paper size, orientation and
        /// slip sheet settings, one model flag each.
        /// </summary>
        public bool PaperTrayPreIcon
        {
            get { return Model.PaperTrayPreIcon; }
            set { Model.PaperTrayPreIcon = value; }
        }
        public bool AutoSelectTrayPreIcon
        {
            get { return Model.AutoSelectTrayPreIcon; }
            set { Model.AutoSelectTrayPreIcon = value; }
        }
        public bool BypassTrayPreIcon
        {
            get { return Model.BypassTrayPreIcon; }
            set { Model.BypassTrayPreIcon = value; }
        }
        public bool PageSizeControlPreIcon
        {
            get { return Model.PageSizeControlPreIcon; }
            set { Model.PageSizeControlPreIcon = value; }
        }
        public bool LogicalPrintPageRangePreIcon
        {
            get { return Model.LogicalPrintPageRangePreIcon; }
            set { Model.LogicalPrintPageRangePreIcon = value; }
        }
        public bool DivideByRecordsPreIcon
        {
            get { return Model.DivideByRecordsPreIcon; }
            set { Model.DivideByRecordsPreIcon = value; }
        }
        public bool ChangePaperSizePreIcon
        {
            get { return Model.ChangePaperSizePreIcon; }
            set { Model.ChangePaperSizePreIcon = value; }
        }
        public bool ImageOrientationPreIcon
        {
            get { return Model.ImageOrientationPreIcon; }
            set { Model.ImageOrientationPreIcon = value; }
        }
        public bool SlipSheetInsertBeforeJobPreIcon
        {
            get { return Model.SlipSheetInsertBeforeJobPreIcon; }
            set { Model.SlipSheetInsertBeforeJobPreIcon = value; }
        }
        public bool SlipSheetInsertAfterJobPreIcon
        {
            get { return Model.SlipSheetInsertAfterJobPreIcon; }
            set { Model.SlipSheetInsertAfterJobPreIcon = value; }
        }
        public bool SlipSheetInsertBetweenCopiesRecordsPreIcon
        {
            get { return Model.SlipSheetInsertBetweenCopiesRecordsPreIcon; }
            set { Model.SlipSheetInsertBetweenCopiesRecordsPreIcon = value; }
        }
        public bool SpecialPagesViewPreIcon
        {
            get { return Model.SpecialPagesViewPreIcon; }
            set { Model.SpecialPagesViewPreIcon = value; }
        }

        /// <summary>
        /// Preset flags for resource set, imposition file, auto duplex, physical page range and the
        /// layout units.
        /// </summary>
        public bool ResourceSetPreIcon
        {
            get { return Model.ResourceSetPreIcon; }
            set { Model.ResourceSetPreIcon = value; }
        }
        public bool ImpositionSettingsFilePreIcon
        {
            get { return Model.ImpositionSettingsFilePreIcon; }
            set { Model.ImpositionSettingsFilePreIcon = value; }
        }
        public bool ImpositionAutoDuplexPreIcon
        {
            get { return Model.ImpositionAutoDuplexPreIcon; }
            set { Model.ImpositionAutoDuplexPreIcon = value; }
        }
        public bool PhysicalPrintPageRangePreIcon
        {
            get { return Model.PhysicalPrintPageRangePreIcon; }
            set { Model.PhysicalPrintPageRangePreIcon = value; }
        }
        public bool LayoutFormPrintPreIcon
        {
            get { return Model.LayoutFormPrintPreIcon; }
            set { Model.LayoutFormPrintPreIcon = value; }
        }
        public bool LayoutPaginationPreIcon
        {
            get { return Model.LayoutPaginationPreIcon; }
            set { Model.LayoutPaginationPreIcon = value; }
        }
        public bool LayoutWartermarkPreIcon
        {
            get { return Model.LayoutWartermarkPreIcon; }
            set { Model.LayoutWartermarkPreIcon = value; }
        }
        public bool PaperTrayForCoversPreIcon
        {
            get { return Model.PaperTrayForCoversPreIcon; }
            set { Model.PaperTrayForCoversPreIcon = value; }
        }

        /// <summary>
        /// Preset flags for main tray, pagination, form print, watermark, color patch, memos,
        /// comment and job slug settings.
        /// </summary>
        public bool MainPaperTrayPreIcon
        {
            get { return Model.MainPaperTrayPreIcon; }
            set { Model.MainPaperTrayPreIcon = value; }
        }
        public bool PaginationPreIcon
        {
            get { return Model.PaginationPreIcon; }
            set { Model.PaginationPreIcon = value; }
        }
        public bool FormPrintPreIcon
        {
            get { return Model.FormPrintPreIcon; }
            set { Model.FormPrintPreIcon = value; }
        }
        public bool FormPrintPositionPreIcon
        {
            get { return Model.FormPrintPositionPreIcon; }
            set { Model.FormPrintPositionPreIcon = value; }
        }
        public bool WatermarkPreIcon
        {
            get { return Model.WatermarkPreIcon; }
            set { Model.WatermarkPreIcon = value; }
        }
        public bool ColorPatchPreIcon
        {
            get { return Model.ColorPatchPreIcon; }
            set { Model.ColorPatchPreIcon = value; }
        }
        public bool JobPropMemoPreIcon
        {
            get { return Model.JobPropMemoPreIcon; }
            set { Model.JobPropMemoPreIcon = value; }
        }
        public bool CustomMemoPreIcon
        {
            get { return Model.CustomMemoPreIcon; }
            set { Model.CustomMemoPreIcon = value; }
        }
        public bool CommentPreIcon
        {
            get { return Model.CommentPreIcon; }
            set { Model.CommentPreIcon = value; }
        }
        public bool JobSlugFontPreIcon
        {
            get { return Model.JobSlugFontPreIcon; }
            set { Model.JobSlugFontPreIcon = value; }
        }
        public bool JobSlugPositionPreIcon
        {
            get { return Model.JobSlugPositionPreIcon; }
            set { Model.JobSlugPositionPreIcon = value; }
        }
        /// <summary>
        /// Front and back color mode preset flags are also joined by
        /// ColorModeSelectWithBackSidePreIcon below.
        /// </summary>
        public bool ColorModePreIcon
        {
            get { return Model.ColorModePreIcon; }
            set { Model.ColorModePreIcon = value; }
        }
        public bool BackSideColorModePreIcon
        {
            get { return Model.BackSideColorModePreIcon; }
            set { Model.BackSideColorModePreIcon = value; }
        }

        #region
        /// <summary>
        /// Joins the front and back color mode preset flags with the same all-true read and
        /// write-to-both rule as the other group flags.
        /// </summary>
        [DependentProperty("ColorModePreIcon")]
        [DependentProperty("BackSideColorModePreIcon")]
        public bool ColorModeSelectWithBackSidePreIcon
        {
            // True only when both ColorModePreIcon and BackSideColorModePreIcon are true.
            get { return Model.ColorModePreIcon && Model.BackSideColorModePreIcon; }
            // Sets both sides at once, so after a write the two flags always agree.
            set { Model.ColorModePreIcon = value; Model.BackSideColorModePreIcon = value; }
        }
        #endregion

        /// <summary>
        /// Preset flags for CMYK and RGB color correction, make up priority and output intent, one
        /// model flag each.
        /// </summary>
        public bool CMYKColorCorrectionPreIcon
        {
            get { return Model.CMYKColorCorrectionPreIcon; }
            set { Model.CMYKColorCorrectionPreIcon = value; }
        }
        public bool CmykMakeUpPriorityPreIcon
        {
            get { return Model.CmykMakeUpPriorityPreIcon; }
            set { Model.CmykMakeUpPriorityPreIcon = value; }
        }
        public bool RGBColorCorrectionsPreIcon
        {
            get { return Model.RGBColorCorrectionsPreIcon; }
            set { Model.RGBColorCorrectionsPreIcon = value; }
        }
        public bool RgbMakeUpPriorityPreIcon
        {
            get { return Model.RgbMakeUpPriorityPreIcon; }
            set { Model.RgbMakeUpPriorityPreIcon = value; }
        }
        public bool RGBOutputIntentPreIcon
        {
            get { return Model.RGBOutputIntentPreIcon; }
            set { Model.RGBOutputIntentPreIcon = value; }
        }

        /// <summary>
        /// Preset flags for photo enhancement, color profile, photo and text color, density, color
        /// replacement and total toner.
        /// </summary>
        public bool PhotoImageEnhancementsPreIcon
        {
            get { return Model.PhotoImageEnhancementsPreIcon; }
            set { Model.PhotoImageEnhancementsPreIcon = value; }
        }
        public bool ColorProfileSettingPreIcon
        {
            get { return Model.ColorProfileSettingPreIcon; }
            set { Model.ColorProfileSettingPreIcon = value; }
        }
        public bool ColorPhotoPreIcon
        {
            get { return Model.ColorPhotoPreIcon; }
            set { Model.ColorPhotoPreIcon = value; }
        }
        public bool ColorTextPreIcon
        {
            get { return Model.ColorTextPreIcon; }
            set { Model.ColorTextPreIcon = value; }
        }
        public bool DensityTypePreIcon
        {
            get { return Model.DensityTypePreIcon; }
            set { Model.DensityTypePreIcon = value; }
        }
        public bool ColorReplacementPreIcon
        {
            get { return Model.ColorReplacementPreIcon; }
            set { Model.ColorReplacementPreIcon = value; }
        }
        public bool TotalTonerPreIcon
        {
            get { return Model.TotalTonerPreIcon; }
            set { Model.TotalTonerPreIcon = value; }
        }

        /// <summary>
        /// Preset flags for spot color correction and CMYK adjustment on spot colors.
        /// </summary>
        public bool CompositeSpotColorCorrectionPreIcon
        {
            get { return Model.CompositeSpotColorCorrectionPreIcon; }
            set { Model.CompositeSpotColorCorrectionPreIcon = value; }
        }
        public bool ApplyCMYKAdjustmenttoSpotColorsPreIcon
        {
            get { return Model.ApplyCMYKAdjustmenttoSpotColorsPreIcon; }
            set { Model.ApplyCMYKAdjustmenttoSpotColorsPreIcon = value; }
        }

        /// <summary>
        /// Preset flags for print simulation, brightness and sharpness, stored directly.
        /// </summary>
        public bool BothColorPrintSimulationsPreIcon
        {
            get { return Model.BothColorPrintSimulationsPreIcon; }
            set { Model.BothColorPrintSimulationsPreIcon = value; }
        }

        public bool BrightnessPreIcon
        {
            get { return Model.BrightnessPreIcon; }
            set { Model.BrightnessPreIcon = value; }
        }
        public bool SharpnessPreIcon
        {
            get { return Model.SharpnessPreIcon; }
            set { Model.SharpnessPreIcon = value; }
        }

        /// <summary>
        /// Unlike the plain flags, this setter also refreshes a command that depends on the value.
        /// </summary>
        public bool ImagePhotoPreIcon
        {
            get { return Model.ImagePhotoPreIcon; }
            set
            {
                Model.ImagePhotoPreIcon = value;
                // Runs after the model is updated so PhotoCalibSelectCommand checks its CanExecute
                // against the new value; called first, it would still see the old one.
                this.PhotoCalibSelectCommand.OnCanExecuteChanged();
            }
        }
        /// <summary>
        /// Text counterpart of ImagePhotoPreIcon, tied to TextCalibSelectCommand in the same way.
        /// </summary>
        public bool ImageTextPreIcon
        {
            get { return Model.ImageTextPreIcon; }
            set
            {
                Model.ImageTextPreIcon = value;
                // Same order as the photo setter: store the flag, then tell TextCalibSelectCommand
                // to check CanExecute again.
                this.TextCalibSelectCommand.OnCanExecuteChanged();
            }
        }
        /// <summary>
        /// Preset flags for printer mode, overprint, image quality and edge settings, each a plain
        /// pass-through.
        /// </summary>
        public bool PrinterModePreIcon
        {
            get { return Model.PrinterModePreIcon; }
            set { Model.PrinterModePreIcon = value; }
        }
        public bool CompositeOverprintPreIcon
        {
            get { return Model.CompositeOverprintPreIcon; }
            set { Model.CompositeOverprintPreIcon = value; }
        }
        public bool KOverprintPreIcon
        {
            get { return Model.KOverprintPreIcon; }
            set { Model.KOverprintPreIcon = value; }
        }
        public bool ImageQualityPreIcon
        {
            get { return Model.ImageQualityPreIcon; }
            set { Model.ImageQualityPreIcon = value; }
        }
        public bool OutlineEmphasisPreIcon
        {
            get { return Model.OutlineEmphasisPreIcon; }
            set { Model.OutlineEmphasisPreIcon = value; }
        }
        public bool ImageEnhancementHighlightOutlinePreIcon
        {
            get { return Model.ImageEnhancementHighlightOutlinePreIcon; }
            set { Model.ImageEnhancementHighlightOutlinePreIcon = value; }
        }
        public bool EdgeEnhancementPreIcon
        {
            get { return Model.EdgeEnhancementPreIcon; }
            // The last edge enhancement flag, like the others, is written to the model with no
            // conversion.
            set { Model.EdgeEnhancementPreIcon = value; }
        }
    }
}
