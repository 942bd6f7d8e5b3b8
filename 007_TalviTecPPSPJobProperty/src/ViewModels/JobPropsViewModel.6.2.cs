/*
 * Exposes a print job's finishing and layout settings to the job property dialog: trimmer, square
 * fold, crease, top-and-tail trim and print position. Most properties pass straight through to
 * Model. The size properties convert between the model's stored values and display strings for the
 * current unit through InternationalPreference.Current. Derived getters compute images,
 * enablement, visibility, ranges and titles fresh on each read from Model, the current unit and
 * SystemConfiguration. The crease and top-and-tail trim preview is rebuilt by
 * UpdateCreaseTopTailTrimPreview, which publishes the new view model through a property change and
 * then raises CreaseCustomPreviewChanged, while the text summary is rebuilt on every read.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Commands;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// The attributes name the properties whose changes affect this image; the getter itself
        /// reads TrimmerOnOff, Trimmer and SquareFold.
        /// </summary>
        [DependentProperty("TrimmerOnOff")]
        [DependentProperty("Trimmer")]
        [DependentProperty("SquareFold")]
        public BitmapImage TrimmerImage
        {
            get
            {
                // Stays empty when TrimmerOnOff is true but Trimmer is neither "1" nor "2", so the
                // getter then returns null instead of an image.
                string strImageName = "";
                // Six cases map to resource keys, and with trimming off Trimmer is ignored.
                // Example: TrimmerOnOff true, Trimmer "2" and SquareFold true select
                // "FaceTrim_BleedWidth_SquareFold".
                if (!TrimmerOnOff && !SquareFold)
                {
                    strImageName = "FaceTrim_SquareFold_None";
                }
                else if (!TrimmerOnOff && SquareFold)
                    strImageName = "SquareFold";
                else if (TrimmerOnOff && Trimmer == "1" && !SquareFold)
                    strImageName = "FaceTrim_FinishSize";
                else if (TrimmerOnOff && Trimmer == "1" && SquareFold)
                    strImageName = "FaceTrim_FinishSize_SquareFold";
                else if (TrimmerOnOff && Trimmer == "2" && !SquareFold)
                    strImageName = "FaceTrim_BleedWidth";
                else if (TrimmerOnOff && Trimmer == "2" && SquareFold)
                    strImageName = "FaceTrim_BleedWidth_SquareFold";
                // The key is looked up in the application-wide resources and cast to BitmapImage,
                // so a resource of another type under that key throws InvalidCastException.
                if (!String.IsNullOrEmpty(strImageName))
                    return ((BitmapImage)Application.Current.Resources[strImageName]);
                return null;
            }
        }

        public bool TrimmerOnOff
        {
            get
            {
                return Model.TrimmerOnOff;
            }
            set
            {
                // Stored only in Model; this setter calls no OnPropertyChanged itself.
                Model.TrimmerOnOff = value;
            }
        }

        [DependentProperty("IsTrimTrimSizeUnitEnabled")]
        [DependentProperty("Fold")]
        [DependentProperty("TrimmerOnOff")]
        [DependentProperty("StapleMode")]
        public bool IsTrimmerUIEnable
        {
            get
            {
                // The unit gate is checked first, so a disabled unit turns the trimmer controls
                // off even when TrimmerOnOff is true.
                if (!IsTrimTrimSizeUnitEnabled)
                    return false;
                return TrimmerOnOff;
            }
        }

        /// <summary>
        /// The trimmer mode is held in Model as an int and exposed as its decimal string; the other
        /// getters compare it with "1" for finished size and "2" for cut size.
        /// </summary>
        public string Trimmer
        {
            get
            {
                return Model.Trimmer.ToString();
            }
            set
            {
                // Null is ignored and an unchanged value skips the write; a non-numeric string
                // makes int.Parse throw FormatException before Model is touched.
                if (value != null && int.Parse(value) != Model.Trimmer)
                {
                    Model.Trimmer = int.Parse(value);
                }
            }
        }

        public string TrimmerFinishedSize
        {
            // The getter asks for two decimal places for every unit, independent of
            // TrimmerDecimalPlaces.
            get
            {
                return TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertCepToUi(Model.TrimmerFinishedSize, 2);
            }
            set
            {
                // Passes the typed text to ConvertUiToCep and stores whatever it returns in Model.
                Model.TrimmerFinishedSize = TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        public string TrimmerFinishedSizeMaxRange
        {
            get
            {
                // Formats the fixed limit constant with TrimmerDecimalPlaces, parsed back to uint;
                // the minimum below takes the same path.
                return TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertCepToUi(
                    TRIMMER_FINISHED_SIZE_MAX, uint.Parse(TrimmerDecimalPlaces));
            }
        }

        public string TrimmerFinishedSizeMinRange
        {
            get
            {
                return TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertCepToUi(
                    TRIMMER_FINISHED_SIZE_MIN, uint.Parse(TrimmerDecimalPlaces));
            }
        }

        /// <summary>
        /// Inserts UnitLabelText into the localized title format so the label names the current
        /// unit.
        /// </summary>
        public string TrimmerFinishedSizeTitle { get { return string.Format(JobPropertyStrings.TrimSize_Title, UnitLabelText); } }

        /// <summary>
        /// Joins the min and max strings with the shared range format, so both ends use the unit's
        /// decimal places.
        /// </summary>
        public string TrimmerFinishedSizeRange { get { return string.Format(JobPropertyStrings.common_range_form, TrimmerFinishedSizeMinRange, TrimmerFinishedSizeMaxRange); } }

        public string TrimmerDecimalPlaces
        {
            // Inch gives "2" decimal places and every other unit "1"; TrimmerIncrement pairs with
            // it as "0.01" or "0.1", one step of the last shown digit.
            get { return (TalviTec.PPSP.Framework.InternationalPreference.Current.CurrentUnit == "inch" ? "2" : "1"); }
        }

        public string TrimmerIncrement
        {
            get { return (TalviTec.PPSP.Framework.InternationalPreference.Current.CurrentUnit == "inch" ? "0.01" : "0.1"); }
        }

        [DependentProperty("IsTrimTrimSizeUnitEnabled")]
        [DependentProperty("Fold")]
        [DependentProperty("TrimmerOnOff")]
        [DependentProperty("Trimmer")]
        [DependentProperty("StapleMode")]
        public bool IsTrimmerFinishedSizeEnabled
        {
            get
            {
                // Finished size is editable only while the unit gate is open, trimming is on and
                // Trimmer is "1". IsTrimmerCutSizeEnabled runs the same test with "2", so at most
                // one of the two is true.
                if (!IsTrimTrimSizeUnitEnabled)
                    return false;
                if (TrimmerOnOff)
                    return Trimmer == 1.ToString();
                return false;
            }    
        }

        public string TrimmerCutSize
        {
            get
            {
                // Same conversion pair as TrimmerFinishedSize, shown with two decimal places.
                return TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertCepToUi(Model.TrimmerCutSize, 2);
            }
            set
            {
                Model.TrimmerCutSize = TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        public string TrimmerCutSizeMaxRange
        {
            get
            {
                // Starts false so the standard maximum is used unless every condition below holds.
                bool isCutSizeLimitBreak = false;

                // SystemConfiguration 経由の UI 仕様設定
                if (Model.OptionKind != PrintOptionKind.Driver && Model.OptionKind != PrintOptionKind.DropUtility
                    && SystemConfiguration.Current.TrimmerCutSizeLimitBreak) {
                    isCutSizeLimitBreak = true;
                }

                // Example: with OptionKind neither Driver nor DropUtility and the configuration
                // flag set, TRIMMER_CUT_SIZE_MAX_EX is formatted. From Driver or DropUtility the
                // flag has no effect and TRIMMER_CUT_SIZE_MAX is used.
                return TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertCepToUi(
                    isCutSizeLimitBreak ? TRIMMER_CUT_SIZE_MAX_EX : TRIMMER_CUT_SIZE_MAX, uint.Parse(TrimmerDecimalPlaces));
            }
        }

        public string TrimmerCutSizeMinRange
        {
            get
            {
                return TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertCepToUi(
                    TRIMMER_CUT_SIZE_MIN, uint.Parse(TrimmerDecimalPlaces));
            }
        }

        public string TrimmerCutSizeTitle { get { return string.Format(JobPropertyStrings.TrimCutSize_Title, UnitLabelText); } }
        
        public string TrimmerCutSizeRange { get { return string.Format(JobPropertyStrings.common_range_form, TrimmerCutSizeMinRange, TrimmerCutSizeMaxRange); } }

        [DependentProperty("Fold")]
        [DependentProperty("IsTrimTrimSizeUnitEnabled")]
        [DependentProperty("TrimmerOnOff")]
        [DependentProperty("Trimmer")]
        [DependentProperty("StapleMode")]
        public bool IsTrimmerCutSizeEnabled
        {
            get
            {
                // Mirror of IsTrimmerFinishedSizeEnabled for mode "2"; both are false whenever
                // trimming is off.
                if (!IsTrimTrimSizeUnitEnabled)
                    return false;
                if (TrimmerOnOff)
                    return Trimmer == 2.ToString();
                return false;
            }
        }

        /// <summary>
        /// Read by TrimmerImage and IsSquareFoldStrengthEnabled, which list it among their
        /// dependencies.
        /// </summary>
        public bool SquareFold
        {
            get { return Model.SquareFold; }
            set { Model.SquareFold = value; }
        }

        [DependentProperty("SquareFold")]
        [DependentProperty("IsSquareFoldStrengthUnitEnabled")]
        [DependentProperty("StapleMode")]
        [DependentProperty("Fold")]
        public bool IsSquareFoldStrengthEnabled
        {
            get
            {
                // The strength control needs both the unit gate and SquareFold; a closed gate
                // alone disables it.
                if (!IsSquareFoldStrengthUnitEnabled)
                    return false;
                return SquareFold;
            }
        }

        /// <summary>
        /// Passed through as a string, with no unit conversion or range check, unlike the trimmer
        /// sizes.
        /// </summary>
        public string SquareFoldStrength
        {
            get { return Model.SquareFoldStrength; }
            set { Model.SquareFoldStrength = value; }
        }

        [DependentProperty("Fold")]
        [DependentProperty("ColorMode")]
        public string FoldImage
        {
            get
            {
                // Returns a key string, not an image: ColorMode and Fold joined by an underscore,
                // so the values "A" and "B" give "A_B".
                return ColorMode + "_" + Fold;
            }
        }

        public string CreaseTopTailTrimSummary
        {
            get
            {
                // Builds a multi-line text: the crease section, a blank line, then the
                // top-and-tail trim section. Each section starts with an on/off line and adds
                // detail lines only when switched on.
                string result = "";
                result += JobPropertyStrings.Crease_Title + COLON_STR + (Crease ? JobPropertyStrings.common_check_on : JobPropertyStrings.common_check_off) + "\n";
                if (Crease)
                {
                    // Combo values become display text through the named combo lists, looked up by
                    // the value's string form.
                    result += JobPropertyStrings.CreaseMode_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_CreaseMode", CreaseMode.ToString()) + "\n";
                    // Every mode except EachCrease adds one output-direction line. EachCrease
                    // instead lists one line per crease, and CreaseNum 0 adds none. Example:
                    // CreaseNum 2 gives lines starting with 1 and 2, each holding direction,
                    // pressure level, position and the unit label in parentheses.
                    if (CreaseMode != TalviTec.PPSP.JobProperty.Models.CreaseMode.EachCrease)
                        result += JobPropertyStrings.CreaseOutputDirection_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_CreaseOutputDirection", CreaseOutputDirection.ToString()) + "\n";
                    else
                        for (uint i = 1; i <= CreaseNum; ++i)
                            result += (i + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_CreaseDirection", Model.GetCreaseDirectionUI(i).ToString()) + " " + ComboBox.GetStringFromValue("JobPropCombo_CreasePressureLevel", Model.GetCreasePressureLevelUI(i).ToString()) + " " +
                                InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(i), (uint)(InternationalPreference.Current.CurrentUnit == "inch" ? 2 : 1)) + " (" + this.UnitLabelText + ")") + "\n";
                }
                result += "\n";
                result += JobPropertyStrings.TopAndTailTrim_Title + COLON_STR + (TopAndTailTrim ? JobPropertyStrings.common_check_on : JobPropertyStrings.common_check_off) + "\n";
                if (TopAndTailTrim)
                {
                    result += JobPropertyStrings.TopAndTailTrimType_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_TopAndTailTrimMode", TopAndTailTrimMode.ToString()) + "\n";
                    // FinishSize adds one size line. CutSize adds the same-size flag and the rear
                    // size, and adds the front size only when TopAndTailTrimSameCutSize is false.
                    // Any other mode adds nothing after the type line.
                    switch (TopAndTailTrimMode)
                    {
                        case TalviTec.PPSP.JobProperty.Models.TopAndTailTrimType.FinishSize:
                            // Sizes here use 2 decimal places in inch and 1 otherwise, the same
                            // rule as TrimmerDecimalPlaces.
                            result += string.Format(JobPropertyStrings.TopAndTailTrimFinishSize2_Title, UnitLabelText) + COLON_STR + InternationalPreference.Current.ConvertCepToUi((int)Model.TopAndTailTrimFinishSize, (uint)(InternationalPreference.Current.CurrentUnit == "inch" ? 2 : 1)) + "\n";
                            break;
                        case TalviTec.PPSP.JobProperty.Models.TopAndTailTrimType.CutSize:
                            result += JobPropertyStrings.TopAndTailTrimSameCutSize_Title + COLON_STR + (TopAndTailTrimSameCutSize ? JobPropertyStrings.common_check_on : JobPropertyStrings.common_check_off) + "\n";
                            result += string.Format(JobPropertyStrings.TopAndTailTrimRear_Title, UnitLabelText) + COLON_STR + InternationalPreference.Current.ConvertCepToUi((int)Model.TopAndTailTrimRearCutSize, (uint)(InternationalPreference.Current.CurrentUnit == "inch" ? 2 : 1)) + "\n";
                            if (!TopAndTailTrimSameCutSize)
                                result += string.Format(JobPropertyStrings.TopAndTailTrimFront_Title, UnitLabelText) + COLON_STR + InternationalPreference.Current.ConvertCepToUi((int)Model.TopAndTailTrimFrontCutSize, (uint)(InternationalPreference.Current.CurrentUnit == "inch" ? 2 : 1)) + "\n";
                            break;
                    }
                }
                return result;
            }
        }

        public Visibility IsCreaseTopTailTrimVisible
        {
            get
            {
                // Only the first entry of DeviceInfo.Items is checked, so at least one item must
                // exist. A DIGITAL_PRESS variant hides the section and any other variant shows it.
                if (DeviceInfo.Items[0].VariantType != TalviTec.PPSP.Framework.Printer.MachineVariantType.DIGITAL_PRESS)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Crease and the top-and-tail trim setters below write straight to Model and raise no
        /// change themselves. Bindings on the summary and preview see new values only through
        /// UpdateCreaseTopTailTrimSummary and UpdateCreaseTopTailTrimPreview.
        /// </summary>
        public bool Crease
        {
            get { return Model.Crease; }
            set 
            { 
                Model.Crease = value;
            }
        }

        public uint CreaseMode
        {
            get { return Model.CreaseMode; }
            set { 
                Model.CreaseMode = value;
            }
        }
        public uint CreaseOutputDirection
        {
            get { return Model.CreaseOutputDirection; }
            set { 
                Model.CreaseOutputDirection = value;
            }
        }
        public uint CreaseNum
        {
            get { return Model.CreaseNum; }
            set { 
                Model.CreaseNum = value;
            }
        }

        /// <summary>
        /// Crease slots 1 to 5 are read from Model one index at a time. Positions are shown with
        /// two decimal places for every unit, unlike the summary, which uses one outside inch.
        /// </summary>
        public string CreasePositionUI1
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(1), 2); }
        }
        public uint CreaseDirectionUI1
        {
            get { return Model.GetCreaseDirectionUI(1); }
        }
        public uint CreasePressureLevelUI1
        {
            get { return Model.GetCreasePressureLevelUI(1); }
        }
        public string CreasePositionUI2
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(2), 2); }
        }
        public uint CreaseDirectionUI2
        {
            get { return Model.GetCreaseDirectionUI(2); }
        }
        public uint CreasePressureLevelUI2
        {
            get { return Model.GetCreasePressureLevelUI(2); }
        }
        public string CreasePositionUI3
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(3), 2); }
        }
        public uint CreaseDirectionUI3
        {
            get { return Model.GetCreaseDirectionUI(3); }
        }
        public uint CreasePressureLevelUI3
        {
            get { return Model.GetCreasePressureLevelUI(3); }
        }
        public string CreasePositionUI4
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(4), 2); }
        }
        public uint CreaseDirectionUI4
        {
            get { return Model.GetCreaseDirectionUI(4); }
        }
        public uint CreasePressureLevelUI4
        {
            get { return Model.GetCreasePressureLevelUI(4); }
        }
        public string CreasePositionUI5
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(5), 2); }
        }
        public uint CreaseDirectionUI5
        {
            get { return Model.GetCreaseDirectionUI(5); }
        }
        public uint CreasePressureLevelUI5
        {
            get { return Model.GetCreasePressureLevelUI(5); }
        }
        public bool TopAndTailTrim
        {
            get { return Model.TopAndTailTrim; }
            set { 
                Model.TopAndTailTrim = value;
            }
        }
        public uint TopAndTailTrimMode
        {
            get { return Model.TopAndTailTrimMode; }
            set { 
                Model.TopAndTailTrimMode = value;
            }
        }
        /// <summary>
        /// Top-and-tail sizes are uint here; the summary casts them to int before converting them
        /// for display.
        /// </summary>
        public uint TopAndTailTrimFinishSize
        {
            get { return Model.TopAndTailTrimFinishSize; }
            set { 
                Model.TopAndTailTrimFinishSize = value;
            }
        }

        public bool TopAndTailTrimSameCutSize
        {
            get { return Model.TopAndTailTrimSameCutSize; }
            set { 
                Model.TopAndTailTrimSameCutSize = value;
            }
        }
        public uint TopAndTailTrimRearCutSize
        {
            get { return Model.TopAndTailTrimRearCutSize; }
            set { 
                Model.TopAndTailTrimRearCutSize = value;
            }
        }
        public uint TopAndTailTrimFrontCutSize
        {
            get { return Model.TopAndTailTrimFrontCutSize; }
            set { 
                Model.TopAndTailTrimFrontCutSize = value;
            }
        }

        public CreaseTopTailTrimVM CreaseTopTailTrimVM
        {
            get
            {
                // Built lazily on first read. The field is returned as it stands after the update
                // call, so it is still null if the load callback has not run yet.
                if (_creaseTopTailTrimVM == null)
                {
                    UpdateCreaseTopTailTrimPreview();
                }
                return _creaseTopTailTrimVM;
            }
            set
            {
                // Assigning replaces the preview and notifies bindings by name.
                _creaseTopTailTrimVM = value;
                OnPropertyChanged("CreaseTopTailTrimVM");
            }
        }

        /// <summary>
        /// Subscriptions go to a delegate field that UpdateCreaseTopTailTrimPreview invokes after
        /// each rebuilt preview.
        /// </summary>
        public event EventHandler CreaseCustomPreviewChanged
        {
            add { hb += value; }
            remove { hb -= value; }
        }

        public void UpdateCreaseTopTailTrimPreview()
        {
            // A fresh CreaseTopTailTrimModel is built from the current job model on each call, so
            // the preview reflects the settings at call time.
            CreaseTopTailTrimModel m = new CreaseTopTailTrimModel(Model, null);
            // The callback replaces the preview without checking the result flag and marks it to
            // show the trim icon. It notifies the CreaseTopTailTrimVM binding and then raises
            // CreaseCustomPreviewChanged, in that order, so handlers already see the new preview.
            m.Load(delegate(bool result)
            {
                _creaseTopTailTrimVM = new CreaseTopTailTrimVM(m);
                _creaseTopTailTrimVM.ShowExistTrimIcon = true;
                OnPropertyChanged("CreaseTopTailTrimVM");

                // Skips raising when nobody has subscribed.
                if (hb != null)
                {
                    hb(this, EventArgs.Empty);
                }
            });
        }

        public void UpdateCreaseTopTailTrimSummary()
        {
            // The summary is recomputed on every read, so raising the change is enough to refresh
            // bound text.
            OnPropertyChanged("CreaseTopTailTrimSummary");
        }

        public int PrintPositionDesimalPlace
        {
            get
            {
                // Points get 3 decimal places and every other unit 2; PrintPositionIncrement
                // follows with 0.005 or 0.01. Both range strings use this count.
                return (TalviTec.PPSP.Framework.InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                    ? 3 : 2;
            }
        }

        public double PrintPositionIncrement
        {
            get
            {
                return (TalviTec.PPSP.Framework.InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                    ? 0.005 : 0.01;
            }
        }

        // UIに表示するマックスレンジ
        public double PrintPositionMaxRange
        {
            get
            {
                // An unknown unit falls back to the millimetre limit, the same as mm.
                if (TalviTec.PPSP.Framework.InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
                {
                    return PRINTPOSITION_MAX_MM;
                }
                else if (TalviTec.PPSP.Framework.InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
                {
                    return PRINTPOSITION_MAX_INCH;
                }
                else if (TalviTec.PPSP.Framework.InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return PRINTPOSITION_MAX_PT;
                }
                return PRINTPOSITION_MAX_MM;
            }
        }

        // UIに表示するミニマムレンジ
        public double PrintPositionMinRange
        {
            get
            {
                // The minimum is always the negated maximum for the same unit, so the allowed
                // shift is symmetric around zero.
                if (TalviTec.PPSP.Framework.InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
                {
                    return -PRINTPOSITION_MAX_MM;
                }
                else if (TalviTec.PPSP.Framework.InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
                {
                    return -PRINTPOSITION_MAX_INCH;
                }
                else if (TalviTec.PPSP.Framework.InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return -PRINTPOSITION_MAX_PT;
                }
                return -PRINTPOSITION_MAX_MM;
            }
        }

        /// <summary>
        /// ShiftXタイトル
        /// </summary>
        [DependentProperty("PrintPositionBasis")]
        public string PrintPositionWidthTitle
        {
            get
            {
                // The configuration flag selects the old title regardless of basis. Otherwise
                // PrintPositionBasis is parsed as an int: OutputMedia picks the media-based title
                // and any other basis picks the original-based one. A non-numeric basis makes
                // int.Parse throw.
                return (TalviTec.PPSP.Framework.SystemConfiguration.Current.RevertOldPositionAndScaleView)
                 ? string.Format(JobPropertyStrings.ShiftX_Old_Title, UnitLabelText)
                 : string.Format((int.Parse(PrintPositionBasis) == (int)PositionBasis.OutputMedia)
                            ? JobPropertyStrings.ShiftX_Title
                            : JobPropertyStrings.ShiftX_OriginalBase_Title, UnitLabelText);
            }
        }

        /// <summary>
        /// ShiftYタイトル
        /// </summary>
        [DependentProperty("PrintPositionBasis")]
        public string PrintPositionLengthTitle
        {
            get
            {
                // Same selection as the X title, using the Y strings.
                return (TalviTec.PPSP.Framework.SystemConfiguration.Current.RevertOldPositionAndScaleView)
                             ? string.Format(JobPropertyStrings.ShiftY_Old_Title, UnitLabelText)
                             : string.Format((int.Parse(PrintPositionBasis) == (int)PositionBasis.OutputMedia)
                            ? JobPropertyStrings.ShiftY_Title
                            : JobPropertyStrings.ShiftY_OriginalBase_Title, UnitLabelText);
            }
        }

        /// <summary>
        /// ScaleXタイトル
        /// </summary>
        [DependentProperty("PrintPositionBasis")]
        public string PrintPositionWidthMagTitle
        {
            get
            {
                // Scale titles follow the same flag-then-basis rule as the shift titles.
                return (TalviTec.PPSP.Framework.SystemConfiguration.Current.RevertOldPositionAndScaleView)
                              ? string.Format(JobPropertyStrings.ScaleX_Old_Title, UnitLabelText)
                              : string.Format((int.Parse(PrintPositionBasis) == (int)PositionBasis.OutputMedia)
                            ? JobPropertyStrings.ScaleX_Title
                            : JobPropertyStrings.ScaleX_OriginalBase_Title, UnitLabelText);
            }
        }

        /// <summary>
        /// ScaleYタイトル
        /// </summary>
        [DependentProperty("PrintPositionBasis")]
        public string PrintPositionLengthMagTitle
        {
            get
            {
                return (TalviTec.PPSP.Framework.SystemConfiguration.Current.RevertOldPositionAndScaleView)
                              ? string.Format(JobPropertyStrings.ScaleY_Old_Title, UnitLabelText)
                              : string.Format((int.Parse(PrintPositionBasis) == (int)PositionBasis.OutputMedia)
                            ? JobPropertyStrings.ScaleY_Title
                            : JobPropertyStrings.ScaleY_OriginalBase_Title, UnitLabelText);
            }
        }


        /// <summary>
        /// 印刷位置(X)レンジ
        /// </summary>
        public string PrintPositionWidthRange
        {
            get
            {
                // Builds a standard numeric format such as "N2", which rounds to that many
                // decimals and adds the culture's group separators. Example: 12.5 with "N2"
                // becomes "12.50".
                string fm = string.Format("N{0}", PrintPositionDesimalPlace);
                return string.Format(JobPropertyStrings.common_range_form, PrintPositionMinRange.ToString(fm), PrintPositionMaxRange.ToString(fm));                
            }
        }
        
        /// <summary>
        /// 印刷位置(Y）レンジ
        /// </summary>
        public string PrintPositionLengthRange
        {
            get
            {
                // Uses the same limits as the X range, so both axes show the same range text.
                string fm = string.Format("N{0}", PrintPositionDesimalPlace);
                return string.Format(JobPropertyStrings.common_range_form, PrintPositionMinRange.ToString(fm), PrintPositionMaxRange.ToString(fm));                
            }
        }

        /// <summary>
        /// This and CurrentPositionAndScaleViewVisible are always opposite, so exactly one of the
        /// two layouts is shown.
        /// </summary>
        public Visibility OldPositionAndScaleViewVisible
        {
            get { return (TalviTec.PPSP.Framework.SystemConfiguration.Current.RevertOldPositionAndScaleView) ? Visibility.Visible : Visibility.Collapsed; }
        }

        public Visibility CurrentPositionAndScaleViewVisible
        {
            get { return ((SystemConfiguration.Current.RevertOldPositionAndScaleView) ? Visibility.Collapsed : Visibility.Visible); }
        }

        public bool PrintPosition
        {
            get { return Model.PrintPosition; }
            set { Model.PrintPosition = value; }
        }

        [DependentProperty("PrintPosition")]
        [DependentProperty("IsImageShiftScaleUnitEnabled")]
        public bool IsPrintPositionEnable
        {
            get
            {
                // Print position controls need the shift/scale unit gate first, then
                // PrintPosition.
                if (!IsImageShiftScaleUnitEnabled)
                    return false;
                return PrintPosition;
            }
        }

        /// <summary>
        /// 印刷位置の基準
        /// </summary>
        public string PrintPositionBasis
        {
            // Held as text, but the title and visibility getters parse it with int.Parse, so it
            // must hold integer text.
            get { return Model.PrintPositionBasis; }
            set { Model.PrintPositionBasis = value; }
        }

        /// <summary>
        /// 原稿の用紙高さの入力ボックス
        /// </summary>
        [DependentProperty("PrintPositionBasis")]
        public Visibility IsWidthHeightVisible
        {
            get
            {
                // Hidden rather than Collapsed keeps the layout space reserved when the basis is
                // not DocumentSheet.
                return int.Parse(PrintPositionBasis) == (int)PositionBasis.DocumentSheet ? Visibility.Visible : Visibility.Hidden;
            }
        }

        public Visibility IsHeightLabelVisible
        {
            get
            {
                // Always Hidden, whatever the settings.
                return Visibility.Hidden;
            }
        }

        /// <summary>
        /// 注目領域の高さ（原紙X）
        /// </summary>
        public string PrintPositionFrontWidth
        {
            get
            {
                // Points use 3 decimal places, like PrintPositionDesimalPlace, and other units use
                // 2. The setter converts the typed text back with no decimal-places argument.
                return (TalviTec.PPSP.Framework.InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt) 
                                        ? TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontWidth, 3) 
                                        : TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontWidth, 2);
            }
            set
            {
                Model.PrintPositionFrontWidth = TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertUiToCep(value);
            }
        }
    }
}
