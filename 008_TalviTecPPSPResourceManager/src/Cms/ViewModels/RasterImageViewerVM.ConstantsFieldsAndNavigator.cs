/*
 * Part of the raster image viewer view model that holds its Win32 active-window imports, zoom and
 * size constants, the backing fields for its bound state, and the navigator properties the view
 * binds to. Most navigator properties keep a private field and raise a change notification on
 * every set, while a few are plain auto-properties. The close handler tears down once per
 * instance: it closes the dialog that opened the viewer, handles mini-finisher data, ends the job
 * and unregisters the JobStatus handler. InitButtonCommand builds the toolbar commands, and
 * InitRasterImageViewerButtonStatus later re-queries some of them.
 */
using System;
using System.Collections.Generic;

// Add your own using directives below that are not defined in the .tt file:
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows.Media;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;
using Telerik.Windows.Controls;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Views;

// Add your own using directives above this point only.

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {

        /// <summary>
        /// These Win32 calls only see windows owned by the calling thread's message queue, so they
        /// must run on the UI thread.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetActiveWindow")]
        public static extern IntPtr GetActiveWindow();

        /// <summary>
        /// Win32 returns the handle of the window that was active before the call, or IntPtr.Zero
        /// when there was none or the call fails, so callers can keep the result to restore focus
        /// later.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetActiveWindow")]
        public static extern IntPtr SetActiveWindow(IntPtr window);
        #region Constants
        /// <summary>
        /// The zoom steps are stored as scale factors, not percentages: 0.0625 means 6.25 %, 16
        /// means 1600 %.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_1 = 0.01;
        private const double MAGNIFICATION_PERCENT_2 = 0.02;
        private const double MAGNIFICATION_PERCENT_3 = 0.03;
        private const double MAGNIFICATION_PERCENT_4 = 0.04;
        private const double MAGNIFICATION_PERCENT_5 = 0.05;
        /// <summary>
        /// From 0.0625 upward the steps double (0.0625, 0.125, 0.25, 0.5, 1, 2, 4, 8, 16), with
        /// 0.75 and 1.5 as extra in-between steps. Below that, the steps go in hundredths from 0.01
        /// to 0.05.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_6_25 = 0.0625;
        private const double MAGNIFICATION_PERCENT_12_5 = 0.125;
        private const double MAGNIFICATION_PERCENT_25 = 0.25;
        private const double MAGNIFICATION_PERCENT_50 = 0.5;
        private const double MAGNIFICATION_PERCENT_75 = 0.75;
        private const double MAGNIFICATION_PERCENT_100 = 1;
        private const double MAGNIFICATION_PERCENT_150 = 1.5;
        private const double MAGNIFICATION_PERCENT_200 = 2;
        private const double MAGNIFICATION_PERCENT_400 = 4;
        private const double MAGNIFICATION_PERCENT_800 = 8;
        private const double MAGNIFICATION_PERCENT_1600 = 16;
        private const int RESOLUTION_1200 = 1200;
        private const int RESOLUTION_600 = 600;
        private const int HUNDRED = 100;
        /// <summary>
        /// Zero means both "not set" and "no shift". A navigator size of zero disables offset
        /// mapping, and a rotation of 0 degrees uses it as a zero translation.
        /// </summary>
        private const double INVALID_VALUE = 0;
        private const double SCROLLBAR_WIDTH = 17;
        private const int POINTSNUM_MAX = 32;
        #endregion

        #region Field
        /// <summary>
        /// Both factories start null and nothing in this file assigns them. The close handler
        /// checks each one, with its model and view model, before closing its dialog view.
        /// </summary>
        UserTrcPropFactory UTrcfactory = null;
        DeviceLinkProfileAdjustFactory DLinkProfilefactory = null;

        /// <summary>
        /// Backing stores for the navigator properties below. All are doubles that start at 0 until
        /// the view or the navigator code sets them.
        /// </summary>
        private double _navigatorImageWidth;
        private double _navigatorImageHeight;
        private double _navigatorViewWidth;
        private double _navigatorViewHeight;
        private double _navigatorCanvasWidth;
        private double _navigatorImageMoveX;
        private double _navigatorImageMoveY;
        private double _navigatorCanvasHeight;
        private double _navigatorRectangleMoveX;
        private double _navigatorRectangleMoveY;
        private double _navigatorCursorImageTop;
        private double _navigatorCursorImageLeft;
        private bool _selectedMagnificationChanged = false;
        private Dictionary<MagnificationEnum, string> _magnificationSelectionDict;
        private int _imageRotationAngle;
        private double _imageMoveX;
        private double _imageMoveY;
        private Dictionary<RotationAngleEnum, int> _rotationAngleDict;
        private double _preViewCursorImageTop;
        private double _preViewCursorImageLeft;
        private PointerCommand _pointerCmd;
        private PalmCommand _palmCmd;
        private MagnifyCommand _magnifyCmd;
        private ReductionCommand _reductionCmd;
        private ActualPixelSizeCommand _actualPixelSizeCmd;
        private EntireDisplayCommand _entireDisplayCmd;
        private ExpansionCommand _expansionCmd;
        private EnvironmentSettingCommand _environmentSettingCmd;
        private RegisterCommand _registerCmd;
        /// <summary>
        /// Set only by the close handler and never cleared in this file, so a second close event on
        /// the same instance does nothing.
        /// </summary>
        private bool _closeFlag = false;
        private bool _messageFlag;

        public RasterImageViewerModel _model;
        private int _selInx = 0;
        private double _preViewWindowViewWidth;
        private double _preViewWindowViewHeight;

        private DeviceLinkProfileItemModel _selectedDeviceLinkItem = null;
        private DeviceLinkSelectCommand _deviceLinkSelectCmd;
        private DeviceLinkNameEditCommand _deviceLinkEditCmd;
        private SwitchCommand _switchCmd;

        /// <summary>
        /// Unlike the other visibility fields, the preview starts explicitly visible.
        /// </summary>
        private System.Windows.Visibility _preViewShow = Visibility.Visible;
        private int _splitterRow;
        private int _splitterColumn;
        private double _splitterWidth;
        private double _splitterHeight;
        private double _imageCanvasHeight;
        private int _preViewOriginalRow;
        private int _preViewOriginalColumn;
        private double _imageCanvasWidth;
        /// <summary>
        /// Forty marker flags: ten colours, each with four numbered points. Those without an
        /// initializer start as Visibility.Visible, the enum's zero value, until code assigns them.
        /// </summary>
        private System.Windows.Visibility _redPointNum1Visibility;
        private System.Windows.Visibility _redPointNum2Visibility;
        private System.Windows.Visibility _redPointNum3Visibility;
        private System.Windows.Visibility _redPointNum4Visibility;
        private System.Windows.Visibility _yellowPointNum1Visibility;
        private System.Windows.Visibility _yellowPointNum2Visibility;
        private System.Windows.Visibility _yellowPointNum3Visibility;
        private System.Windows.Visibility _yellowPointNum4Visibility;
        private System.Windows.Visibility _greenPointNum1Visibility;
        private System.Windows.Visibility _greenPointNum2Visibility;
        private System.Windows.Visibility _greenPointNum3Visibility;
        private System.Windows.Visibility _greenPointNum4Visibility;
        private System.Windows.Visibility _lightBluePointNum1Visibility;
        private System.Windows.Visibility _lightBluePointNum2Visibility;
        private System.Windows.Visibility _lightBluePointNum3Visibility;
        private System.Windows.Visibility _lightBluePointNum4Visibility;
        private System.Windows.Visibility _bluePointNum1Visibility;
        private System.Windows.Visibility _bluePointNum2Visibility;
        private System.Windows.Visibility _bluePointNum3Visibility;
        private System.Windows.Visibility _bluePointNum4Visibility;
        private System.Windows.Visibility _pinkPointNum1Visibility;
        private System.Windows.Visibility _pinkPointNum2Visibility;
        private System.Windows.Visibility _pinkPointNum3Visibility;
        private System.Windows.Visibility _pinkPointNum4Visibility;
        private System.Windows.Visibility _orangePointNum1Visibility;
        private System.Windows.Visibility _orangePointNum2Visibility;
        private System.Windows.Visibility _orangePointNum3Visibility;
        private System.Windows.Visibility _orangePointNum4Visibility;
        private System.Windows.Visibility _springGreenPointNum1Visibility;
        private System.Windows.Visibility _springGreenPointNum2Visibility;
        private System.Windows.Visibility _springGreenPointNum3Visibility;
        private System.Windows.Visibility _springGreenPointNum4Visibility;
        private System.Windows.Visibility _blueVioletPointNum1Visibility;
        private System.Windows.Visibility _blueVioletPointNum2Visibility;
        private System.Windows.Visibility _blueVioletPointNum3Visibility;
        private System.Windows.Visibility _blueVioletPointNum4Visibility;
        private System.Windows.Visibility _grayPointNum1Visibility;
        private System.Windows.Visibility _grayPointNum2Visibility;
        private System.Windows.Visibility _grayPointNum3Visibility;
        private System.Windows.Visibility _grayPointNum4Visibility;
        private DelegateCommand<ColorConcentrationItemModel> _showColorImageCmd;
        private TextSelectCommand _textSelectCmd;
        private TextEditCommand _textEditCmd;
        private PhotoSelectCommand _photoSelectCmd;
        private PhotoEditCommand _photoEditCmd;

        public double _viewMagnificationValue;
        public Dictionary<MagnificationEnum, double> _magnificationDict;
        private PointNumTreeCommand _pointNumTreeCmd;
        private PointNumCommand _pointNumCmd;
        private DeletePointCommand _deletePointCmd;
        private RegistPointCommand _registPointCmd;
        /// <summary>
        /// Starts as BitmapScalingMode.Unspecified, the enum's zero value, until set.
        /// </summary>
        private BitmapScalingMode _previewScalingMode;
        private FirstPageCommand _firstPageCmd;
        private PreviousPageCommand _previousPageCmd;
        private FollowingPageCommand _followingPageCmd;
        private LastPageCommand _lastPageCmd;
        private double _pagePreViewImageViewWidth;
        private double _pagePreViewImageViewHeight;
        private bool _isPageNoEnabled;

        #region Navigator

        /// <summary>
        /// A plain auto-property, so changing it raises no PropertyChanged and bound controls are
        /// not refreshed by it.
        /// </summary>
        public bool NavigatorSizeChanged { get; set; }

        /// <summary>
        /// Each setter in this region stores the value and raises PropertyChanged with the property
        /// name as a literal string, even when the value did not change. Renaming a property
        /// without also changing its string stops its bindings from updating.
        /// </summary>
        public double NavigatorImageWidth
        {
            get
            {
                return _navigatorImageWidth;
            }
            set
            {
                _navigatorImageWidth = value;
                OnPropertyChanged("NavigatorImageWidth");
            }
        }

        public double NavigatorImageHeight
        {
            get
            {
                return _navigatorImageHeight;
            }
            set
            {
                _navigatorImageHeight = value;
                OnPropertyChanged("NavigatorImageHeight");
            }
        }

        public double NavigatorViewWidth
        {
            get
            {
                return _navigatorViewWidth;
            }
            set
            {
                _navigatorViewWidth = value;
                OnPropertyChanged("NavigatorViewWidth");
            }
        }

        public double NavigatorViewHeight
        {
            get
            {
                return _navigatorViewHeight;
            }
            set
            {
                _navigatorViewHeight = value;
                OnPropertyChanged("NavigatorViewHeight");
            }
        }

        /// <summary>
        /// NavigatorImageCanvas Width,this Width value is fixed
        /// </summary>
        public double NavigatorCanvasWidth
        {
            get
            {
                return _navigatorCanvasWidth;
            }
            set
            {
                _navigatorCanvasWidth = value;
                OnPropertyChanged("NavigatorCanvasWidth");
            }
        }

        /// <summary>
        /// NavigatorImageCanvas Height,this Height value is fixed,
        /// </summary>
        public double NavigatorCanvasHeight
        {
            get
            {
                return _navigatorCanvasHeight;
            }
            set
            {
                _navigatorCanvasHeight = value;
                OnPropertyChanged("NavigatorCanvasHeight");
            }
        }

        /// <summary>
        /// NavigatorScrollViewer ViewableImage WindowWidth
        /// </summary>
        public double NavigatorWindowViewWidth { get; set; }

        /// <summary>
        /// NavigatorScrollViewer ViewableImage WindowHeight
        /// </summary>
        public double NavigatorWindowViewHeight { get; set; }

        /// <summary>
        /// Navigator Image RectangleX Axis Move Distance
        /// </summary>
        public double NavigatorImageMoveX
        {
            get
            {
                return _navigatorImageMoveX;
            }
            set
            {
                _navigatorImageMoveX = value;
                OnPropertyChanged("NavigatorImageMoveX");
            }
        }

        /// <summary>
        /// Navigator Image RectangleY Axis Move Distance
        /// </summary>
        public double NavigatorImageMoveY
        {
            get
            {
                return _navigatorImageMoveY;
            }
            set
            {
                _navigatorImageMoveY = value;
                OnPropertyChanged("NavigatorImageMoveY");
            }
        }

        /// <summary>
        /// Written by SetNavigatorMagnification as page size over navigator window size, so a page
        /// length divided by this value gives its length in the navigator. It raises no change
        /// notification.
        /// </summary>
        public double NavigatorImageMagnification { get; set; }

        public double NavigatorViewMagnification { get; set; }

        /// <summary>
        /// NavigatorRectangle MoveX Axis distance
        /// </summary>
        public double NavigatorRectangleMoveX
        {
            get
            {
                return _navigatorRectangleMoveX;
            }
            set
            {
                _navigatorRectangleMoveX = value;
                OnPropertyChanged("NavigatorRectangleMoveX");
            }
        }

        /// <summary>
        /// NavigatorRectangle MoveY Axis distance
        /// </summary>
        public double NavigatorRectangleMoveY
        {
            get
            {
                return _navigatorRectangleMoveY;
            }
            set
            {
                _navigatorRectangleMoveY = value;
                OnPropertyChanged("NavigatorRectangleMoveY");
            }
        }

        /// <summary>
        /// Go into Navigator
        /// </summary>
        public System.Windows.Visibility NavigatorCursorImageCanvasVisibility
        {
            get
            {
                return _isNavigatorCursorImageCanvasVisibility;
            }
            set
            {
                _isNavigatorCursorImageCanvasVisibility = value;
                OnPropertyChanged("NavigatorCursorImageCanvasVisibility");
            }
        }

        /// <summary>
        /// NavigatorCursorImage Top value
        /// </summary>
        public double NavigatorCursorImageTop
        {
            get
            {
                return _navigatorCursorImageTop;
            }
            set
            {
                _navigatorCursorImageTop = value;
                OnPropertyChanged("NavigatorCursorImageTop");
            }
        }

        /// <summary>
        /// NavigatorCursorImage left value
        /// </summary>
        public double NavigatorCursorImageLeft
        {
            get
            {
                return _navigatorCursorImageLeft;
            }
            set
            {
                _navigatorCursorImageLeft = value;
                OnPropertyChanged("NavigatorCursorImageLeft");
            }
        }
        #endregion

        #endregion
        #region Public

        // Product performance degradation Try - From Here
        public OPENING_DIALOG_TYPE OpeningType
        {
            // Reads and writes go straight to Model. The close handler's switch therefore sees
            // whatever opening type the model holds at close time.
            get { return Model.OpeningType; }
            set { Model.OpeningType = value; }
        }
        // Product performance degradation Try - To Here

        
        /// <summary>
        /// Initialize RasterImageViewer Button Status
        /// </summary>
        public void InitRasterImageViewerButtonStatus()
        {
            // Re-queries CanExecute so toolbar buttons reflect the current state. Call it after
            // anything that changes whether a command can run.
            PointerCmd.RaiseCanExecuteChanged();
            PalmCmd.RaiseCanExecuteChanged();
            MagnifyCmd.RaiseCanExecuteChanged();
            EnvironmentSettingCmd.RaiseCanExecuteChanged();
            DeviceLinkSelectCmd.RaiseCanExecuteChanged();
            DeviceLinkEditCmd.RaiseCanExecuteChanged();
            PhotoSelectCmd.RaiseCanExecuteChanged();
            PhotoEditCmd.RaiseCanExecuteChanged();
            TextSelectCmd.RaiseCanExecuteChanged();
            TextEditCmd.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Window close
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        public void RasterImageViewerViewWindowClose(object sender, EventArgs e)
        {
            // Re-entrancy guard. Closing the linked dialogs and ending the job can raise this
            // handler again. The flag is set before any of that work, so the teardown runs only
            // once.
            if (_closeFlag)
            {
                // A second close event returns here without touching the linked dialogs, the job
                // or the event handler.
                return;
            }
            _closeFlag = true;

            // Product performance degradation Try - From Here
            switch (OpeningType)
            {
                case OPENING_DIALOG_TYPE.USER_TRC_OPENING:
                    // The linked dialog exists only when the viewer was opened from that dialog
                    // type, so each part is checked before use.
                    if ((UTrcfactory != null) && (UTrcfactory.TrcPropModel != null) && (UTrcfactory.TrcPropVM != null))
                    {
                        // CloseFlag is set on the dialog model before Close so that the dialog's
                        // own close handling can tell it is being closed by the viewer.
                        UTrcfactory.TrcPropModel.CloseFlag = true;
                        ((Window)UTrcfactory.DialogView).Close();

                    }
                    break;

                // Mirrors the TRC case for the device link profile dialog. Any other opening type
                // matches neither case, and no linked dialog is closed.
                case OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING:
                    if ((DLinkProfilefactory != null) && (DLinkProfilefactory.DLinkProfileModel != null) &&
                        (DLinkProfilefactory.DLinkProfileVM != null))
                    {
                        DLinkProfilefactory.DLinkProfileModel.CloseFlag = true;
                        ((Window)DLinkProfilefactory.DialogView).Close();
                    }
                    break;
            }
            // Product performance degradation Try - To Here

            //Mini-Finisher delete 
            if(Model.FinalizeMiniFinisher())
            {
                // The data file is deleted only when FinalizeMiniFinisher reports true. A false
                // result leaves the file in place, and the job is still ended below.
                Model.DeleteRasterImageViewerDataFile();
            }


            // The JobStatus handler is still registered while EndJob runs and is removed only
            // afterwards, so status events raised during EndJob can still reach
            // Model.JobStatusEventReceived.
            Model.EndJob();

            //delete the EventHandler
            ServiceLocator.Event.RemoveEventHandler("JobStatus", Model.JobStatusEventReceived);
        }

        /// <summary>
        /// Uses the larger of the two ratios so the thumbnail fits on both axes. Example: a 4000 x
        /// 3000 page in a 200 x 200 navigator gives 20 and 15, so it uses 20 and produces a 200 x
        /// 150 thumbnail.
        /// </summary>
        public void SetNavigatorMagnification(double pagePreViewImageWidth, double pagePreViewImageHeight)
        {
            // On a tie the height ratio is chosen, which is the same value. With a navigator
            // window size of 0, double division gives infinity or NaN and throws no exception, so
            // the window sizes must be set before this is called.
            NavigatorImageMagnification = pagePreViewImageWidth / NavigatorWindowViewWidth > pagePreViewImageHeight
                                          / NavigatorWindowViewHeight
                                              ? pagePreViewImageWidth / NavigatorWindowViewWidth
                                              : pagePreViewImageHeight / NavigatorWindowViewHeight;
        }
        #endregion

        #region Private

        /// <summary>
        /// Initialize button commands
        /// </summary>
        private void InitButtonCommand()
        {
            // Every command is created enabled. The actual availability comes from CanExecute,
            // refreshed by InitRasterImageViewerButtonStatus.
            _pointerCmd = new PointerCommand(true);
            _palmCmd = new PalmCommand(true);
            _magnifyCmd = new MagnifyCommand(true);
            _reductionCmd = new ReductionCommand(true);
            _actualPixelSizeCmd = new ActualPixelSizeCommand(true);
            _entireDisplayCmd = new EntireDisplayCommand(true);
            _expansionCmd = new ExpansionCommand(true);
            _firstPageCmd = new FirstPageCommand(true);
            _previousPageCmd = new PreviousPageCommand(true);
            _followingPageCmd = new FollowingPageCommand(true);
            _lastPageCmd = new LastPageCommand(true);
            _photoSelectCmd = new PhotoSelectCommand(true);
            _photoEditCmd = new PhotoEditCommand(true);
            _textSelectCmd = new TextSelectCommand(true);
            _textEditCmd = new TextEditCommand(true);
            // Of the commands built here, the switch command is the only one that also receives
            // this view model. All the others get only the enabled flag.
            _switchCmd = new SwitchCommand(true, this);

            // Command Implementaion.
            _environmentSettingCmd = new EnvironmentSettingCommand(true);
            _registerCmd = new RegisterCommand(true);
            _deletePointCmd = new DeletePointCommand(true);
            _registPointCmd = new RegistPointCommand(true);
            _photoSelectCmd = new PhotoSelectCommand(true);
            _photoEditCmd = new PhotoEditCommand(true);
            _textSelectCmd = new TextSelectCommand(true);
            _textEditCmd = new TextEditCommand(true);
            // Commad implementaion Till here
        }
        #endregion
    }
}
