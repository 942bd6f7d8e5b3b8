/*
 * Exposes job-property model values to a WPF dialog as bindable properties. Most properties pass
 * each get and set straight to Model, converting only where the view needs another type: booleans
 * to and from 0/1 codes, numbers and enums to and from text, and lengths through
 * InternationalPreference into the current display unit. It also derives read-only state. Each
 * enable flag returns false when its unit flag is off and otherwise follows a model setting.
 * Visibility values are chosen from the print option kind, the imposition type or the first
 * device's engine, and image keys join several values with underscores. Tooltips are built on
 * first use, cached in fields and bound one way to the text they show.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls.ViewModels;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.ViewModels.General;
using TalviTec.PPSP.JobProperty.Models;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.Platform.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// Job properties view-model.
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Passed straight to the model with no range check, so any uint the view supplies reaches
        /// Model.EdgeDensityLevel.
        /// </summary>
        public uint EdgeDensityLevel
        {
            get { return Model.EdgeDensityLevel; }
            set { Model.EdgeDensityLevel = value; }
        }

        /// <summary>
        /// Gets EdgeDensityLevelEnabled.
        /// </summary>
        [DependentProperty("IsEdgeDensityUnitEnabled"), DependentProperty("EdgeDensity")]
        public bool IsEdgeDensityLevelEnabled
        {
            get
            {
                // The unit flag is checked first, so a disabled unit keeps the level control off
                // even when Model.EdgeDensity is true.
                if (!IsEdgeDensityUnitEnabled)
                {
                    return false;
                }

                // The flag read here is Model.EdgeDensity, the on/off setting, not the level value
                // itself.
                return Model.EdgeDensity;
            }

            // This property can not modify by View.
        }

        public bool GradationCorrection
        {
            get { return Model.GradationCorrection; }
            set { Model.GradationCorrection = value; }
        }

        // These Two properties are For 6500.
        public Visibility IsGradationCorrectionVisible
        {
            get
            {
                // Only the first entry of DeviceInfo.Items is consulted. The field collapses only
                // when both tests hold: that entry reports engine UP_ENG_6500 and its DiaNumDevice
                // is zero. A 6500 engine with a nonzero DiaNumDevice, or any other engine, shows
                // it.
                if (DeviceInfo.Items[0].EngineType == TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.UP_ENG_6500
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
        /// The model stores an int while the view binds text. The getter prints it with
        /// int.ToString, so 5 shows as "5". The setter uses int.Parse under the current culture,
        /// which throws FormatException for text such as "5.0" or "" and OverflowException outside
        /// the int range, and in both cases the model keeps its old value.
        /// </summary>
        public string GradationArea
        {
            get { return Model.GradationArea.ToString(); }
            set { Model.GradationArea = int.Parse(value); }
        }

        /// <summary>
        /// Gets GradationAreaEnabled.
        /// </summary>
        [DependentProperty("IsGradationCorrectionUnitEnabled"), DependentProperty("PrinterMode"),
        DependentProperty("GradationCorrection")]
        public bool IsGradationAreaEnabled
        {
            get
            {
                // These Properites can not modify by View.
                if (!IsGradationCorrectionUnitEnabled)
                {
                    return false;
                }

                // Reads this class's GradationCorrection property, which itself reads the model,
                // so the area field is enabled only when the unit is on and correction is checked.
                return GradationCorrection;
            }
        }

        public bool BarCodeCorrection
        {
            get { return Model.BarCodeCorrection; }
            set
            {
                Model.BarCodeCorrection = value;
            }
        }



        /// <summary>
        /// Maps a checkbox onto a numeric model code. The box reads true only when the model holds
        /// 0; writing true stores 0 and writing false stores 1. A model value other than 0 or 1,
        /// for example 2, reads as false here and also leaves IsMinimumLineWidthValueEnabled false,
        /// because that property tests for exactly 1.
        /// </summary>
        public bool MinimumLineWidthBase
        {
            get
            {
                return Model.MinimumLineWidthBase == 0;
            }
            set { Model.MinimumLineWidthBase = (uint)(value ? 0 : 1); }
        }


        public string MinimumLineWidthValue
        {
            // Description: Round value to 3 digits to fix defect 1158.
            get
            {
                // The model holds the width in thousandths as a uint. Dividing by 1000.0 gives the
                // display number, RoundNum keeps three decimals, and "F3" always prints three
                // digits after the separator: 1234 shows as "1.234" and 50 as "0.050". F3 formats
                // with the current culture, the same culture double.Parse uses in the setter, so
                // the separator round-trips.
                return RoundNum(Model.MinimumLineWidthValue / 1000.0, 3).ToString("F3");
            }
            // The text is read in the same units the getter shows and scaled by 1000, for example
            // "1.234" becomes 1234. RoundNum rounds that scaled value half up to a whole number
            // before the uint cast, so "1.2346" stores 1235. double.Parse uses the
            // current culture and throws FormatException on text that is not a number.
            set { Model.MinimumLineWidthValue = (uint)RoundNum(double.Parse(value) * 1000.0, 0); }
        }


        /// <summary>
        /// Rounds half up by adding 0.5 before Math.Floor, after scaling by 10 to the power
        /// decimalDigits when that is nonzero. With 0 digits, 2.5 becomes floor(3.0) = 3, but -2.5
        /// becomes floor(-2.0) = -2. Negative halves therefore move toward positive infinity rather
        /// than away from zero.
        /// </summary>
        private double RoundNum(double num, uint decimalDigits)
        {
            if (decimalDigits == 0)
            {
                // Zero digits skip the scaling; Math.Pow(10, 0) would be 1 and give the same
                // result.
                return Math.Floor(num + 0.5);

            }
            else
            {
                double multiple = Math.Pow(10, decimalDigits);
                // Example with 3 digits: 1.2344 scales to about 1234.4, adding 0.5 and flooring
                // gives 1234, and dividing back gives 1.234. 1.2346 ends as 1.235 the same way.
                return Math.Floor(num * multiple + 0.5) / multiple;
            }
        }

        /// <summary>
        /// Gets MinimumLineWidthValueEnabled.
        /// </summary>
        [DependentProperty("IsMinimumLineWidthUnitEnabled"), DependentProperty("MinimumLineWidthBase")]
        public bool IsMinimumLineWidthValueEnabled
        {
            get
            {
                if (!IsMinimumLineWidthUnitEnabled)
                {
                    return false;
                }

                // Enabled only for model code 1, which is what the MinimumLineWidthBase setter
                // stores for false, so the numeric value is editable exactly when the base
                // checkbox is cleared.
                return Model.MinimumLineWidthBase == 1;
            }
        }

        #region Form

        public bool VariablePrintMode
        {
            get { return Model.VariablePrintMode; }
            set { Model.VariablePrintMode = value; }
        }

        /// <summary>
        /// Gets Is Available Data Overlay
        /// </summary>
        [DependentProperty("IsFormPrintUnitEnabled"), DependentProperty("VariablePrintMode")]
        public bool IsVariablePrintModeEnable
        {
            get
            {
                // When the form print unit is off, the overlay option reads disabled whatever the
                // model flag holds.
                if (!IsFormPrintUnitEnabled)
                {
                    return false;
                }

                return Model.VariablePrintMode;
            }
        }

        public bool EraseWhiteBackground
        {
            get { return Model.EraseWhiteBackground; }
            set { Model.EraseWhiteBackground = value; }
        }

        public string FormNameUI
        {
            get { return Model.FormNameUI; }
            set { Model.FormNameUI = value; }
        }

        public ToolTip FormNameUIToolTip
        {
            get
            {
                // Built on first read and kept in _formNameUIToolTip, so every later read returns
                // the same ToolTip object. The binding has only a path and OneWay mode, so the
                // tooltip content follows FormNameUI and never writes back to it.
                if (_formNameUIToolTip == null)
                {
                    _formNameUIToolTip = new ToolTip();
                    // The path string must match the property name exactly; WPF does not raise an
                    // exception for a path that resolves to nothing, it just shows no content.
                    var binding = new System.Windows.Data.Binding("FormNameUI");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;
                    _formNameUIToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return _formNameUIToolTip;
            }
        }

        public string FormOrder
        {
            get { return Model.FormOrder; }
            set { Model.FormOrder = value; }
        }

        public string FormAngle
        {
            get { return Model.FormAngle; }
            set { Model.FormAngle = value; }
        }

        /// <summary>
        /// The model keeps the position in its own unit. InternationalPreference.Current turns it
        /// into text for the currently selected display unit, passing 2u, and the setter converts
        /// typed text back through the same object.
        /// </summary>
        public string FormPositionWidth
        {
            get
            {
                // Convert ValueFormat From Double To String.
                return InternationalPreference.Current.ConvertCepToUi(Model.FormPositionWidth, 2u);
            }

            set
            {
                // Convert ValueFormat From String To Double.
                Model.FormPositionWidth = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        public string FormPositionLength
        {
            get
            {
                // Convert ValueFormat From Double To String.
                return InternationalPreference.Current.ConvertCepToUi(Model.FormPositionLength, 2u);
            }

            set
            {
                // Convert ValueFormat From String To Double.
                Model.FormPositionLength = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        public bool FormFitting
        {
            get { return Model.FormFitting; }
            set { Model.FormFitting = value; }
        }

        /// <summary>
        /// Picks the limit for the current display unit by comparing CurrentUnit with the localized
        /// unit names in ComboStrings; mm, inch and pt each have their own constant.
        /// </summary>
        public double FormPositionMaxRange
        {
            get
            {
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
                {
                    return FORMPOSITION_MAX_MM;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
                {
                    return FORMPOSITION_MAX_INCH;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return FORMPOSITION_MAX_PT;
                }
                else
                {
                    // A unit string that matches none of the three names above falls back to the
                    // mm limit.
                    return FORMPOSITION_MAX_MM;
                }
            }
        }

        public double FormPositionMinRange
        {
            get
            {
                // Mirrors FormPositionMaxRange with the sign flipped, so the allowed span is
                // symmetric around zero in every unit, including the mm fallback.
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
                {
                    return -FORMPOSITION_MAX_MM;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
                {
                    return -FORMPOSITION_MAX_INCH;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return -FORMPOSITION_MAX_PT;
                }
                else
                {
                    return -FORMPOSITION_MAX_MM;
                }
            }
        }

        public string FormPositionWidthTitle
        {
            get
            {
                // Inserts UnitLabelText into the localized title template, so the label names the
                // current display unit.
                return string.Format(TalviTec.PPSP.Foundation.Resources.Messages.JobProperty
                      .JobPropertyStrings.FormPositionWidth_Title, UnitLabelText);
            }
        }

        public string FormPositionLengthTitle
        {
            get
            {
                return string.Format(TalviTec.PPSP.Foundation.Resources.Messages.JobProperty
                      .JobPropertyStrings.FormPositionLength_Title, UnitLabelText);
            }
        }

        public string FormPositionWidthRange
        {
            get
            {
                // Builds the format string "N2": two decimals with group separators in the current
                // culture, so 1234.5 renders as "1,234.50" under an English culture.
                string formatHaveDot = string.Format("N{0}", 2);
                return string.Format(TalviTec.PPSP.Foundation.Resources.Messages.JobProperty
                    .JobPropertyStrings.common_range_form, FormPositionMinRange.ToString(formatHaveDot), FormPositionMaxRange.ToString(formatHaveDot));
            }
        }

        public string FormPositionLengthRange
        {
            get
            {
                // Uses the same minimum and maximum as FormPositionWidthRange, so both position
                // fields show one shared limit text.
                string formatHaveDot = string.Format("N{0}", 2);
                return string.Format(TalviTec.PPSP.Foundation.Resources.Messages.JobProperty
                    .JobPropertyStrings.common_range_form, FormPositionMinRange.ToString(formatHaveDot), FormPositionMaxRange.ToString(formatHaveDot));
            }
        }

        public string FormJobMapping
        {
            get { return Model.FormJobMapping; }
            set { Model.FormJobMapping = value; }
        }

        #endregion

        #region Pagination

        public string PaginationMode
        {
            get { return Model.PaginationMode; }
            set { Model.PaginationMode = value; }
        }

        /// <summary>
        /// This property and PaginationModeCombo test the same three option kinds with opposite
        /// results, so exactly one of the two combo boxes is visible. The plain one shows for
        /// MultiSelection, Driver and DropUtility; the one with a custom entry shows for every
        /// other kind.
        /// </summary>
        public Visibility PaginationModeComboWithCustom
        {
            get
            {
                Visibility visible = Visibility.Visible;

                switch (Model.OptionKind)
                {
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        visible = Visibility.Collapsed;
                        break;
                }
                return visible;
            }

        }

        public Visibility PaginationModeCombo
        {
            get
            {
                // Starts collapsed; only the three listed option kinds switch it on, the
                // complement of PaginationModeComboWithCustom.
                Visibility visible = Visibility.Collapsed;

                switch (Model.OptionKind)
                {
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        visible = Visibility.Visible;
                        break;
                }
                return visible;
            }
        }


        public string PaginationTemplate
        {
            get { return Model.PaginationTemplate; }
            set { Model.PaginationTemplate = value; }
        }

        public ToolTip PaginationTemplateToolTip
        {
            get
            {
                // Same lazy, cached, one-way tooltip as FormNameUIToolTip, here bound to
                // PaginationTemplate.
                if (_paginationTemplateToolTip == null)
                {
                    _paginationTemplateToolTip = new ToolTip();
                    var binding = new System.Windows.Data.Binding("PaginationTemplate");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;
                    _paginationTemplateToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return _paginationTemplateToolTip;
            }
        }

        /// <summary>
        /// Gets PaginationEnabled.
        /// </summary>
        [DependentProperty("PaginationMode")]
        [DependentProperty("IsPaginationUnitEnabled")]
        public bool IsPaginationEnabled
        {
            get
            {
                if (!IsPaginationUnitEnabled)
                {
                    return false;
                }

                // Reached only when the unit is enabled, so a disabled unit never parses the text.
                // Otherwise PaginationMode must hold a number: int.Parse throws
                // ArgumentNullException for null and FormatException for text such as "". Only 1
                // enables pagination, so "1" gives true while "0" or "2" give false.
                int mode = int.Parse(PaginationMode);
                if (mode == 1)
                {
                    return true;
                }
                return false;
            }
        }

        #endregion

        #region Watermark

        public bool WaterMark
        {
            get { return Model.WaterMark; }
            set { Model.WaterMark = value; }
        }

        /// <summary>
        /// Gets IsAvailableWatermark.
        /// </summary>
        [DependentProperty("IsWatermarkUnitEnabled"), DependentProperty("WaterMark")]
        public bool IsWaterMarkEnable
        {
            get
            {
                if (!IsWatermarkUnitEnabled)
                {
                    return false;
                }

                // Reads the model flag directly; the WaterMark property returns the same value.
                return Model.WaterMark;

            }
        }

        public string WaterMarkName
        {
            get { return Model.WaterMarkName; }
            set { Model.WaterMarkName = value; }
        }

        public ToolTip WaterMarkNameToolTip
        {
            get
            {
                // Cached in _waterMarkNameToolTip and bound one way to WaterMarkName, like the
                // other tooltips in this class.
                if (_waterMarkNameToolTip == null)
                {
                    _waterMarkNameToolTip = new ToolTip();
                    var binding = new System.Windows.Data.Binding("WaterMarkName");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;
                    _waterMarkNameToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return _waterMarkNameToolTip;
            }
        }

        public string WaterMarkOrder
        {
            get { return Model.WaterMarkOrder; }
            set { Model.WaterMarkOrder = value; }
        }

        public string WaterMarkPosition
        {
            get { return Model.WaterMarkPosition; }
            set { Model.WaterMarkPosition = value; }
        }

        #region Memo

        public ObservableCollection<FontItemModel> MemoFontCollection
        {
            // Returns the model's own collection object, so items added or removed through this
            // property change the model's list and raise that collection's change notifications
            // directly.
            get { return Model.MemoFontCollection; }
        }

        public bool OptionMemo
        {
            get { return Model.OptionMemo; }
            set
            {
                Model.OptionMemo = value;
            }
        }

        /// <summary>
        /// Gets IsAvailableMemo.
        /// </summary>
        [DependentProperty("IsJobPropMemoUnitEnabled"), DependentProperty("OptionMemo")]
        public bool IsOptionMemoEnable
        {
            get
            {
                // Each memo-area option is gated by its own unit flag; this one uses
                // IsJobPropMemoUnitEnabled.
                if (!IsJobPropMemoUnitEnabled)
                {
                    return false;
                }

                return Model.OptionMemo;
            }
        }

        public string OptionMemoFile
        {
            get
            {
                return Model.OptionMemoFile;
            }
            set
            {
                Model.OptionMemoFile = value;
            }
        }

        public ToolTip OptionMemoFileToolTip
        {
            get
            {
                // Built once and reused; the OneWay binding keeps the tooltip text in step with
                // OptionMemoFile.
                if (_optionMemoFileToolTip == null)
                {
                    _optionMemoFileToolTip = new ToolTip();
                    var binding = new System.Windows.Data.Binding("OptionMemoFile");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;
                    _optionMemoFileToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return _optionMemoFileToolTip;
            }
        }

        public bool CustomMemo
        {
            get
            {
                return Model.CustomMemo;
            }
            set
            {
                Model.CustomMemo = value;
            }
        }

        /// <summary>
        /// Gets CustomMemoEnable.
        /// </summary>
        [DependentProperty("IsCustomMemoUnitEnabled"), DependentProperty("CustomMemo")]
        public bool IsCustomMemoEnable
        {
            get
            {
                // Custom memo has a separate unit flag from the option memo, so either can be
                // disabled without affecting the other.
                if (!IsCustomMemoUnitEnabled)
                {
                    return false;
                }

                return Model.CustomMemo;
            }
        }

        public string CustomMemoFile
        {
            get
            {
                return Model.CustomMemoFile;
            }
            set
            {
                Model.CustomMemoFile = value;
            }
        }

        public ToolTip CustomMemoFileToolTip
        {
            get
            {
                if (_customMemoFileToolTip == null)
                {
                    _customMemoFileToolTip = new ToolTip();
                    var binding = new System.Windows.Data.Binding("CustomMemoFile");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;
                    _customMemoFileToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return _customMemoFileToolTip;
            }
        }

        public bool ColorPatch
        {
            get
            {
                return Model.ColorPatch;
            }
            set
            {
                Model.ColorPatch = value;
            }
        }
        /// <summary>
        /// Gets ColorPatchEnable
        /// </summary>
        [DependentProperty("IsColorPatchUnitEnabled"), DependentProperty("ColorPatch")]
        public bool IsColorPatchEnable
        {
            get
            {
                // The color patch option is gated by IsColorPatchUnitEnabled, independent of the
                // memo unit flags.
                if (!IsColorPatchUnitEnabled)
                {
                    return false;
                }

                return Model.ColorPatch;
            }
        }

        public string ColorPatchFile
        {
            get
            {
                return Model.ColorPatchFile;
            }
            set
            {
                Model.ColorPatchFile = value;
            }
        }

        public ToolTip ColorPatchFileToolTip
        {
            get
            {
                // Same cached one-way tooltip, bound to ColorPatchFile.
                if (_colorPatchFileToolTip == null)
                {
                    _colorPatchFileToolTip = new ToolTip();
                    var binding = new System.Windows.Data.Binding("ColorPatchFile");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;
                    _colorPatchFileToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return _colorPatchFileToolTip;
            }
        }

        public bool MemoComment
        {
            get { return Model.MemoComment; }
            set { Model.MemoComment = value; }
        }

        /// <summary>
        /// Gets MemoCommentEnable.
        /// </summary>
        [DependentProperty("MemoComment"), DependentProperty("IsCommentUnitEnabled")]
        public bool IsMemoCommentEnable
        {
            get
            {
                // The comment option is gated by IsCommentUnitEnabled, again separate from the
                // other memo flags.
                if (!IsCommentUnitEnabled)
                {
                    return false;
                }

                return Model.MemoComment;
            }
        }

        /// <summary>
        /// Returns the stored name as is, including the "SYSTEM_DEFAULT" marker; DisplayFontName
        /// gives the text to show.
        /// </summary>
        public string MemoFontName
        {
            get { return Model.MemoFontName; }
            set { Model.MemoFontName = value; }
        }

        public string DisplayFontName
        {
            get
            {
                // "SYSTEM_DEFAULT" is a stored marker rather than a font name. It is swapped for
                // the localized default-font label for display only. The comparison is ordinal and
                // case-sensitive, so "system_default" would be shown unchanged.
                if (Model.MemoFontName == "SYSTEM_DEFAULT")
                {
                    return ComboStrings.FontName_Default;
                }
                else
                {
                    return Model.MemoFontName;
                }
            }
        }

        public int MemoFontSize
        {
            get { return Model.MemoFontSize; }
            set { Model.MemoFontSize = value; }
        }

        public string MemoPosition
        {
            get { return Model.MemoPosition; }
            set { Model.MemoPosition = value; }
        }

        public string MemoCommentContent
        {
            get { return Model.MemoCommentContent; }
            set { Model.MemoCommentContent = value; }
        }

        public string MemoColor
        {
            get
            {
                return Model.MemoColor;
            }
            set
            {
                Model.MemoColor = value;
            }
        }


        #endregion

        #endregion

        #region Imposition

        public string ImpositionTypeUI
        {
            get
            {
                return Model.ImpositionTypeUI;
            }
            set
            {
                // A null write is ignored and the previous type kept. If ImpositionTypeUI ever
                // read null, each of the four visibility checks below would return Collapsed,
                // since none of them matches null.
                if (value != null)
                {
                    Model.ImpositionTypeUI = value;
                }
            }
        }

        /// <summary>
        /// Same split as the pagination pair. The combo with a custom entry shows except for
        /// MultiSelection, Driver and DropUtility, where ImpositionSettingsFileCombo shows instead.
        /// </summary>
        public Visibility ImpositionSettingsFileComboWithCustom
        {
            get
            {
                Visibility visible = Visibility.Visible;

                switch (Model.OptionKind)
                {
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        visible = Visibility.Collapsed;
                        break;
                }
                return visible;
            }
        }

        public Visibility ImpositionSettingsFileCombo
        {
            get
            {
                Visibility visible = Visibility.Collapsed;

                switch (Model.OptionKind)
                {
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        visible = Visibility.Visible;
                        break;
                }
                return visible;
            }
        }

        #region Template

        [DependentProperty("ImpositionTypeUI")]
        public Visibility IsImpositionTemplateVisible
        {
            get
            {
                // The four imposition panels each test one value of ImpositionTypeUI: "1" here,
                // "3" for N-up, "4" for booklet and "2" for custom. At most one panel is visible
                // at a time, and any other value, such as "0", hides all four. The test is a
                // string comparison, so "01" or " 1" does not match.
                if (ImpositionTypeUI == "1")
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion

        #region N-Up
        [DependentProperty("ImpositionTypeUI")]
        public Visibility IsImpositionNupVisible
        {
            get
            {
                if (ImpositionTypeUI == "3")
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion

        #region Booklet

        [DependentProperty("ImpositionTypeUI")]
        public Visibility IsImpositionBookletVisible
        {
            get
            {
                if (ImpositionTypeUI == "4")
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        #endregion 

        #region Custom

        [DependentProperty("ImpositionTypeUI")]
        public Visibility IsImpositionCustomVisible
        {
            get
            {
                if (ImpositionTypeUI == "2")
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion

        public string ImpositionTemplate
        {
            get
            {
                return Model.ImpositionTemplate;
            }
            set
            {
                Model.ImpositionTemplate = value;
            }
        }

        public ToolTip ImpositionTemplateToolTip
        {
            get
            {
                // Cached in _impositionTemplateToolTip and bound one way to ImpositionTemplate.
                if (_impositionTemplateToolTip == null)
                {
                    _impositionTemplateToolTip = new ToolTip();
                    var binding = new System.Windows.Data.Binding("ImpositionTemplate");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;
                    _impositionTemplateToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return _impositionTemplateToolTip;
            }
        }



        /// <summary>
        /// Gets ImpositionTemplateEnabled.
        /// </summary>
        [DependentProperty("ImpositionTypeUI"), DependentProperty("IsImpositionSettingsFileUnitEnabled")]
        public bool IsImpositionTemplateEnabled
        {
            get
            {
                if (!IsImpositionSettingsFileUnitEnabled)
                {
                    return false;
                }

                // Applies the same "1" test as IsImpositionTemplateVisible but also requires the
                // settings-file unit flag, so the template field can be visible yet disabled.
                return ImpositionTypeUI == "1";
            }
        }

        public string NupTypeUI
        {
            get { return Model.NupTypeUI; }
            set { Model.NupTypeUI = value; }
        }

        public string NupLayout
        {
            // The enum is exposed as its integer text, so a layout whose underlying value is 2
            // reads as "2". The setter parses with int.Parse, which throws on non-numeric text.
            // The cast accepts any int, including one that names no COMM_N_UP_LAYOUT member.
            get { return ((int)Model.NupLayout).ToString(); }
            set { Model.NupLayout = (TalviTec.PPSP.Services.CommonInfoEnum.COMM_N_UP_LAYOUT)int.Parse(value); }
        }

        /// <summary>
        /// Gets FinishSheetDirectionUI.
        /// </summary>
        public string FinishSheetDirectionUI
        {
            get
            {
                return Model.FinishSheetDirectionUI;
            }
        }

        /// <summary>
        /// Gets NupImageBase.
        /// </summary>
        [DependentProperty("NupTypeUI"), DependentProperty("DocumentOrientation")]
        public string NupImageBase
        {
            get
            {
                // Builds an image key by joining NupTypeUI and FinishSheetDirectionUI with an
                // underscore; for example "2" and "1" give "2_1". String concatenation treats a
                // null part as empty, giving "_1".
                return NupTypeUI + "_" + FinishSheetDirectionUI;
            }
        }

        /// <summary>
        /// Gets NupImage.
        /// </summary>
        [DependentProperty("NupTypeUI"), DependentProperty("NupLayout"), DependentProperty("DocumentOrientation")]
        public string NupImage
        {
            get
            {
                // Adds the layout code as a third part, so "2", "1" and layout "3" give "2_1_3".
                return NupTypeUI + "_" + FinishSheetDirectionUI + "_" + NupLayout;
            }
        }

        [DependentProperty("NupTypeUI"), DependentProperty("DocumentOrientation"), DependentProperty("ColorMode")]
        public string NupImageColor
        {
            get
            {
                // Same base key with ColorMode appended instead of the layout.
                return NupTypeUI + "_" + FinishSheetDirectionUI + "_" + ColorMode;
            }
        }

        /// <summary>
        /// Gets or sets ImpositionAutoDuplex
        /// </summary>
        public bool ImpositionAutoDuplex
        {
            get { return Model.ImpositionAutoDuplex; }
            set { Model.ImpositionAutoDuplex = value; }
        }
        public bool FittingUI
        {
            get
            {
                return Model.FittingUI;
            }
            set
            {
                Model.FittingUI = value;
            }
        }

        // Booklet Binding Type
        public string BindingUI
        {
            get
            {
                return Model.BindingUI;
            }
            set
            {
                // Null is ignored, and an unchanged value skips the model write, so selecting the
                // current binding again never calls the model setter.
                if (value != null && value != BindingUI)
                {
                    Model.BindingUI = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets FascicleMode
        /// </summary>
        public string FascicleMode
        {
            // Same integer-text round trip as NupLayout: int.Parse on write, the numeric value as
            // text on read, and no check that the number names a defined mode.
            get { return ((int)Model.FascicleMode).ToString(); }
            set { Model.FascicleMode = (TalviTec.PPSP.Services.CommonInfoEnum.COMM_FASICLE_MODE)int.Parse(value); }
        }

        /// <summary>
        /// Gets  NumberOfFascicleEnable
        /// </summary>
        [DependentProperty("IsBookletSubsetUnitEnabled"), DependentProperty("FascicleMode")]
        public bool IsNumberOfFascicleEnabled
        {
            get
            {
                if (!IsBookletSubsetUnitEnabled)
                {
                    return false;
                }

                // Enabled only for FASICLE_MODE_SUBSET. Every other mode, and a disabled
                // booklet-subset unit, leaves the count field off.
                return Model.FascicleMode == TalviTec.PPSP.Services.CommonInfoEnum.COMM_FASICLE_MODE.FASICLE_MODE_SUBSET;
            }
        }

        // Number Of Fascicle
        public int NumberOfFascicle
        {
            get
            {
                // Passed straight through with no range check; the enable flag above does not
                // limit the stored value.
                return Model.NumberOfFascicle;
            }
            set
            {
                Model.NumberOfFascicle = value;
            }
        }

        public string MarginUI
        {
            get
            {
                // Converted like the form positions: the model value goes through
                // InternationalPreference.Current with 2u on read, and typed text is converted
                // back on write.
                return InternationalPreference.Current.ConvertCepToUi(Model.MarginUI, 2u);
            }
            set
            {
                Model.MarginUI = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        public string MarginUIMaxRange
        {
            get
            {
                // The limits come from the model's MARGINUI_SIZE_MAX and MARGINUI_SIZE_MIN
                // converted into the current unit, unlike the form-position limits, which pick a
                // separate constant per unit.
                return InternationalPreference.Current.ConvertCepToUi(Model.MARGINUI_SIZE_MAX, 2u);
            }
        }

        public string MarginUIMinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(Model.MARGINUI_SIZE_MIN, 2u);
            }
        }
        public string MarginUITitle
        {
            get
            {
                return string.Format(TalviTec.PPSP.Foundation.Resources.Messages.JobProperty
                      .JobPropertyStrings.BindingMargin_Title, UnitLabelText);
            }
        }

        public string MarginUIRange
        {
            get
            {
                // The range text takes the already converted min and max strings, so it shows
                // whatever formatting ConvertCepToUi produces rather than the "N2" format the
                // form-position ranges use.
                return string.Format(TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.common_range_form,
                                                            MarginUIMinRange, MarginUIMaxRange);
            }
        }

        /// <summary>
        /// Gets BookletImageColor.
        /// </summary>
        [DependentProperty("ColorMode"), DependentProperty("BindingUI")]
        public string BookletImageColor
        {
            get
            {
                // Joins BindingUI and ColorMode with an underscore; for example "1" and "2" give
                // "1_2".
                return BindingUI + "_" + ColorMode;
            }
        }


        [DependentProperty("BindingUI"), DependentProperty("StapleMode")]
        public string BookletImageStaple
        {
            get
            {
                // Same pattern with StapleMode as the second part.
                return BindingUI + "_" + StapleMode;
            }
        }

        #endregion

        #region Layout-Form

        public bool ImpositionVariablePrintMode
        {
            get { return Model.ImpositionVariablePrintMode; }
            set { Model.ImpositionVariablePrintMode = value; }
        }

        /// <summary>
        /// Gets Is Available Data Overlay
        /// </summary>
        [DependentProperty("ImpositionVariablePrintMode"), DependentProperty("IsLayoutFormPrintUnitEnabled"), DependentProperty("ImpositionTypeUI")]
        public bool IsImpositionVariablePrintModeEnable
        {
            get
            {
                // Gated by the layout form unit flag rather than the form print flag that
                // IsVariablePrintModeEnable uses, so the two overlay options are enabled
                // independently.
                if (!IsLayoutFormPrintUnitEnabled)
                {
                    return false;
                }

                return Model.ImpositionVariablePrintMode;
            }
        }

        public bool ImpositionEraseWhiteBackground
        {
            get { return Model.ImpositionEraseWhiteBackground; }
            set { Model.ImpositionEraseWhiteBackground = value; }
        }

        public string ImpositionFormNameUI
        {
            get { return Model.ImpositionFormNameUI; }
            set { Model.ImpositionFormNameUI = value; }
        }

        public ToolTip ImpositionFormNameUIToolTip
        {
            get
            {
                if (_impositionFormNameUIToolTip == null)
                {
                    // Cached in _impositionFormNameUIToolTip and bound one way to
                    // ImpositionFormNameUI.
                    _impositionFormNameUIToolTip = new ToolTip();
                    var binding = new System.Windows.Data.Binding("ImpositionFormNameUI");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;
                    _impositionFormNameUIToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return _impositionFormNameUIToolTip;
            }
        }

        public string ImpositionFormOrder
        {
            get { return Model.ImpositionFormOrder; }
            set { Model.ImpositionFormOrder = value; }
        }

        public string ImpositionFormAngle
        {
            get { return Model.ImpositionFormAngle; }
            set { Model.ImpositionFormAngle = value; }
        }

        public string ImpositionFormPositionWidth
        {
            get
            {
                // Converted like FormPositionWidth but stored in separate model fields, so the
                // layout-form and plain form positions do not affect each other.
                return InternationalPreference.Current.ConvertCepToUi(Model.ImpositionFormPositionWidth, 2u);
            }

            set
            {
                Model.ImpositionFormPositionWidth = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        public string ImpositionFormPositionLength
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(Model.ImpositionFormPositionLength, 2u);
            }

            set
            {
                Model.ImpositionFormPositionLength = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        public string ImpositionFormPositionWidthTitle
        {
            get
            {
                // Reuses the same resource templates as the plain form position titles, so both
                // sections show identical labels with the current unit.
                return string.Format(TalviTec.PPSP.Foundation.Resources.Messages.JobProperty
                      .JobPropertyStrings.FormPositionWidth_Title, UnitLabelText);
            }
        }

        public string ImpositionFormPositionLengthTitle
        {
            get
            {
                return string.Format(TalviTec.PPSP.Foundation.Resources.Messages.JobProperty
                      .JobPropertyStrings.FormPositionLength_Title, UnitLabelText);
            }
        }

        public bool ImpositionFormFitting
        {
            get { return Model.ImpositionFormFitting; }
            set { Model.ImpositionFormFitting = value; }
        }

        public string ImpositionFormJobMapping
        {
            get { return Model.ImpositionFormJobMapping; }
            set { Model.ImpositionFormJobMapping = value; }
        }

        #endregion
    }
}
