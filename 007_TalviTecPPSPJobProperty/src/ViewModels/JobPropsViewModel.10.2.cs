using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;


namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region MagicCode#1 155651:PaginationMode

        /// <summary>
        /// Pass-through to Model with no copy held here. The mode is kept as text and only parsed
        /// in IsImpositionPaginationEnabled.
        /// </summary>
        public string ImpositionPaginationMode
        {
            get { return Model.ImpositionPaginationMode; }
            set { Model.ImpositionPaginationMode = value; }
        }

        /// <summary>
        /// This and ImpositionPaginationModeCombo are exact complements. For MultiSelection, Driver
        /// and DropUtility this one is collapsed, and for every other OptionKind value it is
        /// visible. A case added to only one of the two lists would make both combos or neither
        /// combo show.
        /// </summary>
        public Visibility ImpositionPaginationModeComboWithCustom
        {
            get
            {
                var result = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        result = Visibility.Collapsed;
                        break;
                }

                return result;
            }
        }

        /// <summary>
        /// Mirror of ImpositionPaginationModeComboWithCustom: visible only for MultiSelection,
        /// Driver and DropUtility. Keep both case lists identical.
        /// </summary>
        public Visibility ImpositionPaginationModeCombo
        {
            get
            {
                var result = Visibility.Collapsed;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        result = Visibility.Visible;
                        break;
                }

                return result;
            }
        }

        public string ImpositionPaginationTemplate
        {
            get { return Model.ImpositionPaginationTemplate; }
            set { Model.ImpositionPaginationTemplate = value; }
        }

        /// <summary>
        /// Created on first read and cached in the field, so each view model hands out one ToolTip
        /// instance. The binding gives only a path and no Source, so it resolves against the
        /// DataContext the tooltip has when shown. The path string must match the property name by
        /// hand, because renaming ImpositionPaginationTemplate will not update it. OneWay, since
        /// the tooltip only displays the text and never writes back.
        /// </summary>
        public ToolTip ImpositionPaginationTemplateToolTip
        {
            get 
            {
                if(_impositionPaginationTemplateToolTip == null)
                {
                    _impositionPaginationTemplateToolTip = new ToolTip();
                    var binding = new Binding("ImpositionPaginationTemplate");
                    binding.Mode = BindingMode.OneWay;
                    _impositionPaginationTemplateToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _impositionPaginationTemplateToolTip; 
            }
            
        }

        /// <summary>
        /// These attributes list the properties this computed value derives from. When the getter
        /// starts or stops reading a property, keep this list matched to it.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        [DependentProperty("IsLayoutPaginationUnitEnabled")]
        [DependentProperty("ImpositionPaginationMode")]
        public bool IsImpositionPaginationEnabled
        {
            get
            {
                // The unit check comes before the parse. With the pagination unit disabled, the
                // mode text is never parsed and cannot throw, whatever it holds.
                if (!IsLayoutPaginationUnitEnabled)
                {
                    return false;
                }

                // ImpositionPaginationMode must hold integer text when the unit is enabled.
                // int.Parse throws FormatException on non-numeric text and ArgumentNullException
                // on null, and the exception leaves this getter. Only a parsed value of exactly 1
                // enables the template field. int.Parse accepts surrounding whitespace and a sign,
                // so "1", " 1" and "+1" all give true, while "0" or "2" give false.
                var mode = int.Parse(ImpositionPaginationMode);
                return
                    mode == 1;
            }
        }

        #endregion
        #region MagicCode#5 155257:Watermark

        public bool ImpositionWaterMark
        {
            get { return Model.ImpositionWaterMark; }
            set { Model.ImpositionWaterMark = value; }
        }

        /// <summary>
        /// Enabled only when the watermark unit is enabled and the watermark flag itself is on.
        /// With the unit disabled the result is false whatever ImpositionWaterMark holds. The flag
        /// is read from Model directly, which gives the same value as the ImpositionWaterMark
        /// property.
        /// </summary>
        [DependentProperty("IsLayoutWartermarkUnitEnabled")]
        [DependentProperty("ImpositionTypeUI")]
        [DependentProperty("ImpositionWaterMark")]
        public bool IsImpositionWaterMarkEnable
        {
            get
            {
                if (!IsLayoutWartermarkUnitEnabled)
                {
                    return false;
                }

                return Model.ImpositionWaterMark;
            }
        }

        public string ImpositionWaterMarkName
        {
            get { return Model.ImpositionWaterMarkName; }
            set { Model.ImpositionWaterMarkName = value; }
        }
        /// <summary>
        /// Same created-once, cached pattern as the pagination template tooltip. The path string
        /// "ImpositionWaterMarkName" must match the property name exactly.
        /// </summary>
        public ToolTip ImpositionWaterMarkNameToolTip
        {
            get
            {
                if(_impositionWaterMarkNameToolTip == null)
                {
                    _impositionWaterMarkNameToolTip = new ToolTip();
                    var binding = new Binding("ImpositionWaterMarkName");
                    binding.Mode = BindingMode.OneWay;
                    _impositionWaterMarkNameToolTip.SetBinding(ContentControl.ContentProperty, binding);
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
        #endregion
        #region MagicCode#6 155653:PaperTrayForCover
        /// <summary>
        /// The model keeps the tray as an int. The casts in both directions do no range check, so
        /// an int with no matching COMM_TRAY member comes through as that raw value instead of
        /// failing.
        /// </summary>
        public CommonInfoEnum.COMM_TRAY Imposition1stTrayUI
        {
            get { return (CommonInfoEnum.COMM_TRAY)Model.Imposition1stTrayUI; }
            // Stored back into the model as the enum's underlying int, the inverse of the getter's
            // cast.
            set { Model.Imposition1stTrayUI = (int)value; }
        }

        [DependentProperty("Imposition1stTrayUI")]
        [DependentProperty("IsPaperTrayForCoversUnitEnabled")]
        public bool IsImposition1stTrayEnable
        {
            get
            {
                // Checked first, so a disabled cover tray unit always yields false even when
                // SPECIFIED_STOCK is selected.
                if (!IsPaperTrayForCoversUnitEnabled)
                {
                    return false;
                }

                // Only SPECIFIED_STOCK enables the stock name field. Every other tray value leaves
                // it disabled.
                var mode = Imposition1stTrayUI;

                return
                    mode == CommonInfoEnum.COMM_TRAY.SPECIFIED_STOCK;
            }
        }

        public string Imposition1stStockName
        {
            get { return Model.Imposition1stStockName; }
            set { Model.Imposition1stStockName = value; }
        }

        /// <summary>
        /// Same created-once, cached pattern as the other tooltips. The path string
        /// "Imposition1stStockName" must match the property name exactly.
        /// </summary>
        public ToolTip Imposition1stStockNameToolTip
        {
            get
            {
                if (_imposition1stStockNameToolTip == null)
                {
                    _imposition1stStockNameToolTip = new ToolTip();
                    var binding = new Binding("Imposition1stStockName");
                    binding.Mode = BindingMode.OneWay;
                    _imposition1stStockNameToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _imposition1stStockNameToolTip;
            }

        }

        #endregion

        #region PresetPreIcon

        /// <summary>
        /// Number of copies prepreicon
        /// </summary>
        [DependentProperty("CopiesPreIcon")]
        [DependentProperty("CollatedPreIcon")]
        public bool PresetCopiesPreIcon
        {
            // Composite of two model flags, true only when both are set. The setter writes the
            // same value to both, so after any assignment they agree. Example: Copies true and
            // Collated false read as false, and assigning true then makes both true.
            get { return Model.CopiesPreIcon && Model.CollatedPreIcon; }
            set
            {
                Model.CopiesPreIcon = value;
                Model.CollatedPreIcon = value;
            }
        }

        /// <summary>
        /// Gets or sets the preset output pre icon.
        /// </summary>
        /// <value>The preset output pre icon.</value>
        [DependentProperty("OutputLocationPreIcon")]
        [DependentProperty("OffsetStackingPreIcon")]
        [DependentProperty("OutputDeliveryPreIcon")]
        public bool PresetOutputPreIcon
        {
            // Composite of three model flags, true only when offset stacking, delivery and
            // location are all set. The setter writes all three alike. Example: any single false
            // reads as false, and assigning false clears all three.
            get { return Model.OffsetStackingPreIcon && Model.OutputDeliveryPreIcon && Model.OutputLocationPreIcon; }
            set
            {
                Model.OffsetStackingPreIcon = value;
                Model.OutputDeliveryPreIcon = value;
                Model.OutputLocationPreIcon = value;
            }
        }

        /// <summary>
        /// Gets or sets the preset Finishing pre icon.
        /// </summary>
        /// <value>The preset Finishing pre icon.</value>
        [DependentProperty("StaplePreIcon")]
        [DependentProperty("FoldPreIcon")]
        [DependentProperty("PunchPreIcon")]
        public bool PresetFinishingPreIcon
        {
            // Composite of staple, punch and fold flags, true only when all three are set. The
            // setter writes the same value to all three. Example: staple and punch true with fold
            // false reads as false.
            get { return Model.StaplePreIcon && Model.PunchPreIcon && Model.FoldPreIcon; }
            set
            {
                Model.StaplePreIcon = value;
                Model.PunchPreIcon = value;
                Model.FoldPreIcon = value;
            }
        }

        /// <summary>
        /// Gets or sets the RIPTypeC prepreicon.
        /// </summary>
        public bool RIPTypePreIcon
        {
            // Like most flags in this region, this passes straight through to the model. The view
            // model keeps no copy, so reads always reflect the model's current value.
            get { return Model.RIPTypePreIcon; }
            set { Model.RIPTypePreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the destination type pre icon.
        /// </summary>
        public bool DestinationTypePreIcon
        {
            get { return Model.DestinationTypePreIcon; }
            set { Model.DestinationTypePreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the RIP out put pre icon.
        /// </summary>
        public bool RIPAfterReceivingPreIcon
        {
            get { return Model.RIPAfterReceivingPreIcon; }
            set { Model.RIPAfterReceivingPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the raster type pre icon.
        /// </summary>
        public bool RasterTypePreIcon
        {
            get { return Model.RasterTypePreIcon; }
            set { Model.RasterTypePreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the print after RIP pre icon.
        /// </summary>
        public bool PrintAfterRipPreIcon
        {
            get { return Model.PrintAfterRipPreIcon; }
            set { Model.PrintAfterRipPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the save RIP data pre icon.
        /// </summary>
        public bool SaveRipDataPreIcon
        {
            get { return Model.SaveRipDataPreIcon; }
            set { Model.SaveRipDataPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the allow job to be deleted pre icon.
        /// </summary>
        public bool AllowJobToBeDeletedPreIcon
        {
            get { return Model.AllowJobToBeDeletedPreIcon; }
            set { Model.AllowJobToBeDeletedPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the print email header pre icon.
        /// </summary>
        public bool PrintEmailHeaderPreIcon
        {
            get { return Model.PrintEmailHeaderPreIcon; }
            set { Model.PrintEmailHeaderPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the use file property pre icon.
        /// </summary>
        public bool UseFilePropertyPreIcon
        {
            get { return Model.UseFilePropertyPreIcon; }
            set { Model.UseFilePropertyPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the auto job start pre icon.
        /// </summary>
        public bool AutoJobStartPreIcon
        {
            get { return Model.AutoJobStartPreIcon; }
            set { Model.AutoJobStartPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the secure print pre icon.
        /// </summary>
        public bool SecurePrintPreIcon
        {
            get { return Model.SecurePrintPreIcon; }
            set { Model.SecurePrintPreIcon = value; }
        }
        /// <summary>
        /// Gets or sets the Resource Password pre icon.
        /// </summary>
        public bool ResourcePasswordPreIcon
        {
            get { return Model.ResourcePasswordPreIcon; }
            set { Model.ResourcePasswordPreIcon = value; }
        }
        /// <summary>
        /// Gets or sets the notify job completion by email pre icon.
        /// </summary>
        public bool NotifyJobCompletionByEmailPreIcon
        {
            get { return Model.NotifyJobCompletionByEmailPreIcon; }
            set { Model.NotifyJobCompletionByEmailPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the require authentication pre icon.
        /// </summary>
        public bool RequireAuthenticationPreIcon
        {
            get { return Model.RequireAuthenticationPreIcon; }
            set { Model.RequireAuthenticationPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the RGB warning pre icon.
        /// </summary>
        public bool RGBWarningPreIcon
        {
            get { return Model.RGBWarningPreIcon; }
            set { Model.RGBWarningPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the spot color warning pre icon.
        /// </summary>
        public bool SpotColorWarningPreIcon
        {
            get { return Model.SpotColorWarningPreIcon; }
            set { Model.SpotColorWarningPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether InkQuantityWarningPreIcon.
        /// </summary>
        public bool InkQuantityWarningPreIcon
        {
            get { return Model.InkQuantityWarningPreIcon; }
            set { Model.InkQuantityWarningPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the hair line warning pre icon.
        /// </summary>
        public bool HairlineWarningPreIcon
        {
            get { return Model.HairlineWarningPreIcon; }
            set { Model.HairlineWarningPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the overprint warning pre icon.
        /// </summary>
        public bool OverprintWarningPreIcon
        {
            get { return Model.OverprintWarningPreIcon; }
            set { Model.OverprintWarningPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the detect QR code pre icon.
        /// </summary>
        public bool DetectQRCodePreIcon
        {
            get { return Model.DetectQRCodePreIcon; }
            set { Model.DetectQRCodePreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the tags pre icon.
        /// </summary>
        public bool TagsPreIcon
        {
            get { return Model.TagsPreIcon; }
            set { Model.TagsPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the print cover page pre icon.
        /// </summary>
        public bool PrintCoverPagePreIcon
        {
            get { return Model.PrintCoverPagePreIcon; }
            set { Model.PrintCoverPagePreIcon = value; }
        }
        /// <summary>
        /// Gets or sets the JobComment prepreicon.
        /// </summary>
        public bool JobCommentPreIcon
        {
            get { return Model.JobCommentPreIcon; }
            set { Model.JobCommentPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the paper tray pre icon.
        /// </summary>
        public bool PaperTrayPreIcon
        {
            get { return Model.PaperTrayPreIcon; }
            set { Model.PaperTrayPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the auto select tray pre icon.
        /// </summary>
        public bool AutoSelectTrayPreIcon
        {
            get { return Model.AutoSelectTrayPreIcon; }
            set { Model.AutoSelectTrayPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the page size control pre icon.
        /// </summary>
        public bool PageSizeControlPreIcon
        {
            get { return Model.PageSizeControlPreIcon; }
            set { Model.PageSizeControlPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the logical print page range pre icon.
        /// </summary>
        public bool LogicalPrintPageRangePreIcon
        {
            get { return Model.LogicalPrintPageRangePreIcon; }
            set { Model.LogicalPrintPageRangePreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the divide by records pre icon.
        /// </summary>
        public bool DivideByRecordsPreIcon
        {
            get { return Model.DivideByRecordsPreIcon; }
            set { Model.DivideByRecordsPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the change paper size pre icon.
        /// </summary>
        public bool ChangePaperSizePreIcon
        {
            get { return Model.ChangePaperSizePreIcon; }
            set
            {
                //288.BuildJobTCBMchange
                if (Model.OptionKind == PrintOptionKind.BuildJob)
                {
                    // For BuildJob jobs, Crease or TopAndTailTrim being set blocks clearing this
                    // flag. Setting it to true, or any value for other option kinds, goes straight
                    // through to the model.
                    if (this.Crease || this.TopAndTailTrim)
                    {
                        if (!value)
                        {
                            // The warning is shown with a null owner and a resource key as its
                            // text. The return skips the model write, so the model keeps its
                            // earlier value and the refused false is dropped.
                            AsyncMessage.ShowWarningMessage(null, MessageButton.OK, "BuildJobTcbm_check_msg");
                            return;
                        }
                    }
                }
                // Reached in every case except the refused clear above.
                Model.ChangePaperSizePreIcon = value;
            }
        }

        /// <summary>
        /// Gets or sets the fitten to paper pre icon.
        /// </summary>
        public bool FittenToPaperPreIcon
        {
            get { return Model.FittenToPaperPreIcon; }
            set { Model.FittenToPaperPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the page print on center pre icon.
        /// </summary>
        public bool PagePrintOnCenterPreIcon
        {
            get { return Model.PagePrintOnCenterPreIcon; }
            set { Model.PagePrintOnCenterPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the image orientation prepreicon.
        /// </summary>
        public bool ImageOrientationPreIcon
        {
            get { return Model.ImageOrientationPreIcon; }
            set { Model.ImageOrientationPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the finish box type pre icon.
        /// </summary>
        public bool FinishBoxTypePreIcon
        {
            get { return Model.FinishBoxTypePreIcon; }
            set { Model.FinishBoxTypePreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the slip seat insert before job pre icon.
        /// </summary>
        public bool SlipSheetInsertBeforeJobPreIcon
        {
            get { return Model.SlipSheetInsertBeforeJobPreIcon; }
            set { Model.SlipSheetInsertBeforeJobPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the slip sheet insert after job pre icon.
        /// </summary>
        public bool SlipSheetInsertAfterJobPreIcon
        {
            get { return Model.SlipSheetInsertAfterJobPreIcon; }
            set { Model.SlipSheetInsertAfterJobPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the slip sheet insert between copies records pre icon.
        /// </summary>
        public bool SlipSheetInsertBetweenCopiesRecordsPreIcon
        {
            get { return Model.SlipSheetInsertBetweenCopiesRecordsPreIcon; }
            set { Model.SlipSheetInsertBetweenCopiesRecordsPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the special pages view pre icon.
        /// </summary>
        public bool SpecialPagesViewPreIcon
        {
            get { return Model.SpecialPagesViewPreIcon; }
            set { Model.SpecialPagesViewPreIcon = value; }
        }
        /// <summary>
        /// Gets or sets the Resource Set pre icon.
        /// </summary>
        public bool ResourceSetPreIcon
        {
            get { return Model.ResourceSetPreIcon; }
            set { Model.ResourceSetPreIcon = value; }
        }
        /// <summary>
        /// Gets or sets the imposition settings file pre icon.
        /// </summary>
        public bool ImpositionSettingsFilePreIcon
        {
            get { return Model.ImpositionSettingsFilePreIcon; }
            set { Model.ImpositionSettingsFilePreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the imposition auto duplex pre icon.
        /// </summary>
        public bool ImpositionAutoDuplexPreIcon
        {
            get { return Model.ImpositionAutoDuplexPreIcon; }
            set { Model.ImpositionAutoDuplexPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the physical print page range pre icon.
        /// </summary>
        public bool PhysicalPrintPageRangePreIcon
        {
            get { return Model.PhysicalPrintPageRangePreIcon; }
            set { Model.PhysicalPrintPageRangePreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the layout print pre icon.
        /// </summary>
        public bool LayoutFormPrintPreIcon
        {
            get { return Model.LayoutFormPrintPreIcon; }
            set { Model.LayoutFormPrintPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the layout pagination pre icon.
        /// </summary>
        public bool LayoutPaginationPreIcon
        {
            get { return Model.LayoutPaginationPreIcon; }
            set { Model.LayoutPaginationPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the layout wartermark pre icon.
        /// </summary>
        public bool LayoutWartermarkPreIcon
        {
            get { return Model.LayoutWartermarkPreIcon; }
            set { Model.LayoutWartermarkPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the paper tray for covers prepreicon.
        /// </summary>
        public bool PaperTrayForCoversPreIcon
        {
            get { return Model.PaperTrayForCoversPreIcon; }
            set { Model.PaperTrayForCoversPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the pagination pre icon.
        /// </summary>
        public bool PaginationPreIcon
        {
            get { return Model.PaginationPreIcon; }
            set { Model.PaginationPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the form print pre icon.
        /// </summary>
        public bool FormPrintPreIcon
        {
            get { return Model.FormPrintPreIcon; }
            set { Model.FormPrintPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the form print position pre icon.
        /// </summary>
        public bool FormPrintPositionPreIcon
        {
            get { return Model.FormPrintPositionPreIcon; }
            set { Model.FormPrintPositionPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the watermark pre icon.
        /// </summary>
        public bool WatermarkPreIcon
        {
            get { return Model.WatermarkPreIcon; }
            set { Model.WatermarkPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the colorpatch pre icon.
        /// </summary>
        public bool ColorPatchPreIcon
        {
            get { return Model.ColorPatchPreIcon; }
            set { Model.ColorPatchPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the job prop memo pre icon.
        /// </summary>
        public bool JobPropMemoPreIcon
        {
            get { return Model.JobPropMemoPreIcon; }
            set { Model.JobPropMemoPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the custom memo pre icon.
        /// </summary>
        public bool CustomMemoPreIcon
        {
            get { return Model.CustomMemoPreIcon; }
            set { Model.CustomMemoPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the comment pre icon.
        /// </summary>
        public bool CommentPreIcon
        {
            get { return Model.CommentPreIcon; }
            set { Model.CommentPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the JobSlugFont pre icon.
        /// </summary>
        /// <value>The JobSlugFont pre icon.</value>
        public bool JobSlugFontPreIcon
        {
            get { return Model.JobSlugFontPreIcon; }
            set { Model.JobSlugFontPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the JobSlugPosition pre icon.
        /// </summary>
        /// <value>The JobSlugPosition pre icon.</value>
        public bool JobSlugPositionPreIcon
        {
            get { return Model.JobSlugPositionPreIcon; }
            set { Model.JobSlugPositionPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the color mode pre icon.
        /// </summary>
        public bool ColorModePreIcon
        {
            // Also one half of ColorModeSelectWithBackSidePreIcon. Changing it alone can flip that
            // composite.
            get { return Model.ColorModePreIcon; }
            set { Model.ColorModePreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the back side color mode pre icon.
        /// </summary>
        public bool BackSideColorModePreIcon
        {
            // Also one half of ColorModeSelectWithBackSidePreIcon. Changing it alone can flip that
            // composite.
            get { return Model.BackSideColorModePreIcon; }
            set { Model.BackSideColorModePreIcon = value; }
        }

        [DependentProperty("ColorModePreIcon")]
        [DependentProperty("BackSideColorModePreIcon")]
        public bool ColorModeSelectWithBackSidePreIcon
        {
            // Composite of the front and back color mode flags, true only when both are set. The
            // setter writes both, so the pair always agrees after an assignment through this
            // property.
            get { return Model.ColorModePreIcon && Model.BackSideColorModePreIcon; }
            set
            {
                Model.ColorModePreIcon = value;
                Model.BackSideColorModePreIcon = value;
            }
        }

        /// <summary>
        ///  Gets or sets the normal color correction pre icon.
        /// </summary>
        public bool CMYKColorCorrectionPreIcon
        {
            get { return Model.CMYKColorCorrectionPreIcon; }
            set { Model.CMYKColorCorrectionPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the cmyk parameter resource pre icon.
        /// </summary>
        public bool CmykMakeUpPriorityPreIcon
        {
            get { return Model.CmykMakeUpPriorityPreIcon; }
            set { Model.CmykMakeUpPriorityPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the use PDL cmyk render intent pre icon.
        /// </summary>
        public bool UsePdlCmykRenderingIntentPreIcon
        {
            get { return Model.UsePdlCmykRenderingIntentPreIcon; }
            set { Model.UsePdlCmykRenderingIntentPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the cmyk render intent pre icon.
        /// </summary>
        public bool CmykRenderingIntentPreIcon
        {
            get { return Model.CmykRenderingIntentPreIcon; }
            set { Model.CmykRenderingIntentPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the pdf x intent pre icon.
        /// </summary>
        public bool PdfXIntentPreIcon
        {
            get { return Model.PdfXIntentPreIcon; }
            set { Model.PdfXIntentPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the cmyk black point compensation pre icon.
        /// </summary>
        public bool CmykBlackPointCompensationPreIcon
        {
            get { return Model.CmykBlackPointCompensationPreIcon; }
            set { Model.CmykBlackPointCompensationPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the rGB color corrections pre icon.
        /// </summary>
        /// <value>The rGB color corrections pre icon.</value>
        public bool RGBColorCorrectionsPreIcon
        {
            get { return Model.RGBColorCorrectionsPreIcon; }
            set { Model.RGBColorCorrectionsPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the rgb color resource pre icon.
        /// </summary>
        /// <value>The rgb color resource pre icon.</value>
        public bool RgbMakeUpPriorityPreIcon
        {
            get { return Model.RgbMakeUpPriorityPreIcon; }
            set { Model.RgbMakeUpPriorityPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the use PDL RGB render intent pre icon.
        /// </summary>
        public bool UsePdlRgbRenderingIntentPreIcon
        {
            get { return Model.UsePdlRgbRenderingIntentPreIcon; }
            set { Model.UsePdlRgbRenderingIntentPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the rgb render intent pre icon.
        /// </summary>
        public bool RGBOutputIntentPreIcon
        {
            get { return Model.RGBOutputIntentPreIcon; }
            set { Model.RGBOutputIntentPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the rgb black point compensation pre icon.
        /// </summary>
        public bool RgbBlackPointCompensationPreIcon
        {
            get { return Model.RgbBlackPointCompensationPreIcon; }
            set { Model.RgbBlackPointCompensationPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the preserve yellow primary pre icon.
        /// </summary>
        /// <value>The preserve yellow primary pre icon.</value>
        public bool PreserveYellowPrimaryPreIcon
        {
            get { return Model.PreserveYellowPrimaryPreIcon; }
            set { Model.PreserveYellowPrimaryPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the convert cmyk pre icon.
        /// </summary>
        /// <value>The convert cmyk pre icon.</value>
        public bool ConvertCmykPreIcon
        {
            get { return Model.ConvertCmykPreIcon; }
            set { Model.ConvertCmykPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the color photo enhance pre icon.
        /// </summary>
        public bool PhotoImageEnhancementsPreIcon
        {
            get { return Model.PhotoImageEnhancementsPreIcon; }
            set { Model.PhotoImageEnhancementsPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the parameter profile pre icon.
        /// </summary>
        public bool ColorProfileSettingPreIcon
        {
            get { return Model.ColorProfileSettingPreIcon; }
            set { Model.ColorProfileSettingPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the parameter photo.
        /// </summary>
        public bool ColorPhotoPreIcon
        {
            get { return Model.ColorPhotoPreIcon; }
            set { Model.ColorPhotoPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the parameter text.
        /// </summary>
        public bool ColorTextPreIcon
        {
            get { return Model.ColorTextPreIcon; }
            set { Model.ColorTextPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the density type pre icon.
        /// </summary>
        public bool DensityTypePreIcon
        {
            get { return Model.DensityTypePreIcon; }
            set { Model.DensityTypePreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the color replacement pre icon.
        /// </summary>
        /// <value> The color replacement pre icon.</value>
        public bool ColorReplacementPreIcon
        {
            get { return Model.ColorReplacementPreIcon; }
            set { Model.ColorReplacementPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the total toner pre icon.
        /// </summary>
        public bool TotalTonerPreIcon
        {
            get { return Model.TotalTonerPreIcon; }
            set { Model.TotalTonerPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the composite spot color correction pre icon.
        /// </summary>
        public bool CompositeSpotColorCorrectionPreIcon
        {
            get { return Model.CompositeSpotColorCorrectionPreIcon; }
            set { Model.CompositeSpotColorCorrectionPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the apply CMYK adjustmentto spot colors pre icon.
        /// </summary>
        public bool ApplyCMYKAdjustmenttoSpotColorsPreIcon
        {
            get { return Model.ApplyCMYKAdjustmenttoSpotColorsPreIcon; }
            set { Model.ApplyCMYKAdjustmenttoSpotColorsPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the both color print simulations pre icon.
        /// </summary>
        public bool BothColorPrintSimulationsPreIcon
        {
            get { return Model.BothColorPrintSimulationsPreIcon; }
            set { Model.BothColorPrintSimulationsPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the brightness pre icon.
        /// </summary>
        public bool BrightnessPreIcon
        {
            get { return Model.BrightnessPreIcon; }
            set { Model.BrightnessPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the sharpness pre icon.
        /// </summary>
        public bool SharpnessPreIcon
        {
            get { return Model.SharpnessPreIcon; }
            set { Model.SharpnessPreIcon = value; }
        }

        public bool ImagePhotoPreIcon
        {
            get { return Model.ImagePhotoPreIcon; }
            set
            {
                // The model is written before the command is told, so the CanExecute re-evaluation
                // sees the new flag value. Swapping these two lines would make it check the old
                // one.
                Model.ImagePhotoPreIcon = value;
                PhotoCalibSelectCommand.OnCanExecuteChanged();
            }
        }

        public bool ImageTextPreIcon
        {
            get { return Model.ImageTextPreIcon; }
            set
            {
                // As with ImagePhotoPreIcon, the model is written first so TextCalibSelectCommand
                // re-evaluates CanExecute against the new flag.
                Model.ImageTextPreIcon = value;
                TextCalibSelectCommand.OnCanExecuteChanged();
            }
        }

        /// <summary>
        ///  Gets or sets the graphics treatment pre icon.
        /// </summary>
        public bool GraphicsTreatmentPreIcon
        {
            get { return Model.GraphicsTreatmentPreIcon; }
            set { Model.GraphicsTreatmentPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the parameter printer mode.
        /// </summary>
        public bool PrinterModePreIcon
        {
            get { return Model.PrinterModePreIcon; }
            set { Model.PrinterModePreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the complex overprint pre icon.
        /// </summary>
        public bool CompositeOverprintPreIcon
        {
            get { return Model.CompositeOverprintPreIcon; }
            set { Model.CompositeOverprintPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the K overprint pre icon.
        /// </summary>
        public bool KOverprintPreIcon
        {
            get { return Model.KOverprintPreIcon; }
            set { Model.KOverprintPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the image quality pre icon.
        /// </summary>
        public bool ImageQualityPreIcon
        {
            get { return Model.ImageQualityPreIcon; }
            set { Model.ImageQualityPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the outline emphasis pre icon.
        /// </summary>
        public bool OutlineEmphasisPreIcon
        {
            get { return Model.OutlineEmphasisPreIcon; }
            set { Model.OutlineEmphasisPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the image enhancement highlight outline pre icon.
        /// </summary>
        public bool ImageEnhancementHighlightOutlinePreIcon
        {
            get { return Model.ImageEnhancementHighlightOutlinePreIcon; }
            set { Model.ImageEnhancementHighlightOutlinePreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the edge enhancement pre icon.
        /// </summary>
        public bool EdgeEnhancementPreIcon
        {
            get { return Model.EdgeEnhancementPreIcon; }
            set { Model.EdgeEnhancementPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the replace RGB black with K pre icon.
        /// </summary>
        public bool ReplaceRGBBlackWithKPreIcon
        {
            get { return Model.ReplaceRGBBlackWithKPreIcon; }
            set { Model.ReplaceRGBBlackWithKPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the replace RGB grayscale with K preicon.
        /// </summary>
        public bool ReplaceRGBGrayWithKPreIcon
        {
            get { return Model.ReplaceRGBGrayWithKPreIcon; }
            set { Model.ReplaceRGBGrayWithKPreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the combine-color-separations pre icon.
        /// </summary>
        /// <value> The  combine-color-separations pre icon.</value>
        public bool CombineColorSeparationsPreIcon
        {
            get { return Model.CombineColorSeparationsPreIcon; }
            set { Model.CombineColorSeparationsPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the spot color transparency pre icon.
        /// </summary>
        public bool SpotColorTransparencyPreIcon
        {
            get { return Model.SpotColorTransparencyPreIcon; }
            set { Model.SpotColorTransparencyPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the trapping pre icon.
        /// </summary>
        public bool TrappingPreIcon
        {
            get { return Model.TrappingPreIcon; }
            set { Model.TrappingPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the adjust stroke pre icon.
        /// </summary>
        public bool AdjustStrokePreIcon
        {
            get { return Model.AdjustStrokePreIcon; }
            set { Model.AdjustStrokePreIcon = value; }
        }

        /// <summary>
        /// Gets or sets the high speed eps pre icon.
        /// </summary>
        public bool HighSpeedEpsPreIcon
        {
            get { return Model.HighSpeedEpsPreIcon; }
            set { Model.HighSpeedEpsPreIcon = value; }
        }

        /// <summary>
        /// Edge Density
        /// </summary>
        public bool EdgeDensityPreIcon
        {
            get { return Model.EdgeDensityPreIcon; }
            set { Model.EdgeDensityPreIcon = value; }
        }

        /// <summary>
        /// Gradation correction
        /// </summary>
        public bool GradationCorrectionPreIcon
        {
            get { return Model.GradationCorrectionPreIcon; }
            set { Model.GradationCorrectionPreIcon = value; }
        }

        /// <summary>
        /// Bar code phase correction
        /// </summary>
        public bool BarCodeCorrectionPreIcon
        {
            get { return Model.BarCodeCorrectionPreIcon; }
            set { Model.BarCodeCorrectionPreIcon = value; }
        }

        /// <summary>
        /// Minimum line width
        /// </summary>
        public bool MinimumLineWidthPreIcon
        {
            get { return Model.MinimumLineWidthPreIcon; }
            set { Model.MinimumLineWidthPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the number of copies pre icon.
        /// </summary>
        public bool CopiesPreIcon
        {
            // Also one half of PresetCopiesPreIcon. Clearing it alone makes that composite read
            // false even if CollatedPreIcon stays true.
            get { return Model.CopiesPreIcon; }
            set { Model.CopiesPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the both sided print pre icon.
        /// </summary>
        public bool BothSidedPrintPreIcon
        {
            get { return Model.BothSidedPrintPreIcon; }
            set { Model.BothSidedPrintPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the reverse order finishing mode pre icon.
        /// </summary>
        public bool ReverseOrderFinishingPreIcon
        {
            get { return Model.ReverseOrderFinishingPreIcon; }
            set { Model.ReverseOrderFinishingPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the rotate degrees pre icon.
        /// </summary>
        public bool RotateDegreesPreIcon
        {
            get { return Model.RotateDegreesPreIcon; }
            set { Model.RotateDegreesPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the mirror image pre icon.
        /// </summary>
        public bool MirrorImagePreIcon
        {
            get { return Model.MirrorImagePreIcon; }
            set { Model.MirrorImagePreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the collated per icon.
        /// </summary>
        public bool CollatedPreIcon
        {
            // Also one half of PresetCopiesPreIcon. Clearing it alone makes that composite read
            // false even if CopiesPreIcon stays true.
            get { return Model.CollatedPreIcon; }
            set { Model.CollatedPreIcon = value; }
        }

        /// <summary>
        ///  Gets or sets the offset stacking pre icon.
        /// </summary>
        public bool OffsetStackingPreIcon
        {
            // Also one of the three flags behind PresetOutputPreIcon. Clearing it alone makes that
            // composite read false.
            get { return Model.OffsetStackingPreIcon; }
            set { Model.OffsetStackingPreIcon = value; }
        }

        #endregion
    }
}
