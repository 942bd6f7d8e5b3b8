using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework.ViewModels;
using System.ComponentModel;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using System.Windows.Media;
using System.Windows;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// A view model for CMM profile settings. This VM provides methods and behavior for handling CMM profile settings.
    /// </summary>
    public class CMSProfileSettingVM : PropsDialogViewModel<CMSProfileSettingModel>
    {
        public SpotProfileJobCommand _spotProfileCommand = null;
        public OutputProfileJobCommand _outputProfileCommand = null;
        public RgbInputProfileJobCommand _rgbInputProfileCommand = null;
        public CmykInputProfileJobCommand _cmykInputProfileCommand = null;
        public DeviceLinkProfileJobCommand _deviceLinkProfileCommand = null;

        private string _rgbImageCcMode;

        private Brush _blackText = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0));
        private Brush _grayText = new SolidColorBrush(Color.FromArgb(255, 109, 109, 109));

        public CMSProfileSettingVM(CMSProfileSettingModel model) : base(model)
        {
            // Raised names are re-broadcast under the names of the controls that depend on them,
            // because those controls carry no DependentProperty attribute for the radio or
            // checkbox that drives them.
            PropertyChanged += CMSProfileSettingVM_PropertyChanged;

            // Create commands.
            _spotProfileCommand = new SpotProfileJobCommand(this);
            _outputProfileCommand = new OutputProfileJobCommand(this);
            _cmykInputProfileCommand = new CmykInputProfileJobCommand(this);
            _deviceLinkProfileCommand = new DeviceLinkProfileJobCommand(this);
            _rgbInputProfileCommand = new RgbInputProfileJobCommand(this);

            // Properties marked with DependentProperty are re-raised through
            // ViewModel_PropertyChanged, so a change of FrontAndBackRadio also refreshes
            // FrontVisible, CmykProfileName and the other dependents.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Called when property change.
        /// </summary>
        /// <param name="sender">object: sender.</param>
        /// <param name="e">PropertyChangedEventArgs: property change information.</param>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        private void CMSProfileSettingVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Names not listed here fall through with no extra notifications.
            switch (e.PropertyName.ToString())
            {
                case "CMYKColorRadio":
                    OnPropertyChanged("CmykProfileName");
                    OnPropertyChanged("CmykProfileNameLabelEnable");
                    break;
                case "RGBColorRadio":
                    OnPropertyChanged("RgbProfileComboEnable");
                    OnPropertyChanged("RgbProfileNameLabelEnable");
                    OnPropertyChanged("IsRgbProfileTextEnabled");
                    break;
                case "SpotColorRadio":
                    OnPropertyChanged("Spot_UseStandardProfCheckBoxEnable");
                    OnPropertyChanged("SpotProfileNameLabelEnable");
                    OnPropertyChanged("IsSpotProfileTextEnabled");
                    break;
                case "UseStandardOutputProfChecked":
                    OnPropertyChanged("OutputProfileNameLabelEnable");
                    OnPropertyChanged("IsOutputProfileTextEnabled");
                    break;
                case "UseStandardSpotProfChecked":
                    OnPropertyChanged("SpotProfileNameLabelEnable");
                    OnPropertyChanged("IsSpotProfileTextEnabled");
                    break;
            }
        }

        /// <summary>
        /// Get SpotProfileJobCommand object.
        /// </summary>
        public SpotProfileJobCommand SpotProf
        {
            // The constructor already creates every command, so this lazy creation only runs if a
            // public field has been set back to null.
            get { return _spotProfileCommand ?? (_spotProfileCommand = new SpotProfileJobCommand(this)); }
        }

        /// <summary>
        /// Get OutputProfileJobCommand object.
        /// </summary>
        public OutputProfileJobCommand OutputProf
        {
            get { return _outputProfileCommand ?? (_outputProfileCommand = new OutputProfileJobCommand(this)); }
        }

        /// <summary>
        /// Get RgbInputProfileJobCommand object.
        /// </summary>
        public RgbInputProfileJobCommand RgbInputProf
        {
            get { return _rgbInputProfileCommand ?? (_rgbInputProfileCommand = new RgbInputProfileJobCommand(this)); }
        }

        /// <summary>
        /// Get CmykInputProfileJobCommand object.
        /// </summary>
        public CmykInputProfileJobCommand CmykInputProf
        {
            get { return _cmykInputProfileCommand ?? (_cmykInputProfileCommand = new CmykInputProfileJobCommand(this)); }
        }

        /// <summary>
        /// Get DeviceLinkProfileJobCommand object.
        /// </summary>
        public DeviceLinkProfileJobCommand DeviceLinkProf
        {
            get { return _deviceLinkProfileCommand ?? (_deviceLinkProfileCommand = new DeviceLinkProfileJobCommand(this)); }
        }

        /// <summary>
        /// Get sheet exit type visibility.
        /// It's visible if the type is not rsh(Normal paper: This printer).
        /// </summary>
        public Visibility RshrInvisible
        {
            get
            {
                // Items[0] must exist when this is read, or the indexer throws.
                if (DeviceInfo.Items[0].IsContinuousSheet == false)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Get rsh sheet exit type visibility.
        /// It's visible if the type is rsh(Normal paper: This printer).
        /// </summary>
        public Visibility RshrVisible
        {
            get
            {
                if (DeviceInfo.Items[0].IsContinuousSheet == false)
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
        /// Get front visibility on print resolution page.
        /// Print resolution page is visible of front radio is checked.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        public Visibility FrontVisible
        {
            get
            {
                // "0" selects the front side and "1" the back side; any other value hides both
                // panels.
                if (FrontAndBackRadio == "0")
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Get back visibility on print resolution page.
        /// Print resolution page is visible of back radio is checked.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        public Visibility BackVisible
        {
            get
            {
                if (FrontAndBackRadio == "1")
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Get the left(bottom) exit type(rsh or others).
        /// </summary>
        public string LeftArrowType
        {
            get
            {
                if (DeviceInfo.Items[0].IsContinuousSheet == false)
                {
                    return "0";
                }
                else
                {
                    return "1";
                }
            }
        }

        /// <summary>
        /// Front and back printing mode(front or back).
        /// </summary>
        public string FrontAndBackRadio
        {
            get { return Model.FrontAndBackRadio; }
            set { Model.FrontAndBackRadio = value; }
        }

        /// <summary>
        /// CMYK color conversion.
        /// </summary>
        public string CMYKColorRadio
        {
            get
            {
                // "2" stands for no correction; otherwise the stored profile type ("0" or "1") is
                // shown as the radio value.
                if (Model.CmykColorCorrection == false)
                {
                    return "2";
                }
                else
                {
                    return Model.CmykColorCorrectionProfileType;
                }
            }
            set
            {
                if (value != null)
                {
                    // Selecting "2" only clears the flag and keeps the old profile type, so
                    // re-enabling correction later restores the previous choice.
                    if (value == "2")
                    {
                        Model.CmykColorCorrection = false;
                    }
                    else
                    {
                        Model.CmykColorCorrection = true;
                        Model.CmykColorCorrectionProfileType = value;
                    }

                    // A null value is ignored without raising a change.
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Cmyk device link profile.
        /// </summary>
        public string CmykDeviceLinkProfile
        {
            get { return Model.CmykDeviceLinkProfile; }
            set { Model.CmykDeviceLinkProfile = value; }
        }

        /// <summary>
        /// Whether use cmyk device link profile to back side.
        /// </summary>
        public bool CmykDeviceLinkProfileToBackSide
        {
            get { return Model.CmykDeviceLinkProfileToBackSide; }
            set { Model.CmykDeviceLinkProfileToBackSide = value; }
        }

        /// <summary>
        /// Cmyk device link profile type(front or back).
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        [DependentProperty("CmykDeviceLinkProfileToBackSide")]
        public string CmykProfileName
        {
            get
            {
                if (CMYKColorRadio == "2")
                {
                    // no correction.
                    return "";
                }
                else
                {
                    // Equals throws if the profile type is null, even while correction is switched
                    // on.
                    if (Model.CmykColorCorrectionProfileType.Equals("1"))
                    {
                        // image profile.
                        return Model.CmykImageProfileName;
                    }
                    else
                    {
                        // device profile.
                        if (FrontAndBackRadio == "1" && CmykDeviceLinkProfileToBackSide == false)
                        {
                            return Model.BackSideCmykDeviceLinkProfile;
                        }
                        else
                        {
                            return Model.CmykDeviceLinkProfile;
                        }
                    }
                }
            }
            set
            {
                // Unlike the getter, this writes a name even while correction is "2".
                if (Model.CmykColorCorrectionProfileType.Equals("1"))
                {
                    // image profile.
                    Model.CmykImageProfileName = value;
                }
                else
                {
                    // device profile.
                    if (FrontAndBackRadio == "1" && CmykDeviceLinkProfileToBackSide == false)
                    {
                        Model.BackSideCmykDeviceLinkProfile = value;
                    }
                    else
                    {
                        Model.CmykDeviceLinkProfile = value;
                    }
                }
                OnPropertyChanged("CmykProfileName");
            }
        }

        /// <summary>
        /// Get or set the custom RGB profile name.
        /// </summary>
        public string RGBProfileName
        {
            get { return Model.RgbImageCcModeCustomName; }
            set
            {
                Model.RgbImageCcModeCustomName = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Rgb color conversion type.
        /// </summary>
        public string RGBColorRadio
        {
            get
            {
                if (Model.RgbColorCorrection == false)
                {
                    return 0.ToString();
                }
                else
                {
                    // int.Parse throws on a null or non-numeric mode. Mode 4 is shown as radio "2"
                    // and every other mode as "1".
                    if (int.Parse(Model.RgbImageCcMode) == 4)
                    {
                        return 2.ToString();
                    }
                    else
                    {
                        return 1.ToString();
                    }
                }
            }
            set
            {
                if (value != null)
                {
                    if (int.Parse(value) == 0)
                    {
                        Model.RgbColorCorrection = false;
                    }
                    else if (int.Parse(value) == 2)
                    {
                        Model.RgbColorCorrection = true;
                        Model.RgbImageCcMode = 4.ToString();
                    }
                    else
                    {
                        Model.RgbColorCorrection = true;
                        // Restores the last non-4 mode remembered by RgbImageCcMode, or "1" if
                        // none has been seen yet.
                        Model.RgbImageCcMode = RgbImageCcMode;
                    }
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Hides mode 4 from the combo. When the model holds 4 it returns the last other mode that
        /// was read, so switching the radio back does not lose the user's combo choice.
        /// </summary>
        public string RgbImageCcMode
        {
            get 
            {
                var mode = Model.RgbImageCcMode;
                if (int.Parse(mode) == 4)
                {
                    // Defaults to "1" if no non-4 mode has been read since construction.
                    return _rgbImageCcMode ?? (_rgbImageCcMode = 1.ToString());
                }
                _rgbImageCcMode = mode; 
                return mode;
            }
            set { Model.RgbImageCcMode = value; }
        }

        /// <summary>
        /// Spot color conversion.
        /// </summary>
        public string SpotColorRadio
        {
            get
            {
                if (Model.SpotColorCorrection == false)
                {
                    return 0.ToString();
                }
                else
                {
                    // Profile "1" maps to radio "2"; profiles "0" and "2" both map to radio "1",
                    // depending on whether the standard profile is used.
                    if (Model.SpotColorCorrectionProfile == 1.ToString())
                    {
                        return 2.ToString();
                    }
                    else
                    {
                        return 1.ToString();
                    }
                }
            }
            set
            {
                if (value != null)
                {
                    if (value == 0.ToString())
                    {
                        Model.SpotColorCorrection = false;
                    }
                    else if (value == 2.ToString())
                    {
                        Model.SpotColorCorrection = true;
                        Model.SpotColorCorrectionProfile = 1.ToString();
                    }
                    else
                    {
                        Model.SpotColorCorrection = true;
                        // Radio "1" picks profile "0" or "2" from the standard-profile checkbox,
                        // keeping the same mapping as UseStandardSpotProfChecked.
                        if (UseStandardSpotProfChecked)
                        {
                            Model.SpotColorCorrectionProfile = 0.ToString();
                        }
                        else
                        {
                            Model.SpotColorCorrectionProfile = 2.ToString();
                        }
                    }

                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Renendering profile name(front or back).
        /// </summary>
        [DependentProperty("RenderingProfileToBackSide")]
        [DependentProperty("FrontAndBackRadio")]
        public string RenderingProfileName
        {
            get
            {
                // The same side rule as CmykProfileName: the back-side value applies only when the
                // back is shown and not shared from the front.
                if (FrontAndBackRadio == "1" && RenderingProfileToBackSide == false)
                {
                    return Model.BackSideRenderingProfileName;
                }
                else
                {
                    return Model.RenderingProfileName;
                }
            }
            set
            {
                if (FrontAndBackRadio == "1" && RenderingProfileToBackSide == false)
                {
                    Model.BackSideRenderingProfileName = value;
                }
                else
                {
                    Model.RenderingProfileName = value;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Renendering profile type(front or back).
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        public string RenderingProfileType
        {
            get
            {
                // Unlike the name, the type always follows the visible side and ignores
                // RenderingProfileToBackSide.
                if (FrontAndBackRadio == "0")
                {
                    return Model.RenderingProfileType;
                }
                else
                {
                    return Model.BackSideRenderingProfileType;
                }
            }
            set
            {
                if (FrontAndBackRadio == "0")
                {
                    Model.RenderingProfileType = value;
                }
                else
                {
                    Model.BackSideRenderingProfileType = value;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Whether use standard output profile.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        [DependentProperty("RenderingProfileToBackSide")]
        public bool UseStandardOutputProfChecked
        {
            get
            {
                // Picks the front or back standard-UI flag using the same rule as
                // RenderingProfileName, so the checkbox and the name stay on the same side.
                if (FrontAndBackRadio == "1" && RenderingProfileToBackSide == false)
                {
                    return Model.PrinterStandardBackSideUI;
                }
                else
                {
                    return Model.PrinterStandardUI;
                }
            }
            set
            {
                if (FrontAndBackRadio == "1" && RenderingProfileToBackSide == false)
                {
                    Model.PrinterStandardBackSideUI = value;
                }
                else
                {
                    Model.PrinterStandardUI = value;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Whether use rendering profile to back side.
        /// </summary>
        public bool RenderingProfileToBackSide
        {
            get { return Model.RenderingProfileToBackSide; }
            set { Model.RenderingProfileToBackSide = value; }
        }

        /// <summary>
        /// Get or set spot color correction profile name.
        /// </summary>
        public string SpotColorCorrectionProfileName
        {
            get { return Model.SpotColorCorrectionProfileName; }
            set { Model.SpotColorCorrectionProfileName = value; }
        }

        /// <summary>
        /// Get or set spot color correction profile type.
        /// </summary>
        public int SpotColorCorrectionProfileType
        {
            get { return Model.SpotColorCorrectionProfileType; }
            set { Model.SpotColorCorrectionProfileType = value; }
        }

        /// <summary>
        /// Whether use standard spot profile.
        /// </summary>
        public bool UseStandardSpotProfChecked
        {
            get { return Model.UseStandardProfile4Spot; }
            set
            {
                Model.UseStandardProfile4Spot = value;
                // Changing the checkbox also rewrites the profile code, even while spot correction
                // is off or the radio is "2", which can turn radio "2" back into "1".
                if (value == true)
                {
                    Model.SpotColorCorrectionProfile = 0.ToString();
                }
                else
                {
                    Model.SpotColorCorrectionProfile = 2.ToString();
                }

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Cmyk group radio is enable if front and back radio is front.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        public bool CMYKRadioButtonEnable
        {
            get { return FrontAndBackRadio == "0"; }
        }

        /// <summary>
        /// Get whether cmyk device link profile to back side check box is enable.
        /// </summary>
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public bool IsCmykDeviceLinkProfileToBackSideEnabled
        {
            get
            {
                // True only when correction is on and the radio reads "0", so an image profile
                // ("1") disables the checkbox.
                return Model.CmykColorCorrection && CMYKColorRadio == "0";
            }
        }

        /// <summary>
        /// Cmyk profile name control is enable if cmyk group is not none.
        /// </summary>
        public bool CmykProfileNameLabelEnable
        {
            get { return Model.CmykColorCorrection; }
        }

        /// <summary>
        /// Spot standard profile check box is enable if spot config is not none.
        /// </summary>
        public bool Spot_UseStandardProfCheckBoxEnable
        {
            get { return SpotColorRadio == 1.ToString() ? true : false; }
        }

        /// <summary>
        /// Rendering profile group is enable if front and back radio is front.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        public bool IsUseRGBInputProfileEnabled
        {
            get { return FrontAndBackRadio == "0"; }
        }

        /// <summary>
        /// Rgb profile combo is enable if front and back radio is front and rgb config is standard.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        public bool RgbProfileComboEnable
        {
            // int.Parse is safe here because RGBColorRadio always returns "0", "1" or "2".
            get { return FrontAndBackRadio == "0" && int.Parse(RGBColorRadio) == 1; }
        }

        /// <summary>
        /// Rgb profile name control is enable if front and back radio is front and rgb config is customize.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        public bool RgbProfileNameLabelEnable
        {
            get { return FrontAndBackRadio == "0" && int.Parse(RGBColorRadio) == 2; }
        }

        /// <summary>
        /// Set rgb profile text color.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        public Brush IsRgbProfileTextEnabled
        {
            get
            {
                if (RgbProfileNameLabelEnable)
                {
                    return _blackText;
                }
                else
                {
                    return _grayText;
                }
            }
        }

        /// <summary>
        /// Standard output profile check box is enable if front and back radio is front or rendering profile to back side is false.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        [DependentProperty("RenderingProfileToBackSide")]
        public bool IsUseStandardOutputProfEnabled
        {
            get
            {
                // When the back side reuses the front profile, the checkbox is locked because the
                // front setting governs.
                if (this.FrontAndBackRadio == "1" && this.RenderingProfileToBackSide == true)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Rendering profile control is enable if front and back radio is front
        /// or rendering profile to back side is true and use printer standard UI is false.
        /// </summary>
        [DependentProperty("RenderingProfileToBackSide")]
        [DependentProperty("FrontAndBackRadio")]
        public bool OutputProfileNameLabelEnable
        {
            get
            {
                if (this.FrontAndBackRadio == "0")
                {
                    return !Model.PrinterStandardUI;
                }
                else
                {
                    if (Model.RenderingProfileToBackSide == true)
                    {
                        return !Model.PrinterStandardUI;
                    }
                    else
                    {
                        return !Model.PrinterStandardBackSideUI;
                    }
                    
                }
            }
        }

        /// <summary>
        /// Set output rendering profile text color.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        [DependentProperty("RenderingProfileToBackSide")]
        public Brush IsOutputProfileTextEnabled
        {
            get
            {
                // Mirrors the OutputProfileNameLabelEnable logic: black when the name is editable,
                // gray otherwise.
                bool visibleTag = false;
                if (this.FrontAndBackRadio == "0")
                {
                    visibleTag = !Model.PrinterStandardUI;
                }
                else
                {
                    if (Model.RenderingProfileToBackSide == true)
                    {
                        visibleTag = !Model.PrinterStandardUI;
                    }
                    else
                    {
                        visibleTag = !Model.PrinterStandardBackSideUI;
                    }
                }

                if (visibleTag == false)
                {
                    return _grayText;
                }
                else
                {
                    return _blackText;
                }
            }
        }

        /// <summary>
        /// Spot profile name control is enable if spot color correction is not none,
        /// the profile is not input and spot profile setting is not use standard profile.
        /// </summary>
        public bool SpotProfileNameLabelEnable
        {
            get
            {
                if (Model.SpotColorCorrection == true)
                {
                    // Profile "1" (radio "2") disables the name, whatever the standard-profile
                    // setting is.
                    if (Model.SpotColorCorrectionProfile != 1.ToString())
                    {
                        return !Model.UseStandardProfile4Spot;
                    }
                    else
                    {
                        return false;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Set spot profile text color.
        /// </summary>
        public Brush IsSpotProfileTextEnabled
        {
            get
            {
                if (Model.SpotColorCorrection == true)
                {
                    if (Model.SpotColorCorrectionProfile != 1.ToString())
                    {
                        if (Model.UseStandardProfile4Spot == false)
                        {
                            return _blackText;
                        }
                        else
                        {
                            return _grayText;
                        }
                    }
                    else
                    {
                        return _grayText;
                    }
                }
                else
                {
                    return _grayText;
                }
            }
        }
    }
}
