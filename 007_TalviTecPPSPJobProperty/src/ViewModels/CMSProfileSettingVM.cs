/*
 * Exposes a production printer's colour-management job settings to a WPF dialog as bindable
 * properties over a CMSProfileSettingModel. It maps radio-button string codes to model booleans
 * and picks front- or back-side model fields from the FrontAndBackRadio selection. Setters write
 * the model and then raise change notifications. A handler on the view model's own PropertyChanged
 * turns some of those names into further notifications for the arrow codes and enable flags, and
 * names reported by the object from DependentPropertyAttribute.Initialize are re-raised as they
 * arrive. Arrow-type getters reduce the CMYK, spot and output-profile choices, plus the
 * continuous-sheet flag of the first device entry, to string codes for the flow diagram.
 */
using System;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework.Printer;

using System.Windows;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public class CMSProfileSettingVM : PropsDialogViewModel<CMSProfileSettingModel>
    {
        #region Private fields
        private CMSProfileSettingModel _model;

        /// <summary>
        /// Created in the constructor and handed out by the getters in the ActCommands region; each
        /// command is given this view model.
        /// </summary>
        public SpotProfileJobCommand _spotProfileCommand;
        public OutputProfileJobCommand _outputProfileCommand;
        public RgbInputProfileJobCommand _rgbInputProfileCommand;
        public CmykInputProfileJobCommand _cmykInputProfileCommand;
        public DeviceLinkProfileJobCommand _deviceLinkProfileCommand;
        #endregion

        #region Constructor

        public CMSProfileSettingVM(CMSProfileSettingModel model)
            : base(model)
        {
            // Subscribed before anything else is set up, so the handler also sees the
            // notifications this view model raises about itself.
            base.PropertyChanged += CMSProfileSettingVM_PropertyChanged;
            //Assign model
            _model = model;
            // Commands are created here, so the null checks in the getters matter only if one of
            // these public fields is later set to null.
            _spotProfileCommand = new SpotProfileJobCommand(this);
            _outputProfileCommand = new OutputProfileJobCommand(this);
            _cmykInputProfileCommand = new CmykInputProfileJobCommand(this);
            _deviceLinkProfileCommand = new DeviceLinkProfileJobCommand(this);
            _rgbInputProfileCommand = new RgbInputProfileJobCommand(this);
            //・Create Dependend Properties
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ViewModel_PropertyChanged);

        }
        #endregion

        #region Dependent Properties process

        /// <summary>
        /// Re-raises each name reported by the object from DependentPropertyAttribute.Initialize.
        /// Because OnPropertyChanged also reaches CMSProfileSettingVM_PropertyChanged, a forwarded
        /// name can trigger further notifications.
        /// </summary>
        void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        #endregion
        /// <summary>
        /// PropertyChanged event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CMSProfileSettingVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Notifications raised here come back into this same handler. For example,
            // SpotColorRadio raises UseOutputProfChecked, which re-enters and adds
            // Spot_UseStandardProfCheckBoxEnable. No case raises its own name, so the chain ends.
            switch (e.PropertyName.ToString())
            {
                // Raised by the CmykColorCorrection setter; the arrow codes and the CMYK profile
                // name all read that flag.
                case "CmykColorCorrection":
                    this.OnPropertyChanged("LeftArrowType");
                    this.OnPropertyChanged("MiddleUpperArrowType");
                    this.OnPropertyChanged("RightUpperArrowType");
                    this.OnPropertyChanged("CmykProfileName");
                    break;
                case "SpotColorRadio":
                    this.OnPropertyChanged("LeftArrowType");
                    this.OnPropertyChanged("RightLowerArrowType");
                    this.OnPropertyChanged("UseOutputProfChecked");
                    this.OnPropertyChanged("UseOutputProfCheckBoxEnable");
                    break;
                // Raised by the CMYKColorRadio setter. The type changes both the arrow codes and
                // which model field CmykProfileName reads.
                case "CMYKColorRadio":
                    this.OnPropertyChanged("LeftArrowType");
                    this.OnPropertyChanged("MiddleUpperArrowType");
                    this.OnPropertyChanged("RightUpperArrowType");
                    this.OnPropertyChanged("CmykProfileName");
                    break;
                // Raised by the UseOutputProfChecked setter, so a tick change also refreshes the
                // spot arrow and the standard-profile checkbox enable.
                case "UseOutputProfChecked":
                    this.OnPropertyChanged("LeftArrowType");
                    this.OnPropertyChanged("RightLowerArrowType");
                    this.OnPropertyChanged("Spot_UseStandardProfCheckBoxEnable");
                    break;
            }
        }

        #region ActCommands

        /// <summary>
        /// Returns the stored command, and creates and stores a new one only when the field is
        /// null.
        /// </summary>
        public SpotProfileJobCommand SpotProf
        {
            get { return _spotProfileCommand = _spotProfileCommand ?? new SpotProfileJobCommand(this); }
        }
        public OutputProfileJobCommand OutputProf
        {
            get { return _outputProfileCommand = _outputProfileCommand ?? new OutputProfileJobCommand(this); }
        }
        public RgbInputProfileJobCommand RgbInputProf
        {
            get { return _rgbInputProfileCommand = _rgbInputProfileCommand ?? new RgbInputProfileJobCommand(this); }
        }
        public CmykInputProfileJobCommand CmykInputProf
        {
            get { return _cmykInputProfileCommand = _cmykInputProfileCommand ?? new CmykInputProfileJobCommand(this); }
        }
        public DeviceLinkProfileJobCommand DeviceLinkProf
        {
            get { return _deviceLinkProfileCommand = _deviceLinkProfileCommand ?? new DeviceLinkProfileJobCommand(this); }
        }
        #endregion

        #region

        /// <summary>
        /// RshrInvisible and RshrVisible always return opposite values from the same flag, so
        /// exactly one of the two layouts is shown.
        /// </summary>
        public Visibility RshrInvisible
        {
            get
            {
                // Reads the continuous-sheet flag of the first entry in DeviceInfo.Items.
                if (DeviceInfo.Items[0].IsContinuousSheet == false)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }
        public Visibility RshrVisible
        {
            get
            {
                if (DeviceInfo.Items[0].IsContinuousSheet == false)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// '0' shows the front-side controls; any other value collapses them.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        public Visibility FrontVisible
        {
            get
            {
                if (this.FrontAndBackRadio == "0")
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
        /// Visible only for '1'. A value that is neither '0' nor '1' collapses both FrontVisible
        /// and BackVisible.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        public Visibility BackVisible
        {
            get
            {
                if (this.FrontAndBackRadio == "1")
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
        /// Returns a flow-diagram code from '0' to '5'. Continuous-sheet devices get only '4' (CMYK
        /// correction on with input-profile type) or '5'. Other devices use the pair '0'/'1' for
        /// correction on with input profile, or the pair '2'/'3' for device link or correction off.
        /// Within a pair, the second code applies only when spot correction is on and the output
        /// profile is not used. Example: sheet device, correction on, type '1', spot on, output
        /// unticked gives '1'.
        /// </summary>
        public string LeftArrowType
        {
            get
            {
                // Returns early, so the spot settings never affect the code on continuous-sheet
                // devices.
                if (DeviceInfo.Items[0].IsContinuousSheet == true)
                {
                    if (this.Model.CmykColorCorrection == true)
                    {
                        // INPUTPROFILE casts to 1, so the type string is compared with '1'; '0'
                        // (device link) takes the else branch.
                        if (this.Model.CmykColorCorrectionProfileType.Equals(((uint)CMYKCOLORTYPE.INPUTPROFILE).ToString()))
                        {
                            return "4";
                        }
                        else
                        {
                            return "5";
                        }
                    }
                    else
                    {
                        return "5";
                    }
                }
                // Reached only for devices that are not continuous-sheet.
                if (this.Model.CmykColorCorrection == true)
                {
                    if (this.Model.CmykColorCorrectionProfileType.Equals(((uint)CMYKCOLORTYPE.INPUTPROFILE).ToString()))
                    {
                        if (SpotColorRadio.Equals(((uint)SPOTCOLORCORRECTBOOL.OFF).ToString()))
                        {
                            return "0";
                        }
                        else
                        {
                            if (UseOutputProfChecked == true)
                            {
                                return "0";
                            }
                            else
                            {
                                return "1";
                            }
                        }
                    }
                    else
                    {
                        // With correction on, the device-link type yields the same codes as
                        // correction off below.
                        if (SpotColorRadio.Equals(((uint)SPOTCOLORCORRECTBOOL.OFF).ToString()))
                        {
                            return "2";
                        }
                        else
                        {
                            if (UseOutputProfChecked == true)
                            {
                                return "2";
                            }
                            else
                            {
                                return "3";
                            }
                        }
                    }
                }
                else
                {
                    if (SpotColorRadio.Equals(((uint)SPOTCOLORCORRECTBOOL.OFF).ToString()))
                    {
                        return "2";
                    }
                    else
                    {
                        if (UseOutputProfChecked == true)
                        {
                            return "2";
                        }
                        else
                        {
                            return "3";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gives '0' only when CMYK correction is on and the type is '1' (input profile); device
        /// link or correction off gives '1'.
        /// </summary>
        public string MiddleUpperArrowType
        {
            get
            {
                if (this.Model.CmykColorCorrection == true)
                {
                    if (this.Model.CmykColorCorrectionProfileType.Equals(((uint)CMYKCOLORTYPE.INPUTPROFILE).ToString()))
                    {
                        return "0";
                    }
                    else
                    {
                        return "1";
                    }
                }
                else
                {
                    return "1";
                }
            }
        }

        /// <summary>
        /// Same rule as MiddleUpperArrowType; the handler raises both together.
        /// </summary>
        public string RightUpperArrowType
        {
            get
            {
                if (this.Model.CmykColorCorrection == true)
                {
                    if (this.Model.CmykColorCorrectionProfileType.Equals(((uint)CMYKCOLORTYPE.INPUTPROFILE).ToString()))
                    {
                        return "0";
                    }
                    else
                    {
                        return "1";
                    }
                }
                else
                {
                    return "1";
                }
            }
        }

        /// <summary>
        /// Gives '1' only when spot correction is on and the output profile is not used for spot
        /// colours, otherwise '0'. This is the same condition that selects the second code of a
        /// pair in LeftArrowType.
        /// </summary>
        public string RightLowerArrowType
        {
            get
            {
                if (SpotColorRadio.Equals(((uint)SPOTCOLORCORRECTBOOL.OFF).ToString()))
                {
                    return "0";
                }
                else
                {
                    if (UseOutputProfChecked == true)
                    {
                        return "0";
                    }
                    else
                    {
                        return "1";
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// The setter writes the model and raises no notification itself.
        /// </summary>
        public string FrontAndBackRadio
        {
            get 
            {
                return this.Model.FrontAndBackRadio;
            }
            set
            {
                this.Model.FrontAndBackRadio = value;
            }
        }
        /// <summary>
        /// Holds the model's profile-type string: '0' for device link, '1' for input profile. A
        /// null from the binding is ignored, so this setter never writes a null that the Equals
        /// calls in the arrow getters would then be called on.
        /// </summary>
        public string CMYKColorRadio
        {
            get
            {
                return this.Model.CmykColorCorrectionProfileType;
            }
            set
            {
                if (value != null)
                {
                    this.Model.CmykColorCorrectionProfileType = value;
                    // Raising CMYKColorRadio triggers the handler, which refreshes the arrows and
                    // CmykProfileName.
                    this.OnPropertyChanged("CMYKColorRadio");
                }
            }
        }
        public bool SpotColorCorrection
        {
            get { return this.Model.SpotColorCorrection; }
            set { this.Model.SpotColorCorrection = value; }
        }

        /// <summary>
        /// Maps the model boolean to '1' (on) or '0' (off) for the radio buttons.
        /// </summary>
        public string SpotColorRadio
        {
            get
            {
                if (this.Model.SpotColorCorrection == true)
                {
                    return ((uint)SPOTCOLORCORRECTBOOL.ON).ToString();
                }
                else
                {
                    return ((uint)SPOTCOLORCORRECTBOOL.OFF).ToString();
                }
            }
            set
            {

                // Null is ignored. Only '0' turns correction off, so any other string, not just
                // '1', turns it on.
                if (value != null)
                {
                    if (value == ((uint)SPOTCOLORCORRECTBOOL.OFF).ToString())
                    {
                        this.Model.SpotColorCorrection = false;
                    }
                    else
                    {
                        this.Model.SpotColorCorrection = true;
                    }
                    this.OnPropertyChanged("SpotColorRadio");
                }
            }
        }

        /// <summary>
        /// Setting this also rewrites the model's SpotColorCorrectionProfile code. Ticked gives '1'
        /// (output). Unticked gives '0' (standard) if the standard-spot box is ticked, else '2'
        /// (spot). Because this setter reads UseStandardSpotProfChecked, setting the two boxes in
        /// opposite orders leaves different codes: standard then output ends at '1', output then
        /// standard ends at '0'.
        /// </summary>
        public bool UseOutputProfChecked
        {
            get
            {
                return this.Model.UseOutputProfile;
            }
            set
            {
                this.Model.UseOutputProfile = value;

                if (value == true)
                {
                    this.Model.SpotColorCorrectionProfile = ((uint)SPOTCOLORCORRECTTION_OPTIONS.OUTPUT).ToString();
                }
                else
                {
                    if (UseStandardSpotProfChecked == true)
                    {
                        this.Model.SpotColorCorrectionProfile = ((uint)SPOTCOLORCORRECTTION_OPTIONS.STANDARD).ToString();
                    }
                    else
                    {
                        this.Model.SpotColorCorrectionProfile = ((uint)SPOTCOLORCORRECTTION_OPTIONS.SPOT).ToString();
                    }
                }

                this.OnPropertyChanged("UseOutputProfChecked");
                this.OnPropertyChanged("SpotProfileNameLabelEnable");
                
            }
        }

        /// <summary>
        /// Raises its own name, so the handler refreshes the arrows and profile name, then the two
        /// enable flags that read the same model boolean.
        /// </summary>
        public bool CmykColorCorrection
        {
            get { return this.Model.CmykColorCorrection; }
            set
            {
                this.Model.CmykColorCorrection = value;
                this.OnPropertyChanged("CmykColorCorrection");
                this.OnPropertyChanged("CMYKRadioButtonEnable");
                this.OnPropertyChanged("CmykProfileNameLabelEnable");
            }
        }

        public string CmykDeviceLinkProfile
        {
            get { return this.Model.CmykDeviceLinkProfile; }
            set { this.Model.CmykDeviceLinkProfile = value; }
        }

        public bool CmykDeviceLinkProfileToBackSide
        {
            get { return this.Model.CmykDeviceLinkProfileToBackSide; }
            set { this.Model.CmykDeviceLinkProfileToBackSide = value; }
        }

        /// <summary>
        /// True only with CMYK correction on and type '0' (device link).
        /// </summary>
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public bool IsCmykDeviceLinkProfileToBackSideEnabled
        {
            get
            {
                return this.Model.CmykColorCorrection && this.CMYKColorRadio == "0";
            }
        }

        public string CmykImageProfileType
        {
            get { return this.Model.CmykImageProfileType; }
            set { this.Model.CmykImageProfileType = value; }
        }

        /// <summary>
        /// Selects one of three model fields. Type '1' uses the image profile name. Otherwise, when
        /// the back side is shown and CmykDeviceLinkProfileToBackSide is false, it uses the
        /// back-side device-link profile; in every other case it uses the front one. So with the
        /// flag true, the back side reads and writes the front field. Example: type '0',
        /// FrontAndBackRadio '1', flag false reads BackSideCmykDeviceLinkProfile.
        /// </summary>
        [DependentProperty("CmykDeviceLinkProfileToBackSide")]
        [DependentProperty("FrontAndBackRadio")]
        public string CmykProfileName
        {
            get 
            {
                if (this.Model.CmykColorCorrectionProfileType.Equals(((uint)CMYKCOLORTYPE.INPUTPROFILE).ToString()))
                {
                    return this.Model.CmykImageProfileName;
                }
                else
                {
                    if (this.FrontAndBackRadio == "1" && !this.CmykDeviceLinkProfileToBackSide)
                    {
                        return this.Model.BackSideCmykDeviceLinkProfile;
                    }
                    else
                    {
                        return this.Model.CmykDeviceLinkProfile;
                    }
                }
            }
            // Uses the same selection as the getter, so a value entered while one side is shown
            // lands in that side's field.
            set
            {
                if (this.Model.CmykColorCorrectionProfileType.Equals(((uint)CMYKCOLORTYPE.INPUTPROFILE).ToString()))
                {
                    this.Model.CmykImageProfileName = value;
                }
                else
                {
                    if (this.FrontAndBackRadio == "1" && !this.CmykDeviceLinkProfileToBackSide)
                    {
                        this.Model.BackSideCmykDeviceLinkProfile = value;
                    }
                    else
                    {
                        this.Model.CmykDeviceLinkProfile = value;
                    }
                }

                this.OnPropertyChanged("CmykProfileName");
            }
        }

        public string RGBProfileName
        {
            get
            {
                return this.Model.RgbImageCcModeCustomName;
            }
            set
            {
                this.Model.RgbImageCcModeCustomName = value;
                this.OnPropertyChanged("RGBProfileName");
            }
        }

        /// <summary>
        /// True only for mode '4' (USER_PROFILE). Unticking always writes '1' (S_RGB), so an
        /// earlier APPLE_RGB or ADOBE_RGB mode is not kept.
        /// </summary>
        public bool UseRGBInputProfile
        {
            get
            {
                return this.Model.RgbImageCcMode.Equals(((uint)RGBCOLORCORRECTION_OPTIONS.USER_PROFILE).ToString());
            }
            set
            {
                if (value == true)
                    this.Model.RgbImageCcMode = ((uint)RGBCOLORCORRECTION_OPTIONS.USER_PROFILE).ToString();
                else
                    this.Model.RgbImageCcMode = ((uint)RGBCOLORCORRECTION_OPTIONS.S_RGB).ToString();
                this.OnPropertyChanged("RgbProfileNameLabelEnable");
            }
        }
        
        /// <summary>
        /// Same side rule as CmykProfileName: the back-side field is used only when
        /// FrontAndBackRadio is '1' and RenderingProfileToBackSide is false.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        [DependentProperty("RenderingProfileToBackSide")]
        public string RenderingProfileName
        {
            get
            {
                if (this.FrontAndBackRadio == "1" && !this.RenderingProfileToBackSide)
                {
                    return this.Model.BackSideRenderingProfileName;
                }
                else
                {
                    return this.Model.RenderingProfileName;
                }
            }
            set
            {
                if (this.FrontAndBackRadio == "1" && !this.RenderingProfileToBackSide)
                {
                    this.Model.BackSideRenderingProfileName = value;
                }
                else
                {
                    this.Model.RenderingProfileName = value;
                }

                this.OnPropertyChanged("RenderingProfileName");

            }
        }

        /// <summary>
        /// Chooses by side alone. Unlike RenderingProfileName, it does not read
        /// RenderingProfileToBackSide, so any value other than '0' uses the back-side type.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        public string RenderingProfileType
        {
            get 
            { 
                if (this.FrontAndBackRadio == "0")
                {
                    return this.Model.RenderingProfileType;
                }
                else
                {
                    return this.Model.BackSideRenderingProfileType;
                }
            }
            set 
            {
                if (this.FrontAndBackRadio == "0")
                {
                    this.Model.RenderingProfileType = value;
                }
                else
                {
                    this.Model.BackSideRenderingProfileType = value;
                }
                this.OnPropertyChanged("RenderingProfileType");
            }
        }

        /// <summary>
        /// Applies the same side rule as RenderingProfileName to the two printer-standard flags.
        /// The setter refreshes only OutputProfileNameLabelEnable.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        [DependentProperty("RenderingProfileToBackSide")]
        public bool UseStandardOutputProfChecked
        {
            get { 
                if(this.FrontAndBackRadio == "1" && !this.RenderingProfileToBackSide)
                    return this.Model.PrinterStandardBackSideUI;
                return this.Model.PrinterStandardUI; 
            }
            set
            {
                if (this.FrontAndBackRadio == "1" && !this.RenderingProfileToBackSide)
                {
                    this.Model.PrinterStandardBackSideUI = value;
                }
                else
                {
                    this.Model.PrinterStandardUI = value;
                }

                this.OnPropertyChanged("OutputProfileNameLabelEnable");
            }
        }

        /// <summary>
        /// When true, the back side reads and writes the front-side rendering name and standard
        /// flag.
        /// </summary>
        public bool RenderingProfileToBackSide
        {
            get { return this.Model.RenderingProfileToBackSide; }
            set { this.Model.RenderingProfileToBackSide = value; }
        }

        public string SpotColorCorrectionProfileName
        {
            get { return this.Model.SpotColorCorrectionProfileName; }
            set
            {
                this.Model.SpotColorCorrectionProfileName = value;
                this.OnPropertyChanged("SpotColorCorrectionProfileName");
            }
        }

        public int SpotColorCorrectionProfileType
        {
            get { return this.Model.SpotColorCorrectionProfileType; }
            set { this.Model.SpotColorCorrectionProfileType = value; }
        }

        /// <summary>
        /// Ticking writes '0' (standard) and unticking writes '2' (spot) to
        /// SpotColorCorrectionProfile, then the label enable is refreshed.
        /// </summary>
        public bool UseStandardSpotProfChecked
        {
            get { return this.Model.UseStandardProfile4Spot; }
            set
            {
                this.Model.UseStandardProfile4Spot = value;

                if (value == true)
                {
                    this.Model.SpotColorCorrectionProfile = ((uint)SPOTCOLORCORRECTTION_OPTIONS.STANDARD).ToString();
                }
                else
                {
                    this.Model.SpotColorCorrectionProfile = ((uint)SPOTCOLORCORRECTTION_OPTIONS.SPOT).ToString();
                }

                this.OnPropertyChanged("SpotProfileNameLabelEnable");
            }
        }


        public bool CMYKRadioButtonEnable
        {
            get
            {
                return this.Model.CmykColorCorrection;
            }
        }

        public bool UseOutputProfCheckBoxEnable
        {
            get
            {
                return this.Model.SpotColorCorrection;
            }
        }

        /// <summary>
        /// Enabled only while spot correction is on and the output profile is not used; the handler
        /// refreshes it when UseOutputProfChecked changes.
        /// </summary>
        public bool Spot_UseStandardProfCheckBoxEnable
        {
            get
            {
                return (this.Model.SpotColorCorrection  && !this.UseOutputProfChecked);
            }
        }
        
        public bool CmykProfileNameLabelEnable
        {
            get
            {
                return this.Model.CmykColorCorrection;
            }
        }

        /// <summary>
        /// The RGB input-profile choice is editable only on the front side ('0').
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        public bool IsUseRGBInputProfileEnabled
        {
            get
            {
                return (this.FrontAndBackRadio == "0");
            }
        }

        public bool RgbProfileNameLabelEnable
        {
            get
            {
                return this.UseRGBInputProfile;
            }
        }

        /// <summary>
        /// Disabled only on the back side when RenderingProfileToBackSide is true. Every other
        /// combination, including any front-side state, returns true.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        [DependentProperty("RenderingProfileToBackSide")]
        public bool IsUseStandardOutputProfEnabled
        {
            get 
            {
                if (this.FrontAndBackRadio == "1")
                {
                    if (this.RenderingProfileToBackSide && true)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Reads the same standard flag that UseStandardOutputProfChecked would select, and enables
        /// the name label when that flag is off. Example: back side, RenderingProfileToBackSide
        /// false, PrinterStandardBackSideUI true gives false.
        /// </summary>
        [DependentProperty("FrontAndBackRadio")]
        [DependentProperty("RenderingProfileToBackSide")]
        public bool OutputProfileNameLabelEnable
        {
            get
            {
                if (this.FrontAndBackRadio == "0")
                {
                    return !this.Model.PrinterStandardUI;
                }
                else
                {
                    if (this.Model.RenderingProfileToBackSide)
                    {
                        return !this.Model.PrinterStandardUI;
                    }
                    else
                    {
                        return !this.Model.PrinterStandardBackSideUI;
                    }
                }
            }
        }

        /// <summary>
        /// The spot profile name is editable only when neither the standard profile nor the output
        /// profile is used for spot colours.
        /// </summary>
        public bool SpotProfileNameLabelEnable
        {
            get
            {
                return !this.Model.UseStandardProfile4Spot && !this.Model.UseOutputProfile;
            }
        }

        /// <summary>
        /// Model fields hold these values as decimal strings made by casting to uint and calling
        /// ToString; for example, INPUTPROFILE becomes '1'.
        /// </summary>
        public enum CMYKCOLORTYPE
        {
            DEVICELINK = 0,
            INPUTPROFILE = 1,
        }

        public enum RGBCOLORCORRECTION_OPTIONS
        {
            S_RGB = 1,
            APPLE_RGB = 2,
            ADOBE_RGB = 3,
            USER_PROFILE = 4,
        }

        /// <summary>
        /// Codes returned and accepted by SpotColorRadio.
        /// </summary>
        public enum SPOTCOLORCORRECTBOOL
        {
            OFF = 0,
            ON = 1,
        }

        /// <summary>
        /// Codes written to SpotColorCorrectionProfile by the two spot checkbox setters.
        /// </summary>
        public enum SPOTCOLORCORRECTTION_OPTIONS
        {
            STANDARD = 0,
            OUTPUT = 1,
            SPOT = 2,
        }
    }
}
