using System;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Foundation.ViewModels;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// Job property dialog view model class.
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Gets or sets the print position front length.
        /// </summary>
        /// <value>
        /// The print position front length.
        /// </value>
        public string PrintPositionFrontLength
        {
            get
            {
                // Point values are shown with three decimals and every other unit with two. The
                // unit is read on each get, so a unit change shows up only when the view reads the
                // property again.
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontLength, 3u);
                }

                return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontLength, 2u);
            }

            set
            {
                // The UI string goes back through the shared preference converter. No unit branch
                // is needed here, because the decimal count only affects display.
                Model.PrintPositionFrontLength = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// Gets or sets the print position front width magnification.
        /// </summary>
        /// <value>
        /// The print position front width magnification.
        /// </value>
        public double PrintPositionFrontWidthMag
        {
            get
            {
                // The model stores magnification as tenths of a percent above or below 100, so a
                // stored 25 shows as 102.5 and a stored -30 shows as 97.0. A stored 0 means
                // exactly 100 percent.
                return Model.PrintPositionFrontWidthMag / 10d + 100d;
            }

            set
            {
                // This is the inverse of the getter. 97.3 becomes (97.3 - 100) * 10 = -27.
                // Rounding absorbs floating-point error, and any precision below 0.1 percent is
                // lost. Math.Round rounds exact midpoints to the even neighbour.
                Model.PrintPositionFrontWidthMag = (int)Math.Round((value - 100d) * 10d);
            }
        }

        /// <summary>
        /// Gets or sets the print position front length magnification.
        /// </summary>
        /// <value>
        /// The print position front length magnification.
        /// </value>
        public double PrintPositionFrontLengthMag
        {
            get
            {
                // Uses the same tenths-of-a-percent offset from 100 as the front width
                // magnification, so a stored 0 shows as 100.
                return Model.PrintPositionFrontLengthMag / 10d + 100d;
            }

            set
            {
                // Mirrors the getter. A UI value of 100.4 is stored as 4.
                Model.PrintPositionFrontLengthMag = (int)Math.Round((value - 100d) * 10d);
            }
        }

        /// <summary>
        /// Gets or sets the print position back width.
        /// </summary>
        /// <value>
        /// The print position back width.
        /// </value>
        public string PrintPositionBackWidth
        {
            get
            {
                // Same display rule as the front length: three decimals for points, two otherwise.
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackWidth, 3u);
                }

                return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackWidth, 2u);
            }

            set
            {
                // Converted back with the shared preference converter, matching the getter.
                Model.PrintPositionBackWidth = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// Gets or sets the print position back length.
        /// </summary>
        /// <value>
        /// The print position back length.
        /// </value>
        public string PrintPositionBackLength
        {
            get
            {
                // Same display rule as the other print position lengths: three decimals for
                // points, two otherwise.
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackLength, 3u);
                }

                return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackLength, 2u);
            }

            set
            {
                // Converted back with the shared preference converter, matching the getter.
                Model.PrintPositionBackLength = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// Gets or sets the print position back width magnification.
        /// </summary>
        /// <value>
        /// The print position back width magnification.
        /// </value>
        public double PrintPositionBackWidthMag
        {
            get
            {
                // Uses the same tenths-of-a-percent offset from 100 as the front side
                // magnifications.
                return Model.PrintPositionBackWidthMag / 10d + 100d;
            }

            set
            {
                // Mirrors the getter. A UI value of 99.5 is stored as -5.
                Model.PrintPositionBackWidthMag = (int)Math.Round((value - 100d) * 10d);
            }
        }

        /// <summary>
        /// Gets or sets the print position back length magnification.
        /// </summary>
        /// <value>
        /// The print position back length magnification.
        /// </value>
        public double PrintPositionBackLengthMag
        {
            get
            {
                // Uses the same tenths-of-a-percent offset from 100 as the other magnifications.
                return Model.PrintPositionBackLengthMag / 10d + 100d;
            }

            set
            {
                // Mirrors the getter. Sub-0.1 percent input is rounded away.
                Model.PrintPositionBackLengthMag = (int)Math.Round((value - 100d) * 10d);
            }
        }

        /// <summary>
        /// Gets or sets the color mode.
        /// </summary>
        /// <value>
        /// The color mode.
        /// </value>
        public string ColorMode
        {
            get
            {
                return Model.ColorMode;
            }

            set
            {
                // A null from the view, for example while a combo box list is being replaced, is
                // ignored so the stored mode survives. Setting the same value is also skipped.
                if ((value != null) && (value != Model.ColorMode))
                {
                    Model.ColorMode = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the back side color mode.
        /// </summary>
        /// <value>
        /// The back side color mode.
        /// </value>
        public string BackSideColorMode
        {
            get
            {
                return Model.BackSideColorMode;
            }

            set
            {
                // Null is ignored and an unchanged value is skipped, exactly as for the front
                // colour mode.
                if ((value != null) && (value != Model.BackSideColorMode))
                {
                    Model.BackSideColorMode = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the back side color mode "Color" is visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the back side color mode "Color" is visible; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("ColorMode")]
        public bool IsBackSideColorModeColorVisibled
        {
            get
            {
                // Model.ColorMode holds the enum's number as text. int.Parse throws if it is null
                // or not a plain integer, so the model must always hold a numeric string.
                return int.Parse(Model.ColorMode) == (int)OutputColor.Color;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the back side color mode "Gray" is visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the back side color mode "Gray" is visible; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("ColorMode")]
        public bool IsBackSideColorModeGrayVisibled
        {
            get
            {
                // Parses ColorMode as the sibling does. Only one of these two visibility flags can
                // be true at a time, and both are false for any other colour value.
                return int.Parse(Model.ColorMode) == (int)OutputColor.Mono;
            }
        }

        /// <summary>
        /// Gets the color mode shown as the back side icon.
        /// </summary>
        /// <value>
        /// The back side color mode icon.
        /// </value>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public string BackSideColorModeIcon
        {
            // Both colour modes are parsed as integers, so either one being null or non-numeric
            // throws here.
            get
            {
                // When back side is disabled, the front side color mode is shown.
                if (int.Parse(Model.BackSideColorMode) == (int)OutputColor.Disable)
                {
                    return Model.ColorMode;
                }

                return Model.BackSideColorMode;
            }
        }

        /// <summary>
        /// Gets or sets the value for control CMYK Color Correction parameter of JC command.
        /// </summary>
        /// <value>
        ///   <c>true</c> if CMYK color correction; otherwise, <c>false</c>.
        /// </value>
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

        /// <summary>
        /// Gets or sets the cmyk color correction profile type.
        /// </summary>
        /// <value>
        /// The cmyk color correction profile type.
        /// </value>
        public string CmykColorCorrectionProfileType
        {
            get
            {
                return Model.CmykColorCorrectionProfileType;
            }

            set
            {
                // Ignores null and unchanged values, so a combo box that briefly clears its
                // selection does not wipe the profile type.
                if ((value != null) && (value != Model.CmykColorCorrectionProfileType))
                {
                    Model.CmykColorCorrectionProfileType = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether Cmyk Device Link Profile cover enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Cmyk Device Link Profile control enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        public bool IsColorCorrectionEnabled
        {
            get
            {
                // The unit-level switch is checked first, so the control is disabled whenever that
                // unit is off, whatever the correction flag says.
                if (!IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }
                return CMYKColorCorrection;
            }
        }

        /// <summary>
        /// Gets or sets the cmyk device link profile.
        /// </summary>
        /// <value>
        /// The cmyk device link profile.
        /// </value>
        public string CmykDeviceLinkProfile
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

        /// <summary>
        /// Gets the cmyk device link profile tool tip.
        /// </summary>
        /// <value>
        /// The cmyk device link profile tool tip.
        /// </value>
        public ToolTip CmykDeviceLinkProfileToolTip
        {
            get
            {
                // The tooltip is created once on first read and then reused. Its content is bound
                // one-way, so the tooltip only mirrors the profile name and never writes it back.
                if (_cmykDeviceLinkProfileToolTip == null)
                {
                    _cmykDeviceLinkProfileToolTip = new ToolTip();

                    // The binding has no explicit source, so the path resolves against the
                    // tooltip's DataContext, which must be this view model.
                    var binding = new System.Windows.Data.Binding("CmykDeviceLinkProfile");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;

                    _cmykDeviceLinkProfileToolTip.SetBinding(
                        ContentControl.ContentProperty,
                        binding);
                }

                return _cmykDeviceLinkProfileToolTip;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Cmyk Device Link Profile cover enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Cmyk Device Link Profile control enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public bool IsCmykDeviceLinkEnabled
        {
            get
            {
                // The unit must be enabled, correction must be on, and the device link profile
                // type must be selected. All three are required.
                if (!IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }

                if (CMYKColorCorrection)
                {
                    // The profile type is compared as text against the enum's number in decimal
                    // form. A model value with padding or leading zeros would never match.
                    if (CmykColorCorrectionProfileType == ((uint)ProfileType.CmykDeviceLinkProfile).ToString())
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gets or sets the property whether Cmyk device link profile is enabled to back side.
        /// </summary>
        /// <value>
        ///   <c>true</c> if cmyk device link profile to back side is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool CmykDeviceLinkProfileToBackSide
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

        /// <summary>
        /// Gets or sets the back side cmyk device link profile.
        /// </summary>
        /// <value>
        /// The back side cmyk device link profile.
        /// </value>
        public string BackSideCmykDeviceLinkProfile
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

        /// <summary>
        /// Gets the back side cmyk device link profile tool tip.
        /// </summary>
        /// <value>
        /// The back side cmyk device link profile tool tip.
        /// </value>
        public ToolTip BackSideCmykDeviceLinkProfileToolTip
        {
            get
            {
                // The tooltip is built lazily and cached in the same way as the front device link
                // tooltip, with a one-way binding that only displays the value.
                if (_backSideCmykDeviceLinkProfile == null)
                {
                    _backSideCmykDeviceLinkProfile = new ToolTip();

                    var binding = new System.Windows.Data.Binding("BackSideCmykDeviceLinkProfile");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;

                    _backSideCmykDeviceLinkProfile.SetBinding(
                        ContentControl.ContentProperty,
                        binding);
                }

                return _backSideCmykDeviceLinkProfile;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Back Side Cmyk Device Link Profile cover enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Back Side Cmyk Device Link Profile control enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykDeviceLinkProfileToBackSide")]
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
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
                    // The back side gets its own device link profile only while the front profile
                    // is not also applied to the back side.
                    if (CmykColorCorrectionProfileType == ((uint)ProfileType.CmykDeviceLinkProfile).ToString()
                    && !CmykDeviceLinkProfileToBackSide)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gets or sets the input profile: Cmyk image profile type.
        /// </summary>
        /// <value>
        /// The Cmyk image profile type.
        /// </value>
        public string CmykImageProfileType
        {
            get
            {
                return Model.CmykImageProfileType;
            }

            set
            {
                // Null is ignored, but unlike the other selectors, an unchanged value is still
                // written to the model.
                if (value != null)
                {
                    Model.CmykImageProfileType = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether Cmyk image profile control enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Cmyk image profile enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public bool IsInputProfileEnabled
        {
            get
            {
                if (!IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }

                if (CMYKColorCorrection)
                {
                    // Enabled only for the image-profile type, so this and the device link control
                    // are never enabled together.
                    if (CmykColorCorrectionProfileType == ((uint)ProfileType.CmykImageProfile).ToString())
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gets or sets the input profile: Cmyk image profile name.
        /// </summary>
        /// <value>
        /// The Cmyk image profile name.
        /// </value>
        public string CmykImageProfileName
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

        /// <summary>
        /// Gets the cmyk image profile name tool tip.
        /// </summary>
        /// <value>
        /// The cmyk image profile name tool tip.
        /// </value>
        public ToolTip CmykImageProfileNameToolTip
        {
            get
            {
                // The tooltip is built once and cached, and bound one-way to the image profile
                // name.
                if (_cmykImageProfileNameToolTip == null)
                {
                    _cmykImageProfileNameToolTip = new ToolTip();

                    var binding = new System.Windows.Data.Binding("CmykImageProfileName");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;

                    _cmykImageProfileNameToolTip.SetBinding(
                        ContentControl.ContentProperty,
                        binding);
                }

                return _cmykImageProfileNameToolTip;
            }
        }

        /// <summary>
        /// Gets or sets the cmyk quick profile generation.
        /// </summary>
        /// <value>
        /// The cmyk quick profile generation.
        /// </value>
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

        /// <summary>
        /// Gets or sets the cmyk color correction system.
        /// </summary>
        /// <value>
        /// The cmyk color correction system.
        /// </value>
        public bool CmykColorCorrectionSystem
        {
            get 
            { 
                return Model.CmykColorCorrectionSystem;
            }

            set 
            {
                Model.CmykColorCorrectionSystem = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Cmyk color correction system is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Cmyk color correction system enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("IsCMYKColorCorrectionUnitEnabled")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("CmykColorCorrection")]        
        public bool IsCmykColorCorrectionSystemEnabled
        {
            get
            {
                // Evaluated in order: the unit switch, then the colour modes, then the correction
                // flag.
                if (!IsCMYKColorCorrectionUnitEnabled)
                {
                    return false;
                }

                // When Front side is Mono,
                // If BackSide is Disable or Mono,
                // So CmykColorCorrectionSystem can't be enabled.
                if (int.Parse(Model.ColorMode) == (int)OutputColor.Mono)
                {
                    if (int.Parse(Model.BackSideColorMode) == (int)OutputColor.Disable ||
                        int.Parse(Model.BackSideColorMode) == (int)OutputColor.Mono)
                    {
                        return false;
                    }
                }

                // This reads the model directly rather than the wrapping property. Both return the
                // same value.
                return Model.CMYKColorCorrection;
            }
        }

        /// <summary>
        /// Gets or sets the cmyk make up priority.
        /// </summary>
        /// <value>
        /// The cmyk make up priority.
        /// </value>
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
        /// Gets or sets a value indicating whether Use PDL Cmyk rendering intent.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Use PDL Cmyk rendering intent; otherwise, <c>false</c>.
        /// </value>
        public bool UsePdlCmykRenderingIntent
        {
            get
            {
                return Model.UsePdlCmykRenderingIntent;
            }

            set
            {
                Model.UsePdlCmykRenderingIntent = value;
            }
        }

        /// <summary>
        /// Gets or sets the cmyk rendering intent.
        /// </summary>
        /// <value>
        /// The cmyk rendering intent.
        /// </value>
        public string CmykRenderingIntent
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
        /// Gets or sets a value indicating whether PDF/X intent.
        /// </summary>
        /// <value>
        ///   <c>true</c> if PDF/X intent; otherwise, <c>false</c>.
        /// </value>
        public bool PdfXIntent
        {
            get
            {
                return Model.PdfXIntent;
            }

            set
            {
                Model.PdfXIntent = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Cmyk Black Point Compensation is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Cmyk Black Point Compensation is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool CmykBlackPointCompensation
        {
            get
            {
                return Model.CmykBlackPointCompensation;
            }

            set
            {
                Model.CmykBlackPointCompensation = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Cmyk K Preservation is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Cmyk K Preservation is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool CmykKPreservation
        {
            get
            {
                return Model.CmykKPreservation;
            }

            set
            {
                Model.CmykKPreservation = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Cmyk K Reset is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Cmyk K Reset is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool CmykKReset
        {
            get
            {
                return Model.CmykKReset;
            }

            set
            {
                Model.CmykKReset = value;
            }
        }

        /// <summary>
        /// Gets or sets a value of Degrees of K-100 resetting.
        /// </summary>
        /// <value>
        /// The Degrees of K-100 resetting.
        /// </value>
        public uint CmykK100Reset
        {
            get
            {
                return Model.CmykK100Reset;
            }

            set
            {
                Model.CmykK100Reset = value;
            }
        }

        /// <summary>
        /// Gets or sets the rgb color corrections flag.
        /// </summary>
        /// <value>
        /// The rgb color corrections.
        /// </value>
        public bool RgbColorCorrection
        {
            get
            {
                return Model.RgbColorCorrection;
            }

            set
            {
                Model.RgbColorCorrection = value;
            }
        }

        /// <summary>
        /// Gets or sets the rgb image cc mode.
        /// </summary>
        /// <value>
        /// The rgb image cc mode.
        /// </value>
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
        /// Gets or sets the rgb image cc mode custom name.
        /// </summary>
        /// <value>
        /// The rgb image cc mode custom name.
        /// </value>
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

        /// <summary>
        /// Gets rgb image cc mode custom name tool tip.
        /// </summary>
        /// <value>
        /// The rgb image cc mode custom name tool tip.
        /// </value>
        public ToolTip RgbImageCcModeCustomNameToolTip
        {
            get
            {
                // The tooltip is built once and cached, and bound one-way to the custom mode name.
                if (_rgbImageCcModeCustomNameToolTip == null)
                {
                    _rgbImageCcModeCustomNameToolTip = new ToolTip();

                    var binding = new System.Windows.Data.Binding("RgbImageCcModeCustomName");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;

                    _rgbImageCcModeCustomNameToolTip.SetBinding(
                        ContentControl.ContentProperty,
                        binding);
                }

                return _rgbImageCcModeCustomNameToolTip;
            }
        }

        /// <summary>
        /// Gets or sets the rgb image gamma.
        /// </summary>
        /// <value>
        /// The rgb image gamma.
        /// </value>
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

        /// <summary>
        /// Gets or sets the rgb image white point.
        /// </summary>
        /// <value>
        /// The rgb image white point.
        /// </value>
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

        /// <summary>
        /// Gets or sets the rgb make up priority.
        /// </summary>
        /// <value>
        /// The rgb make up priority.
        /// </value>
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

        /// <summary>
        /// Gets or sets a value indicating whether Use PDL rgb rendering intent.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Use PDL rgb rendering intent; otherwise, <c>false</c>.
        /// </value>
        public bool UsePdlRgbRenderingIntent
        {
            get
            {
                return Model.UsePdlRgbRenderingIntent;
            }

            set
            {
                Model.UsePdlRgbRenderingIntent = value;
            }
        }

        /// <summary>
        /// Gets or sets the rgb rendering intent.
        /// </summary>
        /// <value>
        /// The rgb rendering intent.
        /// </value>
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
        /// Gets or sets a value indicating whether Rgb Black Point Compensation is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Rgb Black Point Compensation is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool RgbBlackPointCompensation
        {
            get
            {
                return Model.RgbBlackPointCompensation;
            }

            set
            {
                Model.RgbBlackPointCompensation = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Preserve Yellow Primary is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Preserve Yellow Primary is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool PreserveYellowPrimary
        {
            get
            {
                return Model.PreserveYellowPrimary;
            }

            set
            {
                Model.PreserveYellowPrimary = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Convert Cmyk is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Convert Cmyk is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool ConvertCmyk
        {
            get
            {
                return Model.ConvertCmyk;
            }

            set
            {
                Model.ConvertCmyk = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Image Cc Mode Custom is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Image Cc Mode Custom is enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("IsRGBColorCorrectionsUnitEnabled")]
        public bool IsImageCcModeCustomEnabled
        {
            get
            {
                // Disabled whenever the RGB unit is off, regardless of the RGB correction flag.
                if (!IsRGBColorCorrectionsUnitEnabled)
                {
                    return false;
                }
                return RgbColorCorrection;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Image AppleRGB Mode Custom is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Image AppleRGB Mode Custom is enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("IsRGBColorCorrectionsUnitEnabled")]
        [DependentProperty("RgbImageCcMode")]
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
                    // The RGB image mode is compared as the enum's decimal number in text form, so
                    // only an exact string match enables the control.
                    return ((uint)RgbImageCcModeOption.AppleRGBMode).ToString().Equals(RgbImageCcMode);
                }
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Image UserProfile Mode Custom is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Image UserProfile Mode Custom is enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("IsRGBColorCorrectionsUnitEnabled")]
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("RgbImageCcMode")]
        public bool IsImageUserProfileModeCustomEnabled
        {
            get 
            { 
                if (!IsRGBColorCorrectionsUnitEnabled)
                {
                    return false;
                }
                if ((RgbColorCorrection))
                {
                    // The user-profile mode uses the same text comparison, so at most one of this
                    // and the AppleRGB control is enabled at a time.
                    return ((uint)RgbImageCcModeOption.UserProfile).ToString().Equals(RgbImageCcMode);
                }
                return false; 
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Image Photo is auto.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Image Photo is auto; otherwise, <c>false</c>.
        /// </value>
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

        /// <summary>
        /// Gets a value indicating whether Image Photo Type is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Image Photo Type is enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("IsPhotoImageEnhancementsUnitEnabled")]
        [DependentProperty("ImagePhotoAutoCorrection")]
        public bool IsImagePhotoTypeEnabled
        {
            get
            {
                // Disabled whenever the photo enhancement unit is off. Otherwise it simply follows
                // the auto-correction flag.
                if (!IsPhotoImageEnhancementsUnitEnabled)
                {
                    return false;
                }
                return Model.ImagePhotoAutoCorrection;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Image Compose Divided Image is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Image Compose Divided Image is enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("IsPhotoImageEnhancementsUnitEnabled")]
        [DependentProperty("RipMode")]
        [DependentProperty("ImagePhotoAutoCorrection")]
        public bool IsImageComposeDividedImageEnabled
        {
            get
            {
                if (!IsPhotoImageEnhancementsUnitEnabled)
                {
                    return false;
                }
                // RipMode is parsed as an integer and throws if it is not numeric. Single-page
                // mode always disables divided-image composition.
                if (int.Parse(RipMode) == ((int)RipModeOption.SinglePage))
                {
                    return false;
                }
                return Model.ImagePhotoAutoCorrection;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Image Photo Contents is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Image Photo Contents is enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("IsPhotoImageEnhancementsUnitEnabled")]
        [DependentProperty("ImagePhotoAutoCorrection")]
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("ImagePhotoType")]
        public bool IsImagePhotoContentsEnabled
        {
            get
            {
                if (!IsPhotoImageEnhancementsUnitEnabled)
                {
                    return false;
                }
                // ImagePhotoType is parsed twice and throws if it is non-numeric. The Text and Map
                // photo types disable the content controls.
                if (int.Parse(ImagePhotoType) == ((int)ImagePhotoTypeOption.Text)
                || (int.Parse(ImagePhotoType) == ((int)ImagePhotoTypeOption.Map)))
                {
                    return false;
                }
                return Model.ImagePhotoAutoCorrection;
            }
        }

        /// <summary>
        /// Gets a value indicating whether image texture is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if image texture enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("ImagePhotoType")]
        [DependentProperty("IsPhotoImageEnhancementsUnitEnabled")]
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("ImagePhotoAutoCorrection")]
        [DependentProperty("ImagePhotoTextureType")]
        public bool IsImageTextureEnabled
        {
            get
            {
                if (!IsPhotoImageEnhancementsUnitEnabled)
                {
                    return false;
                }
                // The texture control needs a texture type other than Off and also everything that
                // enables the photo contents. The texture type string must parse as an integer.
                return ((int.Parse(Model.ImagePhotoTextureType) != (int)ImagePhotoTextureTypeOption.Off)
                    && IsImagePhotoContentsEnabled);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the image compose divided image.
        /// </summary>
        /// <value>
        ///   <c>true</c> if image compose divided image; otherwise, <c>false</c>.
        /// </value>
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

        /// <summary>
        /// Gets or sets a value indicating whether the image automatic white balance.
        /// </summary>
        /// <value>
        ///   <c>true</c> if image automatic white balance; otherwise, <c>false</c>.
        /// </value>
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

        /// <summary>
        /// Gets or sets a value indicating whether the image person skin correction.
        /// </summary>
        /// <value>
        ///   <c>true</c> if image person skin correction; otherwise, <c>false</c>.
        /// </value>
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

        /// <summary>
        /// Gets or sets a value indicating whether the image sky color correction.
        /// </summary>
        /// <value>
        ///   <c>true</c> if image sky color correction; otherwise, <c>false</c>.
        /// </value>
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

        /// <summary>
        /// Gets or sets the image photo type.
        /// </summary>
        /// <value>
        /// The image photo type.
        /// </value>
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

        /// <summary>
        /// Gets or sets the type of the image texture.
        /// </summary>
        /// <value>
        /// The type of the image texture.
        /// </value>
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

        /// <summary>
        /// Gets or sets the image s rgb automatic brightness.
        /// </summary>
        /// <value>
        /// The image s rgb automatic brightness.
        /// </value>
        public int ImageSRgbAutoBrightness
        {
            get
            {
                // The model stores this value shifted up by 3, so a stored 3 shows as 0 and a
                // stored 0 shows as -3.
                return Model.ImageSRgbAutoBrightness - 3;
            }

            set
            {
                // This is the inverse of the getter. A UI value of -2 is stored as 1. No range
                // check is done here.
                Model.ImageSRgbAutoBrightness = value + 3;
            }
        }

        /// <summary>
        /// Gets or sets the image contrast.
        /// </summary>
        /// <value>
        /// The image contrast.
        /// </value>
        public int ImageContrast
        {
            get
            {
                // Uses the same +3 offset as auto brightness, so a stored 3 is a neutral 0.
                return Model.ImageContrast - 3;
            }

            set
            {
                // Mirrors the getter. A UI value of 2 is stored as 5.
                Model.ImageContrast = value + 3;
            }
        }

        /// <summary>
        /// Gets or sets the image vividness.
        /// </summary>
        /// <value>
        /// The image vividness.
        /// </value>
        public int ImageVividness
        {
            get
            {
                // Uses the same +3 offset, so a stored 3 shows as 0.
                return Model.ImageVividness - 3;
            }

            set
            {
                // Mirrors the getter. A UI value of 0 is stored as 3.
                Model.ImageVividness = value + 3;
            }
        }

        /// <summary>
        /// Gets or sets the image texture.
        /// </summary>
        /// <value>
        /// The image texture.
        /// </value>
        public int ImageTexture
        {
            get
            {
                // Uses the same +3 offset, so a stored 3 shows as 0.
                return Model.ImageTexture - 3;
            }

            set
            {
                // Mirrors the getter. A UI value of -3 is stored as 0.
                Model.ImageTexture = value + 3;
            }
        }

        #region Get/Set property, attributes

        /// <summary>
        /// Gets or sets a value indicating whether Printer Standard UI is note enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Printer Standard UI is note enabled; otherwise, <c>false</c>.
        /// </value>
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
        /// Gets a value indicating whether Rendering Profile is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Rendering Profile is enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("PrinterStandardUI")]
        [DependentProperty("IsColorProfileSettingUnitEnabled")]
        public bool IsRenderingProfileEnabled
        {
            get
            {
                if (!IsColorProfileSettingUnitEnabled)
                {
                    return false;
                }
                // The rendering profile is selectable only while the printer standard option is
                // off.
                return !Model.PrinterStandardUI;
            }
        }

        /// <summary>
        /// Gets or sets the rendering profile type.
        /// </summary>
        /// <value>
        /// The rendering profile type.
        /// </value>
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

        /// <summary>
        /// Gets or sets the rendering profile name.
        /// </summary>
        /// <value>
        /// The rendering profile name.
        /// </value>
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

        /// <summary>
        /// Gets the rendering profile name tool tip.
        /// </summary>
        /// <value>
        /// The rendering profile name tool tip.
        /// </value>
        public ToolTip RenderingProfileNameToolTip
        {
            get
            {
                // The tooltip is built once and cached. Its one-way binding shows the current
                // rendering profile name.
                if (_renderingProfileNameToolTip == null)
                {
                    _renderingProfileNameToolTip = new ToolTip();
                    var binding = new System.Windows.Data.Binding("RenderingProfileName");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;
                    _renderingProfileNameToolTip.SetBinding(
                        ContentControl.ContentProperty,
                        binding);
                }

                return _renderingProfileNameToolTip;
            }
        }

        /// <summary>
        /// Gets or sets the rendering profile to BackSide.
        /// </summary>
        /// <value>
        /// The rendering profile to BackSide.
        /// </value>
        public bool RenderingProfileToBackSide
        {
            get
            {
                return Model.RenderingProfileToBackSide;
            }

            set
            {
                Model.RenderingProfileToBackSide = value;
            }
        }

        /// <summary>
        /// Gets or sets the printer standard Back Side UI.
        /// </summary>
        /// <value>
        /// The printer standard Back Side UI.
        /// </value>
        public bool PrinterStandardBackSideUI
        {
            get
            {
                return Model.PrinterStandardBackSideUI;
            }

            set
            {
                Model.PrinterStandardBackSideUI = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether is Printer Standard BackSideUIEnabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Printer Standard BackSideUIEnabled is enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("RenderingProfileToBackSide")]
        [DependentProperty("IsColorProfileSettingUnitEnabled")]
        public bool IsPrinterStandardBackSideUIEnabled
        {
            get
            {
                if (!IsColorProfileSettingUnitEnabled)
                {
                    return false;
                }
                // Applying the front rendering profile to the back side disables the back side's
                // own standard option.
                return !Model.RenderingProfileToBackSide;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Back Side Rendering Profile is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Back Side Rendering Profile is enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("IsColorProfileSettingUnitEnabled")]
        [DependentProperty("RenderingProfileToBackSide")]
        [DependentProperty("PrinterStandardBackSideUI")]
        public bool IsBackSideRenderingProfileEnabled
        {
            get
            {
                if (!IsColorProfileSettingUnitEnabled)
                {
                    return false;
                }
                // This requires the back side standard option to be off and the back side not to
                // inherit the front profile. IsPrinterStandardBackSideUIEnabled already covers the
                // unit switch.
                return (!Model.PrinterStandardBackSideUI) && (IsPrinterStandardBackSideUIEnabled);
            }
        }

        /// <summary>
        /// Gets or sets the Back Side rendering profile type.
        /// </summary>
        /// <value>
        /// The Back Side rendering profile type.
        /// </value>
        public string BackSideRenderingProfileType
        {
            get
            {
                return Model.BackSideRenderingProfileType;
            }

            set
            {
                Model.BackSideRenderingProfileType = value;
            }
        }

        /// <summary>
        /// Gets or sets the Back Side rendering profile name.
        /// </summary>
        /// <value>
        /// The Back Side rendering profile name.
        /// </value>
        public string BackSideRenderingProfileName
        {
            get
            {
                return Model.BackSideRenderingProfileName;
            }

            set
            {
                Model.BackSideRenderingProfileName = value;
            }
        }

        /// <summary>
        /// Gets the Back Side rendering profile name tool tip.
        /// </summary>
        /// <value>
        /// The Back Side rendering profile name tool tip.
        /// </value>
        public ToolTip BackSideRenderingProfileNameToolTip
        {
            get
            {
                // The tooltip is built once and cached, and bound one-way to the back side profile
                // name.
                if (_backSideRenderingProfileNameToolTip == null)
                {
                    _backSideRenderingProfileNameToolTip = new ToolTip();

                    var binding = new System.Windows.Data.Binding("BackSideRenderingProfileName");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;

                    _backSideRenderingProfileNameToolTip.SetBinding(
                        ContentControl.ContentProperty,
                        binding);
                }

                return _backSideRenderingProfileNameToolTip;
            }
        }

        /// <summary>
        /// Gets the is color profile setting comment visible.
        /// </summary>
        /// <value>
        /// The is color profile setting comment visible.
        /// </value>
        public Visibility IsColorProfileSettingCommentVisible
        {
            get
            {
                // The market region is read on each get. There is no dependency listed for it, so
                // a region change is not pushed to the view.
                if (SystemConfiguration.Current.MarketRegion == MarketRegionType.Local)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        #endregion

        #region Image Page Get/Set property, attributes

        /// <summary>
        /// Gets or sets a value indicating whether image user adjust.
        /// </summary>
        /// <value>
        ///   <c>true</c> if image user adjust; otherwise, <c>false</c>.
        /// </value>
        public bool ImageUserAdjust
        {
            get
            {
                return Model.ImageUserAdjust;
            }

            set
            {
                Model.ImageUserAdjust = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether is image User Adjust enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if image User Adjust is enable; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("IsColorPhotoUnitEnabled")]
        [DependentProperty("ImageUserAdjust")]
        public bool IsImageUserAdjustEnable
        {
            get
            {
                if (!IsColorPhotoUnitEnabled)
                {
                    return false;
                }
                // The user adjust control is usable only when its unit is enabled and the user
                // adjust option is on.
                return Model.ImageUserAdjust;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [image toner curve].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [image toner curve]; otherwise, <c>false</c>.
        /// </value>
        public bool ImageTonerCurve
        {
            get
            {
                return Model.ImageTonerCurve;
            }

            set
            {
                Model.ImageTonerCurve = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether is image Toner Curve enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if image Toner Curve is enable; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("IsColorPhotoUnitEnabled")]
        [DependentProperty("ImageTonerCurve")]
        public bool IsImageTonerCurveEnable
        {
            get
            {
                if (!IsColorPhotoUnitEnabled)
                {
                    return false;
                }
                // The toner curve control is usable only when its unit is enabled and the toner
                // curve option is on.
                return Model.ImageTonerCurve;
            }
        }

        /// <summary>
        /// Gets or Sets the Name of User Adjust.
        /// </summary>
        public string ImageUserAdjustName
        {
            get
            {
                return Model.ImageUserAdjustName;
            }

            set
            {
                Model.ImageUserAdjustName = value;
            }
        }

        /// <summary>
        /// Gets the image user adjust name tool tip.
        /// </summary>
        /// <value>
        /// The image user adjust name tool tip.
        /// </value>
        public ToolTip ImageUserAdjustNameToolTip
        {
            get
            {
                // The tooltip is built once and cached, and bound one-way to the user adjust name.
                if (_imageUserAdjustNameToolTip == null)
                {
                    _imageUserAdjustNameToolTip = new ToolTip();

                    var binding = new System.Windows.Data.Binding("ImageUserAdjustName");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;

                    _imageUserAdjustNameToolTip.SetBinding(
                        ContentControl.ContentProperty,
                        binding);
                }

                return _imageUserAdjustNameToolTip;
            }
        }

        /// <summary>
        /// Gets or Sets the Name of Toner Curve.
        /// </summary>
        public string ImageTonerCurveName
        {
            get
            {
                return Model.ImageTonerCurveName;
            }

            set
            {
                Model.ImageTonerCurveName = value;
            }
        }

        /// <summary>
        /// Gets the Toner Curve name tool tip.
        /// </summary>
        /// <value>
        /// The Toner Curve name tool tip.
        /// </value>
        public ToolTip ImageTonerCurveNameToolTip
        {
            get
            {
                // The tooltip is built once and cached, and bound one-way to the toner curve name.
                if (_imageTonerCurveNameToolTip == null)
                {
                    _imageTonerCurveNameToolTip = new ToolTip();

                    var binding = new System.Windows.Data.Binding("ImageTonerCurveName");
                    binding.Mode = System.Windows.Data.BindingMode.OneWay;

                    _imageTonerCurveNameToolTip.SetBinding(
                        ContentControl.ContentProperty,
                        binding);
                }

                return _imageTonerCurveNameToolTip;
            }
        }

        #endregion

        #region Text Page Get/Set property, attributes

        /// <summary>
        /// Gets or sets a value indicating whether the color image setting to text.
        /// </summary>
        /// <value>
        ///   <c>true</c> if color image setting to text; otherwise, <c>false</c>.
        /// </value>
        public bool ColorImageSettingToText
        {
            get
            {
                return Model.ColorImageSettingToText;
            }
            set
            {
                Model.ColorImageSettingToText = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Text Font User Adjust is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Text Font User Adjust is enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("TextUserAdjust")]
        [DependentProperty("ColorImageSettingToText")]
        [DependentProperty("IsColorTextUnitEnabled")]
        public bool TextFontUserAdjust
        {
            get
            {
                if (!IsColorTextUnitEnabled)
                {
                    return false;
                }
                // The text font adjustment is offered only when text does not take the image
                // colour settings and the text user adjust option is on.
                if (!ColorImageSettingToText && Model.TextUserAdjust)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the text user adjust.
        /// </summary>
        /// <value>
        ///   <c>true</c> if text user adjust; otherwise, <c>false</c>.
        /// </value>
        public bool TextUserAdjust
        {
            get
            {
                return Model.TextUserAdjust;
            }

            set
            {
                Model.TextUserAdjust = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether user Adjust is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if user Adjust is enabled; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("ColorImageSettingToText")]
        [DependentProperty("IsColorTextUnitEnabled")]
        public bool UserEnabled
        {
            get
            {
                if (!IsColorTextUnitEnabled)
                {
                    return false;
                }
                // Text-specific controls are disabled while text takes the image colour settings.
                return !ColorImageSettingToText;
            }
        }

        #endregion
    }
}
