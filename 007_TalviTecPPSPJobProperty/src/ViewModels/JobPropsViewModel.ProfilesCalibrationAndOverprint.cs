/*
 * Adapts a job-settings model to a WPF dialog. Most properties pass values straight through to
 * Model, and a few convert between the model's stored scale and the scale the controls show. The
 * enable and visibility properties decide whether a control can be used: each first checks a
 * unit-enabled property declared elsewhere in this partial class and returns false when that is
 * off, and only then looks at the related option values. Tooltips are built once on first read and
 * bound one-way to the matching name property, so they follow later name changes without being
 * rebuilt. The calibration-type and image-to-text setters, and the getters of the two-colour plate
 * and spot flags, also make their commands re-check whether they can run.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : TalviTec.PPSP.Framework.ViewModels.PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Tooltip that shows the front-side rendering profile name, so a name too long for its
        /// control can still be read in full.
        /// </summary>
        public ToolTip RenderingProfileNameToolTip
        {
            get
            {
                // Built only on the first read and cached in the field, so every later read
                // returns the same ToolTip instance with its binding already in place.
                if (_renderingProfileNameToolTip == null)
                {
                    _renderingProfileNameToolTip = new ToolTip();

                    // The binding gives only a path and no source, so it resolves against whatever
                    // DataContext the tooltip has where it is shown. OneWay means the tooltip
                    // never writes back to the name.
                    Binding bindName = new Binding("RenderingProfileName");
                    bindName.Mode = BindingMode.OneWay;
                    _renderingProfileNameToolTip.SetBinding(ContentControl.ContentProperty, bindName);
                }

                return _renderingProfileNameToolTip;
            }
        }

        /// <summary>
        /// When true, the front-side profile also applies to the back side. That turns off both
        /// back-side choices below through IsPrinterStandardBackSideUIEnabled.
        /// </summary>
        public bool RenderingProfileToBackSide
        {
            get { return Model.RenderingProfileToBackSide; }
            set { Model.RenderingProfileToBackSide = value; }
        }

        public bool PrinterStandardBackSideUI
        {
            get { return Model.PrinterStandardBackSideUI; }
            set { Model.PrinterStandardBackSideUI = value; }
        }

        /// <summary>
        /// The getter reads only IsColorProfileSettingUnitEnabled and RenderingProfileToBackSide.
        /// The standard back-side option can be chosen only while the unit is enabled and the front
        /// profile is not copied to the back.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("RenderingProfileToBackSide")]
        [PPSP.Framework.ViewModels.DependentProperty("IsColorProfileSettingUnitEnabled")]
        public bool IsPrinterStandardBackSideUIEnabled
        {
            get
            {
                if (!IsColorProfileSettingUnitEnabled)
                {
                    return false;
                }

                return !Model.RenderingProfileToBackSide;
            }
        }
		
        /// <summary>
        /// A separate back-side profile is selectable only when three things hold: the unit is
        /// enabled, the standard back-side UI is off, and the front profile is not copied to the
        /// back. Example: RenderingProfileToBackSide = true makes
        /// IsPrinterStandardBackSideUIEnabled false, so this returns false whatever
        /// PrinterStandardBackSideUI holds.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("RenderingProfileToBackSide")]
        [PPSP.Framework.ViewModels.DependentProperty("IsColorProfileSettingUnitEnabled")]
        [PPSP.Framework.ViewModels.DependentProperty("PrinterStandardBackSideUI")]
        public bool IsBackSideRenderingProfileEnabled
        {
            get
            {
                if (!IsColorProfileSettingUnitEnabled)
                {
                    return false;
                }

                // The call to IsPrinterStandardBackSideUIEnabled repeats the unit check already
                // done above, and also adds the RenderingProfileToBackSide condition.
                return !Model.PrinterStandardBackSideUI && IsPrinterStandardBackSideUIEnabled;
            }
        }

        public string BackSideRenderingProfileType
        {
            get { return Model.BackSideRenderingProfileType; }
            set { Model.BackSideRenderingProfileType = value; }
        }

        public string BackSideRenderingProfileName
        {
            get { return Model.BackSideRenderingProfileName; }
            set { Model.BackSideRenderingProfileName = value; }
        }

        /// <summary>
        /// Same lazy, one-way tooltip pattern as RenderingProfileNameToolTip, bound here to
        /// BackSideRenderingProfileName.
        /// </summary>
        public ToolTip BackSideRenderingProfileNameToolTip
        {
            get
            {
                if (_backSideRenderingProfileNameToolTip == null)
                {
                    _backSideRenderingProfileNameToolTip = new ToolTip();

                    Binding bindName = new Binding("BackSideRenderingProfileName");
                    bindName.Mode = BindingMode.OneWay;
                    _backSideRenderingProfileNameToolTip.SetBinding(ContentControl.ContentProperty, bindName);
                }
                return _backSideRenderingProfileNameToolTip;
            }
        }

        public bool ImageUserAdjust
        {
            get { return Model.ImageUserAdjust; }
            set { Model.ImageUserAdjust = value; }
        }

        /// <summary>
        /// The user-adjustment name picker for images is usable only while the photo unit is
        /// enabled and ImageUserAdjust is switched on. If the unit is off, this returns false even
        /// when ImageUserAdjust is true.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("ImageUserAdjust")]
        [PPSP.Framework.ViewModels.DependentProperty("IsColorPhotoUnitEnabled")]
        public bool IsImageUserAdjustEnable
        {
            get
            {
                if (!IsColorPhotoUnitEnabled)
                {
                    return false;
                }

                return Model.ImageUserAdjust;
            }
        }

        public bool ImageTonerCurve
        {
            get { return Model.ImageTonerCurve; }
            set { Model.ImageTonerCurve = value; }
        }

        /// <summary>
        /// Same rule as IsImageUserAdjustEnable, applied to the image toner-curve option: unit
        /// enabled and ImageTonerCurve on.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("ImageTonerCurve")]
        [PPSP.Framework.ViewModels.DependentProperty("IsColorPhotoUnitEnabled")]
        public bool IsImageTonerCurveEnable
        {
            get
            {
                if (!IsColorPhotoUnitEnabled)
                {
                    return false;
                }

                return Model.ImageTonerCurve;
            }
        }

        public string ImageUserAdjustName
        {
            get { return Model.ImageUserAdjustName; }
            set { Model.ImageUserAdjustName = value; }
        }

        /// <summary>
        /// Lazily built tooltip bound one-way to ImageUserAdjustName. It is created once and then
        /// reused.
        /// </summary>
        public ToolTip ImageUserAdjustNameToolTip
        {
            get
            {
                if (_imageUserAdjustNameToolTip == null)
                {
                    _imageUserAdjustNameToolTip = new ToolTip();

                    Binding bindName = new Binding("ImageUserAdjustName");
                    bindName.Mode = BindingMode.OneWay;
                    _imageUserAdjustNameToolTip.SetBinding(ContentControl.ContentProperty, bindName);
                }
                return _imageUserAdjustNameToolTip;
            }
        }

        public string ImageTonerCurveName
        {
            get { return Model.ImageTonerCurveName; }
            set { Model.ImageTonerCurveName = value; }
        }

        /// <summary>
        /// Lazily built tooltip bound one-way to ImageTonerCurveName. It is created once and then
        /// reused.
        /// </summary>
        public ToolTip ImageTonerCurveNameToolTip
        {
            get
            {
                if (_imageTonerCurveNameToolTip == null)
                {
                    _imageTonerCurveNameToolTip = new ToolTip();

                    Binding bindName = new Binding("ImageTonerCurveName");
                    bindName.Mode = BindingMode.OneWay;
                    _imageTonerCurveNameToolTip.SetBinding(ContentControl.ContentProperty, bindName);
                }
                return _imageTonerCurveNameToolTip;
            }
        }

        /// <summary>
        /// When true, text uses the image colour settings, and the text-specific adjustment and
        /// toner-curve controls below report themselves disabled.
        /// </summary>
        public bool ColorImageSettingToText
        {
            get { return Model.ColorImageSettingToText; }
            set { Model.ColorImageSettingToText = value; }
        }

        /// <summary>
        /// Text user adjustment is active only when the text unit is enabled, text does not take
        /// the image settings, and TextUserAdjust is on. Example: with the unit enabled,
        /// ColorImageSettingToText = false and TextUserAdjust = true, this returns true. Switching
        /// ColorImageSettingToText to true makes it false without changing TextUserAdjust.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("TextUserAdjust")]
        [PPSP.Framework.ViewModels.DependentProperty("IsColorTextUnitEnabled")]
        [PPSP.Framework.ViewModels.DependentProperty("ColorImageSettingToText")]
        public bool TextFontUserAdjust
        {
            get
            {
                if (!IsColorTextUnitEnabled)
                {
                    return false;
                }

                // Model.TextUserAdjust is read directly here, so the stored choice is kept while
                // the control is disabled.
                if ((!ColorImageSettingToText) && (Model.TextUserAdjust))
                {
                    return true;
                }
                return false;
            }
        }

        public bool TextUserAdjust
        {
            get { return Model.TextUserAdjust; }
            set { Model.TextUserAdjust = value; }
        }

        /// <summary>
        /// Gates the text-specific checkboxes themselves. They are usable while the text unit is
        /// enabled and image settings are not applied to text.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("IsColorTextUnitEnabled")]
        [PPSP.Framework.ViewModels.DependentProperty("ColorImageSettingToText")]
        public bool UserEnabled
        {
            get
            {
                if (!IsColorTextUnitEnabled)
                {
                    return false;
                }
                return !ColorImageSettingToText;
            }
        }

        /// <summary>
        /// Same three-way rule as TextFontUserAdjust, but for the text toner curve: unit enabled,
        /// ColorImageSettingToText off, and TextTonerCurve on.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("TextTonerCurve")]
        [PPSP.Framework.ViewModels.DependentProperty("IsColorTextUnitEnabled")]
        [PPSP.Framework.ViewModels.DependentProperty("ColorImageSettingToText")]
        public bool TextFontTonerCurve
        {
            get
            {
                if (!IsColorTextUnitEnabled)
                {
                    return false;
                }

                if ((!ColorImageSettingToText) && (Model.TextTonerCurve))
                {
                    return true;
                }
                return false;
            }
        }

        public bool TextTonerCurve
        {
            get { return Model.TextTonerCurve; }
            set { Model.TextTonerCurve = value; }
        }

        public string TextUserAdjustName
        {
            get { return Model.TextUserAdjustName; }
            set { Model.TextUserAdjustName = value; }
        }

        /// <summary>
        /// Lazily built tooltip bound one-way to TextUserAdjustName.
        /// </summary>
        public ToolTip TextUserAdjustNameToolTip
        {
            get
            {
                if (_textUserAdjustNameToolTip == null)
                {
                    _textUserAdjustNameToolTip = new ToolTip();

                    Binding bindName = new Binding("TextUserAdjustName");
                    bindName.Mode = BindingMode.OneWay;
                    _textUserAdjustNameToolTip.SetBinding(ContentControl.ContentProperty, bindName);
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
        /// Lazily built tooltip bound one-way to TextTonerCurveName.
        /// </summary>
        public ToolTip TextTonerCurveNameToolTip
        {
            get
            {
                if (_textTonerCurveNameToolTip == null)
                {
                    _textTonerCurveNameToolTip = new ToolTip();

                    Binding bindName = new Binding("TextTonerCurveName");
                    bindName.Mode = BindingMode.OneWay;
                    _textTonerCurveNameToolTip.SetBinding(ContentControl.ContentProperty, bindName);
                }
                return _textTonerCurveNameToolTip;
            }
        }

        public string DensityType
        {
            get { return Model.DensityType; }
            set { Model.DensityType = value; }
        }

        public bool ReplaceColorSettings
        {
            get { return Model.ReplaceColorSettings; }
            set { Model.ReplaceColorSettings = value; }
        }

        /// <summary>
        /// Only IsColorReplacementUnitEnabled and ReplaceColorSettings are read here. ColorMode and
        /// BackSideColorMode appear in the attributes but are not read by this getter.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("BackSideColorMode")]
        [PPSP.Framework.ViewModels.DependentProperty("ColorMode")]
        [PPSP.Framework.ViewModels.DependentProperty("ReplaceColorSettings")]
        [PPSP.Framework.ViewModels.DependentProperty("IsColorReplacementUnitEnabled")]
        public bool IsReplaceColorSettingsNameEnabled
        {
            get
            {
                if (!IsColorReplacementUnitEnabled)
                {
                    return false;
                }
                else
                {
                    return Model.ReplaceColorSettings;
                }
            }
        }

        public string ReplaceColorSettingsName
        {
            get { return Model.ReplaceColorSettingsName; }
            set { Model.ReplaceColorSettingsName = value; }
        }

        /// <summary>
        /// Lazily built tooltip bound one-way to ReplaceColorSettingsName.
        /// </summary>
        public ToolTip ReplaceColorSettingsNameToolTip
        {
            get
            {
                if (_replaceColorSettingsNameToolTip == null)
                {
                    _replaceColorSettingsNameToolTip = new ToolTip();

                    Binding bindName = new Binding("ReplaceColorSettingsName");
                    bindName.Mode = BindingMode.OneWay;
                    _replaceColorSettingsNameToolTip.SetBinding(ContentControl.ContentProperty, bindName);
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
        /// Collapses the total-toner control for the one engine and printer pairing tested below,
        /// and shows it for every other device. Only the first entry of DeviceInfo.Items is
        /// examined, so that list must hold at least one item when this is read.
        /// </summary>
        public Visibility IsTotalTonerVisible
        {
            get
            {
                // Both conditions must match together. A matching engine type on a different
                // DiaNumDevice still leaves the control visible.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD3STHISPEED &&
                    DeviceInfo.Items[0].DiaNumDevice == (uint)UPRTStructuresEnum.UPD_PRINTER.LBP)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public bool SpotColorCorrection
        {
            get { return Model.SpotColorCorrection; }
            set { Model.SpotColorCorrection = value; }
        }

        /// <summary>
        /// The spot-colour correction profile selector is usable only while the composite
        /// spot-colour unit is enabled and SpotColorCorrection is on.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("SpotColorCorrection")]
        [PPSP.Framework.ViewModels.DependentProperty("IsCompositeSpotColorCorrectionUnitEnabled")]
        public bool IsSpotColorCorrectionProfileEnabled
        {
            get
            {
                if (!IsCompositeSpotColorCorrectionUnitEnabled)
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

        public int SpotColorCorrectionProfileType
        {
            get { return Model.SpotColorCorrectionProfileType; }
            set { Model.SpotColorCorrectionProfileType = value; }
        }

        /// <summary>
        /// The custom profile name is usable only when the selected profile is the custom emulation
        /// type and correction is on. The profile is stored as a string, so it is compared with the
        /// decimal text of the enum's integer value.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("SpotColorCorrectionProfile")]
        [PPSP.Framework.ViewModels.DependentProperty("SpotColorCorrection")]
        [PPSP.Framework.ViewModels.DependentProperty("IsCompositeSpotColorCorrectionUnitEnabled")]
        public bool IsSpotColorCorrectionProfileNameEnabled
        {
            get
            {
                if (!IsCompositeSpotColorCorrectionUnitEnabled)
                {
                    return false;
                }
                // The comparison is an ordinal string match against the plain integer text: "05"
                // would not match a value of 5. SpotColorCorrectionProfile must be non-null here,
                // because Equals is called on it.
                return ((SpotColorCorrectionProfile.Equals(((int)UPRTStructuresEnum.CmndOption_ColorEmulationType.COLOR_EMULATION_TYPE_CUSTOM).ToString()))
                    && (SpotColorCorrection));
            }
        }

        public string SpotColorCorrectionProfileName
        {
            get { return Model.SpotColorCorrectionProfileName; }
            set { Model.SpotColorCorrectionProfileName = value; }
        }

        /// <summary>
        /// Lazily built tooltip bound one-way to SpotColorCorrectionProfileName.
        /// </summary>
        public ToolTip SpotColorCorrectionProfileNameToolTip
        {
            get
            {
                if (_spotColorCorrectionProfileNameToolTip == null)
                {
                    _spotColorCorrectionProfileNameToolTip = new ToolTip();

                    Binding bindName = new Binding("SpotColorCorrectionProfileName");
                    bindName.Mode = BindingMode.OneWay;
                    _spotColorCorrectionProfileNameToolTip.SetBinding(ContentControl.ContentProperty, bindName);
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

        /// <summary>
        /// Master switch for the two-colour press simulation controls. They are usable while the
        /// unit is enabled and TwoColorPressSimulation is on.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("TwoColorPressSimulation")]
        [PPSP.Framework.ViewModels.DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        public bool IsBothColorPrintSimulationEnable
        {
            get
            {
                if (!IsBothColorPrintSimulationsUnitEnabled)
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
        /// Each plate row (C, M, Y, K, spot) is usable only if the unit is enabled, the simulation
        /// is on, and that plate's own flag is set. Example: TwoColorPressSimulation = true and
        /// TwoColorPressSimulationCPlate = false gives false.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("TwoColorPressSimulationCPlate")]
        [PPSP.Framework.ViewModels.DependentProperty("TwoColorPressSimulation")]
        [PPSP.Framework.ViewModels.DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        public bool IsBothColorPrintSimulationCEnable
        {
            get
            {
                // This getter has a side effect: each time it is read, it also tells the C-plate
                // command to re-check CanExecute. The command therefore tracks the same changes
                // that cause this property to be re-read. The null check skips this until the
                // command field has been created.
                if (twoColorPrintSimulationCommandC != null)
                {
                    TwoColorPrintSimulationCommandC.RaiseCanExecuteChanged();
                }

                if (!IsBothColorPrintSimulationsUnitEnabled)
                {
                    return false;
                }
                
                return (TwoColorPressSimulation && TwoColorPressSimulationCPlate);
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
        /// M-plate counterpart of IsBothColorPrintSimulationCEnable: the unit must be enabled, the
        /// simulation on, and TwoColorPressSimulationMPlate set.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("TwoColorPressSimulationMPlate")]
        [PPSP.Framework.ViewModels.DependentProperty("TwoColorPressSimulation")]
        [PPSP.Framework.ViewModels.DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        public bool IsBothColorPrintSimulationMEnable
        {
            get
            {
                // Reading this property also refreshes the M-plate command's CanExecute, once that
                // command exists.
                if (twoColorPrintSimulationCommandM != null)
                {
                    twoColorPrintSimulationCommandM.RaiseCanExecuteChanged();
                }

                if (!IsBothColorPrintSimulationsUnitEnabled)
                {
                    return false;
                }

                return (TwoColorPressSimulation && TwoColorPressSimulationMPlate);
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
        /// Y-plate counterpart: the unit must be enabled, the simulation on, and
        /// TwoColorPressSimulationYPlate set.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("TwoColorPressSimulationYPlate")]
        [PPSP.Framework.ViewModels.DependentProperty("TwoColorPressSimulation")]
        [PPSP.Framework.ViewModels.DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        public bool IsBothColorPrintSimulationYEnable
        {
            get
            {
                // Reading this property also refreshes the Y-plate command's CanExecute, once that
                // command exists.
                if (twoColorPrintSimulationCommandY != null)
                {
                    twoColorPrintSimulationCommandY.RaiseCanExecuteChanged();
                }

                if (!IsBothColorPrintSimulationsUnitEnabled)
                {
                    return false;
                }

                return (TwoColorPressSimulation && TwoColorPressSimulationYPlate);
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
        /// K-plate counterpart: the unit must be enabled, the simulation on, and
        /// TwoColorPressSimulationKPlate set.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        [PPSP.Framework.ViewModels.DependentProperty("TwoColorPressSimulation")]
        [PPSP.Framework.ViewModels.DependentProperty("TwoColorPressSimulationKPlate")]
        public bool IsBothColorPrintSimulationKEnable
        {
            get
            {
                // Reading this property also refreshes the K-plate command's CanExecute, once that
                // command exists.
                if (twoColorPrintSimulationCommandK != null)
                {
                    twoColorPrintSimulationCommandK.RaiseCanExecuteChanged();
                }

                if (!IsBothColorPrintSimulationsUnitEnabled)
                {
                    return false;
                }

                return (TwoColorPressSimulation && TwoColorPressSimulationKPlate);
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
        /// Spot-plate counterpart of the C/M/Y/K enable flags. It needs the unit enabled, the
        /// simulation on, and TwoColorPressSimulationSpotPlate set.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("TwoColorPressSimulation")]
        [PPSP.Framework.ViewModels.DependentProperty("TwoColorPressSimulationSpotPlate")]
        [PPSP.Framework.ViewModels.DependentProperty("IsBothColorPrintSimulationsUnitEnabled")]
        public bool IsSpotColorEnable
        {
            get
            {
                // Reading this property also refreshes the spot-colour command's CanExecute
                // whenever that command is not null.
                if (BothColorPrintSimulationSpotColorCommand != null)
                {
                    BothColorPrintSimulationSpotColorCommand.RaiseCanExecuteChanged();
                }

                if (!IsBothColorPrintSimulationsUnitEnabled)
                {
                    return false;
                }

                return (TwoColorPressSimulation && TwoColorPressSimulationSpotPlate);
            }
        }

        public string TwoColorPressSimulationSpotSpotName
        {
            get { return Model.TwoColorPressSimulationSpotSpotName; }
            set { Model.TwoColorPressSimulationSpotSpotName = value; }
        }

        /// <summary>
        /// The model stores brightness shifted by 5, and the dialog shows it centred on zero.
        /// Example: model 5 reads as 0; setting -5 stores 0 and setting 5 stores 10. No range is
        /// enforced here.
        /// </summary>
        public int Brightness
        {
            get { return (Model.Brightness - 5); }
            set { Model.Brightness = (value + 5); }
        }

        /// <summary>
        /// The model stores sharpness as 0 to 9, and the dialog shows -3 to 6. Each step maps
        /// one-to-one: model 3 is view 0, and model 9 is view 6.
        /// </summary>
        public int Sharpness
        {
            get
            {
                switch (Model.Sharpness)
                {
                    case 0:
                        return (-3);

                    case 1:
                        return (-2);

                    case 2:
                        return (-1);

                    case 3:
                        return (0);

                    case 4:
                        return (1);

                    case 5:
                        return (2);

                    case 6:
                        return (3);

                    case 7:
                        return (4);

                    case 8:
                        return (5);

                    case 9:
                        return (6);

                    // A model value outside 0 to 9 reads as 0, which is the view value of model 3.
                    default:
                        return (0);
                }
            }

            set
            {
                switch (value)
                {
                    case -3:
                        Model.Sharpness = 0;
                        break;

                    case -2:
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

                    case 4:
                        Model.Sharpness = 7;
                        break;

                    case 5:
                        Model.Sharpness = 8;
                        break;

                    case 6:
                        Model.Sharpness = 9;
                        break;

                    // A view value outside -3 to 6 stores model 0, and that stored value then
                    // reads back as -3.
                    default:
                        Model.Sharpness = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// The model keeps an integer code, while the dialog shows a checkbox. Only SHARPNESS_ON
        /// reads as true; any other stored code reads as false.
        /// </summary>
        public bool SharpnessArea
        {
            get { return (Model.SharpnessArea == (int)UPRTStructuresEnum.CmndOption_Sharpness.SHARPNESS_ON); }
            set { Model.SharpnessArea = value ? ((int)UPRTStructuresEnum.CmndOption_Sharpness.SHARPNESS_ON) : ((int)UPRTStructuresEnum.CmndOption_Sharpness.SHARPNESS_OFF); }
        }

        /// <summary>
        /// The sharpness-area option is usable only while the unit is enabled and sharpness is not
        /// at its neutral step. Model 3 is view 0, so moving the slider off 0 enables it.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("Sharpness")]
        [PPSP.Framework.ViewModels.DependentProperty("IsSharpnessUnitEnabled")]
        public bool IsSharpnessAreaEnabled
        {
            get
            {
                if (!IsSharpnessUnitEnabled)
                {
                    return false;
                }
                return !(Model.Sharpness == 3);
            }
        }

        /// <summary>
        /// Same device test as IsTotalTonerVisible: collapsed only for that engine and printer
        /// pairing, and only DeviceInfo.Items[0] is read.
        /// </summary>
        public Visibility IsSharpnessVisible
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD3STHISPEED &&
                    DeviceInfo.Items[0].DiaNumDevice == (uint)UPRTStructuresEnum.UPD_PRINTER.LBP)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }
        
        public string ImageScreen
        {
            get { return Model.ImageScreen; }
            set { Model.ImageScreen = value; }
        }

        /// <summary>
        /// The setter also makes PhotoCalibSelectCommand re-check CanExecute, because that command
        /// depends on the calibration type. The command must already exist when this setter first
        /// runs.
        /// </summary>
        public string ImageCalibrationType
        {
            get { return Model.ImageCalibrationType; }
            set
            {
                Model.ImageCalibrationType = value;
                PhotoCalibSelectCommand.OnCanExecuteChanged();
            }
        }

        public string ImageCalibration
        {
            get { return Model.ImageCalibration; }
            set { Model.ImageCalibration = value; }
        }

        /// <summary>
        /// Lazily built tooltip bound one-way to ImageCalibration.
        /// </summary>
        public ToolTip ImageCalibrationToolTip
        {
            get
            {
                if (_imageCalibrationToolTip == null)
                {
                    _imageCalibrationToolTip = new ToolTip();

                    Binding namebind = new Binding("ImageCalibration");
                    namebind.Mode = BindingMode.OneWay;
                    _imageCalibrationToolTip.SetBinding(ContentControl.ContentProperty, namebind);
                }

                return _imageCalibrationToolTip;
            }
        }

        /// <summary>
        /// The custom calibration picker for images is usable only while the photo unit is enabled
        /// and the selector holds the custom value.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("ImageCalibrationType")]
        [PPSP.Framework.ViewModels.DependentProperty("IsImagePhotoUnitEnabled")]
        public bool IsImageCalibrationEnabled
        {
            get
            {
                if (!IsImagePhotoUnitEnabled)
                {
                    return false;
                }
                // ImageCalibrationType must hold an integer string. int.Parse throws on null,
                // empty or non-numeric text, so the value has to be set before the binding reads
                // this property.
                return int.Parse(ImageCalibrationType) == (int)UPRTStructuresEnum.CmndOption_Profile_Selector.PROFILE_SELECTOR_CUSTOM;
            }
        }

        /// <summary>
        /// The setter refreshes TextCalibSelectCommand because IsTextCalibrationEnabled also
        /// depends on this flag, not only on TextCalibrationType.
        /// </summary>
        public bool IQImageSettingToText
        {
            get { return Model.IQImageSettingToText; }
            set 
            {
                Model.IQImageSettingToText = value;
                TextCalibSelectCommand.OnCanExecuteChanged();
            }
        }

        /// <summary>
        /// While image settings are applied to text, the text screen and calibration controls
        /// report themselves disabled.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("IsImageTextUnitEnabled")]
        [PPSP.Framework.ViewModels.DependentProperty("IQImageSettingToText")]
        public bool IsTextSettingsEnabled
        {
            get
            {
                if (!IsImageTextUnitEnabled)
                {
                    return false;
                }

                return !IQImageSettingToText;
            }
        }

        public string TextScreen
        {
            get { return Model.TextScreen; }
            set { Model.TextScreen = value; }
        }

        /// <summary>
        /// The setter likewise makes TextCalibSelectCommand re-check CanExecute after the text
        /// calibration type changes.
        /// </summary>
        public string TextCalibrationType
        {
            get { return Model.TextCalibrationType; }
            set
            {
                Model.TextCalibrationType = value;
                TextCalibSelectCommand.OnCanExecuteChanged();
            }
        }

        public string TextCalibration
        {
            get { return Model.TextCalibration; }
            set { Model.TextCalibration = value; }
        }

        /// <summary>
        /// Lazily built tooltip bound one-way to TextCalibration.
        /// </summary>
        public ToolTip TextCalibrationToolTip
        {
            get
            {
                if (_textCalibrationToolTip == null)
                {
                    _textCalibrationToolTip = new ToolTip();

                    Binding namebind = new Binding("TextCalibration");
                    namebind.Mode = BindingMode.OneWay;
                    _textCalibrationToolTip.SetBinding(ContentControl.ContentProperty, namebind);
                }

                return _textCalibrationToolTip;
            }
        }

        /// <summary>
        /// The text custom calibration picker needs three things: the text unit enabled, the custom
        /// selector value, and text not taking the image settings. TextCalibrationType must parse
        /// as an integer, otherwise int.Parse throws.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("TextCalibrationType")]
        [PPSP.Framework.ViewModels.DependentProperty("IQImageSettingToText")]
        [PPSP.Framework.ViewModels.DependentProperty("IsImageTextUnitEnabled")]
        public bool IsTextCalibrationEnabled
        {
            get
            {
                if (!IsImageTextUnitEnabled)
                {
                    return false;
                }

                // Parsing runs before the IQImageSettingToText test, so a bad type string throws
                // even when the image-to-text flag alone would have disabled the control.
                return (int.Parse(TextCalibrationType) == (int)UPRTStructuresEnum.CmndOption_Profile_Selector.PROFILE_SELECTOR_CUSTOM) && !IQImageSettingToText;
            }
        }
        
        public string PrinterMode
        {
            get { return Model.PrinterMode; }
            set { Model.PrinterMode = value; }
        }

        public bool WhiteObjectKnockout
        {
            get { return Model.WhiteObjectKnockout; }
            set { Model.WhiteObjectKnockout = value; }
        }

        public bool PsOverPrint
        {
            get { return Model.PsOverPrint; }
            set { Model.PsOverPrint = value; }
        }

        /// <summary>
        /// White-object knockout is offered only while the composite overprint unit is enabled and
        /// PostScript overprint is on. The getter reads just these two values.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("IsCompositeOverprintUnitEnabled")]
        [PPSP.Framework.ViewModels.DependentProperty("ColorMode")]
        [PPSP.Framework.ViewModels.DependentProperty("BackSideColorMode")]
        [PPSP.Framework.ViewModels.DependentProperty("PsOverPrint")]
        [PPSP.Framework.ViewModels.DependentProperty("OverPrintWarning")]
        public bool IsWhiteObjectKnockoutEnabled
        {
            get
            {
                if (!IsCompositeOverprintUnitEnabled)
                {
                    return false;
                }

                return Model.PsOverPrint;
            }
        }

        public bool KOverPrint
        {
            get { return Model.KOverPrint; }
            set { Model.KOverPrint = value; }
        }

        /// <summary>
        /// The K-overprint settings, such as the threshold below, are usable only while the
        /// K-overprint unit is enabled and KOverPrint is on.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("IsKOverprintUnitEnabled")]
        [PPSP.Framework.ViewModels.DependentProperty("ColorMode")]
        [PPSP.Framework.ViewModels.DependentProperty("BackSideColorMode")]
        [PPSP.Framework.ViewModels.DependentProperty("KOverPrint")]
        public bool IsKOverPrintEnable
        {
            get
            {
                if (!IsKOverprintUnitEnabled)
                {
                    return false;
                }

                return Model.KOverPrint;
            }
        }

        /// <summary>
        /// Passed straight to the model. Any range limits must come from the control or the model,
        /// because none is enforced here.
        /// </summary>
        public int KOverPrintThreshold
        {
            get { return Model.KOverPrintThreshold; }
            set { Model.KOverPrintThreshold = value; }
        }

        public string GlossControl
        {
            get { return Model.GlossControl; }
            set { Model.GlossControl = value; }
        }

        public int OutlineEmphasisLevel
        {
            get { return Model.OutlineEmphasisLevel; }
            set { Model.OutlineEmphasisLevel = value; }
        }

        public bool OutlineEmphasis
        {
            get { return Model.OutlineEmphasis; }
            set { Model.OutlineEmphasis = value; }
        }

        /// <summary>
        /// The outline-emphasis level is usable only while its unit is enabled and OutlineEmphasis
        /// is switched on.
        /// </summary>
        [PPSP.Framework.ViewModels.DependentProperty("IsOutlineEmphasisUnitEnabled")]
        [PPSP.Framework.ViewModels.DependentProperty("OutlineEmphasis")]
        public bool IsOutlineEmphasisEnable
        {
            get
            {
                if (!IsOutlineEmphasisUnitEnabled)
                {
                    return false;
                }

                return Model.OutlineEmphasis;
            }
        }

        public bool ImageEnhance
        {
            get { return Model.ImageEnhance; }
            set { Model.ImageEnhance = value; }
        }
    }
}
