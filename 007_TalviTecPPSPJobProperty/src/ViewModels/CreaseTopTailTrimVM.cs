/*
 * A view model for a finishing dialog that edits trim-crease fold, staple, crease and top-and-tail
 * trim settings held in a CreaseTopTailTrimModel. Lengths are kept in the model in the units
 * InternationalPreference calls Cep, and are shown as text with two decimal places through
 * ConvertCepToUi and ConvertUiToCep. Change notices from the object returned by
 * DependentPropertyAttribute.Initialize are raised again on this view model, and the
 * DependentProperty attributes name what each derived property follows. Reading PaperSizeWidth or
 * PaperSizeHeight also refreshes two cached lists of layout items, which CreaseItems and
 * TopAndTailItems hand out as new lists for the crease and trim previews. The trim cut-size
 * setters keep the rear cut, front cut and finish size consistent with the current paper width.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using System.Windows;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// Binds the dialog to CreaseTopTailTrimModel through the base class's Model property; most
    /// members pass straight through to it, converting text and units on the way.
    /// </summary>
    public class CreaseTopTailTrimVM : PropsDialogViewModel<CreaseTopTailTrimModel>
    {
        /// <summary>
        /// Hooks the PropertyChanged event of whatever DependentPropertyAttribute.Initialize
        /// returns for this view model and model, so each name it reports is raised again here
        /// through JobPropsViewModel_PropertyChanged.
        /// </summary>
        public CreaseTopTailTrimVM(CreaseTopTailTrimModel model)
            : base(model)
        {
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(JobPropsViewModel_PropertyChanged);
        }

        /// <summary>
        /// Decimal places for the Cep-to-UI conversions in this class, except the two cut-size
        /// minimum ranges, which use the model's TopAndTailTrimDecimalPlaces instead.
        /// </summary>
        private const uint UNIT_DECIMAL_PLACES_CUSTOM = 2;

        /// <summary>
        /// Fold codes matched against the parsed TrimCreaseFold in IsTrimCreaseFoldEnable; only
        /// these three enable it.
        /// </summary>
        private const int FOLD_ONE_HORIZONTAL_CUT_OFF_THEN_C_FOLD_INSIDE_OUTPUT = 1;
        private const int FOLD_ONE_VERTICAL_CUT_OFF_THEN_C_FOLD_INSIDE_OUTPUT = 2;
        private const int FOLD_THREE_HORIZONTALS_CUT_OFF_THEN_C_FOLD_INSIDE_OUTPUT = 11;

        /// <summary>
        /// Codes stored in Model.CreaseMode. CreaseImage maps every code except CREASE_CUSTOM to an
        /// image key, and CREASE_CUSTOM switches the dialog from the output direction to the five
        /// custom crease slots.
        /// </summary>
        private const uint CREASE_C_FOLD = 1;
        private const uint CREASE_Z_FOLD = 2;
        private const uint CREASE_Z_FOLD_RL = 3;
        private const uint CREASE_C_FOLD_CUT = 4;
        private const uint CREASE_Z_FOLD_CUT = 5;
        private const uint CREASE_GATE_FOLD = 6;
        private const uint CREASE_DOUBLE_PARALLEL_FOLD = 7;
        private const uint CREASE_8P_ACCORDIONFOLD = 8;
        private const uint CREASE_10P_ACCORDIONFOLD = 9;
        private const uint CREASE_12P_ACCORDIONFOLD = 10;
        private const uint CREASE_CUSTOM = 11;

        /// <summary>
        /// Values of Model.CreaseOutputDirection that CreaseImage pairs with each
        /// direction-dependent crease mode; any other value yields no image key.
        /// </summary>
        private const uint CREASE_INSIDE = 0;
        private const uint CREASE_OUTSIDE = 1;

        /// <summary>
        /// Values of TopAndTailTrimMode: mode 1 makes the finish size editable, mode 2 makes the
        /// rear and front cut sizes editable, and UpdateTopAndTailItems draws a different preview
        /// for each.
        /// </summary>
        private const uint MODE_SPECIFY_FINISH_SIZE = 1;
        private const uint MODE_SPECIFY_CUT_SIZE = 2;

        /// <summary>
        /// Paper-size value treated as custom. When the selected item has it, or nothing is
        /// selected, the preview sizes come from the custom length and width instead of the item's
        /// own size.
        /// </summary>
        private const CommonInfoEnum.COMM_MEDIA_SIZE CUSTOM_MEDIA_SIZE = (CommonInfoEnum.COMM_MEDIA_SIZE)20;

        #region bindingProperties
        /// <summary>
        /// Unit name from the current preference; it is inserted into each size title and label
        /// through string.Format.
        /// </summary>
        public string UnitLabelText { get { return InternationalPreference.Current.CurrentUnit; } }

        /// <summary>
        /// Fold and staple choice lists, both built for FinishingComboType.TCBM once per view
        /// model, with the same instance returned on every read.
        /// </summary>
        public FoldCollection TrimCreaseFoldCollection { get { return _foldCollection; } }
        FoldCollection _foldCollection = new FoldCollection(FinishingComboType.TCBM);
        public StapleCollection TrimCreaseStapleCollection { get { return _stapleCollection; } }
        StapleCollection _stapleCollection = new StapleCollection(FinishingComboType.TCBM);

        public PaperSizeListModel PaperSizeCollection { get { return Model.PaperSizeCollection; } }

        /// <summary>
        /// Writes through to the model. Like IsCustomPaperSizeEnabled below, it is tied to
        /// ChgPrintPaperSizeName, so a change the model reports under that name refreshes both.
        /// </summary>
        [DependentProperty("ChgPrintPaperSizeName")]
        public PaperSizeItemModel SelectedPaperSizeItem
        {
            get { return Model.SelectedPaperSizeItem; }
            set
            {
                // A null selection is ignored and the previous item is kept. The preview size
                // getters take the custom size while no item is selected.
                if (value != null)
                    Model.SelectedPaperSizeItem = value;
            }
        }
        [DependentProperty("ChgPrintPaperSizeName")]
        public bool IsCustomPaperSizeEnabled
        {
            get { return Model.IsCustomPaperSizeEnabled; }
        }
        public string CustomSizeLengthTitle { get { return string.Format(JobPropertyStrings.CustomSizeLength_Title, UnitLabelText); } }
        public string CustomSizeWidthTitle { get { return string.Format(JobPropertyStrings.CustomSizeWidth_Title, UnitLabelText); } }

        /// <summary>
        /// The custom size fields pass between the model's Cep value and UI text. PaperSizeHeight
        /// follows this width, while PaperSizeWidth follows the length below.
        /// </summary>
        public string ChgPrintPaperSizeWidth
        {
            get { return InternationalPreference.Current.ConvertCepToUi(Model.ChgPrintPaperSizeWidth, UNIT_DECIMAL_PLACES_CUSTOM); }
            set { Model.ChgPrintPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(value); }
        }
        public string ChgPrintPaperSizeLength
        {
            get { return InternationalPreference.Current.ConvertCepToUi(Model.ChgPrintPaperSizeLength, UNIT_DECIMAL_PLACES_CUSTOM); }
            set { Model.ChgPrintPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(value); }
        }
        /// <summary>
        /// Limits for the custom size fields come from model constants, cast to int for conversion.
        /// The width maximum uses PAPERSIZE_WIDTH_MAXIMUM, and the other three use the SIZE_PAPER_
        /// constants.
        /// </summary>
        public string ChgPrintPaperSizeWidthMaxRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.PAPERSIZE_WIDTH_MAXIMUM, UNIT_DECIMAL_PLACES_CUSTOM); } }
        public string ChgPrintPaperSizeLengthMaxRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.SIZE_PAPER_HEIGHT_MAX, UNIT_DECIMAL_PLACES_CUSTOM); } }
        public string ChgPrintPaperSizeWidthMinRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.SIZE_PAPER_WIDTH_MIN, UNIT_DECIMAL_PLACES_CUSTOM); } }
        public string ChgPrintPaperSizeLengthMinRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.SIZE_PAPER_HEIGHT_MIN, UNIT_DECIMAL_PLACES_CUSTOM); } }

        /// <summary>
        /// Range hints formatted as minimum then maximum through common_range_form, each built from
        /// the converted limits above.
        /// </summary>
        public string ChgPrintPaperSizeWidthRange { get { return string.Format(JobPropertyStrings.common_range_form, ChgPrintPaperSizeWidthMinRange, ChgPrintPaperSizeWidthMaxRange); } }
        public string ChgPrintPaperSizeLengthRange { get { return string.Format(JobPropertyStrings.common_range_form, ChgPrintPaperSizeLengthMinRange, ChgPrintPaperSizeLengthMaxRange); } }

        public string TrimCreaseStapleMode
        {
            get { return Model.TrimCreaseStapleMode; }
            set { Model.TrimCreaseStapleMode = value; }
        }
        /// <summary>
        /// Fold code kept as text; IsTrimCreaseFoldEnable parses it and TrimCreaseFoldImage puts it
        /// into a key.
        /// </summary>
        public string TrimCreaseFold
        {
            get { return Model.TrimCreaseFold; }
            set { Model.TrimCreaseFold = value; }
        }
        
        /// <summary>
        /// Parses the fold code on every read, so a TrimCreaseFold that is null or not an integer
        /// throws here. Example: "2" parses to FOLD_ONE_VERTICAL_CUT_OFF_THEN_C_FOLD_INSIDE_OUTPUT
        /// and returns true, while "3" falls through to false.
        /// </summary>
        [DependentProperty("TrimCreaseFold")]
        public bool IsTrimCreaseFoldEnable
        {
            get
            {
                switch (int.Parse(TrimCreaseFold))
                {
                    case FOLD_ONE_HORIZONTAL_CUT_OFF_THEN_C_FOLD_INSIDE_OUTPUT:
                    case FOLD_ONE_VERTICAL_CUT_OFF_THEN_C_FOLD_INSIDE_OUTPUT:
                    case FOLD_THREE_HORIZONTALS_CUT_OFF_THEN_C_FOLD_INSIDE_OUTPUT:
                        return true;
                }
                return false;
            }
        }
        public int NumberOfTrimCreaseFoldSheets
        {
            get { return Model.NumberOfTrimCreaseFoldSheets; }
            set { Model.NumberOfTrimCreaseFoldSheets = value; }
        }
        public bool Crease
        {
            get { return Model.Crease; }
            set { Model.Crease = value; }
        }
        /// <summary>
        /// Mode code exposed as text for binding. The setter uses uint.Parse, so text that is not a
        /// non-negative integer throws instead of being stored.
        /// </summary>
        public string CreaseMode
        {
            get { return Model.CreaseMode.ToString(); }
            set { Model.CreaseMode = uint.Parse(value); }
        }
        /// <summary>
        /// Crease mode can be chosen only while Crease is on.
        /// </summary>
        [DependentProperty("Crease")]
        public bool IsCreaseModeEnabld
        {
            get { return Crease; }
        }

        /// <summary>
        /// Output direction as text with the same uint.Parse rule; CreaseImage recognises only
        /// CREASE_INSIDE and CREASE_OUTSIDE.
        /// </summary>
        public string CreaseOutputDirection
        {
            get { return Model.CreaseOutputDirection.ToString(); }
            set { Model.CreaseOutputDirection = uint.Parse(value); }
        }

        /// <summary>
        /// Output direction applies only to preset modes. It is false when Crease is off or the
        /// mode is CREASE_CUSTOM, which is exactly the case where IsCreaseModeCustomEnabld is true
        /// instead.
        /// </summary>
        [DependentProperty("CreaseMode")]
        [DependentProperty("Crease")]
        public bool IsCreaseOutputDirectionEnabld
        {
            get { return Crease && Model.CreaseMode != CREASE_CUSTOM; }
        }

        /// <summary>
        /// Output mode as text, with the same uint.Parse rule as CreaseMode.
        /// </summary>
        public string CreaseOutputMode { get { return Model.CreaseOutputMode.ToString(); } set { Model.CreaseOutputMode = uint.Parse(value); } }

        /// <summary>
        /// Number of custom crease slots in use. CreaseItems carries no CreaseNum dependency, so
        /// the setter raises it directly; without that call the preview list would keep the old
        /// slot visibility.
        /// </summary>
        public uint CreaseNum
        {
            get { return Model.CreaseNum; }
            set
            {
                Model.CreaseNum = value;
                OnPropertyChanged("CreaseItems");
            }
        }

        /// <summary>
        /// True only with Crease on and the mode set to CREASE_CUSTOM; it enables the five slot
        /// editors below and drives ShowAnnotation.
        /// </summary>
        [DependentProperty("CreaseMode")]
        [DependentProperty("Crease")]
        public bool IsCreaseModeCustomEnabld { get { return Crease && Model.CreaseMode == CREASE_CUSTOM; } }
        public string CreasePositionLabel { get { return string.Format(JobPropertyStrings.CreasePosition_Title, UnitLabelText); } }

        /// <summary>
        /// Slot 1 of the custom creases. Position text is converted to Cep and cast to uint before
        /// it reaches the model, and its limits come per slot from the model. Direction and
        /// pressure level are codes parsed with uint.Parse, which throws on non-numeric text. Slots
        /// 2 to 5 repeat this pattern with their own index.
        /// </summary>
        public string CreasePositionUI1 { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(1), UNIT_DECIMAL_PLACES_CUSTOM); } set { Model.SetCreasePositionUI(1, (uint)InternationalPreference.Current.ConvertUiToCep(value)); } }
        public string CreasePosition1MaxRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionMaxRange(1), UNIT_DECIMAL_PLACES_CUSTOM); } }
        public string CreasePosition1MinRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionMinRange(1), UNIT_DECIMAL_PLACES_CUSTOM); } }
        public string CreaseDirectionUI1 { get { return Model.GetCreaseDirectionUI(1).ToString(); } set { Model.SetCreaseDirectionUI(1, uint.Parse(value)); } }
        public string CreasePressureLevelUI1 { get { return Model.GetCreasePressureLevelUI(1).ToString(); } set { Model.SetCreasePressureLevelUI(1, uint.Parse(value)); } }

        /// <summary>
        /// Slot 1 is always shown, and slot N from 2 to 5 appears only when CreaseNum is at least
        /// N. Example: CreaseNum 3 shows slots 1 to 3 and collapses 4 and 5, while CreaseNum 0
        /// still shows slot 1.
        /// </summary>
        public Visibility IsCustom1Visible { get { return Visibility.Visible; } }

        public string CreasePositionUI2 { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(2), UNIT_DECIMAL_PLACES_CUSTOM); } set { Model.SetCreasePositionUI(2, (uint)InternationalPreference.Current.ConvertUiToCep(value)); } }

        public string CreasePosition2MaxRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionMaxRange(2), UNIT_DECIMAL_PLACES_CUSTOM); } }
        public string CreasePosition2MinRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionMinRange(2), UNIT_DECIMAL_PLACES_CUSTOM); } }
        public string CreaseDirectionUI2 { get { return Model.GetCreaseDirectionUI(2).ToString(); } set { Model.SetCreaseDirectionUI(2, uint.Parse(value)); } }
        public string CreasePressureLevelUI2 { get { return Model.GetCreasePressureLevelUI(2).ToString(); } set { Model.SetCreasePressureLevelUI(2, uint.Parse(value)); } }
        /// <summary>
        /// Collapsed while CreaseNum is 0 or 1.
        /// </summary>
        [DependentProperty("CreaseNum")]
        public Visibility IsCustom2Visible { get { return Model.CreaseNum <= 1 ? Visibility.Collapsed : Visibility.Visible; } }

        public string CreasePositionUI3 { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(3), UNIT_DECIMAL_PLACES_CUSTOM); } set { Model.SetCreasePositionUI(3, (uint)InternationalPreference.Current.ConvertUiToCep(value)); } }
        public string CreasePosition3MaxRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionMaxRange(3), UNIT_DECIMAL_PLACES_CUSTOM); } }
        public string CreasePosition3MinRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionMinRange(3), UNIT_DECIMAL_PLACES_CUSTOM); } }
        public string CreaseDirectionUI3 { get { return Model.GetCreaseDirectionUI(3).ToString(); } set { Model.SetCreaseDirectionUI(3, uint.Parse(value)); } }
        public string CreasePressureLevelUI3 { get { return Model.GetCreasePressureLevelUI(3).ToString(); } set { Model.SetCreasePressureLevelUI(3, uint.Parse(value)); } }
        [DependentProperty("CreaseNum")]
        public Visibility IsCustom3Visible { get { return Model.CreaseNum <= 2 ? Visibility.Collapsed : Visibility.Visible; } }

        public string CreasePositionUI4 { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(4), UNIT_DECIMAL_PLACES_CUSTOM); } set { Model.SetCreasePositionUI(4, (uint)InternationalPreference.Current.ConvertUiToCep(value)); } }
        public string CreasePosition4MaxRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionMaxRange(4), UNIT_DECIMAL_PLACES_CUSTOM); } }
        public string CreasePosition4MinRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionMinRange(4), UNIT_DECIMAL_PLACES_CUSTOM); } }
        public string CreaseDirectionUI4 { get { return Model.GetCreaseDirectionUI(4).ToString(); } set { Model.SetCreaseDirectionUI(4, uint.Parse(value)); } }
        public string CreasePressureLevelUI4 { get { return Model.GetCreasePressureLevelUI(4).ToString(); } set { Model.SetCreasePressureLevelUI(4, uint.Parse(value)); } }
        [DependentProperty("CreaseNum")]
        public Visibility IsCustom4Visible { get { return Model.CreaseNum <= 3 ? Visibility.Collapsed : Visibility.Visible; } }

        public string CreasePositionUI5 { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(5), UNIT_DECIMAL_PLACES_CUSTOM); } set { Model.SetCreasePositionUI(5, (uint)InternationalPreference.Current.ConvertUiToCep(value)); } }
        public string CreasePosition5MaxRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionMaxRange(5), UNIT_DECIMAL_PLACES_CUSTOM); } }
        public string CreasePosition5MinRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionMinRange(5), UNIT_DECIMAL_PLACES_CUSTOM); } }
        public string CreaseDirectionUI5 { get { return Model.GetCreaseDirectionUI(5).ToString(); } set { Model.SetCreaseDirectionUI(5, uint.Parse(value)); } }
        public string CreasePressureLevelUI5 { get { return Model.GetCreasePressureLevelUI(5).ToString(); } set { Model.SetCreasePressureLevelUI(5, uint.Parse(value)); } }

        [DependentProperty("CreaseNum")]
        public Visibility IsCustom5Visible { get { return Model.CreaseNum <= 4 ? Visibility.Collapsed : Visibility.Visible; } }
      
        public bool TopAndTailTrim
        {
            get { return Model.TopAndTailTrim; }
            set { Model.TopAndTailTrim = value; }
        }
        public uint TopAndTailTrimMode
        {
            get { return Model.TopAndTailTrimMode; }
            set { Model.TopAndTailTrimMode = value; }
        }

        /// <summary>
        /// Trim mode selection is enabled only while TopAndTailTrim is on.
        /// </summary>
        [DependentProperty("TopAndTailTrim")]
        public bool IsTopAndTailTrimModeEnabled { get { return TopAndTailTrim; } }

        public string TopAndTailTrimFinishSizeLabel { get { return string.Format(JobPropertyStrings.TopAndTailTrimFinishSize_Title, UnitLabelText); } }
        public string TopAndTailTrimRearLabel { get { return string.Format(JobPropertyStrings.TopAndTailTrimRear_Title, UnitLabelText); } }
        public string TopAndTailTrimFrontLabel { get { return string.Format(JobPropertyStrings.TopAndTailTrimFront_Title, UnitLabelText); } }

        /// <summary>
        /// Setting the finish size splits the rest of the paper width evenly between the rear and
        /// front cuts, using integer division. Example: width 29700 and finish 21000 give 4350 for
        /// each cut. With finish 21001 the gap of 8699 gives 4349 each, so one unit is left
        /// unassigned while the stored finish size keeps the typed value.
        /// </summary>
        public string TopAndTailTrimFinishSize
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi((int)Model.TopAndTailTrimFinishSize, UNIT_DECIMAL_PLACES_CUSTOM);
            }
            set
            {
                Model.TopAndTailTrimFinishSize = (uint)InternationalPreference.Current.ConvertUiToCep(value);
                Model.TopAndTailTrimRearCutSize = (Model.CurrentPaperSizeWidth - Model.TopAndTailTrimFinishSize) / 2;
                Model.TopAndTailTrimFrontCutSize = Model.TopAndTailTrimRearCutSize;
            }
        }
        /// <summary>
        /// Finish size is editable only with trim on and the mode set to MODE_SPECIFY_FINISH_SIZE.
        /// </summary>
        [DependentProperty("TopAndTailTrim")]
        [DependentProperty("TopAndTailTrimMode")]

        public bool IsTopAndTailTrimFinishSizeEnabled { get { return TopAndTailTrim && TopAndTailTrimMode == MODE_SPECIFY_FINISH_SIZE; } }
        /// <summary>
        /// Turning the option on copies rear to front through the string property, so the front
        /// setter runs, finds no difference, and recomputes the finish size as the width minus
        /// twice the rear cut. Turning it off leaves both cuts as they are.
        /// </summary>
        public bool TopAndTailTrimSameCutSize
        {
            get
            {
                return Model.TopAndTailTrimSameCutSize;
            }
            set
            {
                Model.TopAndTailTrimSameCutSize = value;
                if (value)
                {
                    TopAndTailTrimFrontCutSize = TopAndTailTrimRearCutSize;
                }
            }
        }
        /// <summary>
        /// Stores the rear cut, mirrors it to front when same-cut is on, then pulls the front cut
        /// within TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF of the rear one, leaving rear as typed.
        /// Last, it recomputes the finish size from the paper width. Example with a limit of 1000
        /// and width 29700: rear 5000 against front 3000 differ by 2000, so front becomes 4000 and
        /// the finish size 29700 - 9000 = 20700.
        /// </summary>
        public string TopAndTailTrimRearCutSize
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi((int)Model.TopAndTailTrimRearCutSize, UNIT_DECIMAL_PLACES_CUSTOM);
            }
            set
            {
                Model.TopAndTailTrimRearCutSize = (uint)InternationalPreference.Current.ConvertUiToCep(value);
                if (Model.TopAndTailTrimSameCutSize)
                {
                    Model.TopAndTailTrimFrontCutSize = (uint)InternationalPreference.Current.ConvertUiToCep(value);
                }
                // diff_Size holds the front cut as an int, so each difference below is signed and
                // an imbalance in either direction is caught.
                int diff_Size = (int)(Model.TopAndTailTrimFrontCutSize);
                if ((int)Model.TopAndTailTrimRearCutSize - diff_Size > Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF)
                {
                    // The guard means rear exceeds front by more than the limit, so rear is larger
                    // than the limit and this unsigned subtraction cannot go below zero.
                    Model.TopAndTailTrimFrontCutSize = Model.TopAndTailTrimRearCutSize - Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF;
                }
                else if (diff_Size - (int)Model.TopAndTailTrimRearCutSize > Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF)
                {
                    Model.TopAndTailTrimFrontCutSize = Model.TopAndTailTrimRearCutSize + Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF;
                }
                Model.TopAndTailTrimFinishSize = Model.CurrentPaperSizeWidth - (Model.TopAndTailTrimRearCutSize + Model.TopAndTailTrimFrontCutSize);
            }
        }
        /// <summary>
        /// Rear cut editing needs trim on and the mode set to MODE_SPECIFY_CUT_SIZE.
        /// </summary>
        [DependentProperty("TopAndTailTrim")]
        [DependentProperty("TopAndTailTrimMode")]
        public bool IsTopAndTailTrimRearCutSizeEnabled { get { return TopAndTailTrim && TopAndTailTrimMode == MODE_SPECIFY_CUT_SIZE; } }
        /// <summary>
        /// Mirror of the rear setter with the roles swapped: the typed front cut stands, rear is
        /// pulled within the limit, and the finish size is recomputed. It does not check
        /// TopAndTailTrimSameCutSize; front editing is disabled while that option is on, and the
        /// option's own setter calls this one to copy rear across.
        /// </summary>
        public string TopAndTailTrimFrontCutSize
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi((int)Model.TopAndTailTrimFrontCutSize, UNIT_DECIMAL_PLACES_CUSTOM);
            }
            set
            {
                Model.TopAndTailTrimFrontCutSize = (uint)InternationalPreference.Current.ConvertUiToCep(value);
                int diff_Size = (int)(Model.TopAndTailTrimRearCutSize);
                if ((int)Model.TopAndTailTrimFrontCutSize - diff_Size > Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF)
                {
                    Model.TopAndTailTrimRearCutSize = Model.TopAndTailTrimFrontCutSize - Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF;
                }
                else if (diff_Size - (int)Model.TopAndTailTrimFrontCutSize > Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF)
                {
                    Model.TopAndTailTrimRearCutSize = Model.TopAndTailTrimFrontCutSize + Model.TOPANDTAILTRIM_CUTSIZE_REARANDFRONT_DIFF;
                }
                Model.TopAndTailTrimFinishSize = Model.CurrentPaperSizeWidth - (Model.TopAndTailTrimRearCutSize + Model.TopAndTailTrimFrontCutSize);
            }
        }
        /// <summary>
        /// The front cut is editable only in cut-size mode, and only while the cuts are not tied
        /// together by TopAndTailTrimSameCutSize.
        /// </summary>
        [DependentProperty("TopAndTailTrimSameCutSize")]
        [DependentProperty("TopAndTailTrim")]
        [DependentProperty("TopAndTailTrimMode")]
        public bool IsTopAndTailTrimFrontCutSizeEnabled { get { return TopAndTailTrim && TopAndTailTrimMode == MODE_SPECIFY_CUT_SIZE && !TopAndTailTrimSameCutSize; } }

        /// <summary>
        /// Maximum ranges arrive from the model already as text. The two cut-size minimums are
        /// converted here with the model's decimal-place string, parsed by uint.Parse, rather than
        /// with UNIT_DECIMAL_PLACES_CUSTOM.
        /// </summary>
        public string TopAndTailTrimFinishSizeMaxRange { get { return Model.TopAndTailTrimFinishSizeMaxRange; } }
        public string TopAndTailTrimFinishSizeMinRange { get { return Model.TopAndTailTrimFinishSizeMinRange; } }
        public string TopAndTailTrimRearCutSizeMaxRange { get { return Model.TopAndTailTrimRearCutSizeMaxRange; } }
        public string TopAndTailTrimRearCutSizeMinRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.TOPANDTAILTRIM_CUTSIZE_MINIMUM, uint.Parse(Model.TopAndTailTrimDecimalPlaces)); } }
        public string TopAndTailTrimFrontCutSizeMaxRange { get { return Model.TopAndTailTrimFrontCutSizeMaxRange; } }
        public string TopAndTailTrimFrontCutSizeMinRange { get { return InternationalPreference.Current.ConvertCepToUi((int)Model.TOPANDTAILTRIM_CUTSIZE_MINIMUM, uint.Parse(Model.TopAndTailTrimDecimalPlaces)); } }
        /// <summary>
        /// Range hints in minimum-then-maximum order. The rear and front versions list only their
        /// maximum as a dependency; their minimum is read from TOPANDTAILTRIM_CUTSIZE_MINIMUM.
        /// </summary>
        [DependentProperty("TopAndTailTrimFinishSizeMinRange")]
        [DependentProperty("TopAndTailTrimFinishSizeMaxRange")]
        public string TopAndTailTrimFinishSizeRange { get { return string.Format(JobPropertyStrings.common_range_form, TopAndTailTrimFinishSizeMinRange, TopAndTailTrimFinishSizeMaxRange); } }
        [DependentProperty("TopAndTailTrimRearCutSizeMaxRange")]
        public string TopAndTailTrimRearCutSizeRange { get { return string.Format(JobPropertyStrings.common_range_form, TopAndTailTrimRearCutSizeMinRange, TopAndTailTrimRearCutSizeMaxRange); } }
        [DependentProperty("TopAndTailTrimFrontCutSizeMaxRange")]

        public string TopAndTailTrimFrontCutSizeRange { get { return string.Format(JobPropertyStrings.common_range_form, TopAndTailTrimFrontCutSizeMinRange, TopAndTailTrimFrontCutSizeMaxRange); } }
        /// <summary>
        /// Decimal places and step for the trim fields, passed through from the model as text.
        /// </summary>
        public string TopAndTailTrimDecimalPlaces { get { return Model.TopAndTailTrimDecimalPlaces; } }
        public string TopAndTailTrimIncrement { get { return Model.TopAndTailTrimIncrement; } }

        /// <summary>
        /// Unit and preview-icon flags for each section are fixed here: every Is...Enabled and
        /// ...PreIcon getter returns true, each ...PreIconType returns 0, and the PreIcon setters
        /// discard the value.
        /// </summary>
        public bool IsTrimCreasePaperSizeUnitEnabled { get { return true; } }
        public bool TrimCreasePaperSizePreIcon
        {
            get { return true; }
            set { }
        }
        public int TrimCreasePaperSizePreIconType { get { return 0; } }
        public bool IsTrimCreasePaperSizePreIconEnabled { get { return true; } }

        public bool IsTrimCreaseFoldUnitEnabled { get { return true; } }
        public bool TrimCreaseFoldPreIcon
        {
            get { return true; }
            set { }
        }

        public int TrimCreaseFoldPreIconType { get { return 0; } }
        public bool IsTrimCreaseFoldPreIconEnabled { get { return true; } }

        public bool IsTrimCreaseStapleUnitEnabled { get { return true; } }
        public bool TrimCreaseStaplePreIcon
        {
            get { return true; }
            set { }
        }

        public int TrimCreaseStaplePreIconType { get { return 0; } }
        public bool IsTrimCreaseStaplePreIconEnabled { get { return true; } }

        public bool IsCreaseUnitEnabled { get { return true; } }
        public bool CreasePreIcon
        {
            get { return true; }
            set { }
        }

        public int CreasePreIconType { get { return 0; } }
        public bool IsCreasePreIconEnabled { get { return true; } }

        public bool IsTopAndTailTrimUnitEnabled { get { return true; } }
        public bool TopAndTailTrimPreIcon
        {
            get { return true; }
            set { }
        }
        public int TopAndTailTrimPreIconType { get { return 0; } }
        public bool IsTopAndTailTrimPreIconEnabled { get { return true; } }

        /// <summary>
        /// Image key built from the color mode and the fold code, joined by an underscore. For a
        /// color mode of "1" and fold "11" the key is "1_11".
        /// </summary>
        [DependentProperty("TrimCreaseFold")]
        [DependentProperty("ColorMode")]
        public string TrimCreaseFoldImage { get { return Model.ColorMode + "_" + TrimCreaseFold; } }

        /// <summary>
        /// True exactly when Crease is off.
        /// </summary>
        [DependentProperty("Crease")]
        public bool IsCreaseModeDisabld { get { return !Crease; } }

        /// <summary>
        /// Equivalent to Crease || !TopAndTailTrim, the complement of ShowTrimPreview, so exactly
        /// one of the two previews is chosen for any pair of flags. Example: Crease off with trim
        /// on selects the trim preview, and both off selects the crease preview.
        /// </summary>
        [DependentProperty("Crease")]
        [DependentProperty("TopAndTailTrim")]
        public bool ShowCreasePreview { get { return Crease || (!Crease && !TopAndTailTrim); } }

        /// <summary>
        /// Same value as IsCreaseModeCustomEnabld, so annotations appear only for custom creases.
        /// </summary>
        [DependentProperty("Crease")]
        [DependentProperty("CreaseMode")]
        public bool ShowAnnotation { get { return IsCreaseModeCustomEnabld; } }

        /// <summary>
        /// The stored flag is masked by Crease and TopAndTailTrim, so setting it true yields false
        /// unless both are on. It carries no DependentProperty attributes, and only its own setter
        /// raises its change.
        /// </summary>
        public bool ShowExistTrimIcon
        {
            get { return Crease && TopAndTailTrim && _showExistTrimIcon; }
            set { _showExistTrimIcon = value; OnPropertyChanged("ShowExistTrimIcon"); }
        }
        private bool _showExistTrimIcon;

        /// <summary>
        /// Picks a resource key by mode and output direction, testing every case in turn. Each test
        /// pairs a distinct mode with one direction value, so at most one matches, and the two
        /// Z_FOLD modes ignore direction. CREASE_CUSTOM, any other mode code, or a direction other
        /// than 0 or 1 leaves the key empty, and the getter returns null.
        /// </summary>
        [DependentProperty("CreaseOutputDirection")]
        [DependentProperty("CreaseMode")]
        public BitmapImage CreaseImage
        {
            get
            {
                string imageKey = "";
                if (Model.CreaseMode == CREASE_C_FOLD &&
                    Model.CreaseOutputDirection == CREASE_INSIDE)
                {
                    imageKey = "Crease_BiFold_Inside";
                }
                if (Model.CreaseMode == CREASE_C_FOLD &&
                   Model.CreaseOutputDirection == CREASE_OUTSIDE)
                {
                    imageKey = "Crease_BiFold_Outside";
                }
                if (Model.CreaseMode == CREASE_C_FOLD_CUT &&
                    Model.CreaseOutputDirection == CREASE_INSIDE)
                {
                    imageKey = "Crease_CTriFold_Inside";
                }
                if (Model.CreaseMode == CREASE_C_FOLD_CUT &&
                   Model.CreaseOutputDirection == CREASE_OUTSIDE)
                {
                    imageKey = "Crease_CTriFold_Outside";
                }
                if (Model.CreaseMode == CREASE_Z_FOLD_CUT &&
                    Model.CreaseOutputDirection == CREASE_INSIDE)
                {
                    imageKey = "Crease_ZTriFold_Inside";
                }
                if (Model.CreaseMode == CREASE_Z_FOLD_CUT &&
                   Model.CreaseOutputDirection == CREASE_OUTSIDE)
                {
                    imageKey = "Crease_ZTriFold_Outside";
                }
                if (Model.CreaseMode == CREASE_Z_FOLD)
                {
                    imageKey = "Crease_ZFold_RightBind";
                }
                if (Model.CreaseMode == CREASE_Z_FOLD_RL)
                {
                    imageKey = "Crease_ZFold_LeftBind";
                }
                if (Model.CreaseMode == CREASE_GATE_FOLD &&
                    Model.CreaseOutputDirection == CREASE_INSIDE)
                {
                    imageKey = "Crease_GateFold_Inside";
                }
                if (Model.CreaseMode == CREASE_GATE_FOLD && 
                   Model.CreaseOutputDirection == CREASE_OUTSIDE)
                {
                    imageKey = "Crease_GateFold_Outside";
                }
                if (Model.CreaseMode == CREASE_DOUBLE_PARALLEL_FOLD &&
                    Model.CreaseOutputDirection == CREASE_INSIDE)
                {
                    imageKey = "Crease_DoubleParallelFold_Inside";
                }
                if (Model.CreaseMode == CREASE_DOUBLE_PARALLEL_FOLD &&
                   Model.CreaseOutputDirection == CREASE_OUTSIDE)
                {
                    imageKey = "Crease_DoubleParallelFold_Outside";
                }
                if (Model.CreaseMode == CREASE_8P_ACCORDIONFOLD &&
                    Model.CreaseOutputDirection == CREASE_INSIDE)
                {
                    imageKey = "Crease_8PageAccordionFold_Inside";
                }
                if (Model.CreaseMode == CREASE_8P_ACCORDIONFOLD &&
                   Model.CreaseOutputDirection == CREASE_OUTSIDE)
                {
                    imageKey = "Crease_8PageAccordionFold_Outside";
                }
                if (Model.CreaseMode == CREASE_10P_ACCORDIONFOLD &&
                    Model.CreaseOutputDirection == CREASE_INSIDE)
                {
                    imageKey = "Crease_10PageAccordionFold_Inside";
                }
                if (Model.CreaseMode == CREASE_10P_ACCORDIONFOLD &&
                   Model.CreaseOutputDirection == CREASE_OUTSIDE)
                {
                    imageKey = "Crease_10PageAccordionFold_Outside";
                }
                if (Model.CreaseMode == CREASE_12P_ACCORDIONFOLD &&
                    Model.CreaseOutputDirection == CREASE_INSIDE)
                {
                    imageKey = "Crease_12PageAccordionFold_Inside";
                }
                if (Model.CreaseMode == CREASE_12P_ACCORDIONFOLD &&
                   Model.CreaseOutputDirection == CREASE_OUTSIDE)
                {
                    imageKey = "Crease_12PageAccordionFold_Outside";
                }
                // Only a matched key is looked up in the application resources, and the result is
                // cast to BitmapImage.
                if (imageKey != "")
                {

                    return (BitmapImage)Application.Current.Resources[imageKey];
                }
                else
                {
                    return null;
                }

             }
        }

        /// <summary>
        /// Every read refreshes both cached preview lists in place before returning the horizontal
        /// preview extent. That extent is the sheet's length: the custom length, or the selected
        /// item's nPaperSizeHeight.
        /// </summary>
        [DependentProperty("SelectedPaperSizeItem")]
        [DependentProperty("CreaseMode")]
        [DependentProperty("ChgPrintPaperSizeLength")]
        public double PaperSizeWidth { get { UpdateCreaseItems(); UpdateTopAndTailItems(); return _paperSizeWidth; } }

        //if selected id custom then custom size.
        private double _paperSizeWidth
        {
            get
            {
                // A null selection and the custom size both fall back to the custom length, which
                // keeps the preview sized while the list has no selection.
                if (Model.SelectedPaperSizeItem == null || Model.SelectedPaperSizeItem.PaperSizeValue == CUSTOM_MEDIA_SIZE)
                {
                    return Model.ChgPrintPaperSizeLength;
                }
                else
                {
                    return Model.SelectedPaperSizeItem.nPaperSizeHeight;
                }
            }
        }

        /// <summary>
        /// Vertical preview extent, taken from the sheet's width (the custom width or
        /// nPaperSizeWidth). Like PaperSizeWidth, it refreshes both lists on each read.
        /// </summary>
        [DependentProperty("SelectedPaperSizeItem")]
        [DependentProperty("ChgPrintPaperSizeWidth")]
        [DependentProperty("CreaseMode")]
        public double PaperSizeHeight { get { UpdateCreaseItems(); UpdateTopAndTailItems(); return _paperSizeHeight; } }

        //if selected id custom then custom size.
        private double _paperSizeHeight
        {
            get
            {
                if (Model.SelectedPaperSizeItem == null || Model.SelectedPaperSizeItem.PaperSizeValue == CUSTOM_MEDIA_SIZE)
                {
                    return Model.ChgPrintPaperSizeWidth;
                }
                else
                {
                    return Model.SelectedPaperSizeItem.nPaperSizeWidth;
                }
            }
        }

        /// <summary>
        /// Refreshes the cached crease items, then returns a new List over the same five item
        /// objects, so each read gives a new collection while the items are shared and updated in
        /// place. CreaseNum is not listed here because its setter raises this name itself.
        /// </summary>
        [DependentProperty("CreaseDirectionUI1")]
        [DependentProperty("CreasePositionUI3")]
        [DependentProperty("CreasePositionUI4")]
        [DependentProperty("CreasePositionUI5")]
        [DependentProperty("CreaseDirectionUI5")]
        [DependentProperty("CreasePositionUI2")]
        [DependentProperty("CreaseDirectionUI3")]
        [DependentProperty("CreaseDirectionUI4")]
        [DependentProperty("CreaseDirectionUI2")]
        [DependentProperty("CreaseMode")]
        [DependentProperty("CreasePositionUI1")]
        public List<CreaseCustomLayoutItem> CreaseItems { get { UpdateCreaseItems(); return new List<CreaseCustomLayoutItem>(_creaseItems); } }
        
        /// <summary>
        /// Creates the five items once, numbered 1 to 5 by PageNumber. On every call it then copies
        /// each slot's position, fold type and visibility, plus the shared preview size, into them.
        /// Indexes 0 to 4 are written directly, so CREASE_LAYOUTITEM_MAXIMUM must stay at least 5
        /// or these lines throw.
        /// </summary>
        public void UpdateCreaseItems()
        {
            if (_creaseItems == null)
            {
                _creaseItems = new List<CreaseCustomLayoutItem>();
                for (int i = 0; i < CREASE_LAYOUTITEM_MAXIMUM; ++i) 
                {
                    _creaseItems.Add(new CreaseCustomLayoutItem() {PageNumber=(uint)(i+1)});
                }
            }            

            // Positions are read through the UI text properties and converted back to Cep, and
            // directions through their text with uint.Parse, so the items get the values the slot
            // editors show.
            _creaseItems[0].OffsetX = InternationalPreference.Current.ConvertUiToCep(CreasePositionUI1);
            _creaseItems[1].OffsetX = InternationalPreference.Current.ConvertUiToCep(CreasePositionUI2);
            _creaseItems[2].OffsetX = InternationalPreference.Current.ConvertUiToCep(CreasePositionUI3);
            _creaseItems[3].OffsetX = InternationalPreference.Current.ConvertUiToCep(CreasePositionUI4);
            _creaseItems[4].OffsetX = InternationalPreference.Current.ConvertUiToCep(CreasePositionUI5);
            // Every item carries the whole preview size, read from the private getters. Using the
            // public PaperSizeHeight and PaperSizeWidth here would call this method again without
            // end.
            _creaseItems[0].PaperSizeHeight = _paperSizeHeight;
            _creaseItems[1].PaperSizeHeight = _paperSizeHeight;
            _creaseItems[2].PaperSizeHeight = _paperSizeHeight;
            _creaseItems[3].PaperSizeHeight = _paperSizeHeight;
            _creaseItems[4].PaperSizeHeight = _paperSizeHeight;
            _creaseItems[0].PaperSizeWidth = _paperSizeWidth;
            _creaseItems[1].PaperSizeWidth = _paperSizeWidth;
            _creaseItems[2].PaperSizeWidth = _paperSizeWidth;
            _creaseItems[3].PaperSizeWidth = _paperSizeWidth;
            _creaseItems[4].PaperSizeWidth = _paperSizeWidth;
            _creaseItems[0].FoldType = (CreaseCustomLayoutItem.CreaseFoldType)uint.Parse(CreaseDirectionUI1);
            _creaseItems[1].FoldType = (CreaseCustomLayoutItem.CreaseFoldType)uint.Parse(CreaseDirectionUI2);
            _creaseItems[2].FoldType = (CreaseCustomLayoutItem.CreaseFoldType)uint.Parse(CreaseDirectionUI3);
            _creaseItems[3].FoldType = (CreaseCustomLayoutItem.CreaseFoldType)uint.Parse(CreaseDirectionUI4);
            _creaseItems[4].FoldType = (CreaseCustomLayoutItem.CreaseFoldType)uint.Parse(CreaseDirectionUI5);
            // Visibility copies IsCustomNVisible, so slots beyond CreaseNum stay in the list but
            // are collapsed.
            _creaseItems[0].Visible = IsCustom1Visible;
            _creaseItems[1].Visible = IsCustom2Visible;
            _creaseItems[2].Visible = IsCustom3Visible;
            _creaseItems[3].Visible = IsCustom4Visible;
            _creaseItems[4].Visible = IsCustom5Visible;
        }

        /// <summary>
        /// True exactly when TopAndTailTrim is off.
        /// </summary>
        [DependentProperty("TopAndTailTrim")]
        public bool IsTopAndTailTrimModeDisabled { get { return !TopAndTailTrim; } }

        /// <summary>
        /// The trim preview replaces the crease preview only when trimming is on and creasing is
        /// off.
        /// </summary>
        [DependentProperty("Crease")]
        [DependentProperty("TopAndTailTrim")]
        public bool ShowTrimPreview { get { return !Crease && TopAndTailTrim; } }
        /// <summary>
        /// Same pattern as CreaseItems: it refreshes the four cached items, then returns a new List
        /// over them.
        /// </summary>
        [DependentProperty("TopAndTailTrimFinishSize")]
        [DependentProperty("TopAndTailTrimMode")]
        [DependentProperty("TopAndTailTrimFrontCutSize")]
        [DependentProperty("TopAndTailTrimRearCutSize")]
        public List<TopAndTailTrimLayoutItem> TopAndTailItems { get { UpdateTopAndTailItems(); return new List<TopAndTailTrimLayoutItem>(_topAndTailItems); } }
        
        /// <summary>
        /// Lays out a schematic trim preview from the paper size alone; the model's cut and finish
        /// sizes are not read, and only TopAndTailTrimMode chooses between two layouts. Items 0 and
        /// 1 are horizontal lines and items 2 and 3 are vertical arrows, indexed directly, so
        /// TOPANDTAIL_LAYOUTITEM_MAXIMUM must stay at least 4.
        /// </summary>
        public void UpdateTopAndTailItems()
        {
            if (_topAndTailItems == null)
            {
                _topAndTailItems = new List<TopAndTailTrimLayoutItem>();
                for (int i = 0; i < TOPANDTAIL_LAYOUTITEM_MAXIMUM; ++i)
                {
                    _topAndTailItems.Add(new TopAndTailTrimLayoutItem());
                }
            }

            // Each trim band starts as a quarter of the height, so together they span half of it,
            // and both grow by ChgTailSize if either falls below MIN19PX. Example: height 21000
            // gives quarters of 5250, under 30875, so each becomes 10250 and size becomes 20500.
            // Height 200000 keeps quarters of 50000 and a size of 100000.
            double trimFrontSize = _paperSizeHeight / 4;
            double trimRearSize = _paperSizeHeight / 4;

            double size = trimFrontSize + trimRearSize;
            if (trimRearSize < MIN19PX || trimFrontSize < MIN19PX)
            {
                size += ChgTailSize * 2;
                trimFrontSize += ChgTailSize;
                trimRearSize += ChgTailSize;
            }

            // horizontal lines
            _topAndTailItems[0].Visible = Visibility.Visible;
            _topAndTailItems[0].Type = TopAndTailTrimLayoutItem.ItemType.HorizontalLine;
            _topAndTailItems[0].OffsetX = 0;
            _topAndTailItems[0].Width = _paperSizeWidth;
            // Finish-size mode centres the two lines around the middle, size apart. Cut-size mode
            // puts one line a rear band below the top and the other a front band above the bottom.
            // Example for height 21000: finish mode places them at 250 and 20750, cut mode at
            // 10250 and 10750.
            if (TopAndTailTrimMode == MODE_SPECIFY_FINISH_SIZE)
            {
                _topAndTailItems[0].OffsetY = _paperSizeHeight / 2 - size / 2;
            }
            else
            {
                _topAndTailItems[0].OffsetY = trimRearSize;
            }

            _topAndTailItems[1].Visible = Visibility.Visible;
            _topAndTailItems[1].Type = TopAndTailTrimLayoutItem.ItemType.HorizontalLine;
            _topAndTailItems[1].OffsetX = 0;
            _topAndTailItems[1].Width = _paperSizeWidth;
            if (TopAndTailTrimMode == MODE_SPECIFY_FINISH_SIZE)
            {
                _topAndTailItems[1].OffsetY = _paperSizeHeight / 2 + size / 2;
            }
            else
            {
                _topAndTailItems[1].OffsetY = _paperSizeHeight - trimFrontSize;
            }

            // arrows
            _topAndTailItems[2].Type = TopAndTailTrimLayoutItem.ItemType.VerticalArrow;
            _topAndTailItems[3].Type = TopAndTailTrimLayoutItem.ItemType.VerticalArrow;
            // Finish-size mode shows one arrow spanning the gap between the lines and hides the
            // second. Cut-size mode shows one arrow from the top edge down to the first line and
            // another from the second line to the bottom edge.
            if (TopAndTailTrimMode == MODE_SPECIFY_FINISH_SIZE)
            {
                _topAndTailItems[2].Visible = Visibility.Visible;
                _topAndTailItems[2].OffsetX = _paperSizeWidth * 3 / 4;
                _topAndTailItems[2].OffsetY = _paperSizeHeight / 2 - size / 2;
                _topAndTailItems[2].Height = size;
                _topAndTailItems[3].Visible = Visibility.Collapsed;
            }
            else
            {
                _topAndTailItems[2].Visible = Visibility.Visible;
                _topAndTailItems[2].OffsetX = _paperSizeWidth * 3 / 4;
                _topAndTailItems[2].OffsetY = 0;
                _topAndTailItems[2].Height = trimRearSize;
                _topAndTailItems[3].Visible = Visibility.Visible;
                _topAndTailItems[3].OffsetX = _paperSizeWidth * 3 / 4;
                _topAndTailItems[3].OffsetY = _paperSizeHeight - trimFrontSize;
                _topAndTailItems[3].Height = trimFrontSize;
            }
        }
        #endregion bindingProperties

        /// <summary>
        /// Caches filled lazily by UpdateCreaseItems and UpdateTopAndTailItems; the same item
        /// objects are reused for the life of the view model.
        /// </summary>
        private List<CreaseCustomLayoutItem> _creaseItems;
        private List<TopAndTailTrimLayoutItem> _topAndTailItems;

        /// <summary>
        /// Item counts for the two caches; the update methods write fixed positions up to index 4
        /// and index 3.
        /// </summary>
        private readonly int CREASE_LAYOUTITEM_MAXIMUM = 5;
        private readonly int TOPANDTAIL_LAYOUTITEM_MAXIMUM = 4;

        /// <summary>
        /// Forwards each change reported by the dependency helper under the same property name.
        /// </summary>
        private void JobPropsViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Threshold and growth step that UpdateTopAndTailItems uses to enlarge trim bands lying
        /// below the threshold, compared directly against values derived from the paper height.
        /// </summary>
        readonly double MIN19PX = 30875;
        readonly int ChgTailSize = 5000;
    }
}
