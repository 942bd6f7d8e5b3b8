/*
 * Maps a job's settings model onto the values the properties dialog binds to, as one part of the
 * partial JobPropsViewModel class. Most properties pass straight through to Model. The rest
 * convert on the way: stored lengths become the current display unit through
 * InternationalPreference.Current, stored magnification offsets become percentages, and stored
 * picture-adjustment levels become values centred on zero. Read-only Is...Enabled properties
 * combine a per-unit availability flag with the current settings to decide which controls can be
 * edited, and carry DependentProperty attributes naming the properties they are tied to. Three
 * profile-name tooltips are built lazily and bound back to properties of this view model.
 */
using System;
using System.Windows.Data;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// Viewモデル「ジョブの設定」
    /// </summary> 
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region "ジョブの設定"
        /// <summary>
        /// トリマーの仕上がりサイズが利用できるか
        /// </summary>
        [DependentProperty("StapleMode")]
        [DependentProperty("Fold")]
        [DependentProperty("TrimmerOnOff")]
        [DependentProperty("Trimmer")]
        [DependentProperty("IsTrimTrimSizeUnitEnabled")]
        public bool IsTrimmerFinishedSizeEnabled
        {
            get
            {
                // The unit-level flag is checked first, so when it is off the field stays disabled
                // even if the trimmer is switched on.
                if (!IsTrimTrimSizeUnitEnabled)
                {
                    return false;
                }
                // With the trimmer on, only a Trimmer value of exactly "1" enables the
                // finished-size field. The comparison is ordinal, so "01" or " 1" do not match.
                // IsTrimmerCutSizeEnabled tests "2" instead, so at most one of the two fields is
                // editable at a time.
                if (TrimmerOnOff)
                {
                    return Trimmer == "1";
                }
                return false;
            }
        }

        /// <summary>
        /// 断裁幅
        /// </summary>
        public string TrimmerCutSize
        {
            get
            {
                // The stored value is converted to the current display unit and formatted to two
                // decimal places. The setter runs the reverse conversion, so the model keeps the
                // value in its own unit rather than in the display unit.
                return InternationalPreference.Current.ConvertCepToUi(Model.TrimmerCutSize, 2);
            }

            set
            {
                Model.TrimmerCutSize = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// 断裁幅の範囲最大値
        /// </summary>
        public string TrimmerCutSizeMaxRange
        {
            get
            {
                // Both range ends use the same conversion and two-decimal formatting as
                // TrimmerCutSize, so the limits shown always match the edited value in unit and
                // precision.
                return InternationalPreference.Current.ConvertCepToUi(TRIMMER_CUT_SIZE_MAX, 2);
            }
        }

        /// <summary>
        /// 断裁幅の範囲最小値
        /// </summary>
        public string TrimmerCutSizeMinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(TRIMMER_CUT_SIZE_MIN, 2);
            }
        }

        /// <summary>
        /// 断裁幅のラベルのタイトル
        /// </summary>
        public string TrimmerCutSizeTitle
        {
            get
            {
                // UnitLabelText is inserted into the localized title template, so the label names
                // the unit in which TrimmerCutSize is displayed.
                return string.Format(JobPropertyStrings.TrimCutSize_Title, UnitLabelText);
            }
        }

        /// <summary>
        /// 断裁幅の範囲
        /// </summary>
        public string TrimmerCutSizeRange
        {
            get
            {
                // Builds the range hint from the already converted minimum and maximum strings, so
                // a unit change alters the hint without any extra conversion here.
                return string.Format(JobPropertyStrings.common_range_form, TrimmerCutSizeMinRange, TrimmerCutSizeMaxRange);
            }
        }
        /// <summary>
        /// 断裁幅が利用できるか
        /// </summary>
        [DependentProperty("TrimmerOnOff")]
        [DependentProperty("Trimmer")]
        [DependentProperty("Fold")]
        [DependentProperty("StapleMode")]
        [DependentProperty("IsTrimTrimSizeUnitEnabled")]
        public bool IsTrimmerCutSizeEnabled
        {
            get
            {
                // Gated the same way as IsTrimmerFinishedSizeEnabled: the unit flag first, then
                // the trimmer switch.
                if (!IsTrimTrimSizeUnitEnabled)
                {
                    return false;
                }
                if (TrimmerOnOff)
                {
                    // Enabled only for Trimmer "2", the counterpart of the "1" test in
                    // IsTrimmerFinishedSizeEnabled.
                    return Trimmer == "2";
                }
                return false;
            }
        }
        /// <summary>
        /// 紙折指定
        /// </summary>
        public bool SquareFold
        {
            get
            {
                return Model.SquareFold;
            }
            set
            {
                Model.SquareFold = value;
            }
        }
        /// <summary>
        /// 強度指定が利用できるか
        /// </summary>
        [DependentProperty("SquareFold")]
        [DependentProperty("StapleMode")]
        [DependentProperty("Fold")]
        [DependentProperty("IsSquareFoldStrengthUnitEnabled")]
        public bool IsSquareFoldStrengthEnabled
        {
            get
            {
                // The strength is editable only while the unit is available and square folding is
                // switched on. Turning SquareFold off greys out the strength without clearing its
                // stored value.
                if (!IsSquareFoldStrengthUnitEnabled)
                {
                    return false;
                }
                return Model.SquareFold;
            }
        }
        /// <summary>
        /// 強度指定
        /// </summary>
        public string SquareFoldStrength
        {
            get
            {
                return Model.SquareFoldStrength;
            }
            set
            {
                Model.SquareFoldStrength = value;
            }
        }

        /// <summary>
        /// フォルド面表のプレビューに表示する画像パス
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("Fold")]
        public string FoldImage
        {
            get
            {
                // Joins the two codes with an underscore, so ColorMode "1" and Fold "3" give
                // "1_3". String concatenation treats a null code as empty, so a null Fold gives
                // "1_".
                return ColorMode + "_" + Fold;
            }
        }
        /// <summary>
        /// 小数部の桁数
        /// </summary>
        public int PrintPositionDesimalPlace
        {
            get
            {
                // Points get three decimal places and every other unit gets two. The front and
                // back offset getters repeat this same unit test inline, so a change here must be
                // mirrored there.
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return 3;
                }

                return 2;
            }
        }
        /// <summary>
        /// 座標機能の刻み幅
        /// </summary>
        public double PrintPositionIncrement
        {
            get
            {
                // The step size matches the decimal places: 0.005 fits the third decimal used for
                // points, and 0.01 fits the two decimals used otherwise.
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return 0.005;
                }

                return 0.01;
            }
        }
        /// <summary>
        /// 座標機能の最大値
        /// </summary>
        public double PrintPositionMaxRange
        {
            get
            {
                // Picks the limit for the current unit. Any unit not listed falls back to the
                // millimetre limit, the same as mm itself.
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
                {
                    return PRINTPOSITION_MAX_MM;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
                {
                    return PRINTPOSITION_MAX_INCH;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return PRINTPOSITION_MAX_PT;
                }
                else
                {
                    return PRINTPOSITION_MAX_MM;
                }
            }
        }
        /// <summary>
        /// 座標機能の最小値
        /// </summary>
        public double PrintPositionMinRange
        {
            get
            {
                // Mirrors PrintPositionMaxRange with the sign flipped, so the allowed offset is
                // always symmetric around zero in every unit, including the millimetre fallback.
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
                {
                    return -PRINTPOSITION_MAX_MM;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
                {
                    return -PRINTPOSITION_MAX_INCH;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return -PRINTPOSITION_MAX_PT;
                }
                else
                {
                    return -PRINTPOSITION_MAX_MM;
                }
            }
        }
        /// <summary>
        /// 横方向(X)のラベルのタイトル
        /// </summary>
        public string PrintPositionWidthTitle
        {
            get
            {
                // Inserts UnitLabelText into the localized X-offset title so the label names the
                // display unit.
                return string.Format(JobPropertyStrings.ShiftX_Title, UnitLabelText);
            }
        }
        /// <summary>
        /// 縦方向(Y)のラベルのタイトル
        /// </summary>
        public string PrintPositionLengthTitle
        {
            get
            {
                return string.Format(JobPropertyStrings.ShiftY_Title, UnitLabelText);
            }
        }
        /// <summary>
        /// 横方向(X)の範囲
        /// </summary>
        public string PrintPositionWidthRange
        {
            get
            {
                // Builds a .NET numeric format such as "N2" or "N3" from the unit's decimal
                // places. N formatting follows the current culture and adds group separators, so a
                // limit of 12.5 shows as "12.500" under N3.
                string format = string.Format("N{0}", PrintPositionDesimalPlace);
                return string.Format(JobPropertyStrings.common_range_form, PrintPositionMinRange.ToString(format), PrintPositionMaxRange.ToString(format));
            }
        }
        /// <summary>
        /// 縦方向(Y)の範囲
        /// </summary>
        public string PrintPositionLengthRange
        {
            get
            {
                string format = string.Format("N{0}", PrintPositionDesimalPlace);
                // Identical to PrintPositionWidthRange because X and Y share the same limits;
                // changing only one would make the two hints disagree.
                return string.Format(JobPropertyStrings.common_range_form, PrintPositionMinRange.ToString(format), PrintPositionMaxRange.ToString(format));
            }
        }
        /// <summary>
        /// 座標機能
        /// </summary>
        public bool PrintPosition
        {
            get
            {
                return Model.PrintPosition;
            }
            set
            {
                Model.PrintPosition = value;
            }
        }

        /// <summary>
        /// 座標機能が利用できるか
        /// </summary>
        [DependentProperty("PrintPosition")]
        [DependentProperty("IsImageShiftScaleUnitEnabled")]
        public bool IsPrintPositionEnable
        {
            get
            {
                // Offsets and magnifications are editable only when the unit allows image shift
                // and scaling and the PrintPosition switch is on.
                if (!IsImageShiftScaleUnitEnabled)
                {
                    return false;
                }
                return Model.PrintPosition;
            }
        }

        /// <summary>
        /// 基準指定
        /// </summary>
        public string PrintPositionBasis
        {
            get
            {
                return Model.PrintPositionBasis;
            }
            set
            {
                Model.PrintPositionBasis = value;
            }
        }
        /// <summary>
        /// 表面 横(X)
        /// </summary>
        public string PrintPositionFrontWidth
        {
            get
            {
                // Points show three decimals and other units two, matching
                // PrintPositionDesimalPlace. The setter converts back through ConvertUiToCep
                // whatever the unit.
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontWidth, 3);
                }
                return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontWidth, 2);
            }
            set
            {
                Model.PrintPositionFrontWidth = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }
        /// <summary>
        /// 表面 縦(Y)
        /// </summary>
        public string PrintPositionFrontLength
        {
            get
            {
                // Uses the same unit-dependent precision as PrintPositionFrontWidth.
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontLength, 3);
                }
                return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontLength, 2);
            }
            set
            {
                Model.PrintPositionFrontLength = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// 表倍率 横(X)
        /// </summary>
        public double PrintPositionFrontWidthMag
        {
            get
            {
                // The model keeps magnification as an integer offset from 100 percent, in tenths
                // of a percent. A stored 25 reads as 102.5 and a stored -30 reads as 97.0.
                return Model.PrintPositionFrontWidthMag / 10.0 + 100.0;
            }
            set
            {
                // Inverts the getter: 97.3 becomes (97.3 - 100) * 10 = -27. Math.Round takes the
                // nearest integer and by default sends exact halves to the even neighbour, so
                // precision finer than a tenth of a percent is lost.
                Model.PrintPositionFrontWidthMag = (int)Math.Round((value - 100.0) * 10.0);
            }
        }

        /// <summary>
        /// 倍率 縦(Y)
        /// </summary>
        public double PrintPositionFrontLengthMag
        {
            get
            {
                // Uses the same tenths-of-a-percent offset encoding as PrintPositionFrontWidthMag.
                return Model.PrintPositionFrontLengthMag / 10.0 + 100.0;
            }
            set
            {
                Model.PrintPositionFrontLengthMag = (int)Math.Round((value - 100.0) * 10.0);
            }
        }

        /// <summary>
        /// 裏面 横(X)
        /// </summary>
        public string PrintPositionBackWidth
        {
            get
            {
                // Back-side offsets use the same unit-dependent three- or two-decimal display as
                // the front side.
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackWidth, 3);
                }
                return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackWidth, 2);
            }
            set
            {
                Model.PrintPositionBackWidth = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }
        /// <summary>
        /// 裏面 縦(Y)
        /// </summary>
        public string PrintPositionBackLength
        {
            get
            {
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackLength, 3);
                }
                return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackLength, 2);
            }
            set
            {
                Model.PrintPositionBackLength = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }
        /// <summary>
        /// 倍率 横(X)
        /// </summary>
        public double PrintPositionBackWidthMag
        {
            get
            {
                // Back-side magnifications share the front side's encoding: the model value / 10 +
                // 100 on read, and the rounded (value - 100) * 10 on write.
                return Model.PrintPositionBackWidthMag / 10.0 + 100.0;
            }
            set
            {
                Model.PrintPositionBackWidthMag = (int)Math.Round((value - 100.0) * 10.0);
            }
        }
        /// <summary>
        /// 倍率 縦(Y)
        /// </summary>
        public double PrintPositionBackLengthMag
        {
            get
            {
                return Model.PrintPositionBackLengthMag / 10.0 + 100.0;
            }
            set
            {
                Model.PrintPositionBackLengthMag = (int)Math.Round((value - 100.0) * 10.0);
            }
        }

        /// <summary>
        /// カラーモード
        /// </summary>
        public string ColorMode
        {
            get
            {
                return Model.ColorMode;
            }

            set
            {
                // A null from the binding is ignored, so this setter never passes null to the
                // model. An unchanged value does not reassign the model either.
                if (value != null && value != Model.ColorMode)
                {
                    Model.ColorMode = value;
                }
            }
        }

        /// <summary>
        /// 裏面 解像度/カラー
        /// </summary>
        public string BackSideColorMode
        {
            get
            {
                return Model.BackSideColorMode;
            }

            set
            {
                // Uses the same guard as ColorMode: null and unchanged values leave the model
                // alone.
                if (value != null && value != Model.BackSideColorMode)
                {
                    Model.BackSideColorMode = value;
                }
            }
        }

        /// <summary>
        /// 裏面 解像度/カラーコンボボックスカラー表示判定
        /// </summary>
        [DependentProperty("ColorMode")]
        public bool IsBackSideColorModeColorVisibled
        {
            get
            {
                // The colour items show only when ColorMode parses to 1, and the grayscale items
                // only when it parses to 0, so any other number hides both. int.Parse throws on a
                // null or non-numeric ColorMode, so the model must hold a numeric string before
                // this is read.
                int mode = int.Parse(Model.ColorMode);
                return mode == 1;
            }
        }

        /// <summary>
        /// 裏面 解像度/カラーコンボボックスグレイスケール表示判定
        /// </summary>
        [DependentProperty("ColorMode")]
        public bool IsBackSideColorModeGrayVisibled
        {
            get
            {
                // Counterpart of IsBackSideColorModeColorVisibled; the two can never both be true.
                int mode = int.Parse(Model.ColorMode);
                return mode == 0;
            }
        }

        /// <summary>
        /// 裏面 解像度/カラーコンボボックスアイコン表示判定
        /// </summary>
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("ColorMode")]
        public string BackSideColorModeIcon
        {
            get
            {
                // A back-side mode of 5 borrows the front ColorMode for its icon, so back "5" with
                // front "1" yields "1". Any other back-side mode is returned as it is. Because
                // int.Parse is used, "05" also counts as 5, and a non-numeric value throws.
                if (int.Parse(Model.BackSideColorMode) == 5)
                {
                    return Model.ColorMode;
                }
                else
                {
                    return Model.BackSideColorMode;
                }
            }
        }

        /// <summary>
        /// Master switch for CMYK correction. IsColorCorrectionEnabled, IsCmykDeviceLinkEnabled,
        /// IsBackSideCmykDeviceLinkProfileEnabled and IsInputProfileEnabled all read it through
        /// this property.
        /// </summary>
        public bool CMYKColorCorrection
        {
            get
            {
                return Model.CMYKColorCorrection;
            }
            set
            {
                Model.CMYKColorCorrection = value;
            }
        }

        public String CmykColorCorrectionProfileType
        {
            get
            {
                return Model.CmykColorCorrectionProfileType;
            }
            set
            {
                // Null and unchanged values are ignored, as for ColorMode. The stored type decides
                // which CMYK profile field is editable: "0" enables the device link fields and "1"
                // enables the input profile.
                if (value != null &&
                    value != Model.CmykColorCorrectionProfileType)
                {
                    Model.CmykColorCorrectionProfileType = value;
                }
            }
        }
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        public bool IsColorCorrectionEnabled
        {
            get
            {
                // True only when the CMYK unit is available and CMYK correction is switched on.
                if(!IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }

                if (CMYKColorCorrection)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public String CmykDeviceLinkProfile
        {
            get
            {
                return Model.CmykDeviceLinkProfile;
            }
            set
            {
                Model.CmykDeviceLinkProfile = value;
            }
        }

        public ToolTip CmykDeviceLinkProfileToolTip
        {
            get
            {
                // The tooltip is created on first read and cached in
                // _cmykDeviceLinkProfileToolTip, so later reads return the same instance. Its
                // Content is bound one-way to CmykDeviceLinkProfile, resolved against the
                // tooltip's DataContext, so the tooltip follows the profile name but never writes
                // back.
                if (null == _cmykDeviceLinkProfileToolTip)
                {
                    _cmykDeviceLinkProfileToolTip = new ToolTip();
                    Binding binding = new Binding("CmykDeviceLinkProfile");
                    binding.Mode = BindingMode.OneWay;
                    _cmykDeviceLinkProfileToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _cmykDeviceLinkProfileToolTip;
            }
        }
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public bool IsCmykDeviceLinkEnabled
        {
            get
            {
                // The front device link is editable only when the CMYK unit is available,
                // correction is on, and the profile type is exactly "0". Type "1" enables
                // IsInputProfileEnabled instead, so the two are never true at once.
                if (!IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }

                if (CMYKColorCorrection)
                {
                    if (CmykColorCorrectionProfileType == "0")
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public Boolean CmykDeviceLinkProfileToBackSide
        {
            get
            {
                return Model.CmykDeviceLinkProfileToBackSide;
            }
            set
            {
                Model.CmykDeviceLinkProfileToBackSide = value;
            }
        }

        public String BackSideCmykDeviceLinkProfile
        {
            get
            {
                return Model.BackSideCmykDeviceLinkProfile;
            }
            set
            {
                Model.BackSideCmykDeviceLinkProfile = value;
            }
        }

        public ToolTip BackSideCmykDeviceLinkProfileToolTip
        {
            get
            {
                // Built lazily and cached like CmykDeviceLinkProfileToolTip, but bound one-way to
                // BackSideCmykDeviceLinkProfile.
                if (null == _backSideCmykDeviceLinkProfile)
                {
                    _backSideCmykDeviceLinkProfile = new ToolTip();
                    Binding binding = new Binding("BackSideCmykDeviceLinkProfile");
                    binding.Mode = BindingMode.OneWay;
                    _backSideCmykDeviceLinkProfile.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _backSideCmykDeviceLinkProfile;
            }
        }
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        [DependentProperty("CmykDeviceLinkProfileToBackSide")]
        public bool IsBackSideCmykDeviceLinkProfileEnabled
        {
            get
            {
                if (!IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }

                if (CMYKColorCorrection)
                {
                    // Needs the same conditions as IsCmykDeviceLinkEnabled plus
                    // CmykDeviceLinkProfileToBackSide being false. Once that flag is set, the
                    // separate back-side profile field is disabled.
                    if (CmykColorCorrectionProfileType == "0" && !CmykDeviceLinkProfileToBackSide)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public String CmykImageProfileType
        {
            get
            {
                return Model.CmykImageProfileType;
            }
            set
            {
                // Unlike CmykColorCorrectionProfileType, only null is filtered out here, so an
                // unchanged value is still assigned to the model.
                if (value != null)
                {
                    Model.CmykImageProfileType = value;
                }
            }
        }

        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public bool IsInputProfileEnabled
        {
            get
            {
                if(!IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }

                if (CMYKColorCorrection)
                {
                    // A profile type of "1" is the only value that enables the input profile.
                    if (CmykColorCorrectionProfileType == "1")
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        public String CmykImageProfileName
        {
            get
            {
                return Model.CmykImageProfileName;
            }
            set
            {
                Model.CmykImageProfileName = value;
            }
        }
        public ToolTip CmykImageProfileNameToolTip
        {
            get
            {
                // A cached tooltip bound one-way to CmykImageProfileName, built the same way as
                // the device link tooltips.
                if (null == _cmykImageProfileNameToolTip)
                {
                    _cmykImageProfileNameToolTip = new ToolTip();
                    Binding binding = new Binding("CmykImageProfileName");
                    binding.Mode = BindingMode.OneWay;
                    _cmykImageProfileNameToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _cmykImageProfileNameToolTip;
            }
        }

        public bool CmykQuickProfileGeneration
        {
            get
            {
                return Model.CmykQuickProfileGeneration;
            }
            set
            {
                Model.CmykQuickProfileGeneration = value;
            }
        }

        public bool CmykMakeUpPriority
        {
            get
            {
                return Model.CmykMakeUpPriority;
            }
            set
            {
                Model.CmykMakeUpPriority = value;
            }
        }
        /// <summary>
        /// Enabled only while the make-up priority unit is available and CmykMakeUpPriority is on.
        /// Unlike the other CMYK checks, it does not read CMYKColorCorrection.
        /// </summary>
        [DependentProperty("CmykMakeUpPriority")]
        [DependentProperty("IsCmykMakeUpPriorityUnitEnabled")]
        public bool IsCMYKOutputIntentEnabled
        {
            get
            {
                if(!IsCmykMakeUpPriorityUnitEnabled)
                {
                    return false;
                }
                if (CmykMakeUpPriority)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public String CmykRenderingIntent
        {
            get
            {
                return Model.CmykRenderingIntent;
            }
            set
            {
                Model.CmykRenderingIntent = value;
            }
        }

        /// <summary>
        /// RGB色変換の設定使用するか(変更可/不可)を返す
        /// </summary>
        public bool RgbColorCorrection
        {
            get
            {
                // Passed through unchanged. The RGB enablement properties below read it to gate
                // the mode-specific controls.
                return Model.RgbColorCorrection;
            }
            set
            {
                Model.RgbColorCorrection = value;
            }
        }

        /// <summary>
        /// 色変換プロファイルを返す
        /// </summary>
        public string RgbImageCcMode
        {
            get
            {
                return Model.RgbImageCcMode;
            }
            set
            {
                Model.RgbImageCcMode = value;
            }
        }

        /// <summary>
        /// RgbImageCcModeCustomName supplies the text shown by RgbImageCcModeCustomNameToolTip.
        /// </summary>
        public string RgbImageCcModeCustomName
        {
            get
            {
                return Model.RgbImageCcModeCustomName;
            }
            set
            {
                Model.RgbImageCcModeCustomName = value;
            }
        }
        public ToolTip RgbImageCcModeCustomNameToolTip
        {
            get
            {
                // Created on first read, cached, and bound one-way to RgbImageCcModeCustomName,
                // like the CMYK profile tooltips.
                if (null == _rgbImageCcModeCustomNameToolTip)
                {
                    _rgbImageCcModeCustomNameToolTip = new ToolTip();
                    Binding binding = new Binding("RgbImageCcModeCustomName");
                    binding.Mode = BindingMode.OneWay;
                    _rgbImageCcModeCustomNameToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _rgbImageCcModeCustomNameToolTip;
            }
        }

        public string RgbImageGamma
        {
            get
            {
                return Model.RgbImageGamma;
            }
            set
            {
                Model.RgbImageGamma = value;
            }
        }

        public string RgbImageWhitePoint
        {
            get
            {
                return Model.RgbImageWhitePoint;
            }
            set
            {
                Model.RgbImageWhitePoint = value;
            }
        }

        public bool RgbMakeUpPriority
        {
            get
            {
                return Model.RgbMakeUpPriority;
            }
            set
            {
                Model.RgbMakeUpPriority = value;
            }
        }

        public string RgbRenderingIntent
        {
            get
            {
                 return Model.RgbRenderingIntent;
            }
            set
            {
                Model.RgbRenderingIntent = value;
            }
        }

        /// <summary>
        /// The custom RGB mode selector is editable whenever the RGB unit is available and
        /// RgbColorCorrection is on, whichever mode is selected.
        /// </summary>
        [DependentProperty("IsRGBColorCorrectionsUnitEnabled")]
        [DependentProperty("RgbColorCorrection")]
        public bool IsImageCcModeCustomEnabled
        {
            get
            {
                 if(!IsRGBColorCorrectionsUnitEnabled)
                {
                    return false;
                }

                if (RgbColorCorrection)
                {
                    return true;
                }
                else
                {
                    return false;
                }
             }
        }

        [DependentProperty("IsRGBColorCorrectionsUnitEnabled")]
        [DependentProperty("RgbImageCcMode")]
        [DependentProperty("RgbColorCorrection")]
        public bool IsImageAppleOrUserRGBModeCustomEnabled
        {
            get
            {
                if (!IsRGBColorCorrectionsUnitEnabled)
                {
                    return false;
                }

                if (RgbColorCorrection)
                {
                    // Equals is called on the literal, so a null RgbImageCcMode compares false
                    // instead of throwing. Modes "2" and "4" both enable the shared controls, and
                    // IsImageAppleRGBModeCustomEnabled and IsImageUserProfileModeCustomEnabled
                    // split them.
                    if ("2".Equals(RgbImageCcMode) || "4".Equals(RgbImageCcMode))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        [DependentProperty("IsRGBColorCorrectionsUnitEnabled")]
        [DependentProperty("RgbImageCcMode")]
        [DependentProperty("RgbColorCorrection")]
        public bool IsImageAppleRGBModeCustomEnabled
        {
            get
            {
                if (!IsRGBColorCorrectionsUnitEnabled)
                {
                    return false;
                }

                if (RgbColorCorrection)
                {
                    // Only mode "2" passes here.
                    if ("2".Equals(RgbImageCcMode))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        [DependentProperty("IsRGBColorCorrectionsUnitEnabled")]
        [DependentProperty("RgbImageCcMode")]
        [DependentProperty("RgbColorCorrection")]
        public bool IsImageUserProfileModeCustomEnabled
        {
            get
            {
                if (!IsRGBColorCorrectionsUnitEnabled)
                {
                    return false;
                }

                if (RgbColorCorrection)
                {
                    // Only mode "4" passes here, so with correction on at most one of this and
                    // IsImageAppleRGBModeCustomEnabled is true.
                    if ("4".Equals(RgbImageCcMode))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool ImagePhotoAutoCorrection
        {
            get
            {
                return Model.ImagePhotoAutoCorrection;
            }
            set
            {
                Model.ImagePhotoAutoCorrection = value;
            }
        }

        [DependentProperty("ImagePhotoAutoCorrection")]
        [DependentProperty("IsPhotoImageEnhancementsUnitEnabled")]
        [DependentProperty("RgbColorCorrection")]
        public bool IsImagePhotoTypeEnabled
        {
            get
            {
                // Once the photo enhancement unit is available, the photo type selector follows
                // ImagePhotoAutoCorrection.
                if (!IsPhotoImageEnhancementsUnitEnabled)
                {
                    return false;
                }
                return Model.ImagePhotoAutoCorrection;
            }
        }

        [DependentProperty("ImagePhotoAutoCorrection")]
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("IsPhotoImageEnhancementsUnitEnabled")]
        [DependentProperty("RipMode")]
        public bool IsImageComposeDividedImageEnabled
        {
            get
            {
                if (!IsPhotoImageEnhancementsUnitEnabled)
                {
                    return false;
                }
                // A RipMode that parses to 1 disables this option even with auto-correction on.
                // The unit check runs first, so RipMode is not parsed while the unit is
                // unavailable; otherwise a null or non-numeric RipMode throws.
                if (int.Parse(RipMode) == 1)
                {
                    return false;
                }
                return Model.ImagePhotoAutoCorrection;
            }
        }

        [DependentProperty("IsPhotoImageEnhancementsUnitEnabled")]
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("ImagePhotoType")]
        [DependentProperty("ImagePhotoAutoCorrection")]
        public bool IsImagePhotoContentsEnabled
        {
            get
            {
                if (!IsPhotoImageEnhancementsUnitEnabled)
                {
                    return false;
                }
                // Photo types 5 and 6 disable the content adjustments. ImagePhotoType is parsed
                // before auto-correction is consulted, so a null or non-numeric type throws here.
                if (int.Parse(ImagePhotoType) == 5 || int.Parse(ImagePhotoType) == 6)
                {
                    return false;
                }
                return Model.ImagePhotoAutoCorrection;
            }
        }

        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("ImagePhotoTextureType")]
        [DependentProperty("IsPhotoImageEnhancementsUnitEnabled")]
        [DependentProperty("ImagePhotoType")]
        [DependentProperty("ImagePhotoAutoCorrection")]
        public bool IsImageTextureEnabled
        {
            get
            {
                if (!IsPhotoImageEnhancementsUnitEnabled)
                {
                    return false;
                }
                // A texture type of 0 disables texture. Otherwise the result is
                // IsImagePhotoContentsEnabled, so texture also inherits the photo-type 5 or 6 and
                // auto-correction conditions; for example, texture type 1 with photo type 5 gives
                // false.
                if (int.Parse(Model.ImagePhotoTextureType) == 0)
                {
                    return false;
                }
                return IsImagePhotoContentsEnabled;
            }
        }

        /// <summary>
        /// The setter stores the flag whether or not IsImageComposeDividedImageEnabled currently
        /// allows editing.
        /// </summary>
        public bool ImageComposeDividedImage
        {
            get
            {
                return Model.ImageComposeDividedImage;
            }
            set
            {
                Model.ImageComposeDividedImage = value;
            }
        }

        public bool ImageAutoWhiteBalance
        {
            get
            {
                return Model.ImageAutoWhiteBalance;
            }
            set
            {
                Model.ImageAutoWhiteBalance = value;
            }
        }

        public bool ImagePersonSkinCorrection
        {
            get
            {
                return Model.ImagePersonSkinCorrection;
            }
            set
            {
                Model.ImagePersonSkinCorrection = value;
            }
        }

        public bool ImageSkyColorCorrection
        {
            get
            {
                return Model.ImageSkyColorCorrection;
            }
            set
            {
                Model.ImageSkyColorCorrection = value;
            }
        }

        public string ImagePhotoType
        {
            get
            {
                return Model.ImagePhotoType;
            }
            set
            {
                Model.ImagePhotoType = value;
            }
        }
        public string ImagePhotoTextureType
        {
            get
            {
                return Model.ImagePhotoTextureType;
            }
            set
            {
                Model.ImagePhotoTextureType = value;
            }
        }

        public int ImageSRgbAutoBrightness
        {
            get
            {
                // The model stores this level shifted up by 3, so a stored 0 shows as -3, a stored
                // 3 as 0 and a stored 6 as +3. The setter adds the 3 back, and neither side clamps
                // the value.
                return Model.ImageSRgbAutoBrightness - 3;
            }
            set
            {
                Model.ImageSRgbAutoBrightness = value + 3;
            }
        }

        public int ImageContrast
        {
            get
            {
                // Uses the same offset-by-3 encoding as ImageSRgbAutoBrightness.
                return Model.ImageContrast - 3;
            }
            set
            {
                Model.ImageContrast = value + 3;
            }
        }

        public int ImageVividness
        {
            get
            {
                // Uses the same offset-by-3 encoding as ImageSRgbAutoBrightness.
                return Model.ImageVividness - 3;
            }
            set
            {
                Model.ImageVividness = value + 3;
            }
        }

        public int ImageTexture
        {
            get
            {
                // Uses the same offset-by-3 encoding as ImageSRgbAutoBrightness.
                return Model.ImageTexture - 3;
            }
            set
            {
                Model.ImageTexture = value + 3;
            }
        }

        /// <summary>
        /// プリンター標準アプリケーションの標準UIを使用する
        /// </summary>
        public bool PrinterStandardUI
        {
            get
            {
                return Model.PrinterStandardUI;
            }
            set
            {
                Model.PrinterStandardUI = value;
            }
        }

        /// <summary>
        /// プロファイル処理の切り替え方法が利用できるか
        /// </summary>
        [DependentProperty("PrinterStandardUI")]
        [DependentProperty("IsColorProfileSettingUnitEnabled")]
        public bool IsRenderingProfileEnabled
        {
            get
            {
                // The rendering profile controls are available only when the colour profile unit
                // is enabled and PrinterStandardUI is off; turning the standard UI on disables
                // them.
                if(!IsColorProfileSettingUnitEnabled)
                {
                    return false;
                }
                
                return !Model.PrinterStandardUI;
            }
        }

        /// <summary>
        /// RenderingProfileType and RenderingProfileName pass straight through to the model, and
        /// IsRenderingProfileEnabled decides whether they can be edited.
        /// </summary>
        public string RenderingProfileType
        {
            get
            {
                return Model.RenderingProfileType;
            }
            set
            {
                Model.RenderingProfileType = value;
            }
        }

        public string RenderingProfileName
        {
            get
            {
                return Model.RenderingProfileName;
            }
            set
            {
                Model.RenderingProfileName = value;
            }
        }
        #endregion
    }
}
