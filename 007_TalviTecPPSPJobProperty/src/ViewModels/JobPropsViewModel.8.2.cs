/*
 * Exposes print-job settings to a WPF dialog by wrapping a job model: most properties read and
 * write one model field, and a few convert between the model's stored form and the form the UI
 * shows. Derived Is…Enabled and Is…Visible properties decide whether a control can be used or
 * shown. Each Is…Enabled getter first checks a unit-availability flag, then looks at the model
 * values the settings depend on. Some getters and setters also tell a command to re-check
 * CanExecute, so buttons follow the values. ToolTips are built once, then cached, and bound by
 * name to a string property so they show its current text.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Commands.DelegateCommand;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region 7.内容
        #region 黒文字調整
        #region Dependency Properties

        /// <summary>
        /// Gives false whenever the color-text unit is off; otherwise it is true only when
        /// ColorImageSettingToText is false and Model.TextTonerCurve is true. For example, a unit
        /// that is on, ColorImageSettingToText false and TextTonerCurve true gives true, but
        /// ColorImageSettingToText true gives false whatever the curve flag is.
        /// </summary>
        [DependentProperty("IsColorTextUnitEnabled")]
        [DependentProperty("ColorImageSettingToText")]
        [DependentProperty("TextTonerCurve")]
        public bool TextFontTonerCurve
        {
            get
            {
                if (IsColorTextUnitEnabled == false)
                {
                    return false;
                }

                if (ColorImageSettingToText == false && Model.TextTonerCurve == true)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Passes straight through to Model.TextTonerCurve, the same field TextFontTonerCurve
        /// reads. TextFontTonerCurve also names TextTonerCurve among its dependent properties.
        /// </summary>
        public bool TextTonerCurve
        {
            get { return Model.TextTonerCurve; }
            set { Model.TextTonerCurve = value; }
        }

        #endregion
        #endregion # 黒文字調整

        #region カラー文字調整
        #region Dependency Properties
        public string TextUserAdjustName
        {
            get { return Model.TextUserAdjustName; }
            set { Model.TextUserAdjustName = value; }
        }

        /// <summary>
        /// コントロールのツールチップを使用し、ユーザ調整データ名称を表示する。
        /// </summary>
        public ToolTip TextUserAdjustNameToolTip
        {
            get
            {
                // The ToolTip is created on the first read only; every later read returns the same
                // cached instance with its existing binding.
                if (_textUserAdjustNameToolTip == null)
                {
                    _textUserAdjustNameToolTip = new ToolTip();
                    // The binding has no Source, so it resolves the TextUserAdjustName path
                    // against whatever DataContext the ToolTip receives. OneWay means the tooltip
                    // shows the name but never writes back to it.
                    var binding = new Binding("TextUserAdjustName");
                    binding.Mode = BindingMode.OneWay;
                    _textUserAdjustNameToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return _textUserAdjustNameToolTip;
            }
        }

        public string TextTonerCurveName
        {
            get { return Model.TextTonerCurveName; }
            set { Model.TextTonerCurveName = value; }
        }

        /// <summary>
        /// コントロールのツールチップを使用し、トナーカーブ名称を表示する。
        /// </summary>
        public ToolTip TextTonerCurveNameToolTip
        {
            get
            {
                // Uses the same lazy pattern as the other tooltips: built once, then bound OneWay
                // by path to TextTonerCurveName.
                if (_textTonerCurveNameToolTip == null)
                {
                    _textTonerCurveNameToolTip = new ToolTip();
                    var binding = new Binding("TextTonerCurveName");
                    binding.Mode = BindingMode.OneWay;
                    _textTonerCurveNameToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return _textTonerCurveNameToolTip;
            }
        }

        #endregion
        #endregion # カラー文字調整

        #region 色調整
        #region Dependency Properties

        public string DensityType
        {
            get { return Model.DensityType; }
            set { Model.DensityType = value; }
        }

        /// <summary>
        /// ２.ユーザ調整情報置き換え
        /// </summary>
        public bool ReplaceColorSettings
        {
            // Stored on the model. IsReplaceColorSettingsNameEnabled reads the same model field to
            // decide whether the name field can be used.
            get { return this.Model.ReplaceColorSettings; }
            set { this.Model.ReplaceColorSettings = value; }
        }

        /// <summary>
        /// Gives false when the color-replacement unit is off; otherwise it follows
        /// Model.ReplaceColorSettings. The other attributes name BackSideColorMode and ColorMode,
        /// but the getter does not read them.
        /// </summary>
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("ReplaceColorSettings")]
        [DependentProperty("ColorMode")]
        [DependentProperty("IsColorReplacementUnitEnabled")]
        public bool IsReplaceColorSettingsNameEnabled
        {
            get
            {
                if (IsColorReplacementUnitEnabled == false)
                {
                    return false;
                }

                return Model.ReplaceColorSettings;
            }
        }

        /// <summary>
        /// １.ユーザ調整情報名称
        /// </summary>
        public string ReplaceColorSettingsName
        {
            get { return this.Model.ReplaceColorSettingsName; }
            set { this.Model.ReplaceColorSettingsName = value; }
        }
        /// <summary>
        /// コントロールのツールチップを使用し、ユーザ調整データ名称を表示する。
        /// </summary>
        public ToolTip ReplaceColorSettingsNameToolTip
        {
            get
            {
                // Lazily built and cached. Binding by path to ReplaceColorSettingsName keeps the
                // tooltip text in step with the name property.
                if (_replaceColorSettingsNameToolTip == null)
                {
                    _replaceColorSettingsNameToolTip = new ToolTip();
                    var binding = new Binding("ReplaceColorSettingsName");
                    binding.Mode = BindingMode.OneWay;
                    _replaceColorSettingsNameToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return _replaceColorSettingsNameToolTip;
            }
        }

        public string TotalToner
        {
            get { return Model.TotalToner; }
            set { Model.TotalToner = value; }
        }

        /// <summary>
        /// Collapsed only when the first device item has a monochrome engine type and a
        /// DiaNumDevice of zero; every other combination is Visible. DeviceInfo.Items must have at
        /// least one entry, because index 0 is read without a check.
        /// </summary>
        public Visibility IsTotalTonerVisible
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MONO &&
                    DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        #endregion
        #endregion # 色調整

        #region スポットカラー補正
        #region Dependency Properties
        public bool SpotColorCorrection
        {
            get { return Model.SpotColorCorrection; }
            set { Model.SpotColorCorrection = value; }
        }


        /// <summary>
        /// The profile selector is usable only when the composite spot-color-correction unit is on
        /// and SpotColorCorrection is true. With the unit off it stays false, even when correction
        /// is on.
        /// </summary>
        [DependentProperty("IsCompositeSpotColorCorrectionUnitEnabled")]
        [DependentProperty("SpotColorCorrection")]
        public bool IsSpotColorCorrectionProfileEnabled
        {
            get
            {
                if (IsCompositeSpotColorCorrectionUnitEnabled == false)
                {
                    return false;
                }

                return SpotColorCorrection;
            }
        }

        public string SpotColorCorrectionProfile
        {
            get { return Model.SpotColorCorrectionProfile; }
            set { Model.SpotColorCorrectionProfile = value; }
        }

        /// <summary>
        /// Kept as an int on the model, while the related SpotColorCorrectionProfile is a string
        /// that the name-enabled check compares with "2".
        /// </summary>
        public int SpotColorCorrectionProfileType
        {
            get { return Model.SpotColorCorrectionProfileType; }
            set { Model.SpotColorCorrectionProfileType = value; }
        }


        /// <summary>
        /// Gives false when the unit is off. Otherwise it needs both: the profile string equals "2"
        /// (from (2).ToString()) and correction is on. For example, a profile of "2" with
        /// correction off gives false. SpotColorCorrectionProfile must not be null when the unit is
        /// on, because Equals is called on it.
        /// </summary>
        [DependentProperty("SpotColorCorrectionProfile")]
        [DependentProperty("IsCompositeSpotColorCorrectionUnitEnabled")]
        [DependentProperty("SpotColorCorrection")]
        public bool IsSpotColorCorrectionProfileNameEnabled
        {
            get
            {
                if (IsCompositeSpotColorCorrectionUnitEnabled == false)
                {
                    return false;
                }

                return SpotColorCorrectionProfile.Equals((2).ToString()) && SpotColorCorrection;
            }
        }


        public string SpotColorCorrectionProfileName
        {
            get { return Model.SpotColorCorrectionProfileName; }
            set { Model.SpotColorCorrectionProfileName = value; }
        }

        /// <summary>
        /// コントロールのツールチップを使用し、ユーザ調整データ名称を表示する。
        /// </summary>
        public ToolTip SpotColorCorrectionProfileNameToolTip
        {
            get
            {
                // Built on the first read and then reused. Its content follows
                // SpotColorCorrectionProfileName through a OneWay path binding.
                if (_spotColorCorrectionProfileNameToolTip == null)
                {
                    _spotColorCorrectionProfileNameToolTip = new ToolTip();
                    var binding = new Binding("SpotColorCorrectionProfileName");
                    binding.Mode = BindingMode.OneWay;
                    _spotColorCorrectionProfileNameToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return _spotColorCorrectionProfileNameToolTip;
            }
        }

        public string SpotColorCorrectionIntent
        {
            get { return Model.SpotColorCorrectionIntent; }
            set { Model.SpotColorCorrectionIntent = value; }
        }

        public bool CmykAdjustmentSpotColor
        {
            get { return Model.CmykAdjustmentSpotColor; }
            set { Model.CmykAdjustmentSpotColor = value; }
        }

        #endregion
        #endregion # スポットカラー補正

        #region 双方式版面シミュレーション
        #region Dependency Properties

        /// <summary>
        /// The two-color press simulation sub-settings are usable only when the simulation unit is
        /// on and TwoColorPressSimulation is true.
        /// </summary>
        [DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        [DependentProperty("TwoColorPressSimulation")]
        public bool IsBothColorPrintSimulationEnable
        {
            get
            {
                if (this.IsBothColorPrintSimulationsUnitEnabled == false)
                {
                    return false;
                }

                return TwoColorPressSimulation;
            }
        }

        public bool TwoColorPressSimulation
        {
            get { return Model.TwoColorPressSimulation; }
            set { Model.TwoColorPressSimulation = value; }
        }


        /// <summary>
        /// Every read of this getter raises CanExecuteChanged on the C-plate command before it
        /// works out the result, so the command's button is re-queried whenever a binding re-reads
        /// this property.
        /// </summary>
        [DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        [DependentProperty("TwoColorPressSimulation")]
        [DependentProperty("TwoColorPressSimulationCPlate")]
        public bool IsBothColorPrintSimulationCEnable
        {
            get
            {
                // 1) プロパティ更新後、ボタンの有効、無効状態を更新する
                if (twoColorPrintSimulationCommandC != null)
                {
                    TwoColorPrintSimulationCommandC.RaiseCanExecuteChanged();
                }

                // 2.1)	双方式両面印刷シミュレーションUnitが無効の場合、False
                if (this.IsBothColorPrintSimulationsUnitEnabled == false)
                {
                    return false;
                }

                // 2.2) 『双方式版面シミュレーション』がオフの場合には常にOFF（利用不可）
                // 2.3)	「「双方式版面シミュレーション」がオンの場合、且つ、「C版（プロセスCMY）」がオフの場合、
                //		「名称指定C」「スポット版」は有効
                if (TwoColorPressSimulation && TwoColorPressSimulationCPlate)
                {
                    return true;
                }

                return false;
            }
        }

        public bool TwoColorPressSimulationCPlate
        {
            get { return Model.TwoColorPressSimulationCPlate; }
            set { Model.TwoColorPressSimulationCPlate = value; }
        }



        public string TwoColorPressSimulationCSpotName
        {
            get { return Model.TwoColorPressSimulationCSpotName; }
            set { Model.TwoColorPressSimulationCSpotName = value; }
        }



        /// <summary>
        /// Works like the C-plate check but for the M plate: it notifies the M command, gates on
        /// the unit, then needs TwoColorPressSimulation and TwoColorPressSimulationMPlate to both
        /// be true.
        /// </summary>
        [DependentProperty("TwoColorPressSimulation")]
        [DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        [DependentProperty("TwoColorPressSimulationMPlate")]
        public bool IsBothColorPrintSimulationMEnable
        {
            get
            {
                // 1) プロパティ更新後、ボタンの有効、無効状態を更新する
                if (twoColorPrintSimulationCommandM != null)
                {
                    twoColorPrintSimulationCommandM.RaiseCanExecuteChanged();
                }

                // 2.1)	双方式両面印刷シミュレーションUnitが無効の場合、False
                if (this.IsBothColorPrintSimulationsUnitEnabled == false)
                {
                    return false;
                }

                // 2.2) 「「双方式版面シミュレーション」がオンの場合、『M版（プロセスCMY）』がオフの場合、
                //		「名称指定M」「スポット版」は有効
                return TwoColorPressSimulation && TwoColorPressSimulationMPlate;
            }
        }

        public bool TwoColorPressSimulationMPlate
        {
            get { return Model.TwoColorPressSimulationMPlate; }
            set { Model.TwoColorPressSimulationMPlate = value; }
        }



        public string TwoColorPressSimulationMSpotName
        {
            get { return Model.TwoColorPressSimulationMSpotName; }
            set { Model.TwoColorPressSimulationMSpotName = value; }
        }


        /// <summary>
        /// Y-plate version of the same pattern: it notifies the Y command on every read, returns
        /// false when the unit is off, and otherwise ANDs the simulation switch with
        /// TwoColorPressSimulationYPlate.
        /// </summary>
        [DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        [DependentProperty("TwoColorPressSimulation")]
        [DependentProperty("TwoColorPressSimulationYPlate")]
        public bool IsBothColorPrintSimulationYEnable
        {
            get
            {
                // 1) プロパティ更新後、ボタンの有効、無効状態を更新する
                if (twoColorPrintSimulationCommandY != null)
                {
                    twoColorPrintSimulationCommandY.RaiseCanExecuteChanged();
                }

                // 2.1)	双方式両面印刷シミュレーションUnitが無効の場合、False
                if (this.IsBothColorPrintSimulationsUnitEnabled == false)
                {
                    return false;
                }

                // 2.2) 「「双方式版面シミュレーション」がオンの場合、『Y版（プロセスCMY）』がオフの場合、
                //		「名称指定Y」「スポット版」は有効
                return TwoColorPressSimulation && TwoColorPressSimulationYPlate;
            }
        }

        public bool TwoColorPressSimulationYPlate
        {
            get { return Model.TwoColorPressSimulationYPlate; }
            set { Model.TwoColorPressSimulationYPlate = value; }
        }



        public string TwoColorPressSimulationYSpotName
        {
            get { return Model.TwoColorPressSimulationYSpotName; }
            set { Model.TwoColorPressSimulationYSpotName = value; }
        }



        /// <summary>
        /// K-plate version: it notifies the K command, gates on the unit, and then needs both the
        /// simulation switch and TwoColorPressSimulationKPlate.
        /// </summary>
        [DependentProperty("TwoColorPressSimulationKPlate")]
        [DependentProperty("TwoColorPressSimulation")]
        [DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        public bool IsBothColorPrintSimulationKEnable
        {
            get
            {
                // 1) プロパティ更新後、ボタンの有効、無効状態を更新する
                if (twoColorPrintSimulationCommandK != null)
                {
                    twoColorPrintSimulationCommandK.RaiseCanExecuteChanged();
                }

                // 2.1)	双方式両面印刷シミュレーションUnitが無効の場合、False
                if (this.IsBothColorPrintSimulationsUnitEnabled == false)
                {
                    return false;
                }

                // 2.2) 「「双方式版面シミュレーション」がオンの場合、『K版（黒）』がオフの場合、
                //		「名称指定(MONOCHROME/K)」「スポット版」は有効
                return TwoColorPressSimulation && TwoColorPressSimulationKPlate;
            }
        }

        public bool TwoColorPressSimulationKPlate
        {
            get { return Model.TwoColorPressSimulationKPlate; }
            set { Model.TwoColorPressSimulationKPlate = value; }
        }

        public string TwoColorPressSimulationKSpotName
        {
            get { return Model.TwoColorPressSimulationKSpotName; }
            set { Model.TwoColorPressSimulationKSpotName = value; }
        }


        public bool TwoColorPressSimulationSpotPlate
        {
            get { return Model.TwoColorPressSimulationSpotPlate; }
            set { Model.TwoColorPressSimulationSpotPlate = value; }
        }

        /// <summary>
        /// Spot-plate version. The command is reached through the
        /// BothColorPrintSimulationSpotColorCommand property and notified only when that property
        /// returns non-null. The result needs the unit, the simulation switch and
        /// TwoColorPressSimulationSpotPlate.
        /// </summary>
        [DependentProperty("TwoColorPressSimulationSpotPlate")]
        [DependentProperty("TwoColorPressSimulation")]
        [DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        public bool IsSpotColorEnable
        {
            get
            {
                // 1) プロパティ更新後、ボタンの有効、無効状態を更新する
                if (BothColorPrintSimulationSpotColorCommand != null)
                {
                    BothColorPrintSimulationSpotColorCommand.RaiseCanExecuteChanged();
                }

                // 2.1)	双方式両面印刷シミュレーションUnitが無効の場合、False
                if (this.IsBothColorPrintSimulationsUnitEnabled == false)
                {
                    return false;
                }

                // 2.2) 「双方式版面シミュレーション」がオンの場合、且つ、「スポット版」がオンの場合、「スポット版の値」有効
                return TwoColorPressSimulation && TwoColorPressSimulationSpotPlate;
            }
        }

        public string TwoColorPressSimulationSpotSpotName
        {
            get { return Model.TwoColorPressSimulationSpotSpotName; }
            set { Model.TwoColorPressSimulationSpotSpotName = value; }
        }
        #endregion
        #endregion #双方式版面シミュレーション

        #region シャープネス
        #region Dependency Properties
        /// <summary>
        /// The UI value is the model value shifted down by 5, and the setter adds the 5 back. For
        /// example, a model value of 5 shows as 0, and a UI value of -2 is stored as 3. Neither
        /// direction checks the range.
        /// </summary>
        public int Brightness
        {
            get { return Model.Brightness - 5; }
            set { Model.Brightness = value + 5; }
        }

        /// <summary>
        /// シャープネスの値を取得する
        /// </summary>
        /// <returns>戻り値：シャープネスの値</returns>
        public int Sharpness
        {
            get
            {
                // Maps stored values 0 to 9 onto UI values -3 to 6, each one less by 3; for
                // example, stored 3 shows as 0 and stored 6 shows as 3. The cases marked as
                // unsupported are still mapped, so the conversion stays one-to-one across the
                // whole range.
                switch (Model.Sharpness)
                {
                    case 0:								// 未対応
                        return -3;
                    case 1:								// 未対応
                        return -2;
                    case 2:
                        return -1;
                    case 3:
                        return 0;
                    case 4:
                        return 1;
                    case 5:
                        return 2;
                    case 6:
                        return 3;
                    case 7:								// 未対応
                        return 4;
                    case 8:								// 未対応
                        return 5;
                    case 9:								// 未対応
                        return 6;
                    // A stored value outside 0 to 9 reads as 0, which is the same as a stored 3.
                    default:
                        return 0;
                }
            }
            // Reverses the getter's mapping: UI -3 to 6 is stored as 0 to 9, so a UI value of 1 is
            // stored as 4.
            set
            {
                // 動作モードに未対応が存在するので、個別に設定する。
                switch (value)
                {
                    case -3:							// 未対応
                        Model.Sharpness = 0;
                        break;
                    case -2:							// 未対応
                        Model.Sharpness = 1;
                        break;
                    case -1:
                        Model.Sharpness = 2;
                        break;
                    case 0:
                        Model.Sharpness = 3;
                        break;
                    case 1:
                        Model.Sharpness = 4;
                        break;
                    case 2:
                        Model.Sharpness = 5;
                        break;
                    case 3:
                        Model.Sharpness = 6;
                        break;
                    case 4:								// 未対応
                        Model.Sharpness = 7;
                        break;
                    case 5:								// 未対応
                        Model.Sharpness = 8;
                        break;
                    case 6:								// 未対応
                        Model.Sharpness = 9;
                        break;
                    // A UI value outside -3 to 6 stores 0, and that stored 0 reads back as -3.
                    default:
                        Model.Sharpness = 0;
                        break;
                }
            }
        }

        public bool SharpnessArea
        {
            get
            {
                // Only a stored 1 reads as true; 0 or any other integer reads as false. The setter
                // writes only 1 or 0.
                return Model.SharpnessArea == 1 ? true : false;
            }
            set
            {
                Model.SharpnessArea = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Gives false when the sharpness unit is off. Otherwise it is true whenever the stored
        /// sharpness is not 3, which is UI sharpness 0. So UI 0 disables the area option, while UI
        /// -1 (stored 2) or UI 2 (stored 5) enables it.
        /// </summary>
        [DependentProperty("IsSharpnessUnitEnabled")]
        [DependentProperty("Sharpness")]
        public bool IsSharpnessAreaEnabled
        {
            get
            {
                if (!IsSharpnessUnitEnabled)
                {
                    return false;
                }

	            return (Model.Sharpness != 3);
	        }
	    }

        /// <summary>
        /// シャープネス制御に対応しているかどうかを表します。
        /// </summary>
        public Visibility IsSharpnessVisible
        {
            get
            {
                // Uses the same device check as IsTotalTonerVisible: it is hidden only for a
                // monochrome engine with DiaNumDevice 0, and it reads DeviceInfo.Items[0], so the
                // list must not be empty.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MONO &&
                    DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        #endregion
        #endregion #カラー画質調整

        #region 画像/文字の画質調整
        #region Dependency Properties

        #region 画像部

        public string ImageScreen
        {
            get { return Model.ImageScreen; }
            set { Model.ImageScreen = value; }
        }

        public string ImageCalibrationType
        {
            get
            {
                return Model.ImageCalibrationType;
            }

            // The model is updated before the command is notified, so any CanExecute check made
            // during the notification sees the new type.
            set
            {
                Model.ImageCalibrationType = value;
                // PhotoCalibSelectCommand is used without a null check, so it must exist before
                // this setter runs.
                PhotoCalibSelectCommand.OnCanExecuteChanged();
            }
        }

        public string ImageCalibration
        {
            get { return Model.ImageCalibration; }
            set { Model.ImageCalibration = value; }
        }

        /// <summary>
        /// コントロールのツールチップを使用し、キャリブレーション表示設定を表示する。
        /// </summary>
        public ToolTip ImageCalibrationToolTip
        {
            get
            {
                if (_imageCalibrationToolTip == null)
                {
                    _imageCalibrationToolTip = new ToolTip();
                    var binding = new Binding("ImageCalibration");
                    binding.Mode = BindingMode.OneWay;
                    _imageCalibrationToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return _imageCalibrationToolTip;
            }
        }

        [DependentProperty("IsImagePhotoUnitEnabled")]
        [DependentProperty("ImageCalibrationType")]
        public bool IsImageCalibrationEnabled
        {
            get
            {
                if (IsImagePhotoUnitEnabled == false)
                {
                    return false;
                }

                // Gives false when the photo unit is off. Otherwise ImageCalibrationType is parsed
                // as an integer, and only 2 enables the calibration selection; for example, "2"
                // gives true and "0" gives false. A null or non-numeric type throws during the
                // parse.
                return (int.Parse(ImageCalibrationType)) == 2;
            }
        }

        #endregion

        #region 文字部

        public bool IQImageSettingToText
        {
            get
            {
                return Model.IQImageSettingToText;
            }

            set
            {
                // Stores the flag and then notifies TextCalibSelectCommand, because the text
                // calibration button also depends on this flag through IsTextCalibrationEnabled.
                Model.IQImageSettingToText = value;
                TextCalibSelectCommand.OnCanExecuteChanged();
            }
        }


        [DependentProperty("IsImageTextUnitEnabled")]
        [DependentProperty("IQImageSettingToText")]
        public bool IsTextSettingsEnabled
        {
            // Text settings are usable when the image-text unit is on and the image settings are
            // not being applied to text; IQImageSettingToText set to true turns them off.
            get
            {
                if (IsImageTextUnitEnabled == false)
                {
                    return false;
                }

                return IQImageSettingToText == false;
            }
        }

        public string TextScreen
        {
            get { return Model.TextScreen; }
            set { Model.TextScreen = value; }
        }

        public string TextCalibrationType
        {
            get
            {
                return Model.TextCalibrationType;
            }

            set
            {
                Model.TextCalibrationType = value;
                // Notifies the same TextCalibSelectCommand as the IQImageSettingToText setter,
                // after storing the new type. The command must not be null.
                TextCalibSelectCommand.OnCanExecuteChanged();
            }
        }

        public string TextCalibration
        {
            get { return Model.TextCalibration; }
            set { Model.TextCalibration = value; }
        }

        /// <summary>
        /// コントロールのツールチップを使用し、キャリブレーション表示設定を表示する。
        /// </summary>
        public ToolTip TextCalibrationToolTip
        {
            get
            {
                if (_textCalibrationToolTip == null)
                {
                    _textCalibrationToolTip = new ToolTip();
                    var binding = new Binding("TextCalibration");
                    binding.Mode = BindingMode.OneWay;
                    _textCalibrationToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return _textCalibrationToolTip;
            }
        }

        [DependentProperty("IQImageSettingToText")]
        [DependentProperty("IsImageTextUnitEnabled")]
        [DependentProperty("TextCalibrationType")]
        public bool IsTextCalibrationEnabled
        {
            get
            {
                if (IsImageTextUnitEnabled == false)
                {
                    return false;
                }

                // Needs the unit on, a parsed TextCalibrationType of 2, and IQImageSettingToText
                // set to false. For example, type "2" with that flag true gives false. A null or
                // non-numeric type throws during the parse.
                return (int.Parse(TextCalibrationType) == 2 && IQImageSettingToText == false);
            }
        }
        #endregion

        #endregion
        #endregion #画像/文字の画質調整

        #region 図形/NUP加工処理
        #region Dependency Properties

        #region 図形

        public bool GraphicsTreatmentBase
        {
            get
            {
                // The boolean is the reverse of the stored value: stored 0 reads as true and
                // stored 1 as false, and setting true stores 0. Any other stored value also reads
                // as false.
                return Model.GraphicsTreatmentBase == 0;
            }
            set
            {
                Model.GraphicsTreatmentBase = value ? (uint)0 : 1;
            }
        }

        public bool GraphicsTreatmentMode
        {
            get
            {
                // Unlike GraphicsTreatmentBase this is not inverted: stored 1 reads as true, and
                // setting true stores 1.
                return Model.GraphicsTreatmentMode == 1;
            }
            set
            {
                Model.GraphicsTreatmentMode = value ? (uint)1 : 0;
            }
        }

        [DependentProperty("IsGraphicsTreatmentUnitEnabled")]
        [DependentProperty("GraphicsTreatmentBase")]
        public bool IsGraphicsTreatmentModeEnabled
        {
            get
            {
                if (IsGraphicsTreatmentUnitEnabled == false)
                {
                    return false;
                }

                // Tests for a stored base of 1, which is the case where GraphicsTreatmentBase
                // reads false, so mode choice opens only when the base option is off. A stored
                // value other than 0 or 1 makes both GraphicsTreatmentBase and this check false.
                return Model.GraphicsTreatmentBase == 1;
            }
        }
        #endregion

        #region オーバープリント

        public bool IndividualGraphicsScreen
        {
            get { return Model.IndividualGraphicsScreen; }
            set { Model.IndividualGraphicsScreen = value; }
        }

        public string GraphicsScreen
        {
            get { return this.Model.GraphicsScreen.ToString(); }
            // The model holds a uint and the UI a string. The setter parses with uint.Parse, which
            // throws on null, non-numeric, negative or too-large text, and then the model is left
            // unchanged.
            set { this.Model.GraphicsScreen = uint.Parse((string)value); }
        }


        [DependentProperty("IndividualGraphicsScreen")]
        [DependentProperty("IsGraphicsTreatmentUnitEnabled")]
        public bool IsGraphicsScreenEnabled
        {
            get
            {
                // The screen selection is usable only when the graphics-treatment unit is on and
                // IndividualGraphicsScreen is true.
                if (this.IsGraphicsTreatmentUnitEnabled == false)
                {
                    return false;
                }

                return IndividualGraphicsScreen;
            }
        }
        #endregion
        #endregion
        #endregion #図形/NUP加工処理

        #region カラー/カラー変換
        #region Dependency Properties

        /// <summary>
        /// Read-only: it always returns the same stored collection, with no setter to replace it.
        /// </summary>
        public PrinterModeCollection PrinterModeCollection
        {
            get { return _printerModeCollection; }
        }


        #region オーバープリント

        #region PrinterMode

        /// <summary>
        /// ユーザ割り当て色
        /// </summary>
        public string PrinterMode
        {
            get { return this.Model.PrinterMode; }
            set { this.Model.PrinterMode = value; }
        }
        #endregion

        /// <summary>
        /// 3-06,3-07. ホワイトオブジェクトノックアウト
        /// </summary>
        public bool WhiteObjectKnockout
        {
            get { return this.Model.WhiteObjectKnockout; }
            set { this.Model.WhiteObjectKnockout = value; }
        }

        /// <summary>
        /// 3-03.	プロセスカラー
        /// </summary>
        public bool PsOverPrint
        {
            get { return this.Model.PsOverPrint; }
            set { this.Model.PsOverPrint = value; }
        }

        [DependentProperty("BackSideColorMode")]
        [DependentProperty("IsCompositeOverprintUnitEnabled")]
        [DependentProperty("ColorMode")]
        [DependentProperty("OverPrintWarning")]
        [DependentProperty("PsOverPrint")]
        public bool IsWhiteObjectKnockoutEnabled
        {
            get
            {
                // Gives false when the composite overprint unit is off; otherwise white-object
                // knockout follows Model.PsOverPrint, so turning process-color overprint off also
                // disables knockout.
                if (IsCompositeOverprintUnitEnabled == false)
                {
                    return false;
                }
                return this.Model.PsOverPrint;
            }
        }

        #endregion

        #region 黒色のオーバープリント（初期値無効（非表示対応「機能・機構共通」）
        /// <summary>
        /// ４.	黒色の版で印刷する
        /// </summary>
        public bool KOverPrint
        {
            get { return this.Model.KOverPrint; }
            set { this.Model.KOverPrint = value; }
        }

        /// <summary>
        /// ５.しきい値
        /// </summary>
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("IsKOverprintUnitEnabled")]
        [DependentProperty("ColorMode")]
        [DependentProperty("KOverPrint")]

        public bool IsKOverPrintEnable {
           get
           {
               // Gives false when the K overprint unit is off; otherwise it follows
               // Model.KOverPrint, and the threshold setting is meant to be usable only then.
               if (IsKOverprintUnitEnabled == false)
               {
                   return false;
               }

               return this.Model.KOverPrint;
           }
        }

        public int KOverPrintThreshold
        {
            // Passed through without any range check; whatever integer the UI writes goes to the
            // model unchanged.
            get { return this.Model.KOverPrintThreshold; }
            set { this.Model.KOverPrintThreshold = value; }
        }
        #endregion

        #region 光沢度（初期値無効）
        public string GlossControl
        {
            get { return this.Model.GlossControl; }
            set { this.Model.GlossControl = value; }
        }
        #endregion

        #region アウトライン強調（初期値無効（非表示対応「機能・機構共通」）


        /// <summary>
        /// 2．強調レベル　
        /// </summary>
        public int OutlineEmphasisLevel
        {
            get { return this.Model.OutlineEmphasisLevel; }
            set { this.Model.OutlineEmphasisLevel = value; }
        }

        /// <summary>
        /// 1．強調する
        /// </summary>
        public bool OutlineEmphasis
        {
            get { return this.Model.OutlineEmphasis; }
            set { this.Model.OutlineEmphasis = value; }
        }


        [DependentProperty("IsOutlineEmphasisUnitEnabled")]
        [DependentProperty("OutlineEmphasis")]
        public bool IsOutlineEmphasisEnable {
           get
           {
               // Emphasis level controls are usable only when the outline-emphasis unit is on and
               // Model.OutlineEmphasis is true.
               if (IsOutlineEmphasisUnitEnabled == false)
               {
                   return false;
               }

               return this.Model.OutlineEmphasis;
           }
        }

        #endregion

        #region 画像補正
        /// <summary>
        /// 1．画像補正
        /// </summary>
        public bool ImageEnhance
        {
            get { return this.Model.ImageEnhance; }
            set { this.Model.ImageEnhance = value; }
        }

        /// <summary>
        /// 2.	エッジ強調
        /// </summary>
        public bool EdgeEnhancement
        {
            get { return this.Model.EdgeEnhancement; }
            set { this.Model.EdgeEnhancement = value; }
        }
        #endregion

        #region 設定 （初期値無効（非表示対応「機能・機構共通」）
        /// <summary>
        /// K印刷：ＲＧＢ->黒をＫで印刷する
        /// </summary>
        public bool RgbBlackConvertedToK
        {
            get { return this.Model.RgbBlackConvertedToK; }
            set { this.Model.RgbBlackConvertedToK = value; }
        }

        /// <summary>
        /// K印刷：グラフィック黒-＞K
        /// </summary>
        public bool ReplaceRgbBlackWithKArea
        {
            // The model stores an integer: only 1 reads as true, and the setter writes 1 or 0.
            get { return this.Model.ReplaceRgbBlackWithKArea == 1 ? true : false; }
            set { this.Model.ReplaceRgbBlackWithKArea = value ? 1 : 0; }
        }

        [DependentProperty("IsReplaceRGBBlackWithKUnitEnabled")]
        [DependentProperty("RgbBlackConvertedToK")]
        [DependentProperty("GraySubstitution")]
        public bool IsReplaceRgbBlackWithKAreaEnabled
        {
            get
            {
                // Gives false when the RGB-black-to-K unit is off; otherwise it follows
                // RgbBlackConvertedToK. GraySubstitution is named as a dependency but is not read
                // here.
                if (IsReplaceRGBBlackWithKUnitEnabled == false)
                {
                    return false;
                }

                return RgbBlackConvertedToK;
            }
        }

        /// <summary>
        /// グレースケールによる消費量削減
        /// </summary>
        public bool GraySubstitution
        {
            get { return this.Model.GraySubstitution; }
            set { this.Model.GraySubstitution = value; }
        }

        /// <summary>
        /// K印刷：グラフィック黒-＞K
        /// </summary>
        public bool ReplaceRgbGrayWithKArea
        {
            // Uses the same 1/0 integer mapping as ReplaceRgbBlackWithKArea, but on the model's
            // gray field.
            get { return this.Model.ReplaceRgbGrayWithKArea == 1 ? true : false; }
            set { this.Model.ReplaceRgbGrayWithKArea = value ? 1 : 0; }
        }

        [DependentProperty("GraySubstitution")]
        [DependentProperty("IsReplaceRGBGrayWithKUnitEnabled")]
        public bool IsReplaceRgbGrayWithKAreaEnabled
        {
            get
            {
                // The gray area option is usable only when its unit is on and GraySubstitution is
                // true.
                if (this.IsReplaceRGBGrayWithKUnitEnabled == false)
                {
                    return false;
                }

                return GraySubstitution;
            }
        }

        #endregion

        #region 特色版分解処理方式（初期値無効（非表示対応「機能・機構共通」）

        public string SeparetionsProcess
        {
            get { return this.Model.SeparetionsProcess; }
            set { this.Model.SeparetionsProcess = value; }
        }

        public string SpotColorPermeability
        {
            get { return this.Model.SpotColorPermeability; }
            set { this.Model.SpotColorPermeability = value; }
        }
        #endregion

        #region トラッピング（初期値無効（非表示対応「機能・機構共通」）

        public string TrappingProcessFile
        {
            get { return this.Model.TrappingProcessFile; }
            set { this.Model.TrappingProcessFile = value; }
        }

        /// <summary>
        /// コントロールのツールチップを使用し、ユーザ調整データ名称を表示する。
        /// </summary>
        public ToolTip TrappingProcessFileToolTip
        {
            get
            {
                // Lazily created and cached. It binds OneWay by path to TrappingProcessFile so the
                // tooltip shows the file name.
                if (this._trappingProcessFileToolTip == null)
                {
                    this._trappingProcessFileToolTip = new ToolTip();
                    var binding = new Binding("TrappingProcessFile");
                    binding.Mode = BindingMode.OneWay;
                    this._trappingProcessFileToolTip.SetBinding(ToolTip.ContentProperty, binding);
                }
                return _trappingProcessFileToolTip;
            }
        }

        public string TrappingProcessMode
        {
            get
            {
                return this.Model.TrappingProcessMode;
            }
            set
            {
                this.Model.TrappingProcessMode = value;
            }
        }

        [DependentProperty("ColorMode")]
        [DependentProperty("IsTrappingUnitEnabled")]
        [DependentProperty("TrappingProcessMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsTrappingEnabled
        {
            get
            {
                // Gives false when the trapping unit is off. After that, Model.TrappingProcessMode
                // is parsed as an integer, so a null or non-numeric mode throws. Only mode 1
                // enables the trapping controls; for example, "1" gives true and "0" or "2" give
                // false.
                if (!IsTrappingUnitEnabled)
                {
                    return false;
                }

                //[ユーザトラッピング]選択時は、常にEnable表示
                var tempTrappingProcessMode = int.Parse(Model.TrappingProcessMode);
	            if (tempTrappingProcessMode == 1)
	            {
	                return true;
	            }

                return false;
	        }
        }

        /// <summary>
        /// ジョブトラッピング使用（本SettingのIgnoreTrapとは真偽の意味が逆になります。変更の際は注意して下さい）
        /// </summary>
        [DependentProperty("IgnoreTrap")]
        public string UseJobTrap
        {
            get
            {
                // Reverses IgnoreTrap into the string the UI uses: IgnoreTrap false gives "1", and
                // true gives "0".
                return this.Model.IgnoreTrap == false ? "1" : "0"; 
            }
            set
            {
                // Only the exact string "0" sets IgnoreTrap to true. "1", null or any other text
                // sets it to false, which means job trapping is used.
                this.Model.IgnoreTrap = value == ("0") ? true : false;
            }
        }

        #endregion
        #endregion
        #endregion # カラー/カラー変換

        #region 出力調整
        #region Dependency Properties
        public string ImageQuality
        {
            get { return this.Model.ImageQuality; }
            set { this.Model.ImageQuality = value; }
        }

        public string StrokeAdjust
        {
            get { return this.Model.StrokeAdjust; }
            set { this.Model.StrokeAdjust = value; }
        }

        public bool HighSpeedEps
        {
            get { return this.Model.HighSpeedEps; }
            set { this.Model.HighSpeedEps = value; }
        }

        public bool EdgeDensity
        {
            get { return this.Model.EdgeDensity; }
            set { this.Model.EdgeDensity = value; }
        }

        /// <summary>
        /// エッジ濃度の有効・無効を判断するプロパティ
        /// </summary>
        public Visibility IsEdgeDensityVisible
        {
            get
            {
                // Shares the device rule used for total toner and sharpness: hidden for a
                // monochrome engine with DiaNumDevice 0, visible otherwise. DeviceInfo.Items must
                // contain at least one item.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MONO
                    && DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
