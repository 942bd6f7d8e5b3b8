/*
 * Backs a print job's property dialog by deriving enable flags for setting units and warning
 * pre-icons from the job's string-coded options, and by exposing the commands and collections for
 * special pages and the settings summary. Most flags either pass a value through from the Model,
 * or apply a veto based on ColorMode, BackSideColorMode, OverPrintWarning, RipMode,
 * SeparetionsProcess, Fold or StapleMode and then fall back to the Model's own flag. Every coded
 * option is converted with int.Parse, so each one read by a getter must hold a decimal integer
 * string. The special-page commands are created lazily and cached. Reading or changing the special
 * pages re-raises CanExecuteChanged on all seven of them. Inserts and exceptions may first reset
 * the imposition type to "0" through an asynchronous question before opening their dialog.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Summary.ViewModels.Command;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// This class definition is viewmodel
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Inserts command
        /// </summary>
        public InsertsCommandImpl InsertsCommand
        {
            // Created on first read and then reused, so RaiseCanExecuteChanged reaches the same
            // instance the view subscribed to. This command holds no view model; it receives one
            // as its command parameter.
            get { return _insertsCmd ?? (_insertsCmd = new InsertsCommandImpl()); }
        }

        /// <summary>
        /// Exceptions command
        /// </summary>
        public ExceptionsCommandImpl ExceptionsCommand
        {
            // Lazily created and cached like InsertsCommand, and likewise given its view model
            // only through the command parameter.
            get { return _exceptionsCmd ?? (_exceptionsCmd = new ExceptionsCommandImpl()); }
        }

        /// <summary>
        /// Add front cover command
        /// </summary>
        public AddFrontCoverCommandImpl AddFrontCoverCommand
        {
            // Unlike inserts and exceptions, this command is built with this view model and keeps
            // it. Its CanExecute therefore does not depend on what the view passes as a parameter.
            get { return _addFrontCoverCmd ?? (_addFrontCoverCmd = new AddFrontCoverCommandImpl(this)); }
        }

        /// <summary>
        /// Add back cover command
        /// </summary>
        public AddBackCoverCommandImpl AddBackCoverCommand
        {
            // Lazily created with this view model, following the same pattern as
            // AddFrontCoverCommand.
            get { return _addBackCoverCmd ?? (_addBackCoverCmd = new AddBackCoverCommandImpl(this)); }
        }

        /// <summary>
        /// Edit command
        /// </summary>
        public EditCommandImpl EditCommand
        {
            // Lazily created with this view model; the cached instance is refreshed by
            // SetCommandsSelectable.
            get { return _editCmd ?? (_editCmd = new EditCommandImpl(this)); }
        }

        /// <summary>
        /// Delete all command
        /// </summary>
        public DeleteAllCommandImpl DeleteAllCommand
        {
            // Lazily created with this view model; the cached instance is refreshed by
            // SetCommandsSelectable.
            get { return _deleteAllCmd ?? (_deleteAllCmd = new DeleteAllCommandImpl(this)); }
        }

        /// <summary>
        /// Delete command
        /// </summary>
        public DeleteCommandImpl DeleteCommand
        {
            // Lazily created with this view model; the cached instance is refreshed by
            // SetCommandsSelectable.
            get { return _deleteCmd ?? (_deleteCmd = new DeleteCommandImpl(this)); }
        }

        #region DependentProperty

        #region EnalbeControl

        /// <summary>
        /// IsImageTextUnitEnabled
        /// </summary>
        public bool IsImageTextUnitEnabled
        {
            // Plain pass-through of the Model flag with no DependentProperty attribute, unlike the
            // derived flags further down that veto on other options.
            get
            {
                return Model.IsImageTextUnitEnabled;
            }
        }

        /// <summary>
        /// IsPrinterModeUnitEnabled
        /// </summary>
        public bool IsPrinterModeUnitEnabled
        {
            get
            {
                return Model.IsPrinterModeUnitEnabled;
            }
        }

        /// <summary>
        /// IsCompositeOverprintUnitEnabled
        /// </summary>
        [DependentProperty("OverPrintWarning")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsCompositeOverprintUnitEnabled
        {
            // The front-side check runs first: ColorMode 0 together with BackSideColorMode 5 or 0
            // disables the unit whatever OverPrintWarning is. Any other ColorMode skips the
            // back-side test entirely. For example, ColorMode "3" with BackSideColorMode "0" goes
            // straight on to the OverPrintWarning switch.
            get
            {
                //cyan black
                if ((int.Parse(Model.ColorMode) == 0))
                {
                    if ((int.Parse(Model.BackSideColorMode) == 5) || (int.Parse(Model.BackSideColorMode) == 0))
                    {
                        return false;
                    }
                }

                // OverPrintWarning 1 or 2 disables the unit; every other value defers to the
                // Model. For example, ColorMode "0", BackSideColorMode "2" and OverPrintWarning
                // "0" return Model.IsCompositeOverprintUnitEnabled. Non-numeric text here throws a
                // FormatException.
                switch (int.Parse(Model.OverPrintWarning))
                {
                    case 1:
                        return false;
                    case 2:
                        return false;
                    default:
                        return Model.IsCompositeOverprintUnitEnabled;
                }
            }
        }

        /// <summary>
        /// IsKOverprintUnitEnabled
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsKOverprintUnitEnabled
        {
            // Applies the same ColorMode/BackSideColorMode veto as the composite overprint unit
            // but without the OverPrintWarning switch. Outside the veto it returns the Model flag
            // unchanged.
            get
            {
                //cyan black
                if (int.Parse(Model.ColorMode) == 0)
                {
                    if ((int.Parse(Model.BackSideColorMode) == 5) || (int.Parse(Model.BackSideColorMode) == 0))
                    {
                        return false;
                    }
                }
                return Model.IsKOverprintUnitEnabled;
            }
        }

        /// <summary>
        /// IsImageQualityUnitEnabled
        /// </summary>
        public bool IsImageQualityUnitEnabled
        {
            get
            {
                return Model.IsImageQualityUnitEnabled;
            }
        }

        /// <summary>
        /// IsOutlineEmphasisUnitEnabled
        /// </summary>
        public bool IsOutlineEmphasisUnitEnabled
        {
            get
            {
                return Model.IsOutlineEmphasisUnitEnabled;
            }
        }

        /// <summary>
        /// IsImageEnhancementHighlightOutlineUnitEnabled
        /// </summary>
        public bool IsImageEnhancementHighlightOutlineUnitEnabled
        {
            get
            {
                return Model.IsImageEnhancementHighlightOutlineUnitEnabled;
            }
        }

        /// <summary>
        /// IsEdgeEnhancementUnitEnabled
        /// </summary>
        public bool IsEdgeEnhancementUnitEnabled
        {
            get
            {
                return Model.IsEdgeEnhancementUnitEnabled;
            }
        }

        /// <summary>
        /// IsReplaceRGBBlackWithKUnitEnabled
        /// </summary>
        public bool IsReplaceRGBBlackWithKUnitEnabled
        {
            get
            {
                return Model.IsReplaceRGBBlackWithKUnitEnabled;
            }
        }

        /// <summary>
        /// IsReplaceRGBGrayWithKUnitEnabled
        /// </summary>
        public bool IsReplaceRGBGrayWithKUnitEnabled
        {
            get
            {
                return Model.IsReplaceRGBGrayWithKUnitEnabled;
            }
        }

        /// <summary>
        /// IsCombineColorSeparationsUnitEnabled
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsCombineColorSeparationsUnitEnabled
        {
            // Either side being 0 is enough to disable the unit, so this is an OR and not the
            // nested test the overprint flags use. ColorMode "3" with BackSideColorMode "0"
            // returns false, while "3" with "2" returns the Model flag.
            get
            {
                //front side :monochrome
                //back side :simplex or front side monochrome 
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                {
                    return false;
                }
                return Model.IsCombineColorSeparationsUnitEnabled;
            }
        }
        /// <summary>
        /// IsSpotColorTransparencyUnitEnabled
        /// </summary>
        public bool IsSpotColorTransparencyUnitEnabled
        {
            get
            {
                return Model.IsSpotColorTransparencyUnitEnabled;
            }
        }

        /// <summary>
        /// IsTrappingUnitEnabled
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsTrappingUnitEnabled
        {
            // Same OR veto on ColorMode and BackSideColorMode as the combine-separations unit,
            // then falls back to the Model's trapping flag.
            get
            {
                //front side :monochrome
                //back side :simplex or front side monochrome 
                if (int.Parse(Model.ColorMode) == 0 ||
                    int.Parse(Model.BackSideColorMode) == 0)
                {
                    return false;
                }
                return Model.IsTrappingUnitEnabled;
            }
        }

        /// <summary>
        /// IsAdjustStrokeUnitEnabled
        /// </summary>
        public bool IsAdjustStrokeUnitEnabled
        {
            get
            {
                return Model.IsAdjustStrokeUnitEnabled;
            }
        }

        /// <summary>
        /// IsHighSpeedEpsUnitEnabled
        /// </summary>
        [DependentProperty("RipMode")]
        public bool IsHighSpeedEpsUnitEnabled
        {
            // RipMode is read from this view model rather than from Model. A value of 1 disables
            // the unit; any other number returns the Model flag.
            get
            {
                if (int.Parse(RipMode) == 1)
                {
                    return false;
                }
                return Model.IsHighSpeedEpsUnitEnabled;
            }
        }

        /// <summary>
        /// IsCopiesUnitEnabled
        /// </summary>
        public bool IsCopiesUnitEnabled
        {
            get
            {
                return Model.IsCopiesUnitEnabled;
            }
        }

        /// <summary>
        /// IsBothSidedPrintUnitEnabled
        /// </summary>
        [DependentProperty("SeparetionsProcess")]
        public bool IsBothSidedPrintUnitEnabled
        {
            // SeparetionsProcess is read from this view model, not Model; the value 9 disables
            // both-sided printing, and every other number defers to the Model.
            get
            {
                if (int.Parse(SeparetionsProcess) == 9)
                {
                    return false;
                }
                return Model.IsBothSidedPrintUnitEnabled;
            }
        }

        /// <summary>
        /// IsReverseOrderFinishingUnitEnabled
        /// </summary>
        [DependentProperty("Fold")]
        public bool IsReverseOrderFinishingUnitEnabled
        {
            // Only Fold 0 or 11 lets the Model decide. Any other fold code, for example "1",
            // disables the unit outright.
            get
            {
                switch (int.Parse(Model.Fold))
                {
                    //Non Fold
                    case 0:
                    //Z Fold
                    case 11:
                        return Model.IsReverseOrderFinishingUnitEnabled;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// IsRotateDegreesUnitEnabled
        /// </summary>
        public bool IsRotateDegreesUnitEnabled
        {
            get
            {
                return Model.IsRotateDegreesUnitEnabled;
            }
        }

        /// <summary>
        /// IsMirrorImageUnitEnabled
        /// </summary>
        public bool IsMirrorImageUnitEnabled
        {
            get
            {
                return Model.IsMirrorImageUnitEnabled;
            }
        }

        /// <summary>
        /// IsCollatedUnitEnabled
        /// </summary>
        public bool IsCollatedUnitEnabled
        {
            get
            {
                return Model.IsCollatedUnitEnabled;
            }
        }
        /// <summary>
        /// IsOffsetStackingUnitEnabled
        /// </summary>
        public bool IsOffsetStackingUnitEnabled
        {
            get
            {
                return Model.IsOffsetStackingUnitEnabled;
            }
        }

        /// <summary>
        /// IsOutputDeliveryUnitEnabled
        /// </summary>
        [DependentProperty("Fold")]
        public bool IsOutputDeliveryUnitEnabled 
        {
            // Same fold rule as reverse-order finishing: only Fold 0 or 11 defers to the Model,
            // and every other fold code returns false.
            get
            {
                switch (int.Parse(Model.Fold))
                {
                    //Non Fold
                    case 0:
                    //Z Fold
                    case 11:
                        return Model.IsOutputDeliveryUnitEnabled;
                    default:
                        return false;
                }
            }
        }
        /// <summary>
        /// IsOutputLocationUnitEnabled
        /// </summary>
        public bool IsOutputLocationUnitEnabled
        {
            get
            {
                return Model.IsOutputLocationUnitEnabled;
            }
        }
        /// <summary>
        /// IsStapleUnitEnabled
        /// </summary>
        public bool IsStapleUnitEnabled
        {
            get
            {
                return Model.IsStapleUnitEnabled;
            }
        }

        /// <summary>
        /// IsPunchUnitEnabled
        /// </summary>
        public bool IsPunchUnitEnabled
        {
            get
            {
                return Model.IsPunchUnitEnabled;
            }
        }

        /// <summary>
        /// IsFoldUnitEnabled
        /// </summary>
        public bool IsFoldUnitEnabled
        {
            get
            {
                return Model.IsFoldUnitEnabled;
            }
        }
        
        /// <summary>
        /// IsTrimTrimSizeUnitEnabled
        /// </summary>
        [DependentProperty("Fold")]
        [DependentProperty("StapleMode")]
        public bool IsTrimTrimSizeUnitEnabled
        {
            // The first device entry's trimmer state is checked before any option is parsed. With
            // the trimmer off this returns false even if StapleMode or Fold hold text that
            // int.Parse would reject.
            get
            {
                //Trimmer jugdement at first
                if (!DeviceInfo.Items[0].PaperDestinations.IsTrimmerOn)
                {
                    return false;
                }

                // Set when either the staple mode or the fold qualifies. The two switches form an
                // OR, so one match is enough.
                bool isChecked = false;

                int staple = int.Parse(Model.StapleMode);
                switch (staple)
                {
                    //Staple 2
                    case 9:
                    //Staple 3
                    case 30:
                        //V Staple
                    case 31:
                        isChecked = true;
                        break;
                }

                // Fold is parsed even after a staple match has already set the flag, so a
                // non-numeric Fold throws regardless. For example, StapleMode "30" with Fold "0"
                // qualifies through the staple, while StapleMode "0" with Fold "3" matches neither
                // and returns false.
                int fold = int.Parse(Model.Fold);
                switch (fold)
                {
                    case 1:
                    case 2:
                    //Z-Fold
                    case 11:
                        isChecked = true;
                        break;
                }
                if (!isChecked)
                {
                    return false;
                }

                // Reached only with the trimmer on and a qualifying staple or fold; the Model flag
                // still has the final say.
                return Model.IsTrimTrimSizeUnitEnabled;
            }
        }

        /// <summary>
        /// IsSquareFoldStrengthUnitEnabled
        /// </summary>
        [DependentProperty("Fold")]
        [DependentProperty("StapleMode")]
        public bool IsSquareFoldStrengthUnitEnabled
        {
            // Identical gate to IsTrimTrimSizeUnitEnabled: trimmer on, then StapleMode 9, 30 or 31
            // or Fold 1, 2 or 11. The final value comes from Model.IsSquareFoldStrengthUnitEnabled
            // instead.
            get
            {
                //Trimmer jugdement at first
                if (!DeviceInfo.Items[0].PaperDestinations.IsTrimmerOn)
                {
                    return false;
                }
                
                bool isChecked = false;

                int staple = int.Parse(Model.StapleMode);
                switch (staple)
                {
                    //Staple 2
                    case 9:
                    //Staple 3
                    case 30:
                    //V Staple
                    case 31:
                        isChecked = true;
                        break;
                }

                int fold = int.Parse(Model.Fold);
                switch (fold)
                {
                    case 1:
                    case 2:
                    //Z-Fold
                    case 11:
                        isChecked = true;
                        break;
                }
                if (!isChecked)
                {
                    return false;
                }

                return Model.IsSquareFoldStrengthUnitEnabled;
            }
        }

        /// <summary>
        /// IsImageShiftScaleUnitEnabled
        /// </summary>
        public bool IsImageShiftScaleUnitEnabled
        {
            get
            {
                return Model.IsImageShiftScaleUnitEnabled;
            }
        }
        #endregion EnalbeControl

        #region PreIcon
        /// <summary>
        /// IsUseFilePropertyPreIconEnabled
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsUseFilePropertyPreIconEnabled
        {
            // True exactly when ImpositionTypeUI parses to 0. That is also the value the inserts
            // and exceptions commands write after the user confirms their question, which turns
            // this icon on.
            get
            {
                //0:Use File Properties
                return int.Parse(Model.ImpositionTypeUI) == 0;
            }
        }

        /// <summary>
        /// IsHairlineWarningPreIconEnabled
        /// </summary>
        [DependentProperty("RipMode")]
        public bool IsHairlineWarningPreIconEnabled
        {
            // Does not consult the Model at all. The icon is shown for every RipMode except 1, and
            // a non-numeric RipMode throws.
            get
            {
                bool isVisible = true;
                if (int.Parse(RipMode) == 1)
                {
                    isVisible = false;
                }
                return isVisible;
            }
        }

        /// <summary>
        /// IsImageOrientationPreIconEnabled
        /// </summary>
        public bool IsImageOrientationPreIconEnabled
        {
            // Pass-through of the Model's pre-icon flag with no derived veto.
            get
            {
                return Model.IsImageOrientationPreIconEnabled;
            }
        }

        /// <summary>
        /// IsFormPrintPositionPreIconEnabled
        /// </summary>
        [DependentProperty("VariablePrintMode")]
        public bool IsFormPrintPositionPreIconEnabled
        {
            // Equivalent to returning VariablePrintMode itself; there is no Model fallback.
            get
            {
                //variable only
                if (!VariablePrintMode)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// IsPhotoImageEnhancementsPreIconEnabled
        /// </summary>
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("RgbImageCcMode")]
        public bool IsPhotoImageEnhancementsPreIconEnabled
        {
            // Both conditions are needed: RgbColorCorrection must be true and RgbImageCcMode must
            // parse to 1. When RgbColorCorrection is false, the || short-circuits and
            // RgbImageCcMode is never parsed.
            get
            {
                //1:Photo
                if (!RgbColorCorrection || int.Parse(RgbImageCcMode) != 1)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// IsCompositeOverprintPreIconEnabled
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("OverPrintWarning")]
        public bool IsCompositeOverprintPreIconEnabled
        {
            // Mirrors IsCompositeOverprintUnitEnabled step for step: the nested ColorMode 0 /
            // BackSideColorMode 5-or-0 veto, then OverPrintWarning 1 or 2 veto. It differs only in
            // falling back to the Model's pre-icon flag.
            get
            {
                //cyan black
                if (int.Parse(Model.ColorMode) == 0)
                {
                    if ((int.Parse(Model.BackSideColorMode) == 5) || (int.Parse(Model.BackSideColorMode) == 0))
                    {
                        return false;
                    }
                }

                switch (int.Parse(Model.OverPrintWarning))
                {
                    case 1:
                        return false;
                    case 2:
                        return false;
                    default:
                        return Model.IsCompositeOverprintPreIconEnabled;
                }
            }
        }

        /// <summary>
        /// IsKOverprintPreIconEnabled
        /// </summary>
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("ColorMode")]
        public bool IsKOverprintPreIconEnabled
        {
            // Same nested veto as IsKOverprintUnitEnabled, with the Model's pre-icon flag as the
            // fallback.
            get
            {
                //cyan black
                if (int.Parse(Model.ColorMode) == 0)
                {
                    if ((int.Parse(Model.BackSideColorMode) == 5) || (int.Parse(Model.BackSideColorMode) == 0))
                    {
                        return false;
                    }
                }
                return Model.IsKOverprintPreIconEnabled;
            }
        }

        /// <summary>
        /// IsCombineColorSeparationsPreIconEnabled
        /// </summary>
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("ColorMode")]
        public bool IsCombineColorSeparationsPreIconEnabled
        {
            // OR veto on ColorMode 0 or BackSideColorMode 0, matching the combine-separations
            // unit; otherwise returns the Model's pre-icon flag.
            get
            {
                //front side :monochrome
                //back side :simplex or front side monochrome 
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                {
                    return false;
                }
                return Model.IsCombineColorSeparationsPreIconEnabled;
            }
        }

        /// <summary>
        /// IsHighSpeedEpsPreIconEnabled
        /// </summary>
        [DependentProperty("RipMode")]
        public bool IsHighSpeedEpsPreIconEnabled
        {
            get
            {
                if (int.Parse(RipMode) == 1)
                {
                    return false;
                }
                return Model.IsHighSpeedEpsPreIconEnabled;
            }
        }

        /// <summary>
        /// IsColorReplacementPreIconEnabled
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsColorReplacementPreIconEnabled
        {
            // Colour replacement uses the same OR veto as the other colour-only items: a 0 on
            // either side hides it.
            get
            {
                //front side :monochrome
                //back side :simplex or front side monochrome 
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                {
                    return false;
                }
                return Model.IsColorReplacementPreIconEnabled;
            }
        }

        /// <summary>
        /// IsTrappingPreIconEnabled
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsTrappingPreIconEnabled
        {
            // OR veto identical to IsTrappingUnitEnabled, falling back to the Model's pre-icon
            // flag.
            get
            {
                //front side :monochrome
                //back side :simplex or front side monochrome 
                if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
                {
                    return false;
                }
                return Model.IsTrappingPreIconEnabled;
            }
        }

        /// <summary>
        /// IsBothSidedPrintPreIconEnabled
        /// </summary>
        [DependentProperty("SeparetionsProcess")]
        public bool IsBothSidedPrintPreIconEnabled
        {
            // Unlike the matching unit flag, this ignores the Model: it is true for every
            // SeparetionsProcess other than 9.
            get
            {
                if (int.Parse(SeparetionsProcess) == 9)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// IsReverseOrderFinishingPreIconEnabled
        /// </summary>
        [DependentProperty("Fold")]
        public bool IsReverseOrderFinishingPreIconEnabled
        {
            // Decided purely by Fold: true for 0 or 11 and false for every other code, with no
            // Model fallback, unlike the unit flag.
            get
            {
                switch (int.Parse(Model.Fold))
                {
                    //Non Fold
                    case 0:
                    //Z Fold
                    case 11:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// IsOutputDeliveryPreIconEnabled
        /// </summary>
        [DependentProperty("Fold")]
        public bool IsOutputDeliveryPreIconEnabled
        {
            // Same pure Fold rule as the reverse-order pre-icon: true only for 0 or 11.
            get
            {
                switch (int.Parse(Model.Fold))
                {
                    //Non Fold
                    case 0:
                    //Z Fold
                    case 11:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// IsTrimTrimSizePreIconEnabled
        /// </summary>
        [DependentProperty("Fold")]
        [DependentProperty("StapleMode")]
        public bool IsTrimTrimSizePreIconEnabled
        {
            // Same trimmer-then-staple-or-fold gate as the trim unit flag, but it returns true
            // once the gate passes instead of asking the Model.
            get
            {
                //Trimmer jugdement at first
                if (!DeviceInfo.Items[0].PaperDestinations.IsTrimmerOn)
                {
                    return false;
                }

                bool isChecked = false;

                int staple = int.Parse(Model.StapleMode);
                switch (staple)
                {
                    //Staple 2
                    case 9:
                    //Staple 3
                    case 30:
                    //V Staple
                    case 31:
                        isChecked = true;
                        break;
                }

                int fold = int.Parse(Model.Fold);
                switch (fold)
                {
                    case 1:
                    case 2:
                    //Z-Fold
                    case 11:
                        isChecked = true;
                        break;
                }
                if (!isChecked)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// IsSquareFoldStrengthPreIconEnabled
        /// </summary>
        [DependentProperty("Fold")]
        [DependentProperty("StapleMode")]
        public bool IsSquareFoldStrengthPreIconEnabled
        {
            // Same gate as IsTrimTrimSizePreIconEnabled and likewise returns true, not a Model
            // value, once the trimmer is on and a staple or fold code qualifies.
            get
            {
                //Trimmer jugdement at first
                if (!DeviceInfo.Items[0].PaperDestinations.IsTrimmerOn)
                {
                    return false;
                }

                bool isChecked = false;

                int staple = int.Parse(Model.StapleMode);
                switch (staple)
                {
                    //Staple 2
                    case 9:
                    //Staple 3
                    case 30:
                    //V Staple
                    case 31:
                        isChecked = true;
                        break;
                }

                int fold = int.Parse(Model.Fold);
                switch (fold)
                {
                    case 1:
                    case 2:
                    //Z-Fold
                    case 11:
                        isChecked = true;
                        break;
                }
                if (!isChecked)
                {
                    return false;
                }

                return true;
            }
        }
        #endregion PreIcon
        #endregion DependentProperty
        #region Insert/Exception
        /// <summary>
        /// SpecialPageItems
        /// </summary>
        public ObservableCollection<SpecialPagesItemModel> SpecialPageItems
        {
            // Every read, including each binding evaluation, first raises CanExecuteChanged on all
            // seven special-page commands. Their enabled state is thereby re-queried whenever the
            // list is fetched.
            get
            {
                SetCommandsSelectable();

                return Model.SpecialPageItems;
            }
            set
            {
                // The collection is replaced on the Model, and the change notification lets
                // bindings fetch it again. That fetch goes through the getter and refreshes the
                // commands as well.
                Model.SpecialPageItems = value;
                //For DependenceProperty binding
                OnPropertyChanged("SpecialPageItems");
            }
        }

        /// <summary>
        /// SelectedItem
        /// </summary>
        public ItemModel SelectedItem
        {
            get
            {
                return Model.SelectedItem;
            }
            set
            {
                // Only the Model is updated here; no property-changed notification is raised for
                // SelectedItem.
                Model.SelectedItem = value;
                // Selection changes can affect edit and delete availability, so all command states
                // are re-queried after the Model is updated.
                SetCommandsSelectable();
            }
        }

        /// <summary>
        /// Raises CanExecuteChanged on every special-page command; reading each property here also
        /// creates any command not yet built. InsertsCommand and ExceptionsCommand re-query with
        /// whatever parameter the view supplies, while the others consult the view model they were
        /// built with.
        /// </summary>
        private void SetCommandsSelectable()
        {
            InsertsCommand.RaiseCanExecuteChanged();
            AddFrontCoverCommand.RaiseCanExecuteChanged();
            AddBackCoverCommand.RaiseCanExecuteChanged();
            ExceptionsCommand.RaiseCanExecuteChanged();
            EditCommand.RaiseCanExecuteChanged();
            DeleteCommand.RaiseCanExecuteChanged(); 
            DeleteAllCommand.RaiseCanExecuteChanged();
        }
        #endregion Insert/Exception
        #region Summary ViewModel

        /// <summary>
        /// Summary ListCollectionView
        /// </summary>
        public ListCollectionView SummaryItems
        {
            get
            {
                // Exposes the Model's collection view directly, so the filtering and selection
                // state live in the Model and are shared with anything else reading it.
                return Model.SummaryItems;
            }
        }


        /// <summary>
        /// Summary Selected item
        /// </summary>
        public PropertyItemUnit SelectedSummaryItem
        {
            get
            {
                return Model.SelectedSummaryItem;
            }
            set
            {
                // Written straight to the Model without a change notification from this view
                // model.
                Model.SelectedSummaryItem = value;
            }

        }

        /// <summary>
        /// Summary edit command
        /// </summary>
        public ActiveCommandBase<JobPropsViewModel> SummaryEditCommand
        {
            get
            {
                // Lazily created with this view model and cached; the property is typed as
                // ActiveCommandBase<JobPropsViewModel>.
                return _summaryEditCommand ?? (_summaryEditCommand = new SummaryEditCommand(this));
            }

        }

        /// <summary>
        /// Summary filter type
        /// </summary>
        public string SummaryFilterType
        {
            get
            {
                return Model.SummaryFilterType;
            }
            // Writes only when the new value differs, so assigning the current filter type does
            // not touch the Model. Reassigning, for example, "All" while "All" is shown leaves the
            // Model untouched.
            set
            {
                //Only the Categories set it, when it's different from the current display mode.
                if (value != Model.SummaryFilterType)
                {
                    //Update the display mode.
                    Model.SummaryFilterType = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// inner class
        /// </summary>
        public class InsertsCommandImpl : ICommand
        {
            /// <summary>
            /// Holds the most recently created inserts dialog factory. It is reassigned on every
            /// execution, including from inside the question callback.
            /// </summary>
            InsertsAndExceptions.InsertsFactory factory;

            /// <summary>
            /// Refresh enable
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The delegate is copied to a local first so that a subscriber removed between the
                // null check and the call cannot leave a null invocation.
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
            /// <summary>
            /// Determines whether this can execute the specified parameter.
            /// </summary>
            /// <param name="parameter">The parameter.</param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                //Template and BuildJob case false
                if( parameter != null )
                {
                    // The parameter must be a JobPropsViewModel; any other non-null type throws an
                    // InvalidCastException from this cast.
                    JobPropsViewModel vm = (JobPropsViewModel)parameter;
                    if (vm.Model.OptionKind == PrintOptionKind.Template ||
                        vm.Model.OptionKind == PrintOptionKind.BuildJob)
                    {
                        return false;
                    }
                }

                // With a null parameter, or any option kind other than Template and BuildJob, the
                // command reports itself as executable.
                return true;
            }
            /// <summary>
            /// Occurs when changes occur that affect whether or not the command should execute.
            /// </summary>
            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// Executes the specified parameter.
            /// </summary>
            /// <param name="parameter">The parameter.</param>
            public void Execute(object parameter)
            {
                if( parameter != null )
                {
                    JobPropsViewModel vm = (JobPropsViewModel)parameter;

                    // Any imposition type other than 0 conflicts with inserting, so the user is
                    // asked to switch before the dialog opens. A value of 0 opens the dialog
                    // immediately.
                    if(int.Parse(vm.Model.ImpositionTypeUI) != 0)
                    {
                        //[Insert Cover/Blank Sheets],[Insert Page Divider],[Select Page Exceptions]
                        string ImpositionTypeUIPopUpStr = string.Format("[{0}] : [{1}]\n" , vm.Model.GetKeyString("ImpositionTypeUI") , vm.Model.GetKeyValueString<string>("ImpositionTypeUI" , vm.Model.ImpositionTypeUI));
                        //[Use File Properties]
                        string ImpositionTypeUI2PopUpStr = string.Format("[{0}] : [{1}]\n" , vm.Model.GetKeyString("ImpositionTypeUI") , vm.Model.GetKeyValueString<string>("ImpositionTypeUI" , "0"));
                        // Runs later, when the user answers; only Yes resets the imposition type
                        // and opens the dialog. Any other result leaves the Model unchanged and
                        // opens nothing.
                        AsyncMessageViewBase.NotifyEventHandler handler = (sender, e) =>
                        {
                            AsyncMessageResult result = e.result;
                            if (result == AsyncMessageResult.Yes)
                            {
                                // ImpositionTypeUI is reset before the factory is built, so the
                                // factory receives a Model already switched to "0".
                                vm.Model.ImpositionTypeUI = "0";//Use File Properties
                                factory = new InsertsAndExceptions.InsertsFactory(null, vm.Model);
                                factory.ShowDialog();
                            }
                        };
                        // The message key is given both formatted lines, showing the current
                        // imposition setting and the value for "0", as its arguments. The question
                        // is asynchronous, so this call returns before the user answers.
                        AsyncMessage.ShowMessageQuestion(handler, "jobProps_conflict_change_specialpage", new object[] { ImpositionTypeUIPopUpStr , ImpositionTypeUI2PopUpStr});
                        // Returning here keeps the dialog from opening before the answer; the
                        // callback opens it instead.
                        return;
                    }
                    else
                    {
                        factory = new InsertsAndExceptions.InsertsFactory(null, vm.Model);
                    }

                    // Reached only on the non-conflicting path, where the factory was just created
                    // in the else branch.
                    factory.ShowDialog();

                }
            }
        }

        /// <summary>
        /// inner class
        /// </summary>
        public class ExceptionsCommandImpl : ICommand
        {
            /// <summary>
            /// Holds the most recently created exceptions dialog factory, reassigned on each
            /// execution.
            /// </summary>
            InsertsAndExceptions.ExceptionsFactory factory;

            /// <summary>
            /// Refresh enable
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
            /// <summary>
            /// Determines whether this can execute the specified parameter.
            /// </summary>
            /// <param name="parameter">The parameter.</param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                //Template and BuildJob case false
                if (parameter != null)
                {
                    // Same rule as InsertsCommandImpl: the parameter must be a JobPropsViewModel,
                    // and the Template and BuildJob option kinds disable the command.
                    JobPropsViewModel vm = (JobPropsViewModel)parameter;
                    if (vm.Model.OptionKind == PrintOptionKind.Template ||
                        vm.Model.OptionKind == PrintOptionKind.BuildJob)
                    {
                        return false;
                    }
                }

                return true;
            }
            /// <summary>
            /// Occurs when changes occur that affect whether or not the command should execute.
            /// </summary>
            public event EventHandler CanExecuteChanged;
            /// <summary>
            /// Executes the specified parameter.
            /// </summary>
            /// <param name="parameter">The parameter.</param>
            public void Execute(object parameter)
            {
                if (parameter != null)
                {
                    JobPropsViewModel vm = (JobPropsViewModel)parameter;
                    
                    // Same conflict flow as InsertsCommandImpl: a non-zero imposition type
                    // triggers the asynchronous question, and the dialog opens only after Yes.
                    if (int.Parse(vm.Model.ImpositionTypeUI) != 0)
                    {
                        //[Insert Cover/Blank Sheets],[Insert Page Divider],[Select Page Exceptions]
                        string ImpositionTypeUIPopUpStr = string.Format("[{0}] : [{1}]\n", vm.Model.GetKeyString("ImpositionTypeUI"), vm.Model.GetKeyValueString<string>("ImpositionTypeUI", vm.Model.ImpositionTypeUI));
                        //[Use File Properties]
                        string ImpositionTypeUI2PopUpStr = string.Format("[{0}] : [{1}]\n", vm.Model.GetKeyString("ImpositionTypeUI"), vm.Model.GetKeyValueString<string>("ImpositionTypeUI", "0"));
                        AsyncMessageViewBase.NotifyEventHandler handler = (sender, e) =>
                        {
                            AsyncMessageResult result = e.result;
                            if (result == AsyncMessageResult.Yes)
                            {
                                vm.Model.ImpositionTypeUI = "0";//Use File Properties
                                // Unlike the inserts factory, the exceptions factory is also
                                // handed the view model itself, along with the Model.
                                factory = new InsertsAndExceptions.ExceptionsFactory(null, vm.Model, vm);
                                factory.ShowDialog();
                            }
                        };
                        AsyncMessage.ShowMessageQuestion(handler, "jobProps_conflict_change_specialpage", new object[] { ImpositionTypeUIPopUpStr, ImpositionTypeUI2PopUpStr });
                        return;
                    }
                    else
                    {
                        factory = new InsertsAndExceptions.ExceptionsFactory(null, vm.Model, vm);
                    }

                    factory.ShowDialog();

                }
            }
        }

        /// <summary>
        /// inner class
        /// </summary>
        public partial class AddFrontCoverCommandImpl : ICommand
        {
            /// <summary>
            /// Holds the front-cover dialog factory.
            /// </summary>
            InsertsAndExceptions.AddFrontCoverFactory factory;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="vm"></param>
            public AddFrontCoverCommandImpl(JobPropsViewModel vm)
            {
                // Keeps the owning view model, so CanExecute reads the Model directly and ignores
                // the command parameter.
                _vm = vm;
            }
            /// <summary>
            /// Refresh enable
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
            /// <summary>
            /// Determines whether this can execute the specified parameter.
            /// </summary>
            /// <param name="parameter">The parameter.</param>
            /// <returns></returns>
            public bool CanExecute(object parameter)
            {
                // Defaults to executable when no view model was supplied at construction.
                bool ret = true;
                if (_vm != null)
                {
                    JobPropsViewModel vm = _vm;
                    // A front cover can only be added while none exists: once Model.AddFrontCover
                    // is true, the command reports false until that flag clears and
                    // CanExecuteChanged is raised.
                    ret = !vm.Model.AddFrontCover;
                }
                return ret;
            }

            /// <summary>
            /// Occurs when changes occur that affect whether or not the command should execute.
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// Set once in the constructor and never reassigned.
            /// </summary>
            private JobPropsViewModel _vm;
        }
    }
}
