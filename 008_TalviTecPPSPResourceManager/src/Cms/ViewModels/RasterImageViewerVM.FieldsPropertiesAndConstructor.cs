using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using System.Windows.Controls;
using TalviTec.PPSP.Services;
using System.Collections;

using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        ///<summary>imagepain cursorimage</summary>
        private string _navigatorCursorImageUrl = string.Empty;

        ///<summary>Right arrow for item expansion</summary>
        private BitmapImage RIGHT_ARROW = (BitmapImage)Application.Current.Resources["Icon_Item_Close"];

        ///<summary>Down arrow for item expansion</summary>
        private BitmapImage DOWN_ARROW = (BitmapImage)Application.Current.Resources["Icon_Item_Open"];

        ///<summary>Position of horizontal scroll bar in preview image</summary>
        private double _preViewImageHorizontalOffset = -0.001;

        ///<summary>Display / hide cursor image canvas in navigator image</summary>
        private Visibility _isNavigatorCursorImageCanvasVisibility = Visibility.Collapsed;

        ///<summary>PreviewImage CursorImageUrl</summary>
        private string _preViewCursorImageUrl = string.Empty;


        /// <summary>PreviewImage CursorImageUrl</summary>
        private string _preViewCursorUrl = string.Empty;

        /// <summary>OriginalimagePreviewimage CursorImageUrl</summary>
        private string _originalPreViewCursorUrl = string.Empty;

        /// <summary>Photo defaults Showin curve names</summary>
        private string _defaultUserAdjustmentPhotoCurveName = string.Empty;

        /// <summary>The default value of the curve name display TEXT</summary>
        private string _defaultUserAdjustmentTextCurveName = string.Empty;

        /// <summary>UserTrcpropaimage TRC area memory used to hold coordinates</summary>
        private Dictionary<int, Point> _registerPointMarginDict = new Dictionary<int, Point>();

        /// <summary>PreviewImageDisplayed image RowSpan Value</summary>
        private int _preViewRowSpan = 3;

        /// <summary>PreviewImageDisplayed image ColumnSpan Value</summary>

        private int _preViewColumnSpan = 3;

        /// <summary>
        /// Dragging operation of the box display / hide Variable
        /// </summary>
        private Visibility _previewsShow = Visibility.Collapsed;

        /// <summary>The display status of the mouse held point visible redpoint representative</summary>

        private Visibility _redPointVisibility = Visibility.Collapsed;

        /// <summary>Mouse held NO.1 delivery point Previewimage Binding coordinates</summary>
        private Thickness _redPointMargin = new Thickness();

        /// <summary>Mouse held NO.1 delivery point navigatorimage Binding coordinates</summary>
        private Thickness _redNavigatorPointMargin = new Thickness();

        /// <summary>Mouse held NO. 2 highlight point visible representative Visibility State</summary>
        private Visibility _yellowPointVisibility = Visibility.Collapsed;

        /// <summary>Mouse held NO. 2 highlight point Previewimage Binding coordinates</summary>
        private Thickness _yellowPointMargin = new Thickness();

        /// <summary>Mouse held NO.2 delivery point navigatorimage Binding coordinates</summary>
        private Thickness _yellowNavigatorPointMargin = new Thickness();

        /// <summary>Mouse held NO. 3 highlight point visible representative Visibility State</summary>
        private Visibility _greenPointVisibility = Visibility.Collapsed;

        /// <summary>Mouse held NO. 3 operation Previewimage Binding coordinates</summary>
        private Thickness _greenPointMargin = new Thickness();

        /// <summary>Mouse held NO.3 delivery point navigatorimage Binding coordinates</summary>

        private Thickness _greenNavigatorPointMargin = new Thickness();
        /// <summary>Mouse held NO. 4 Visible point visible representative Visibility State</summary>
        private Visibility _lightBluePointVisibility = Visibility.Collapsed;

        /// <summary>Mouse held NO. 4 highlight point Previewimage Binding coordinates</summary>
        private Thickness _lightBluePointMargin = new Thickness();

        /// <summary>Mouse held NO.4 delivery point navigatorimage Binding coordinates</summary>
        private Thickness _lightBlueNavigatorPointMargin = new Thickness();

        /// <summary>Mouse held NO. 5 highlight point visible representative Visibility State</summary>

        private Visibility _bluePointVisibility = Visibility.Collapsed;
        /// <summary>Mouse held NO. 5 operation Previewimage Binding coordinates</summary>
        private Thickness _bluePointMargin = new Thickness();

        /// <summary>Mouse held NO.5 delivery point navigatorimage Binding coordinates</summary>
        private Thickness _blueNavigatorPointMargin = new Thickness();

        /// <summary>Mouse held NO. 6 highlight point visible representative Visibility State</summary>
        private Visibility _pinkPointVisibility = Visibility.Collapsed;

        /// <summary>Mouse held NO. 6 highlight point Previewimage Binding coordinates</summary>
        private Thickness _pinkPointMargin = new Thickness();

        /// <summary>Mouse held NO.6 delivery point navigatorimage Binding coordinates</summary>
        private Thickness _pinkNavigatorPointMargin = new Thickness();

        /// <summary>Mouse held NO. 7 highlight point visible representative Visibility State</summary>
        private Visibility _orangePointVisibility = Visibility.Collapsed;

        /// <summary>Mouse held NO. 7 operation Previewimage Binding coordinates</summary>
        private Thickness _orangePointMargin = new Thickness();

        /// <summary>Mouse held NO.7 delivery point navigatorimage Binding coordinates</summary>

        private Thickness _orangeNavigatorPointMargin = new Thickness();
        /// <summary>Mouse held NO. 8 highlight point visible representative Visibility State</summary>
        private Visibility _springGreenPointVisibility = Visibility.Collapsed;

        /// <summary>Mouse held NO. 8 highlight point Previewimage Binding coordinates</summary>
        private Thickness _springGreenPointMargin = new Thickness();

        /// <summary>Mouse held NO.8 delivery point navigatorimage Binding coordinates</summary>
        private Thickness _springGreenNavigatorPointMargin = new Thickness();

        /// <summary>Mouse held NO. 9 highlight point visible representative Visibility State</summary>
        private Visibility _blueVioletPointVisibility = Visibility.Collapsed;

        /// <summary>Mouse held NO. 9 highlight point Previewimage Binding coordinates</summary>
        private Thickness _blueVioletPointMargin = new Thickness();

        /// <summary>Mouse held NO.9 delivery point navigatorimage Binding coordinates</summary>

        private Thickness _blueVioletNavigatorPointMargin = new Thickness();
        /// <summary>Mouse held 10 highlight point visible representative Visibility State</summary>
        private Visibility _grayPointVisibility = Visibility.Collapsed;

        /// <summary>
        /// Mouse held the point of 10 Previewimage Binding coordinates
        /// </summary>
        private Thickness _grayPointMargin = new Thickness();

        /// <summary>Mouse held NO.10 delivery point navigatorimage Binding coordinates</summary>
        private Thickness _grayNavigatorPointMargin = new Thickness();

        /// <summary>
        /// Preview image magnification rate represents a string
        /// </summary>
        private string _viewMagnification = string.Empty;

        /// <summary>UserTrcPropshow of point marker representative Point Dictionary</summary>
        public Dictionary<int, Point> _visiblePointDict = new Dictionary<int, Point>();

        /// <summary>Operation availability of all page buttons</summary>
        private bool _isPageAreaEnabled = true;

        /// <summary>
        /// 
        ///PreViewImage show magnification rate
        /// 
        /// </summary>
        public double ShowMagnification { get; set; }

        /// <summary>
        /// 
        ///Curve name changes in the user adjustment display area in the color correction tool
        /// 
        /// </summary>
        public bool IsUserAdjustmentPhotoCurveNameChanged { get; set; }

        /// <summary>
        /// 
        ///End of the system button press flag
        /// 
        /// </summary>

        public bool IsCancelExecuteFlg
        {
            // The cancel flag lives on the model, so it outlives this view model and is seen by
            // anything holding the model.
            get { return _model.IsCancelExecuteFlg; }
            set { _model.IsCancelExecuteFlg = value; }
        }

        /// <summary>
        /// 
        ///Curve name changes in the user adjustment display area in the color correction tool
        /// 
        /// </summary>

        public bool IsUserAdjustmentTextCurveNameChanged { get; set; }

        /// <summary>
        /// 
        /// Color adjustment is not done or not
        /// 
        /// </summary>
        public bool IsNotEdited
        {
            get
            {
                // True only when both curve names are empty and brightness is 0. A null curve name
                // counts as edited, because it is compared to string.Empty and not tested with
                // IsNullOrEmpty.
                return (
                    UserAdjustmentTextCurveName == string.Empty &&
                    UserAdjustmentPhotoCurveName == string.Empty &&
                    BrightnessAdjustment == 0
                    );
            }
        }

        /// <summary>
        /// 
        /// Correction of the text is not performed or not
        /// 
        /// </summary>
        private bool IsNotTextEdit
        {
            get
            {
                // The text side uses the photo curve when photo-and-text is checked together with
                // photo. It uses the text curve only when photo-and-text is off and text is
                // checked. Brightness other than 0 always counts as a text edit.
                if ((IsUserAdjustmentPhotoAndTextChecked && IsUserAdjustmentPhotoChecked) &&
                    UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }
                if (!IsUserAdjustmentPhotoAndTextChecked &&
                    IsUserAdjustmentTextChecked &&
                    UserAdjustmentTextCurveName != string.Empty)
                {
                    return false;
                }
                if (BrightnessAdjustment != 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 
        /// Correction of spot color has been performed or not
        /// 
        /// </summary>
        private bool IsNotSpotEdit
        {
            get
            {
                // Spot colours are only considered edited when spot-colour CMYK adjustment is on.
                // With it off this is always true, even if curves or brightness are set.
                if (CmykAdjustmentSpotColor &&
                    IsUserAdjustmentPhotoChecked &&
                    UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }
                if (CmykAdjustmentSpotColor && BrightnessAdjustment != 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 
        /// Background color of the preview image
        /// 
        /// </summary>
        public string PreViewBackgroundColor
        {
            get
            {
                return Model.PreViewBackgroundColor;
            }
            set
            {
                Model.PreViewBackgroundColor = value;
                OnPropertyChanged("PreViewBackgroundColor");
            }
        }

        /// <summary>
        /// 
        /// Border color of the navigator image
        /// 
        /// </summary>
        public string NavigatorBorderColor
        {
            get
            {
                return Model.NavigatorBorderColor;
            }
            set
            {
                Model.NavigatorBorderColor = value;
                OnPropertyChanged("NavigatorBorderColor");
            }
        }

        /// <summary>
        /// 
        /// UserTrcpropaimage TRC zone preview image size
        /// 
        /// </summary>
        public double PointWidth { get; set; }
        public double PointHeight { get; set; }

        /// <summary>
        /// 
        /// UserTrcpropaimage TRC zone navigatorimage size
        /// 
        /// </summary>

        public double NavigatorPointWidth { get; set; }
        public double NavigatorPointHeight { get; set; }

        /// <summary>
        /// 
        /// Edit point select right-click location PreviewImage
        /// 
        /// </summary>
        public Point PreViewImageRightMousePosition { get; set; }


        /// <summary>
        /// 
        /// UserTrcProp model
        /// 
        /// </summary>
        public UserTrcPropModel UserTrcPropModel
        {
            get
            {
                return Model.UserTrcPropModel;
            }
            set
            {
                Model.UserTrcPropModel = value;
            }
        }

        /// <summary>
        /// 
        /// If the window is modal, or modeless
        /// 
        /// </summary>
        public bool IsModeless
        {
            // The getter is not a pure read. On the first read after the window is opened from the
            // user TRC or device-link property page, it clears that origin flag and refreshes the
            // related commands' CanExecute. Reading IsModeless more than once therefore has side
            // effects only the first time.
            get
            {
                if (IsFromlUserTrcProp)
                {
                    IsFromlUserTrcProp = false;
                    PhotoSelectCmd.RaiseCanExecuteChanged();
                    PhotoEditCmd.RaiseCanExecuteChanged();
                    TextEditCmd.RaiseCanExecuteChanged();
                    TextSelectCmd.RaiseCanExecuteChanged();
                }
                if (IsFromDeviceLinkProfileProp)
                {
                    IsFromDeviceLinkProfileProp = false;
                    DeviceLinkSelectCmd.RaiseCanExecuteChanged();
                    DeviceLinkEditCmd.RaiseCanExecuteChanged();
                }
                return Model.IsModeless;
            }
            set
            {
                Model.IsModeless = value;
            }
        }

        /// <summary>
        /// 
        /// If from the page of user trc property, or not
        /// 
        /// </summary>
        public bool IsFromlUserTrcProp
        {
            get
            {
                return Model.IsFromlUserTrcProp;
            }
            set
            {
                Model.IsFromlUserTrcProp = value;
            }
        }

        /// <summary>
        /// 
        /// Type of edit
        /// </summary>
        public List<string> EditKind
        {
            get
            {
                return Model.EditKind;
            }
            set
            {
                Model.EditKind = value;
            }
        }

        /// <summary>
        /// 
        /// Enable photo user adjustment
        /// 
        /// </summary>
        public bool IsUserAdjustmentPhotoEnable
        {
            get
            {
                return Model.IsUserAdjustmentPhotoEnable;
            }

            set
            {
                Model.IsUserAdjustmentPhotoEnable = value;
            }
        }

        /// <summary>
        /// 
        /// Enable photo curve name
        /// 
        /// </summary>
        public bool IsUserAdjustmentPhotoCurveNameEnable
        {
            get
            {
                return Model.IsUserAdjustmentPhotoCurveNameEnable;
            }

            set
            {
                Model.IsUserAdjustmentPhotoCurveNameEnable = value;
            }
        }

        /// <summary>
        /// 
        /// Enable text curve name
        /// 
        /// </summary>
        public bool IsUserAdjustmentTextCurveNameEnable
        {
            get
            {
                // The result is discarded; reading IsModeless is done only for its side effect of
                // consuming the origin flags and refreshing the commands.
                bool modeless = IsModeless;
                return Model.IsUserAdjustmentTextCurveNameEnable;
            }

            set
            {
                Model.IsUserAdjustmentTextCurveNameEnable = value;
            }
        }

        /// <summary>
        /// 
        /// enable photo and text user adjustment
        /// 
        /// </summary>
        public bool IsUserAdjustmentPhotoAndTextEnable
        {
            get
            {
                return Model.IsUserAdjustmentPhotoAndTextEnable;
            }

            set
            {
                Model.IsUserAdjustmentPhotoAndTextEnable = value;
            }
        }

        /// <summary>
        /// 
        /// Adjust the white point of CMYK color is selected.
        /// 
        /// </summary>
        public bool IsCMYKColorCorrectionChecked
        {
            get
            {
                return Model.IsCMYKColorCorrectionChecked;
            }

            set
            {

                // Turning CMYK correction on or off while measurement points exist first asks the
                // user, because the change clears every point. The new value is stored only if the
                // user answers YES; on any other answer the checkbox keeps its old value.
                if (Model._registerPointDict.ToList().Count > 0)
                {
                    AsyncMessageViewBase.NotifyEventHandler eh = (sender, evt) =>
                    {
                        // The handler runs after the setter has returned, so the binding has
                        // already read back the old value. The device-link commands are refreshed
                        // here so their enabled state follows the value that was actually stored.
                        if (evt.result == AsyncMessageResult.Yes)
                        {
                            DeleteRegisterPointList(this);
                            Model.IsCMYKColorCorrectionChecked = value;
                            DeviceLinkSelectCmd.RaiseCanExecuteChanged();
                            DeviceLinkEditCmd.RaiseCanExecuteChanged();
                      }

                    };
                    AsyncMessage.ShowMessageQuestion(eh, "rasterImageViewer_RegisterPoint_ClearAll");
                 }
                else
                {
                    // With no points there is nothing to lose, so the value is applied at once
                    // with the same command refreshes as the confirmed path.
                    Model.IsCMYKColorCorrectionChecked = value;
                    DeviceLinkSelectCmd.RaiseCanExecuteChanged();
                    DeviceLinkEditCmd.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// 
        /// CMYKcolor collation pane settings frame is displayed ( the black ) whether or not to disable the
        /// 
        /// </summary>
        public bool IsCMYKColorCorrectionUnitEnabled
        {
            get
            {
                return Model.IsCMYKColorCorrectionUnitEnabled;
            }

            set
            {
                Model.IsCMYKColorCorrectionUnitEnabled = value;
            }
        }

        /// <summary>
        /// 
        /// CMYK device link just checked or not
        /// 
        /// </summary>
        public bool IsCmykDeviceLinkEnabled
        {
            get
            {
                return Model.IsCmykDeviceLinkEnabled;
            }

            set
            {

                // Enabling or disabling device link affects the select, edit and register
                // commands, so all three re-query CanExecute.
                Model.IsCmykDeviceLinkEnabled = value;
                DeviceLinkSelectCmd.RaiseCanExecuteChanged();
                DeviceLinkEditCmd.RaiseCanExecuteChanged();
                RegisterCmd.RaiseCanExecuteChanged();
            }
        }


        /// <summary>
        /// 
        /// input profile check
        /// 
        /// </summary>
        public bool IsInputProfileEnabled
        {
            get
            {
                return Model.IsInputProfileEnabled;
            }

            set
            {
                Model.IsInputProfileEnabled = value;
            }

        }

        /// <summary>
        /// 
        /// CMYK device link panel frame is displayed ( the black ) whether or not to disable the
        /// 
        /// </summary>

        public Visibility IsCmykDeviceLinkShow
        {
            get
            {
                return Model.IsCmykDeviceLinkShow;
            }
            set
            {
                Model.IsCmykDeviceLinkShow = value;
            }
        }

        /// <summary>
        /// 
        /// input profile 
        /// 
        /// </summary>

        public Visibility IsInputProfileShow
        {
            get
            {
                return Model.IsInputProfileShow;
            }
            set
            {
                Model.IsInputProfileShow = value;
            }
        }

        /// <summary>
        /// 
        /// CMYK device link profile name
        /// 
        /// </summary>
        public string CmykDeviceLinkProfile
        {
            get
            {
                return Model.CmykDeviceLinkProfile;
            }
            set
            {
                // A new profile name can change whether the name can be edited, so the edit
                // command is asked to re-query.
                Model.CmykDeviceLinkProfile = value;
                DeviceLinkEditCmd.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Process to fetch seleted device link item from list.
        /// </summary>
        public DeviceLinkProfileItemModel SelectedDeviceLinkItem
        {
            get
            {
                return _selectedDeviceLinkItem;
            }
            set
            {
                // Only the field is updated; no change notification is raised, so bindings do not
                // see a new value set from code.
                if (_selectedDeviceLinkItem != value)
                {
                    _selectedDeviceLinkItem = value;
                }
            }

        }


        /// <summary>
        /// 
        /// CMYK image profile name
        /// 
        /// </summary>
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
        /// 
        /// CMYK color correction check box is enable?
        /// 
        /// </summary>
        public bool IsCMYKEnabled
        {
            get
            {
                return Model.IsCMYKEnabled;
            }

            set
            {
                Model.IsCMYKEnabled = value;
            }

        }

        /// <summary>
        /// 
        /// In case of user adjustment is enabled
        ///
        /// </summary>
        public bool IsUserAdjustmentEnabled
        {
            get
            {
                return Model.IsUserAdjustmentEnabled;
            }

            set
            {
                Model.IsUserAdjustmentEnabled = value;
            }
        }

        /// <summary>
        /// 
        /// In case the measurement point list is enabled
        /// 
        /// </summary>
        public bool IsRegisterPointListEnable
        {
            get
            {
                return Model.IsRegisterPointListEnable;
            }

            set
            {
                Model.IsRegisterPointListEnable = value;
            }
        }

        /// <summary>
        /// 
        /// DviceLinkFeedBackStatus
        /// 
        /// </summary>
        public bool DviceLinkFeedBackStatus
        {
            get
            {
                return Model.DviceLinkFeedBackStatus;
            }

            set
            {
                Model.DviceLinkFeedBackStatus = value;
            }
        }

        /// <summary>
        /// 
        /// device link file not found
        /// 
        /// </summary>
        public bool IsDeviceLinkFileNotFound
        {
            get
            {
                return Model.IsDeviceLinkFileNotFound;
            }

            set
            {
                Model.IsDeviceLinkFileNotFound = value;
            }
        }

        /// <summary>
        /// 
        /// if from device link profile, user turc or others
        /// 
        /// </summary>
        public bool IsFromDeviceLinkProfileProp
        {
            get
            {
                return Model.IsFromDeviceLinkProfileProp;
            }

            set
            {
                Model.IsFromDeviceLinkProfileProp = value;
            }
        }

        /// <summary>
        /// 
        /// CMYK contorl panel setting PDF/ Profile 
        /// 
        /// </summary>
        public bool UsePdfXProfile
        {
            get
            {
                return Model.UsePdfXProfile;
            }
            set
            {
                Model.UsePdfXProfile = value;
            }
        }

        /// <summary>
        /// 
        /// GrayMode
        /// 
        /// </summary>
        public bool GrayMode
        {
            get
            {
                return Model.GrayMode;
            }
            set
            {
                Model.GrayMode = value;
            }
        }

        /// <summary>
        /// 
        /// CMYK color correction or throug
        /// 
        /// </summary>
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
        /// 
        /// Device link profile select button command
        /// 
        /// </summary>
        public DeviceLinkSelectCommand DeviceLinkSelectCmd
        {
            get { return (_deviceLinkSelectCmd ?? (_deviceLinkSelectCmd = new DeviceLinkSelectCommand())); }
        }

        /// <summary>
        /// 
        /// Device link profile name edit button command
        /// 
        /// </summary>
        public DeviceLinkNameEditCommand DeviceLinkEditCmd
        {
            get { return (_deviceLinkEditCmd ?? (_deviceLinkEditCmd = new DeviceLinkNameEditCommand())); }
        }

        /// <summary>
        /// Empties every measurement-point store: the visible and full adjustment lists, the point
        /// dictionary and the hidden item list. Each list is copied with ToList before removing,
        /// because removing from a collection while enumerating it directly would throw. Afterwards
        /// the visible point dictionary is rebuilt from the now empty state, so markers and lists
        /// agree.
        /// </summary>
        private static void DeleteRegisterPointList(RasterImageViewerVM vm)
        {
            List<ColorAdjustmentItemModel> deleteList = vm.ColorAdjustmentData.ToList();
            deleteList.ForEach(d => vm.ColorAdjustmentData.Remove(d));

            deleteList = vm.AllColorAdjustmentData.ToList();
            deleteList.ForEach(d => vm.AllColorAdjustmentData.Remove(d));

            List<KeyValuePair<int, Point>> pointDeleteList = vm.Model._registerPointDict.ToList();
            pointDeleteList.ForEach(
                delegate(KeyValuePair<int, Point> p)
                {
                    vm.Model._registerPointDict.Remove(p.Key);
                    vm.SetRegisterPointVisibility(p.Key, Visibility.Collapsed);
                    // The hidden item list is cleared once per registered point. After the first
                    // pass it is already empty, so later passes copy and remove nothing; with no
                    // registered points it is left as it was.
                    List<ColorAdjustmentItemModel> hiddenDeleteList = vm.Model._hidenColorAdjustmentItemList.ToList();
                    hiddenDeleteList.ForEach(d => vm.Model._hidenColorAdjustmentItemList.Remove(d));
                });
            // The visible point dictionary is replaced, not edited, so any code holding the old
            // dictionary keeps a stale copy.
            vm._visiblePointDict = vm.SetRegisterPointVisibility();

        }
        #region WarningFeatureInfo
        [DependentPropertyAttribute("ImageEnhance")]
        [DependentPropertyAttribute("WarningFeatureInfo")]
        [DependentPropertyAttribute("CmykColorCorrectionSystem")]
        [DependentPropertyAttribute("UsePdfXProfile")]
        [DependentPropertyAttribute("GrayMode")]
        public string WarningText
        {
            get
            {
                // The warnings are built one per line. Grey mode, CMYK correction system and PDF/X
                // profile are mutually exclusive in order of priority, so only the first that is
                // set is reported. The other warnings stack. An empty string means no warnings.
                StringBuilder sb = new StringBuilder();
                //WarningImage
                if (WarningFeatureInfo != 0)
                {
                    sb.AppendLine(MessageStrings.riv_warningDetection_on_warning);
                }
                // The warning appears when spot-colour adjustment is off, not when it is on.
                if (!CmykAdjustmentSpotColor)
                {
                    sb.AppendLine(MessageStrings.RIV_cmykAdjustmentSpotColor_off);
                }
                if (ImageEnhance)
                {
                    sb.AppendLine(MessageStrings.RIV_outlineEmphasisImageEnhance_on);
                }
                if (GrayMode)
                {
                    sb.AppendLine(MessageStrings.riv_grayMode);
                }
                else if (CmykColorCorrectionSystem)
                {
                    sb.AppendLine(MessageStrings.riv_overprint_off_warning);
                }
                else if (UsePdfXProfile)
                {
                    sb.AppendLine(MessageStrings.riv_usePdfXProfile);
                }
                return sb.ToString();
            }
        }
        #endregion

        #region WarningImageVisibility
        [DependentPropertyAttribute("WarningFeatureInfo")]
        public Visibility WarningImageVisibility
        {
            get
            {
                // Any nonzero detection value shows the icon; the value itself is not examined, so
                // any flag set counts.
                if (WarningFeatureInfo != 0)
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



        /// <summary>
        /// 
        /// In case of CMYK spot color correction is enabled
        /// 
        /// </summary>
        public bool CmykAdjustmentSpotColor
        {
            get
            {
                return _model.CmykAdjustmentSpotColor;
            }

            set
            {
                _model.CmykAdjustmentSpotColor = value;
            }
        }

        /// <summary>
        /// 
        /// Processing Status of image conversion ( 0 : Inactivity /1 : Processing)
        /// 
        /// </summary>
        public int ProgressStatus
        {
            get
            {
                return _model.ProgressStatus;
            }

            set
            {
                _model.ProgressStatus = value;
            }

        }

        /// <summary>
        /// 
        /// Processing Status of page change for image conversion ( 0 : Inactivity /1 : Processing)
        /// 
        /// </summary>
        public int PageMoveProgressStatus
        {
            get
            {
                return _model.PageMoveProgressStatus;
            }
            set
            {
                _model.PageMoveProgressStatus = value;
            }

        }

        /// <summary>
        /// 
        /// Outline of highlighted image progress
        /// 
        /// </summary>
        public bool ImageEnhance
        {
            get
            {
                return _model.ImageEnhance;
            }

            set
            {
                _model.ImageEnhance = value;
            }
        }

        /// <summary>
        /// 
        /// RasterimageViewer factory object
        /// 
        /// </summary>
        public RasterImageViewerFactory factory
        {
            get { return Model.factory; }
            set { Model.factory = value; }
        }

       /// <summary>
        ///  
        /// Screening of high quality and smoothing quality was performed lockjob
        /// 
        /// </summary>
        public bool LockJob
        {
            get
            {
                return Model.LockJob;
            }
            set
            {
                Model.LockJob = value;
            }
        }

        /// <summary>
        /// 
        /// Whether you combined output operation operation combined output(high quality) when the acceleration of the
        /// 
        /// </summary>
        public bool IsDRPHighquality
        {
            get
            {
                // Only the first device entry is consulted, so Items must hold at least one entry
                // or this throws. On ENG_DCSNX with a device count of 0, only the high-quality
                // mode qualifies. In every other case only auto mode does. PrinterMode holds the
                // mode as the unsigned enum value in decimal text; a null PrinterMode throws.
                if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.ENG_DCSNX)
                {
                    if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].DiaNumDevice == 0)
                    {
                        if (PrinterMode.Equals(((uint)KindOfPrinterMode.Highquality).ToString()))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if (PrinterMode.Equals(((uint)KindOfPrinterMode.Automode).ToString()))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (PrinterMode.Equals(((uint)KindOfPrinterMode.Automode).ToString()))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 
        /// Warning feature detection
        /// </summary>
        public int WarningFeatureInfo
        {
            get
            {
                return Model.WarningFeatureInfo;
            }
            set
            {
                Model.WarningFeatureInfo = value;
            }
        }

        /// <summary>
        /// 
        /// ViewColmun setting
        /// </summary>
        public Action ViewColmunSettingApply { get; set; }


        /// <summary>
        /// 
        /// ViewColmun setting
        /// </summary>
        public void ColumnSettingApply()
        {
            // The view may not have assigned the callback yet, so a null delegate is skipped
            // silently.
            if (ViewColmunSettingApply != null)
            {
                ViewColmunSettingApply();
            }
        }


        /// <summary>
        /// 
        /// Constructor
        /// 
        /// </summary>
        /// <param name="model">Raster image viewer model</param>
        public RasterImageViewerVM(RasterImageViewerModel model)
            : base(model)
        {
            // The dictionaries are built before the commands, and the commands before
            // InitVariable. SetReductionAndExpansionButtonCommand uses the backing fields, so the
            // reduction and expansion commands must already exist by then. The point colour tables
            // come last.
            InitMagnificationDict();
            InitMagnificationSelectionDict();
            InitPreViewImageRotationAngleDict();
            InitButtonCommand();
            InitVariable(model);
            SetReductionAndExpansionButtonCommand();
            SetPageButtonCommand();
            SetPointNumColorDict();
            SetPointColorDict();
        }

        /// <summary>
        /// 
        /// Refresh the state of reduction and expansion buttons
        /// 
        /// </summary>
        private void SetReductionAndExpansionButtonCommand()
        {
            // The backing fields are used without the lazy getters, so this relies on the commands
            // having been created beforehand.
            _reductionCmd.RaiseCanExecuteChanged();
            _expansionCmd.RaiseCanExecuteChanged();
        }

    }
}
