/*
 * Supplies the dialog's bindable surface: command objects for the sub-dialog and edit actions,
 * plus properties for the header, the message area and a few job settings. Each command property
 * builds its command on the first read and returns that same instance on later reads, so every
 * binding to one property shares one object. The data properties hold no state of their own. Each
 * one reads from or writes to Model, or is recomputed on every read from Model fields, the current
 * pointing device or the first DeviceInfo entry. Several layout getters test OptionKind before the
 * pointing device, so that order decides which rule wins.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Input;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Views;
using TalviTec.PPSP.Diagnostics;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintDriverLibrary;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.PrintService.PrintDriverManager;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Services;
using Microsoft.Win32;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Gets the command to reset the Coat Type / Spot color settings.
        /// </summary>
        public ICommand ClearCoatTypeSpotColorCommand
        {
            get
            {
                // Lazy creation: the first read finds the field null and stores a new command
                // there. Every later read skips construction and returns the stored object.
                if (this.cearCoatTypeSpotColorCommand == null)
                {
                    this.cearCoatTypeSpotColorCommand = new ClearCoatTypeSpotColorCommand(this);
                }
                return this.cearCoatTypeSpotColorCommand;
            }
        }

        /// <summary>
        /// The replace command and the edit command below have separate fields, so the view model
        /// holds two independent objects for them.
        /// </summary>
        public ICommand ColorReplaceCommand
        {
            get
            {
                if (_colorReplaceCommand == null)
                {
                    _colorReplaceCommand = new ColorReplaceCommand(this);
                }
                return _colorReplaceCommand;
            }
        }

        public ICommand ColorReplaceEditCommand
        {
            get
            {
                if (_colorReplaceEditCommand == null)
                {
                    _colorReplaceEditCommand = new ColorReplaceEditCommand(this);
                }
                return _colorReplaceEditCommand;
            }
        }

        public ICommand CmsProfileCommand
        {
            get
            {
                if (_cmsProfileCommand == null)
                {
                    _cmsProfileCommand = new CmsProfileCommand(this);
                }
                return _cmsProfileCommand;
            }
        }

        /// <summary>
        /// Gets the command both color print simulation spot-color.
        /// </summary>
        public BothColorPrintSimulationsSpotColorCommand BothColorPrintSimulationSpotColorCommand
        {
            get
            {
                // The null-coalescing form has the same effect as the if-block pattern above.
                // While the field is null, the assignment runs and its value, the new command, is
                // returned. Otherwise the stored instance is returned.
                return this.bothColorPrintSimulationSpotColorCommand ?? (this.bothColorPrintSimulationSpotColorCommand = new BothColorPrintSimulationsSpotColorCommand(this));
            }
        }

        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandC
        {
            // Unlike the other commands, the four two-color simulation commands are built with no
            // argument. Each of the C, M, Y and K properties has its own field, so they are four
            // distinct objects.
            get { return this.twoColorPrintSimulationCommandC ?? (this.twoColorPrintSimulationCommandC = new TwoColorPrintSimulationCommand()); }
        }

        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandM
        {
            get { return this.twoColorPrintSimulationCommandM ?? (this.twoColorPrintSimulationCommandM = new TwoColorPrintSimulationCommand()); }
        }

        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandY
        {
            get { return this.twoColorPrintSimulationCommandY ?? (this.twoColorPrintSimulationCommandY = new TwoColorPrintSimulationCommand()); }
        }

        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandK
        {
            get { return this.twoColorPrintSimulationCommandK ?? (this.twoColorPrintSimulationCommandK = new TwoColorPrintSimulationCommand()); }
        }

        public ICommand PaperTrayCommand
        {
            get
            {
                if (this.paperTrayCommand == null)
                {
                    this.paperTrayCommand = new PaperTrayCommand(this);
                }
                return this.paperTrayCommand;
            }
        }

        public ICommand TrappingSettingCommand
        {
            get
            {
                if (this.trappingSettingCommand == null)
                {
                    this.trappingSettingCommand = new TrappingSettingCommand(this);
                }
                return this.trappingSettingCommand;
            }
        }

        public ICommand PaginationSettingCommand
        {
            get
            {
                if (this.paginationSettingCommand == null)
                {
                    this.paginationSettingCommand = new PaginationSettingCommand(this);
                }
                return this.paginationSettingCommand;
            }
        }

        /// <summary>
        /// The file-select, settings and file-edit imposition commands each have their own field
        /// and are created independently on their first read.
        /// </summary>
        public ICommand ImpositionSettingsFileCommand
        {
            get
            {
                if (this.impositionSettingsFileCommand == null)
                {
                    this.impositionSettingsFileCommand = new ImpositionSettingsFileCommand(this);
                }
                return this.impositionSettingsFileCommand;
            }
        }

        public ICommand ImpositionSettingsCommand
        {
            get
            {
                if (this.impositionSettingsCommand == null)
                {
                    this.impositionSettingsCommand = new ImpositionSettingsCommand(this);
                }
                return this.impositionSettingsCommand;
            }
        }

        public ICommand ImpositionSettingsFileEditCommand
        {
            get
            {
                if (this.impositionSettingsFileEditCommand == null)
                {
                    this.impositionSettingsFileEditCommand = new ImpositionSettingsFileEditCommand(this);
                }
                return this.impositionSettingsFileEditCommand;
            }
        }

        public ICommand OptionMemoCommand
        {
            get
            {
                if (this.optionMemoCommand == null)
                {
                    this.optionMemoCommand = new OptionMemoCommand(this);
                }
                return this.optionMemoCommand;
            }
        }

        public ICommand CustomMemoCommand
        {
            get
            {
                if (this.customMemoCommand == null)
                {
                    this.customMemoCommand = new CustomMemoCommand(this);
                }
                return this.customMemoCommand;
            }
        }

        public ICommand ColorPatchCommand
        {
            get
            {
                if (this.colorPatchCommand == null)
                {
                    this.colorPatchCommand = new ColorPatchCommand(this);
                }
                return this.colorPatchCommand;
            }
        }

        /// <summary>
        /// FormCommand and LayoutFormCommand, like the pagination and watermark pairs below, have
        /// separate fields. Each pair therefore gives two distinct command objects.
        /// </summary>
        public ICommand FormCommand
        {
            get
            {
                if (_formCommand == null)
                {
                    _formCommand = new FormCommand(this);
                }
                return _formCommand;
            }
        }

        public ICommand WatermarkCommand
        {
            get
            {
                if (_watermarkCommand == null)
                {
                    _watermarkCommand = new WatermarkCommand(this);
                }
                return _watermarkCommand;
            }
        }

        public ICommand LayoutFormCommand
        {
            get
            {
                if (_layoutformCommand == null)
                {
                    _layoutformCommand = new LayoutFormCommand(this);
                }
                return _layoutformCommand;
            }
        }

        public ICommand LayoutPaginationSettingCommand
        {
            get
            {
                if (_layoutpaginationSettingCommand == null)
                {
                    _layoutpaginationSettingCommand = new LayoutPaginationSettingCommand(this);
                }
                return _layoutpaginationSettingCommand;
            }
        }

        public ICommand LayoutWatermarkCommand
        {
            get
            {
                if (_layoutwatermarkCommand == null)
                {
                    _layoutwatermarkCommand = new LayoutWatermarkCommand(this);
                }
                return _layoutwatermarkCommand;
            }
        }

        /// <summary>
        /// Gets the edit CMYK profile command.
        /// </summary>
        public ICommand EditCmykProfileCommand
        {
            get
            {
                if (this.editCmykProfileCommand == null)
                {
                    this.editCmykProfileCommand = new EditCmykProfileCommand(this);
                }
                return this.editCmykProfileCommand;
            }
        }

        public ICommand CmykProfileEnvCommand
        {
            get
            {
                if (_cmykProfileEnvCommand == null)
                {
                    _cmykProfileEnvCommand = new CmykProfileEnvCommand(this);
                }
                return _cmykProfileEnvCommand;
            }
        }

        public ICommand EditDeviceLinkCommand
        {
            get
            {
                if (this.editDeviceLinkCommand == null)
                {
                    this.editDeviceLinkCommand = new EditDeviceLinkCommand(this);
                }
                return this.editDeviceLinkCommand;
            }
        }

        /// <summary>
        /// Front-side and back-side device-link editing use separate commands and fields, as the
        /// rendering-profile pair further down does.
        /// </summary>
        public ICommand EditBackSideDeviceLinkCommand
        {
            get
            {
                if (_editBackSideDeviceLinkCommand == null)
                {
                    _editBackSideDeviceLinkCommand = new EditBackSideDeviceLinkCommand(this);
                }
                return _editBackSideDeviceLinkCommand;
            }
        }

        public ICommand EditRgbImageCommand
        {
            get
            {
                if (this.editRgbImageCommand == null)
                {
                    this.editRgbImageCommand = new EditRgbImageCommand(this);
                }
                return this.editRgbImageCommand;
            }
        }

        public ICommand EditRenderingProfileCommand
        {
            get
            {
                if (this.editRenderingProfileCommand == null)
                {
                    this.editRenderingProfileCommand = new EditRenderingProfileCommand(this);
                }
                return this.editRenderingProfileCommand;
            }
        }

        public ICommand EditBackSideRenderingProfileCommand
        {
            get
            {
                if (_editBackSideRenderingProfileCommand == null)
                {
                    _editBackSideRenderingProfileCommand = new EditBackSideRenderingProfileCommand(this);
                }
                return _editBackSideRenderingProfileCommand; 
            }
        }

        /// <summary>
        /// Gets the photo calibration select command.
        /// </summary>
        public PhotoCalibSelectCommand PhotoCalibSelectCommand
        {
            // This property is typed as the concrete command class rather than ICommand, so code
            // that reads it can reach that class's members without a cast.
            get { return _photoCalibSelectCommand ?? (_photoCalibSelectCommand = new PhotoCalibSelectCommand(this)); }
        }

        /// <summary>
        /// Gets the text calibration select command.
        /// </summary>
        public TextCalibSelectCommand TextCalibSelectCommand
        {
            get { return _textCalibSelectCommand ?? (_textCalibSelectCommand = new TextCalibSelectCommand(this)); }
        }

        /// <summary>
        /// Gets the spot color profile select command.
        /// </summary>
        public SpotSelectProfileCommand SpotSelectProfileCommand
        {
            get { return _spotSelectProfileCommand ?? (_spotSelectProfileCommand = new SpotSelectProfileCommand(this)); }
        }

        public ICommand CreaseTopTailTrimEditCommand
        {
            get
            {
                if (_creaseTopTailTrimEditCommand == null)
                {
                    _creaseTopTailTrimEditCommand = new CreaseTopTailTrimEditCommand(this);
                }
                return _creaseTopTailTrimEditCommand;
            }
        }

        /// <summary>
        /// Gets or sets the header information.
        /// </summary>
        /// <value>
        /// The header information.
        /// </value>
        public string HeaderInformation
        {
            get
            {
                // Pass-through to Model with no check of its own. The setter below stores any
                // value, null included, unchanged.
                return Model.HeaderInformation;
            }
            set
            {
                Model.HeaderInformation = value;
            }
        }

        /// <summary>
        /// Gets the visibility of the header information.
        /// </summary>
        /// <value>
        /// The visibility of the header information.
        /// </value>
        [DependentProperty("HeaderInformation")]
        public Visibility HeaderInformationVisivility
        {
            get
            {
                // The visibility is read from Model as already computed there. The attribute ties
                // this property to HeaderInformation.
                return Model.HeaderInformationVisivility;
            }
        }

        /// <summary>
        /// Gets the visibility of the overwrite icon area.
        /// </summary>
        /// <value>
        /// The visibility of the overwrite icon area.
        /// </value>
        [DependentProperty("MessageSubAreaType")]
        public Visibility OverwriteIconAreaVisivility
        {
            get
            {
                // Each of the five area visibilities compares the same MessageSubAreaType against
                // a different member. The area for Template is Visible; any other type collapses
                // it, so it takes no layout space.
                if (Model.MessageSubAreaType == MessageSubAreaType.Template)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets the visibility of the multi edit icon area.
        /// </summary>
        /// <value>
        /// The visibility of the multi edit icon area.
        /// </value>
        [DependentProperty("MessageSubAreaType")]
        public Visibility MultiEditIconAreaVisivility
        {
            get
            {
                // Shown only for MultiEdit; every other sub-area type collapses it.
                if (Model.MessageSubAreaType == MessageSubAreaType.MultiEdit)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets the visibility of the build job icon area.
        /// </summary>
        /// <value>
        /// The visibility of the build job icon area.
        /// </value>
        [DependentProperty("MessageSubAreaType")]
        public Visibility BuildJobIconAreaVisivility
        {
            get
            {
                // Shown only for BuildJob.
                if (Model.MessageSubAreaType == MessageSubAreaType.BuildJob)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets the visibility of the PS error area.
        /// </summary>
        /// <value>
        /// The visibility of the PS error area.
        /// </value>
        [DependentProperty("MessageSubAreaType")]
        public Visibility PsErrorAreaVisivility
        {
            get
            {
                // Shown only for PsError.
                if (Model.MessageSubAreaType == MessageSubAreaType.PsError)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets the visibility of the MoreInfo error area.
        /// </summary>
        /// <value>
        /// The visibility of the MoreInfo error area.
        /// </value>
        [DependentProperty("MessageSubAreaType")]
        public Visibility MoreInfoErrorAreaVisivility
        {
            get
            {
                // Shown only for MoreInfoError; any type not named in these five getters collapses
                // all five areas.
                if (Model.MessageSubAreaType == MessageSubAreaType.MoreInfoError)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is information expanded.
        /// </summary>
        /// <value>
        /// <c>true</c> is the information is expanded, otherwise <c>false</c>.
        /// </value>
        public bool IsInformationExpanded
        {
            get
            {
                // The expanded state lives on Model, not in this view model, and the setter below
                // passes any value straight through.
                return Model.IsInformationExpanded;
            }
            set
            {
                Model.IsInformationExpanded = value;
            }
        }

        /// <summary>
        /// Gets the information expander button icon.
        /// </summary>
        /// <value>
        /// The information expander button icon.
        /// </value>
        [DependentProperty("ErrorLevel")]
        public BitmapImage InfomationExpanderButtonIcon
        {
            get
            {
                BitmapImage image = null;

                // Only Error and Warning get their own icon. Every other ErrorLevel falls to the
                // info icon. For example, Warning yields the Icon_Warning_32 resource.
                if (Model.ErrorLevel == ServerEventLevel.Error)
                {
                    // The portability layer's Application.Current is cast to the WPF Application
                    // type to reach its Resources. The cast throws if Current is not a WPF
                    // Application. The as conversion yields null instead of throwing when the
                    // resource is not a BitmapImage, so this getter can return null.
                    image = ((System.Windows.Application)TalviTec.PPSP.Portability.Application.Current).Resources["Icon_Error_32"] as BitmapImage;
                }
                else if (Model.ErrorLevel == ServerEventLevel.Warning)
                {
                    image = ((System.Windows.Application)TalviTec.PPSP.Portability.Application.Current).Resources["Icon_Warning_32"] as BitmapImage;
                }
                else
                {
                    image = ((System.Windows.Application)TalviTec.PPSP.Portability.Application.Current).Resources["Icon_Info_32"] as BitmapImage;
                }

                return image;
            }
        }

        /// <summary>
        /// Gets the information icon.
        /// </summary>
        /// <value>
        /// The information icon.
        /// </value>
        [DependentProperty("ErrorLevel")]
        public BitmapImage InfomationIcon
        {
            get
            {
                BitmapImage image = null;

                // Same level selection and fallback as the expander button icon, but with the _16
                // resource keys instead of _32.
                if (Model.ErrorLevel == ServerEventLevel.Error)
                {
                    image = ((System.Windows.Application)TalviTec.PPSP.Portability.Application.Current).Resources["Icon_Error_16"] as BitmapImage;
                }
                else if (Model.ErrorLevel == ServerEventLevel.Warning)
                {
                    image = ((System.Windows.Application)TalviTec.PPSP.Portability.Application.Current).Resources["Icon_Warning_16"] as BitmapImage;
                }
                else
                {
                    image = ((System.Windows.Application)TalviTec.PPSP.Portability.Application.Current).Resources["Icon_Info_16"] as BitmapImage;
                }

                return image;
            }
        }

        /// <summary>
        /// Gets the information background color.
        /// </summary>
        /// <value>
        /// The information background color.
        /// </value>
        [DependentProperty("ErrorLevel")]
        public System.Windows.Media.SolidColorBrush InfomationBkColor
        {
            get
            {
                // A new brush is built on every read. Error and the fallback use Color resources
                // from the WPF application through an unboxing cast, which requires the resource
                // to be a Color. Warning uses a fixed opaque color with red 255, green 255 and
                // blue 204.
                if (Model.ErrorLevel == ServerEventLevel.Error)
                {
                    return new System.Windows.Media.SolidColorBrush((System.Windows.Media.Color)System.Windows.Application.Current.Resources["Red_Light"]);
                }
                else if (Model.ErrorLevel == ServerEventLevel.Warning)
                {
                    return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xCC));
                }
                else
                {
                    return new System.Windows.Media.SolidColorBrush((System.Windows.Media.Color)System.Windows.Application.Current.Resources["Turquoise_Light"]);
                }
            }
        }

        /// <summary>
        /// Gets the height of the message area.
        /// </summary>
        /// <value>
        /// The height of the message area.
        /// </value>
        public int MessageAreaHeight
        {
            get
            {
                // Only Touch selects the touch height constant; every other pointing device gets
                // the mouse value.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    return MESSAGE_AREA_HEIGHT_TOUCH;
                }

                return MESSAGE_AREA_HEIGHT_MOUSE;
            }
        }


        /// <summary>
        /// Gets the margin of the message area.
        /// </summary>
        /// <value>
        /// The margin of the message area.
        /// </value>
        public Thickness MessageAreaMargin
        {
            get
            {
                // Both branches return the same margin, with top -8 and 0 elsewhere. On every
                // device, the negative top shifts the message area 8 units upward.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    return new Thickness(0, -8, 0, 0);
                }

                return new Thickness(0, -8, 0, 0);
            }
        }

        /// <summary>
        /// Gets the minimum height of the header.
        /// </summary>
        /// <value>
        /// The minimum height of the header.
        /// </value>
        public int HeaderMinHeight
        {
            get
            {
                // OptionKind is tested first, so Driver and DropUtility get the client minimum
                // even on a touch device. Only other kinds reach the device check.
                if (Model.OptionKind == PrintOptionKind.Driver ||
                    Model.OptionKind == PrintOptionKind.DropUtility)
                {
                    return HEADER_MINHEIGHT_CLIENT;
                }

                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    return HEADER_MINHEIGHT_TOUCH;
                }

                return HEADER_MINHEIGHT_MOUSE;
            }
        }


        /// <summary>
        /// ID
        /// </summary>
        public uint Id
        {
            // Read-only here; Id can change only through Model.
            get { return this.Model.Id; }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            get { return this.Model.Name; }
            set { this.Model.Name = value; }
        }

        /// <summary>
        /// Gets the visibility of the header static information.
        /// </summary>
        public Visibility IsHeaderUpperVisible
        {
            get
            {
                Visibility ret = Visibility.Visible;

                // Template, Driver and DropUtility use Hidden, which in WPF keeps the element's
                // layout space while not drawing it. Every other kind shows the upper header. The
                // Visible set at the start is always overwritten by the switch.
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        ret = Visibility.Hidden;
                        break;
                    default:
                        ret = Visibility.Visible;
                        break;
                }

                return ret;
            }
        }


        /// <summary>
        /// Gets a value indicating whether [job name enabled].
        /// </summary>
        public bool IsNameEnabled
        {
            get
            {
                // True only for MultiSelection; every other kind gives false.
                if (Model.OptionKind == PrintOptionKind.MultiSelection)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        /// <value>
        /// The owner.
        /// </value>
        public string Owner
        {
            // Plain pass-through to Model.Owner in both directions.
            get { return Model.Owner; }
            set { Model.Owner = value; }
        }


        /// <summary>
        /// Gets the Num of Pages.
        /// </summary>
        public int NumOfPages
        {
            // Read-only copy of Model's page count, with no setter here.
            get { return Model.NumOfPages; }
        }

        /// <summary>
        /// Paper size information.
        /// </summary>
        public string PaperSizeInformation
        {
            get {
                // This empty value is never returned, because every branch that falls through to
                // the final return assigns a string first.
                string resultPaperInfomation = "";
                // User size: width is formatted first and length second. Both go through
                // ConvertCepToUi with 2 as its second argument, and UnitLabelText is appended as
                // the third format argument.
                if (Model.OrgPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_USER) {

                        resultPaperInfomation = 
                            string.Format(JobPropertyStrings.PaperSizeInformation_CustomSizeWithoutTitle, 
                                                            InternationalPreference.Current.ConvertCepToUi(Model.OrgPaperSizeWidth, 2), 
                                                            InternationalPreference.Current.ConvertCepToUi(Model.OrgPaperSizeLength, 2), 
                                                            UnitLabelText);
                } else if (Model.OrgPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_INDEX) {

                    // Index size uses the same format string but swaps the order. With width W and
                    // length L, a user size shows W then L, while an index size shows L then W.
                    resultPaperInfomation = 
                        string.Format(JobPropertyStrings.PaperSizeInformation_CustomSizeWithoutTitle, 
                                                        InternationalPreference.Current.ConvertCepToUi(Model.OrgPaperSizeLength, 2), 
                                                        InternationalPreference.Current.ConvertCepToUi(Model.OrgPaperSizeWidth, 2), 
                                                        UnitLabelText);
                } else if (Model.OrgPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_NONE) {

                    // NONE returns the unknown text at once instead of going through the shared
                    // return.
                    return JobPropertyStrings.MoreInfo_Unknown;
                } else {

                    // Any other value is cast back to the media-size enum and named, with its
                    // orientation, by the paper size list. So OrgPaperSizeType must hold a value
                    // that lookup accepts.
                    resultPaperInfomation = PaperSizeListModel.GetOriginalPaperSizeNameWithOrientation((CommonInfoEnum.COMM_MEDIA_SIZE)Model.OrgPaperSizeType);
                }
                return resultPaperInfomation;
            }
        }

        /// <summary>
        /// Gets the visibility of the header details information.
        /// </summary>
        public Visibility HeaderDetailInvisible
        {
            get
            {
                Visibility ret = Visibility.Visible;

                // Same three kinds as IsHeaderUpperVisible, but here they use Collapsed rather
                // than Hidden, so the details take no space at all.
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        ret = Visibility.Collapsed;
                        break;
                    default:
                        ret = Visibility.Visible;
                        break;
                }

                // This check runs after the switch and overrides it. On a touch device the details
                // are collapsed for every kind; otherwise only the switch decides.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    ret = Visibility.Collapsed;
                }

                return ret;
            }
        }

        public int RscSetMaxWidth
        {
            get
            {
                // Template, Driver and DropUtility always get the OTHER width. Any other kind gets
                // OTHER on touch and NORMAL otherwise, so NORMAL is returned only for a non-touch
                // device with a kind outside those three.
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        return RSCSET_MAXWIDTH_OTHER;
                    default:
                        if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                        {
                            return RSCSET_MAXWIDTH_OTHER;
                        }

                        return RSCSET_MAXWIDTH_NORMAL;
                }
            }
        }

        public int RscSetMinWidth
        {
            get
            {
                // Follows the same rule as the maximum width, with the MINWIDTH constant in place
                // of OTHER.
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        return RSCSET_MINWIDTH_OTHER;
                    default:
                        if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                        {
                            return RSCSET_MINWIDTH_OTHER;
                        }

                        // For a non-touch device and a kind outside the three, the minimum is 0,
                        // which sets no lower bound.
                        return 0;
                }
            }
        }

        public Visibility IsHeaderRscSetVisible
        {
            get
            {
                // Only the first entry of DeviceInfo.Items decides, so at least one entry must
                // exist when this is read. A device that is not continuous-sheet collapses this
                // part of the header.
                if (!DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets or sets the rip mode.
        /// RIPMode(off,JPEG CMYK,JPEG RGB,Exif JPEG CMYK,Exif JPEG RGB)
        /// </summary>
        /// <value>The rip mode.</value>
        public String RipMode
        {
            get
            {
                return Model.RipMode;
            }
            set
            {
                // Null and unchanged values are dropped. Model.RipMode is written only on a real
                // change and never to null; writing null leaves the previous value in place.
                if (value != null &&
                    value != Model.RipMode)
                {
                    Model.RipMode = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether is rip mode appe enabled.
        /// true時にRIPのon/offが使用可能となる
        /// </summary>
        /// <value><c>true</c> if is rip mode appe enabled; otherwise, <c>false</c>.</value>
        [DependentProperty("IsRIPTypeUnitEnabled")]
        [DependentProperty("DataType")]
        public bool IsRipModeAppeEnabled
        {
            get
            {
                // When the RIP type unit is disabled, the result is false whatever the data type
                // is.
                if (!IsRIPTypeUnitEnabled)
                {
                    return false;
                }

                // Otherwise the result is true only for the three JPEG input types. For example,
                // with the unit enabled and DataType COMM_INPUT_JPEG_EXIF_CMYK the getter returns
                // true; any other data type returns false.
                return Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_JPEG ||
                       Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_JPEG_EXIF_CMYK ||
                       Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_JPEG_EXIF_RGB;
            }
        }

        /// <summary>
        /// Gets or sets the destination type.
        /// </summary>
        /// <value>The destination type.</value>
        public String DestinationType
        {
            get
            {
                return Model.DestinationType;
            }
            set
            {
                // Same guard as RipMode: null and unchanged values never reach
                // Model.DestinationType.
                if (value != null &&
                    value != Model.DestinationType)
                {
                    Model.DestinationType = value;
                }
            }
        }
    }
}
