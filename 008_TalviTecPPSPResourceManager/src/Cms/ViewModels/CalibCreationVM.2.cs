/*
 * Drives the calibration-creation dialog. The user picks a target file and prints a chart, then
 * supplies measurements either through the EyeOneReaderAdapter or from a chosen file that is
 * uploaded to the server first. StartExecute checks that the target still exists on the device,
 * runs CalcUICalibLutPreCheck and opens a progress window. Once a server-side colorimetry path is
 * known, StartLUTFile runs the calculation, shows the results dialog and then the save dialog.
 * Most properties pass straight through to the shared CalibCreationModel, while the
 * progressFactory field and the _isOpening flag are shared by the nested asynchronous callbacks of
 * one start run. Every service call is callback based, so the steps chain inside nested lambdas
 * rather than returning values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Markup;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.ResourceManager.PPSP.Cms;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// CalibCreationVM
    /// </summary>
    public class CalibCreationVM : PropsDialogViewModel<CalibCreationModel>
    {
        private const string OK = "OK";
        private const string RETURN = "Return";
        private const int HIDEBUTTON = 0;
        /// <summary>
        /// Sentinel compared against SelectedScanValue. When the two match, scan adjustment is
        /// treated as off, so IsSelectEnabled and ScanSelectCanExecute both return false. Clearing
        /// TargetFile also resets SelectedScanValue to this value.
        /// </summary>
        private const string NONE = "1";
        /// <summary>
        /// Middle segment of both the upload path and the server path built in UpLoadLocalFile. It
        /// starts and ends with a slash, so the client id goes directly before it and the file name
        /// directly after it.
        /// </summary>
        private const string UPLOAD_DIR_PATH = "/ColorProfileUploads/";
        /// <summary>
        /// Compared with the "Target_Mismatch" entry of a failed CalibStartCalc response. A match
        /// shows the target-mismatch error instead of the generic calculation error.
        /// </summary>
        private const int TARGET_MISMATCH = 6017;
        private const int READ_TARGETFILE = 8104;

        /// <summary>
        /// The same instance is handed to the base class. The pass-through properties read and
        /// write it, and its GetModifiedDict supplies the starting request dictionary for printing,
        /// the pre-check and the calculation.
        /// </summary>
        private CalibCreationModel _model;
        /// <summary>
        /// Progress window of the current start run. StartExecute creates it after a successful
        /// pre-check. EyeOneReader_Exited, the ColorimetryFilePath setter and the file-upload error
        /// branches later read it to change its message or close it, so it must be set before those
        /// paths run.
        /// </summary>
        private CalibProgressFactory progressFactory;
        /// <summary>
        /// Re-entry guard for StartExecute. It is set after input validation and cleared on the
        /// failure and cancel paths, so a second click while a run is in progress only logs a
        /// warning and returns.
        /// </summary>
        private bool _isOpening;
        /// <summary>
        /// Set from the results dialog's button (PREVSAVE or SAVE) in StartLUTFile and passed on to
        /// CalibSaveAssignFactory.
        /// </summary>
        private bool _isPrevSave;
        private bool _isScanEnabled;

        private CalibrationCommand<CalibCreationVM> _printChartCommand;
        private CalibrationCommand<CalibCreationVM> _fileSelectCommand;
        private CalibrationCommand<CalibCreationVM> _targetSelectCommand;
        private CalibrationCommand<CalibCreationVM> _scanSelectCommand;
        private CalibrationCommand<CalibCreationVM> _startCommand;

        /// <summary>
        /// File name reported by the file-selection dialog. UpLoadLocalFile uses this name, not the
        /// local path, for the uploaded file, so FileSelectExecute must have run before a local
        /// upload.
        /// </summary>
        private string colorimetryFileName = string.Empty;
        /// <summary>
        /// Stays at -1 until a repeat pass in StartLUTFile sets it to 1.
        /// </summary>
        private int _currentStep = -1;
        /// <summary>
        /// Backing field for ColorimetryFilePath. Unlike most values, it is held on the view model
        /// rather than the model.
        /// </summary>
        private string _colorimetryFilePath = string.Empty;
        
        /// <summary>
        /// Initialize CalibCreationVM..
        /// </summary>
        /// <param name="model">The calibration creation model.</param>
        public CalibCreationVM(CalibCreationModel model)
            : base(model)
        {
            _model = model;
            // Each command pairs an execute method with a can-execute method. The can-execute
            // methods read view-model state, so the setters of IsLoadEnabled, DeviceId and
            // SelectedScanValue call RaiseCanExecuteChanged on the matching command.
            _printChartCommand = new CalibrationCommand<CalibCreationVM>(this.PrintChartExecute, this.PrintChartCanExecute);
            _fileSelectCommand = new CalibrationCommand<CalibCreationVM>(this.FileSelectExecute, this.FileSelectCanExecute);
            _startCommand = new CalibrationCommand<CalibCreationVM>(this.StartExecute, this.StartCanExecute);
            _targetSelectCommand = new CalibrationCommand<CalibCreationVM>(this.TargetSelectExecute, this.TargetSelectCanExecute);
            _scanSelectCommand = new CalibrationCommand<CalibCreationVM>(this.ScanSelectExecute, this.ScanSelectCanExecute);

            // Every PropertyChanged raised by the object returned from
            // DependentPropertyAttribute.Initialize is raised again under the same name on this
            // view model. This lets bindings to the view model see changes made through the model.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += (sender, e) =>
            {
                OnPropertyChanged(e.PropertyName);
            };         
        }

        /// <summary>
        /// Gets the calib Width.
        /// </summary>
        public int Width
        {
            get
            {
                // The model's value is cast to int. ShowPapSizeTooSmallError passes this value,
                // and Height, to the unit conversion when paper is too small.
                return (int)base.Model.Width;
            }
        }

        /// <summary>
        /// Gets the calib Height.
        /// </summary>
        public int Height
        {
            get
            {
                return (int)base.Model.Height;
            }
        }

        /// <summary>
        /// Gets or sets whether Is PrevSave.
        /// </summary>
        public bool IsPrevSave
        {
            get { return this._isPrevSave; }
            set { this._isPrevSave = value; }
        }
        
        /// <summary>
        /// Gets or sets whether Factory.
        /// </summary>
        public CalibCreationFactory Factory
        {
            get { return this._model.Factory; }
            set { this._model.Factory = value; }
        }

        /// <summary>
        /// Gets or sets whether LutName.
        /// </summary>
        public string LutName
        {
            get { return this._model.LutName; }
            set { this._model.LutName = value; }
        }

        /// <summary>
        /// Gets or sets whether comment.
        /// </summary>
        public string Comment
        {
            get { return this._model.Comment; }
            set { this._model.Comment = value; }
        }
        
        /// <summary>
        /// Gets or sets whether Printer.
        /// </summary>
        public string Printer
        {
            get { return this._model.Printer; }
            set { this._model.Printer = value; }
        }

        /// <summary>
        /// Gets or sets whether CalibModeId.
        /// </summary>
        public uint CalibModeId
        {
            get { return this._model.CalibModeId; }
            set { this._model.CalibModeId = value; }
        }

        /// <summary>
        /// Gets or sets whether IotId.
        /// </summary>
        public uint IotId
        {
            get { return this._model.IotId; }
            set { this._model.IotId = value; }
        }

        /// <summary>
        /// Gets or sets whether FBNum.
        /// </summary>
        public uint FBNum
        {
            get { return this._model.FBNum; }
            set { this._model.FBNum = value; }
        }

        /// <summary>
        /// Gets or sets whether IsTarget.
        /// </summary>
        public bool IsTarget
        {
            get { return this._model.IsTarget; }
            set { this._model.IsTarget = value; }
        }
        /// <summary>
        /// Gets or sets whether Starter.
        /// </summary>
        public CEPCalibSeqStructures.CEP_CALIB_CALIBMODE Starter
        {
            get { return this._model.Starter; }
            set { this._model.Starter = value; }
        }

        /// <summary>
        /// Gets or sets whether TargetVisibility.
        /// </summary>
        public Visibility TargetVisibility
        {
            get
            {
                // The logic is inverted: the target area is shown only while IsTarget is false and
                // collapsed when it is true.
                if (!this.IsTarget)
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
        /// Gets or sets whether MesDevice.
        /// </summary>
        public string MesDevice
        {
            get { return this._model.MesDevice; }
            set { this._model.MesDevice = value; }
        }

        /// <summary>
        /// Gets or sets whether IsMesDeviceShow.
        /// </summary>
        public Visibility IsMesDeviceShow
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets or sets whether IsMesDeviceLabelShow.
        /// </summary>
        public Visibility IsMesDeviceLabelShow
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets or sets ScreenType.
        /// </summary>
        public string ScreenType
        {
            get { return this._model.ScreenType; }
            set { this._model.ScreenType = value; }
        }

        /// <summary>
        /// Gets or sets Algorithm.
        /// </summary>
        public string Algorithm
        {
            get { return this._model.Algorithm; }
            set
            {
                this._model.Algorithm = value;
                // Algorithm holds the decimal string of an enum value, so the check formats
                // LUT_3D_I1_NONE the same way before comparing. Every other algorithm takes the 1D
                // print counts.
                if (value.Equals(((int)CEPCalibSeqStructures.CEP_CALIB_CALIBALGO.LUT_3D_I1_NONE).ToString()))
                {
                    // A stored user count of 0 means no user count was set, so the default is
                    // used. For example, user 0 with default 4 gives CopyCount 4, while user 2
                    // gives 2 whatever the default.
                    if (this._model.Lut3Di1Pro2PrintUser == 0)
                    {
                        CopyCount = (int)this._model.Lut3Di1Pro2PrintDef;
                    }
                    else
                    {
                        CopyCount = (int)this._model.Lut3Di1Pro2PrintUser;
                    }
                }
                else
                {
                    if (this._model.Lut1Di1Pro2PrintUser == 0)
                    {
                        CopyCount = (int)this._model.Lut1Di1Pro2PrintDef;
                    }
                    else
                    {
                        CopyCount = (int)this._model.Lut1Di1Pro2PrintUser;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets IsAlgorithmShow.
        /// </summary>
        public Visibility IsAlgorithmShow
        {
            get
            {

                // Only the first entry of DeviceInfo.Items is consulted, so at least one entry
                // must exist. The algorithm combo and its label, in the property below, both
                // collapse when that device has ENGNE_VIVACE as its engine and a DiaNumDevice of
                // zero.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.ENGNE_VIVACE && DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets or sets whether IsAlgorithmLabelShow.
        /// </summary>
        public Visibility IsAlgorithmLabelShow
        {
            get
            {

                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.ENGNE_VIVACE && DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets or sets TargetFile.
        /// </summary>
        public string TargetFile
        {
            get { return this._model.TargetFile; }
            set 
            { 
                bool isTargetChanged = this._model.TargetFile != value;
                this._model.TargetFile = value;
                if (string.Empty.Equals(value) || isTargetChanged)
                {
                    // Clearing the target also clears the scan adjustment file and returns the
                    // scan choice to NONE, because ScanSelectExecute lists adjustment files for
                    // one target file only.
                    this.ScanAdjustFile = string.Empty;
                    this.SelectedScanValue = NONE;
                    this.OnPropertyChanged("ScanAdjustFile");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets whether TrayMSIProps.
        /// </summary>
        public PropDict TrayMSIProps
        {
            get
            {
                return this._model.TrayMSIProps;
            }
            set
            {
                this._model.TrayMSIProps = value;
                this.OnPropertyChanged("TrayMSIProps");
            }
        }

        /// <summary>
        /// Gets or sets whether CurrentStep.
        /// </summary>
        public int CurrentStep
        {
            get
            {
                return _currentStep;
            }
            set
            {
                // Raised so the view can move to the matching step. StartLUTFile sets it to 1 when
                // the results dialog asks for a repeat pass.
                _currentStep = value;
                this.OnPropertyChanged("CurrentStep");
            }
        }
        
        public bool IsLoadEnabled
        {
            get { return this._model.IsLoadEnabled; }
            set 
            { 
                this._model.IsLoadEnabled = value;
                this.OnPropertyChanged("IsLoadEnabled");
                // StartCanExecute returns this value, so the Start command is re-queried here.
                // PrintChartExecute sets it to true when the print progress reports OVERTIME.
                this._startCommand.RaiseCanExecuteChanged();
            }
        }

        public Visibility IsLoadVisible
        {
            get
            {
                return Visibility.Visible;
            }
        }


        /// <summary>
        /// Gets or sets whether IsEyeOneRadioEnable.
        /// </summary>
        [DependentProperty("MesDevice")]
        public bool IsEyeOneRadioEnable
        {
            get
            {
                // Reading this property also writes DeviceId. For the IOS and INLINE measuring
                // tools, measurements come from a file (FILE_SELECT) and the reader option is
                // disabled; any other tool selects EYEONE_REFLECT. StartExecute later branches on
                // DeviceId, so the measuring mode follows the MesDevice seen the last time this
                // getter was read.
                if (this.MesDevice.Equals(((int)CEPCalibSeqStructures.CEP_MEASURETOOL.IOS).ToString()) || this.MesDevice.Equals(((int)CEPCalibSeqStructures.CEP_MEASURETOOL.INLINE).ToString()))
                {
                    this.DeviceId = ((int)CEP_COLORIMETRIC.FILE_SELECT).ToString();
                    return false;
                }
                this.DeviceId = ((int)CEP_COLORIMETRIC.EYEONE_REFLECT).ToString();
                return true;
            }
        }

        /// <summary>
        /// Gets or sets whether Explain.
        /// </summary>
        public string Explain
        {
            get
            {
                return ApplicationStrings.calibCreation_chart_lbl;
            }
        }

        /// <summary>
        /// Gets or sets whether OutputNumLab.
        /// </summary>
        public string OutputNumLab
        {
            get
            {
                return ApplicationStrings.calibCreation_copies_lbl;
            }
        }

        /// <summary>
        /// Gets or sets whether OutputRange.
        /// </summary>
        [DependentProperty("Algorithm")]
        public string OutputRange
        {
            get
            {
                // Fills calibNote_printRange_lbl with Minimum first and Maximum second. Both
                // depend on Algorithm, so a minimum of 1 and a maximum of 10 become the two
                // placeholders in that order.
                return string.Format(ApplicationStrings.calibNote_printRange_lbl,
                    this.Minimum,
                    this.Maximum);
            }
        }

        /// <summary>
        /// Gets or sets whether IsOutputShow.
        /// </summary>
        public Visibility IsOutputShow
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets or sets whether IsScanShow.
        /// </summary>
        public Visibility IsScanShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets or sets whether IsOutputLocationShow.
        /// </summary>
        public Visibility IsOutputLocationShow
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets or sets whether chartTitle.
        /// </summary>
        public string ChartTitle
        {
            get
            {
                return ApplicationStrings.calibCreation_chart_title;
            }
        }

        /// <summary>
        /// Gets or sets whether StepTwoBut.
        /// </summary>
        public string StepTwoBut
        {
            get
            {
                return ApplicationStrings.calib_nextStep_btn;
            }
        }

        /// <summary>
        /// Gets or sets whether MesDeviceItems.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get { return this._model.MesDeviceItems; }
            set { this._model.MesDeviceItems = value; }
        }

        /// <summary>
        /// Gets or sets whether AlgorithmItems.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get { return this._model.AlgorithmItems; }
            set { this._model.AlgorithmItems = value; }
        }

        /// <summary>
        /// Gets or sets whether FeederTray.
        /// </summary>
        public FeederTrayListModel FeederTray
        {
            get
            {
                return this._model.FeederTray;
            }
            set
            {
                this._model.FeederTray = value;
            }
        }

        /// <summary>
        /// Gets or sets whether TrayCollection.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get
            {
                return this._model.TrayCollection;
            }
            set
            {
                this._model.TrayCollection = value;
            }
        }

        /// <summary>
        /// Gets or sets whether SelectedTrayNum.
        /// </summary>
        public uint SelectedTrayNum
        {
            get { return this._model.SelectedTrayNum; }
            set { this._model.SelectedTrayNum = value; }

        }

        /// <summary>
        /// Gets or sets whether OutputModeItems.
        /// </summary>
        public PaperDestinationListModel OutputModeItems
        {

            get
            {
                // Output destinations always come from the first device entry, in the same way as
                // IsAlgorithmShow.
                return DeviceInfo.Items[0].PaperDestinations;
            }
        }

        /// <summary>
        /// Gets or sets whether SelectedOutputTrayValue.
        /// </summary>
        public int SelectedOutputTrayValue
        {
            get
            {
                // The model stores the value as uint, so a negative value assigned here wraps to a
                // large unsigned number. SetCalibUIParams sends the value as "OutputTypeId".
                return (int)_model.SelectedOutputTrayValue;
            }
            set
            {
                _model.SelectedOutputTrayValue = (uint)value;
            }

        }

        /// <summary>
        /// Gets or sets whether CopyCount.
        /// </summary>

        public int CopyCount
        {
            get { return this._model.CopyCount; }
            set { this._model.CopyCount = value; }
        }

        /// <summary>
        /// Gets or sets whether Maximum.
        /// </summary>
        [DependentProperty("Algorithm")]
        public int Maximum
        {
            get
            {
                // Uses the same Algorithm test as the Algorithm setter, so the limits always
                // belong to the same 3D or 1D family as the copy count that setter chose.
                if (this.Algorithm.Equals(((int)CEPCalibSeqStructures.CEP_CALIB_CALIBALGO.LUT_3D_I1_NONE).ToString()))
                {
                    return (int)_model.Lut3Di1Pro2PrintMax;
                }
                else
                {
                    return (int)_model.Lut1Di1Pro2PrintMax;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether Minimum.
        /// </summary>
        [DependentProperty("Algorithm")]
        public int Minimum
        {
            get
            {
                if (this.Algorithm.Equals(((int)CEPCalibSeqStructures.CEP_CALIB_CALIBALGO.LUT_3D_I1_NONE).ToString()))
                {
                    return (int)_model.Lut3Di1Pro2PrintMin;
                }
                else
                {
                    return (int)_model.Lut1Di1Pro2PrintMin;
                }
            }
            
        }

        /// <summary>
        /// Gets or sets whether InputValue.
        /// </summary>
        public int InputValue
        {
            get { return this._model.InputValue; }
            
            set { this._model.InputValue = value; }
        }

        /// <summary>
        /// Gets or sets whether ScanAdjustFile.
        /// </summary>
        public string ScanAdjustFile
        {
            get { return this._model.ScanAdjustFile; }

            set { this._model.ScanAdjustFile = value; }
        }

        /// <summary>
        /// Gets or sets whether SelectedScanValue.
        /// </summary>
        public string SelectedScanValue
        {
            get { return this._model.SelectedScanValue; }
            set 
            { 
                this._model.SelectedScanValue = value; 
                // ScanSelectCanExecute reads this value, so the scan button is re-evaluated on
                // every change.
                this._scanSelectCommand.RaiseCanExecuteChanged(); 
            }
        }

        /// <summary>
        /// Gets or sets whether IsSelectEnabled.
        /// </summary>
        [DependentProperty("Starter")]
        [DependentProperty("SelectedScanValue")]
        public bool IsSelectEnabled
        {
            get 
            {
                // Both conditions must hold. For example, Starter USER_SELECTED with a value other
                // than NONE gives true; NONE, or any other Starter, gives false.
                if (!NONE.Equals(this.SelectedScanValue) && this.Starter == CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.USER_SELECTED)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets or sets whether IsScanEnabled.
        /// </summary>
        [DependentProperty("Starter")]
        public bool IsScanEnabled
        {
            get
            {
                // The getter depends only on Starter; it is true just for USER_SELECTED.
                if (this.Starter == CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.USER_SELECTED)
                {
                    return true;
                }
                return false;
            }
            set
            {
                this._isScanEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets whether DeviceId.
        /// </summary>
        public string DeviceId
        {
            get { return this._model.DeviceId; }
            set {
                // A null value is ignored and the model keeps its previous id.
                // FileSelectCanExecute reads DeviceId through IsFileSelected, so the file button
                // is refreshed after each accepted change.
                if (value != null)
                {
                    this._model.DeviceId = value;
                    this._fileSelectCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets whether IsFileSelected.
        /// </summary>
        [DependentProperty("DeviceId")]
        public bool IsFileSelected
        {
            get 
            {
                // True only for the FILE_SELECT id that IsEyeOneRadioEnable assigns to the IOS and
                // INLINE tools. SetCalibUIParams stores the inverse as "IsEyeOneReaderUse".
                if (DeviceId.Equals(((int)CEP_COLORIMETRIC.FILE_SELECT).ToString()))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets or sets whether DeviceEnabled.
        /// </summary>
        public bool DeviceEnabled
        {
            get { return this._model.DeviceEnabled; }
            set { this._model.DeviceEnabled = value; }
        }

        /// <summary>
        /// Gets or sets whether ScreenEnabled.
        /// </summary>
        public bool ScreenEnabled
        {
            get { return this._model.ScreenEnabled; }
            set { this._model.ScreenEnabled = value; }
        }

        /// <summary>
        /// Gets or sets whether PreferredEnabled.
        /// </summary>
        public bool PreferredEnabled
        {
            get { return this._model.PreferredEnabled; }
            set { this._model.PreferredEnabled = value; }
        }

        /// <summary>
        /// Gets or sets whether TargetEnabled.
        /// </summary>
        public bool TargetEnabled
        {
            get { return this._model.TargetEnabled; }
            set { this._model.TargetEnabled = value; }
        }

        /// <summary>
        /// Gets or sets whether TrayEnabled.
        /// </summary>
        public bool TrayEnabled
        {
            get { return this._model.TrayEnabled; }
            set { this._model.TrayEnabled = value; }
        }

        /// <summary>
        /// Gets or sets whether CalibFilePath.
        /// </summary>
        public string CalibFilePath
        {
            get { return this._model.CalibFilePath; }
            set { this._model.CalibFilePath = value; }
        }

        /// <summary>
        /// Gets or sets whether SourceType.
        /// </summary>
        public uint SourceType
        {
            get { return this._model.SourceType; }
            set { this._model.SourceType = value; }
        }

        /// <summary>
        /// Gets or sets whether ColorimetryFilePath.
        /// </summary>
        public string ColorimetryFilePath
        {
            get { return this._colorimetryFilePath; }
            set
            {
                // Setting this property starts a full server calculation through StartLUTFile,
                // using the shared progressFactory. EyeOneReader_Exited sets it after a
                // measurement file is uploaded, so assigning it anywhere else triggers the same
                // calculation.
                this._colorimetryFilePath = value;
                this.OnPropertyChanged("ColorimetryFilePath");
                this.StartLUTFile(value /** This argument is colorimetry file path. */,
                false /** When after it is done, should not close the window. */, 
                this.progressFactory /** Sets the progress factory object.if parameter is not empty irrespective of progress window creation, it gets set. */, 
                (ret,name) =>
                {
                    this._isOpening = false;
                    // ret is true both when a file name was saved and when the user left the
                    // results or save dialog without saving (name null). In both cases the
                    // creation dialog closes and the name, possibly null, goes to SetFactoryProps.
                    if (ret)
                    {
                        ((Window)this.Factory.DialogView).Close();
                        this.Factory.SetFactoryProps(null, name);
                    }
                    else
                    {
                        Logger.Debug("Lut file calculation failed.");
                    }
                });
            }
        }
        #region

        /// <summary>
        /// Gets or sets whether PrintChartCommand.
        /// </summary>
        public CalibrationCommand<CalibCreationVM> PrintChartCommand
        {
            get
            {
                return this._printChartCommand;
            }
        }

        /// <summary>
        /// Executes PrintChart process.
        /// </summary>
        /// <param name="parameter">The parameter from XAML.</param>
        public void PrintChartExecute(object parameter)
        {
            PropDict calibPropDict = new PropDict();
            // The request starts from the model's modified values. Chart type, and the LUT name
            // for user-defined runs, are then added under the keys the print service reads.
            calibPropDict = this._model.GetModifiedDict();
            // USER_DEFINED runs send LutName with the user chart type. Every other starter sends
            // the save chart type and no name.
            if (this.Starter == CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.USER_DEFINED)
            {
                calibPropDict.Set<string>("lutName", this.LutName);
                calibPropDict.Set<uint>("chatType", (uint)CEPCalibSeqStructures.CEP_CALIB_CHARTTYPE.CEP_CALIB_CHARTTYPE_USER);
            }
            else
            {
                calibPropDict.Set<uint>("chatType", (uint)CEPCalibSeqStructures.CEP_CALIB_CHARTTYPE.CEP_CALIB_CHARTTYPE_SAVE);
            }
            // Reads the TargetFile entry from the request dictionary, not the property. An empty
            // entry stops the print before any progress window opens.
            if (string.Empty.Equals(calibPropDict.Get<string>("TargetFile")))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }
            // The progress window opens before the print request, so the print callback below can
            // store the JobId on it or close it. Its result callback handles timeout, the cancel
            // outcomes and errors.
            CalibProgressFactory progressFactory = new CalibProgressFactory(this._model.IotId, PROGRESS_TYPE.CREATION_PRINT, 0, (int)CEPCalibSeqStructures.CEP_CALIB_WARNINGMSG_NUM.CEP_WARN_PRINTCANCEL_PRINT_SUCCESS);
            progressFactory.ShowDialog((result, prop) =>
            {
                // OVERTIME is the only print outcome here that enables the Start command, through
                // IsLoadEnabled.
                if ((int)(PROGRESS_RESULT)prop == (int)PROGRESS_RESULT.OVERTIME)
                {
                    this.IsLoadEnabled = true;
                    this._startCommand.RaiseCanExecuteChanged();
                }
                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                {
                    AsyncMessage.ShowInformationMessage(null, "calib_printCancel_success");
                    Logger.Info("Calib print cancel success.");
                }
                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                {
                    AsyncMessage.ShowErrorMessage(null, "calib_printCancel_error");
                    Logger.Error("Calib print cancel failed.");
                }
                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ERROR )
                {
                    AsyncMessage.ShowErrorMessage(null, "calibCreation_print_error");
                    Logger.Error("Calib print chart failed.");
                }
                else
                {
                    Logger.Error("Calib print chart other failed.");
                }
            });

            // On success the returned JobId is attached to the progress window. Each failure sets
            // IsAutoWindowClose, closes the window, then shows its own message. A paper size that
            // is too small also reports the required width and height.
            ResourceProxy.CalibPrintChartStart(calibPropDict, (printResult, printDict) =>
            {
                if (printResult == CmsResResult.Success)
                {
                    progressFactory.JobId = printDict.Get<uint>("JobId");
                }
                else if (printResult == CmsResResult.PrintPapSizeLess)
                {
                    Logger.Error("Calib print chart paper size too small.");
                    progressFactory.IsAutoWindowClose = true;
                    ((Window)progressFactory.DialogView).Close();
		            ShowPapSizeTooSmallError();
                }
                else if (printResult == CmsResResult.PrintPapSizeNG)
                {
                    Logger.Error("Calib print chart paper size invalid.");
                    progressFactory.IsAutoWindowClose = true;
                    ((Window)progressFactory.DialogView).Close();
                    AsyncMessage.ShowErrorMessage(null, "calib_notUse_selectOtherTray");
                }
                else
                {
                    Logger.Error("Calib Print Chart failed.");
                    progressFactory.IsAutoWindowClose = true;
                    ((Window)progressFactory.DialogView).Close();
                    AsyncMessage.ShowErrorMessage(null, "calibCreation_print_error");
                }
            });
        }

        /// <summary>
        /// Determines whether print chart can execute.
        /// </summary>
        /// <param name="parameter">The parameter from XAML.</param>
        /// <returns><c>true</c> if the command can be executed.</returns>
        public bool PrintChartCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Shows the pap size too small error
        /// </summary>
        private void ShowPapSizeTooSmallError()
        {
            string strWidth = string.Empty;
            string strHeight = string.Empty;
			// Width and Height are converted into the user's current display unit. Any unit other
			// than mm, inch or pt falls back to the mm conversion.
			if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
            {
                strWidth = InternationalPreference.Current.ConvertCepToMm(this.Width, 2); 
				strHeight = InternationalPreference.Current.ConvertCepToMm(this.Height, 2); 
			}
			else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
            {
                strWidth = InternationalPreference.Current.ConvertCepToInch(this.Width, 2);
                strHeight = InternationalPreference.Current.ConvertCepToInch(this.Height, 2);
			}
			else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
            {
                strWidth = InternationalPreference.Current.ConvertCepToPt(this.Width, 2);
                strHeight = InternationalPreference.Current.ConvertCepToPt(this.Height, 2);
			}
			else
			{
                strWidth = InternationalPreference.Current.ConvertCepToMm(this.Width, 2);
                strHeight = InternationalPreference.Current.ConvertCepToMm(this.Height, 2);			
			}
            
            // The message arguments are, in order: width, current unit name, height.
            AsyncMessage.ShowErrorMessage(null, "calib_prtPapsizeTooSmall_error", strWidth, InternationalPreference.Current.CurrentUnit, strHeight);       
		}
        /// <summary>
        /// Gets or sets whether FileSelectCommand.
        /// </summary>
        public CalibrationCommand<CalibCreationVM> FileSelectCommand
        {
            get
            {
                return this._fileSelectCommand;
            }
        }

        /// <summary>
        /// Executes FileSelect process.
        /// </summary>
        /// <param name="parameter">The parameter from XAML.</param>
        public void FileSelectExecute(object parameter)
        {
            CalibCreationFileSelectFactory localFileSelectFactory = new CalibCreationFileSelectFactory();
            // A null dictionary means no file was chosen, and only an error is shown. The previous
            // CalibFilePath is left as it was.
            localFileSelectFactory.ShowDialog((result,dict) =>
            {
                if (dict != null)
                {
                    // Recorded for UpLoadLocalFile, which names the uploaded file with this value.
                    this.colorimetryFileName = ((PropDict)dict).Get<string>("Name");
                    this.SourceType = ((PropDict)dict).Get<uint>("SourceType");
                    // Server files are stored as the server label, a space, then the path.
                    // StartExecute later detects the label with Contains and strips the label
                    // length plus one character. Local files keep the plain path and are uploaded
                    // before the calculation.
                    if (this.SourceType == (uint)CEPCalibSeqStructures.CEP_SOURCETYPE.SERVER)
                    {
                        StringBuilder fileSelectPath = new StringBuilder();
                        fileSelectPath.Append(ComboStrings.fileSelection_source_server);
                        fileSelectPath.Append(" ");
                        fileSelectPath.Append(((PropDict)dict).Get<string>("Path"));
                        this.CalibFilePath = fileSelectPath.ToString();
                    }
                    else
                    {
                        this.CalibFilePath = ((PropDict)dict).Get<string>("Path");
                    }      
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "calib_mesFile_not_specified");
                }
            });       
        }

        /// <summary>
        /// Determines whether file select button can execute.
        /// </summary>
        /// <param name="parameter">The parameter from XAML.</param>
        /// <returns><c>true</c> if the command can be executed.</returns>
        public bool FileSelectCanExecute(object parameter)
        {
            return IsFileSelected;
        }
        #endregion

        #region

        /// <summary>
        /// Gets or sets whether TargetSelectCommand.
        /// </summary>
        public CalibrationCommand<CalibCreationVM> TargetSelectCommand
        {
            get
            {
                return this._targetSelectCommand;
            }
        }

        /// <summary>
        /// Executes TargetSelect process.
        /// </summary>
        /// <param name="parameter">The parameter from XAML.</param>        
        public void TargetSelectExecute(object parameter)
        {
            // Lists the colour chart data files for this IotId and passes the current TargetFile
            // along. A null result leaves the target unchanged.
            CalibSettingListFactory localTargetSelectFactory = new CalibSettingListFactory(this._model.IotId, (uint)CEPCalibSeqStructures.CEP_CALIB_FILELIST.CEP_CALIB_COLCHATDATA);
            localTargetSelectFactory.ShowDialog((result, dict) =>
                {
                    if (result != null)
                    {
                        this.TargetFile = result;
                    }
                }, this.TargetFile);
        }

        /// <summary>
        /// Determines whether target select can execute.
        /// </summary>
        /// <param name="parameter">The parameter from XAML.</param>
        /// <returns><c>true</c> if the command can be executed.</returns>
        public bool TargetSelectCanExecute(object parameter)
        {
            // StartLUTFile turns TargetEnabled off during a repeat pass. StartExecute turns it
            // back on when the chosen target no longer exists on the device.
            if (!this.TargetEnabled)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region

        /// <summary>
        /// Gets or sets whether ScanSelectCommand.
        /// </summary>
        public CalibrationCommand<CalibCreationVM> ScanSelectCommand
        {
            get
            {
                return this._scanSelectCommand;
            }
        }

        /// <summary>
        /// Executes ScanSelect process.
        /// </summary>
        /// <param name="parameter">The parameter from XAML.</param>
        public void ScanSelectExecute(object parameter)
        {
            // A target is required, because the adjustment list is restricted to files for
            // TargetFileName.
            if (string.Empty.Equals(this.TargetFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }
            CalibSettingListFactory localScanSelectFactory = new CalibSettingListFactory(this._model.IotId, (uint)CEPCalibSeqStructures.CEP_CALIB_FILELIST.CEP_CALIB_SCANADJSMENT)
            {
                TargetFileName = this.TargetFile
            };

            localScanSelectFactory.ShowDialog((result, dict) =>
            {
                if (result != null)
                {
                    this.ScanAdjustFile = result;
                }
            });
        }

        /// <summary>
        /// Determines whether scan select can execute.
        /// </summary>
        /// <param name="parameter">The parameter from XAML.</param>
        /// <returns><c>true</c> if the command can be executed.</returns>
        public bool ScanSelectCanExecute(object parameter)
        {
            if (this.Starter == CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.USER_SELECTED
                && !NONE.Equals(this.SelectedScanValue))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region

        /// <summary>
        /// Gets or sets whether StartCommand.
        /// </summary>
        public CalibrationCommand<CalibCreationVM> StartCommand
        {
            get
            {
                return this._startCommand;
            }
        }

        /// <summary>
        /// Executes Start process.
        /// </summary>
        /// <param name="parameter">The parameter from XAML.</param>
        public void StartExecute(object parameter)
        {
            // Reset before any check, so a true value left by an earlier run cannot pass the
            // target-existence test of this run.
            base.Model.isConTargetFile = false;
            if (this._isOpening)
            {
                Logger.Warn("another dialog opening is progress");
                return;
            }

            if (string.Empty.Equals(this.TargetFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }

            // Set only after the cheap checks, so their early returns never leave the guard set.
            this._isOpening = true;
            PropDict prop = new PropDict();
            prop.Add<uint>("IotId", this.IotId);
            // The device's target list for this IotId is compared by exact string equality against
            // each entry's FileName. The loop stops at the first match.
            ServiceLocator.Cms.GetCalTargetList(prop, (resultTarget, arry) =>
            {
                if (resultTarget == ResourceResult.Success)
                {
                    if (arry.item != null)
                    {
                        foreach (PropDict data in (object[])arry.item)
                        {
                            if (this.TargetFile == data.Get<string>("FileName"))
                            {
                                base.Model.isConTargetFile = true;
                                break;
                            }
                        }
                    }
                    // The chosen target is no longer on the device. Target selection is
                    // re-enabled, since a repeat pass may have disabled it, and the guard is
                    // cleared so Start can be used again.
                    if (!base.Model.isConTargetFile)
                    {
                        this.TargetEnabled = true;
                        this._targetSelectCommand.RaiseCanExecuteChanged();
                        AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.create);
                        this._isOpening = false;
                        return;
                    }
                    // The pre-check runs before any progress window exists. A false result shows
                    // no window and starts nothing further.
                    this.CalcUICalibLutPreCheck(retPrecheck =>
                    {
                        if (retPrecheck)
                        {
                            // DeviceId must be a numeric string here, because it is parsed as
                            // uint. The window is stored in the field so the later callbacks and
                            // EyeOneReader_Exited can reach it.
                            this.progressFactory = new CalibProgressFactory(this.IotId, PROGRESS_TYPE.CREATION_START, uint.Parse(this.DeviceId), 0);
                            this.progressFactory.ShowDialog((result, filePath) =>
                            {
                                // Cancellation is detected by the callback's second argument,
                                // whose text equals the name of PROGRESS_RESULT.CANCEL.
                                if ((filePath != null) && filePath.ToString().Equals(PROGRESS_RESULT.CANCEL.ToString()))
                                {
                                    Logger.Warn("Calib start calc cancel.");
                                    this._isOpening = false;
                                    return;
                                }
                                // Follows the DeviceId last written by IsEyeOneRadioEnable:
                                // EYEONE_REFLECT measures with the reader, anything else uses the
                                // file in CalibFilePath.
                                if (this.DeviceId.Equals(((int)CEP_COLORIMETRIC.EYEONE_REFLECT).ToString()))
                                {
                                    //***********USE MES(i1Control)**********
                                    this.progressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl,
                                            ApplicationStrings.calibProgress_colorimetric_txt);

                                    // The first adapter only calls GetChartType, with MesDevice
                                    // and Algorithm parsed as uint. It is replaced once the
                                    // parameters are filled in.
                                    EyeOneReaderParamater eyeOneParamater = new EyeOneReaderParamater();
                                    EyeOneReaderAdapter eoa = new EyeOneReaderAdapter(eyeOneParamater);
                                    
                                    eoa.GetChartType(this._model.IotId, uint.Parse(this.MesDevice), uint.Parse(this.Algorithm), (ret,chartType) => 
                                    {
                                        if (ret)
                                        {
                                            eyeOneParamater.colorChart = chartType;
                                            eyeOneParamater.measuremantMode = EyeOneMeasurementMode.Spot;
                                            eyeOneParamater.IsCIELab = false;
                                            eyeOneParamater.IsDensityStatusT = false;
                                            eyeOneParamater.IsDenstyStatusA = false;
                                            eyeOneParamater.IsSpectrum = true;
                                            // IO3 measures under Standard_A and every other tool
                                            // under Standard_D50. All runs use spot mode with
                                            // spectrum output only.
                                            if (this.MesDevice.Equals(((int)CEPCalibSeqStructures.CEP_MEASURETOOL.IO3).ToString()))
                                            {
                                                eyeOneParamater.illuminationConditions = EyeOneIlluminationConditions.Standard_A;
                                            }
                                            else
                                            {
                                                eyeOneParamater.illuminationConditions = EyeOneIlluminationConditions.Standard_D50;
                                            }

                                            // A new adapter is built so it receives the filled
                                            // parameters. Its dispatcher is the creation dialog
                                            // view, and EyeOneReader_Exited is subscribed before
                                            // eyeOneReaderStart is called.
                                            eoa = new EyeOneReaderAdapter(eyeOneParamater);
                                            eoa.DispatcherObject = (System.Windows.Threading.DispatcherObject)this.Factory.DialogView;
                                            eoa.EyeOneReaderExited += (eo, eor) => this.EyeOneReader_Exited(eo, eor);
                                            eoa.eyeOneReaderStart();
                                        }
                                        else
                                        {
                                            ((Window)this.progressFactory.DialogView).Close();
                                            this._isOpening = false;
                                        }
                                    });
                                }
                                else
                                {
                                    // File mode needs a path. The error message's callback closes
                                    // the progress window and clears the guard.
                                    if (string.IsNullOrEmpty(this.CalibFilePath))
                                    {
                                        AsyncMessage.ShowErrorMessage((ret, name) => 
                                        { 
                                            ((Window)this.progressFactory.DialogView).Close();
                                            this._isOpening = false;
                                        }, "calib_mesFile_not_specified");
                                        return;
                                    }

                                    // The source is decided again from the stored text, which
                                    // overrides the SourceType set by the file dialog. Any path
                                    // containing the server label counts as a server file.
                                    if (this.CalibFilePath.Contains(ComboStrings.fileSelection_source_server))
                                    {
                                        this.SourceType = (uint)CEPCalibSeqStructures.CEP_SOURCETYPE.SERVER;
                                    }
                                    else
                                    {
                                        this.SourceType = (uint)CEPCalibSeqStructures.CEP_SOURCETYPE.UI_LOCAL;
                                    }
                                    if (this.SourceType == (uint)CEPCalibSeqStructures.CEP_SOURCETYPE.UI_LOCAL)
                                    {
                                        // A local file is uploaded first. The server path returned
                                        // by UpLoadLocalFile is what StartLUTFile sends to the
                                        // calculation.
                                        string uploadFilePath = this.CalibFilePath;
                                        UpLoadLocalFile(uploadFilePath, (uploadPath, uploadResult, resultType, fullName) =>
                                        {
                                            if (resultType == CEP_FSTREAM_EXCEPTION.SUCCESS)
                                            {
                                                string colorimetryFilePath = uploadPath;
                                                bool isReturn = false;
                                                this.StartLUTFile(colorimetryFilePath, isReturn, this.progressFactory, (ret, name) =>
                                                {
                                                    this._isOpening = false;
                                                    if (ret)
                                                    {
                                                        ((Window)this.Factory.DialogView).Close();
                                                        this.Factory.SetFactoryProps(null, name);
                                                    }
                                                    else
                                                    {
                                                        Logger.Debug("Lut file calculation failed.");
                                                    }
                                                });
                                            }
                                            else if (resultType == CEP_FSTREAM_EXCEPTION.FILE_NOT_FOUND)
                                            {
                                                // Each upload failure closes the progress window and
                                                // clears the guard only after the user dismisses its
                                                // message.
                                                AsyncMessage.ShowErrorMessage((ret,name) =>
                                                {
                                                    ((Window)this.progressFactory.DialogView).Close();
                                                    this._isOpening = false;
                                                }, "calib_mesFile_notExists");
                                            }
                                            else if (resultType == CEP_FSTREAM_EXCEPTION.ACCESS_DENIED)
                                            {
                                                AsyncMessage.ShowErrorMessage((ret, name) =>
                                                {
                                                    ((Window)this.progressFactory.DialogView).Close();
                                                    this._isOpening = false;
                                                }, "common_file_unauthorizedAccess", fullName);
                                            }
                                            else if (resultType == CEP_FSTREAM_EXCEPTION.GENERIC)
                                            {
                                                AsyncMessage.ShowErrorMessage((ret, name) =>
                                                {
                                                    ((Window)this.progressFactory.DialogView).Close();
                                                    this._isOpening = false;
                                                }, "common_file_generalException", fullName);
                                            }
                                            else
                                            {
                                                Logger.Error("Upload failed.");
                                                AsyncMessage.ShowErrorMessage((ret, name) =>
                                                {
                                                    ((Window)this.progressFactory.DialogView).Close();
                                                    this._isOpening = false;
                                                }, "profile_import_upload_fail", ApplicationStrings.cmykInputProfile_mgr_title, fullName);
                                            }
                                        });
                                    }
                                    else
                                    {
                                        // Strips the label and the following space. For example,
                                        // with a six-character label, "Label /d/m.txt" gives
                                        // remVal 7 and leaves "/d/m.txt".
                                        int remVal = ComboStrings.fileSelection_source_server.Length + 1;
                                        string colorimetryFilePath = this.CalibFilePath.Substring(remVal, this.CalibFilePath.Length - remVal);
                                        string filePath = colorimetryFilePath;
                                        bool isReturn = false;
                                        // Here a failed or repeated calculation leaves the
                                        // creation dialog open, and only a true result closes it.
                                        this.StartLUTFile(filePath, isReturn, this.progressFactory, (ret, name) =>
                                        {
                                            this._isOpening = false;
                                            if (ret)
                                            {
                                                ((Window)this.Factory.DialogView).Close();
                                                this.Factory.SetFactoryProps(null, name);
                                            }
                                        });
                                    }
                                }
                            });
                        }
                        else
                        {
                            this._isOpening = false;
                        }
                    });
                }
                else
                {
                    // Without the target list the run cannot continue, so the guard is cleared
                    // right after the error.
                    Logger.Error("Calibration get target file list failed.");
                    AsyncMessage.ShowErrorMessage(null, "calibTarget_getList_error");
                    this._isOpening = false;
                }
            });
        }

        /// <summary>
        /// Determines whether start can execute.
        /// </summary>
        /// <param name="parameter">The parameter from XAML.</param>
        /// <returns><c>true</c> if the command can be executed.</returns>
        public bool StartCanExecute(object parameter)
        {
            // Start stays disabled until IsLoadEnabled is set, which happens when the print
            // progress reports OVERTIME.
            return this.IsLoadEnabled;
        }
        #endregion

        /// <summary>
        /// Processes the cancel.
        /// </summary>
        /// <param name="completed">The callback object of factory method closing.
        /// When you have a cancellation process, set the value to true, 
        /// and if you want to stay, please set to false.</param>
        public override void Cancel(Action<bool> completed)
        {
            base.Cancel(completed);
            // Runs after the base cancel, so the factory receives null props and no calibration
            // name.
            this._model.Factory.SetFactoryProps(null, null);
        }

        /// <summary>
        /// Calculations the U ICalib lut pre check.
        /// </summary>
        public void CalcUICalibLutPreCheck(Action<bool> callback)
        {
            PropDict calibPropDict = new PropDict();
            // The request is the model's modified values plus fbNum and the current density
            // statistics mode from AppSettings.
            calibPropDict = this._model.GetModifiedDict();
            calibPropDict.Set<uint>("fbNum", this.FBNum);
            // A non-zero FBNum marks a repeat pass set by StartLUTFile. USER_DEFINED becomes
            // CHECK, and USER_SELECTED becomes LINEARIZE_TARGET. Other modes, and any mode with
            // FBNum 0, stay unchanged.
            if (this.FBNum > 0 && this.CalibModeId == (uint)CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.USER_DEFINED)
            {
                this.CalibModeId = (uint)CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CHECK;
            }
            else if (this.FBNum > 0 && this.CalibModeId == (uint)CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.USER_SELECTED)
            {
                this.CalibModeId = (uint)CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.LINEARIZE_TARGET;
            }
            calibPropDict.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            ResourceProxy.CalcUICalibLutPreCheck(calibPropDict, (preChecktResult, dict) =>
            {
                if (preChecktResult == ResourceResult.Success)
                {
                    // On success with a non-empty WarnList, the mismatch names are joined and the
                    // user is asked Yes or Cancel. Only Yes lets the start continue; an empty or
                    // missing list continues at once.
                    if (dict.Contains("WarnList") && dict.Get<PropArray>("WarnList").Length > 0)
                    {
                            var array = dict.Get<PropArray>("WarnList");

                            //Convert array to collection and cast to uint
                            var types = ((IEnumerable<object>)((object[])array.item)).Select(x => (uint)x);

                            var code = new StringBuilder();
                            int index = 0;

                            foreach (var type in types)
                            {
                                code.Append(EnumUtility.GetString((CalibCalcMismatchType)type, null));

                                //Checking for last item to avoid comma
                                if (++index < array.Length)
                                {
                                    code.Append(ApplicationStrings.punctuation_Comma);
                                }
                            }

                            AsyncMessage.ShowWarningMessage(
                                (object send, AsyncMessageNotifyEventArgs f) =>
                                {
                                    // The callback receives true for Yes and false for any other
                                    // button, including closing the message.
                                    switch (f.result)
                                    {
                                        case AsyncMessageResult.Yes:
                                            callback(true);                                        
                                            break;
                                        default:
                                            Logger.Warn("Calculation LUT settings again.");
                                            callback(false);
                                            break;
                                    }
                                }, (int)AsyncMessageType.YesCancel, "calibCreation_TargetFile_Matching_warning", code.ToString());
                    }
                    else
                    {
                        callback(true);
                    }
                }
                else if (preChecktResult == ResourceResult.WarnPreCheck06)
                {
                    // Each listed precheck warning maps to its own message, and any other failure
                    // shows the generic precheck error. All of them report false, so no progress
                    // window opens.
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_fileNotExist_error");
                    callback(false);
                }
                else if (preChecktResult == ResourceResult.WarnPreCheck07)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_gettingInfoFailed_error");
                    callback(false);
                }
                else if (preChecktResult == ResourceResult.WarnPreCheck08)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_colorMeasurementNotClear");
                    callback(false);
                }
                else if (preChecktResult == ResourceResult.WarnPreCheck09)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_scanFileNotExist");
                    callback(false);
                }
                else
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_precheck_error");
                    callback(false);
                }
            });
        }

        /// <summary>
        /// Starts the LUT file.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="isReturn">boolean value.</param>
        /// <param name="progressFactory">The progress factory.</param>
        public void StartLUTFile(string path, bool isReturn, CalibProgressFactory progressFactory, Action<bool, string> callback)
        {
            // isReturn is true when the calculation re-runs after RETURN in the save dialog. That
            // pass has no window, so the progress message is updated only on the first pass.
            if (!isReturn)
            {
                if (progressFactory != null)
                {
                    progressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl,
                            ApplicationStrings.calibProgress_calculation_txt);
                }
            }

            PropDict calibPropDict = new PropDict();
            calibPropDict = this._model.GetModifiedDict();
            calibPropDict.Set<uint>("fbNum", this.FBNum);
            // Carries the server-side path, either from the upload or from the stripped server
            // path.
            calibPropDict.Set<string>("ColorimetryFilePath", path);
            // Applies the same repeat-pass mode rewrite as CalcUICalibLutPreCheck, so both
            // requests in one run agree.
            if (this.FBNum > 0 && this.CalibModeId == (uint)CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.USER_DEFINED)
            {
                this.CalibModeId = (uint)CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CHECK;
            }
            else if (this.FBNum > 0 && this.CalibModeId == (uint)CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.USER_SELECTED)
            {
                this.CalibModeId = (uint)CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.LINEARIZE_TARGET;
            }
            calibPropDict.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            
            ResourceProxy.CalibStartCalc(calibPropDict, (startResult, dict) =>
            {
                // The progress window closes before the outcome is examined, so the results dialog
                // or the error appears without it. On the return pass no window is passed.
                if (progressFactory != null)
                {
                    ((Window)progressFactory.DialogView).Close();
                }
                if (startResult == ResourceResult.Success)
                {
                    // The results dialog receives the calculation response together with the
                    // current FBNum and mode.
                    CalibViewResultsFactory localResultsFactory = new CalibViewResultsFactory(this.IotId, dict, this.FBNum, this.CalibModeId);
                    localResultsFactory.ShowDialog((resultRet, RepeatFbNum) =>
                    {
                        // The dialog reports button names as strings compared with BUTTON_TYPE
                        // names. CANCEL goes to callback(true, null), which closes the creation
                        // dialog without a name.
                        if (!BUTTON_TYPE.CANCEL.ToString().Equals(resultRet))
                        {
                            // Only PREVSAVE and SAVE change IsPrevSave. Any other non-cancel
                            // button keeps the previous value.
                            if (BUTTON_TYPE.PREVSAVE.ToString().Equals(resultRet))
                            {
                                this.IsPrevSave = true;
                            }
                            else if (BUTTON_TYPE.SAVE.ToString().Equals(resultRet))
                            {
                                this.IsPrevSave = false;
                            }
                            // A non-null RepeatFbNum starts another pass. Device, screen,
                            // preferred and target inputs are locked, tray choice is opened, the
                            // view moves to step 1, and callback(false, null) keeps the creation
                            // dialog open for the next print and measurement.
                            if (RepeatFbNum != null)
                            {
                                this.FBNum = (uint)RepeatFbNum;
                                this.DeviceEnabled = false;
                                this.ScreenEnabled = false;
                                this.PreferredEnabled = false;
                                this.TargetEnabled = false;
                                this.TargetSelectCommand.RaiseCanExecuteChanged();
                                this.TrayEnabled = true;
                                this.CurrentStep = 1;
                                Logger.Debug("Calib start repeat.");
                                callback(false, null);
                            }
                            else
                            {
                                // Display names come from parsing MesDevice, ScreenType and
                                // Algorithm as uint and casting them to their enums, so all three
                                // must hold numeric strings.
                                string mesDevice = EnumUtility.GetString(
                                    (CEPCalibSeqStructures.CEP_MEASURETOOL)uint.Parse(this.MesDevice),null);
                                string screenType = EnumUtility.GetString(
                                    (CommonInfoEnum.COMM_SCREEN_TYPE)uint.Parse(this.ScreenType),null);
                                string algorithm = EnumUtility.GetString(
                                    (CEPCalibSeqStructures.CEP_CALIB_CALIBALGO)uint.Parse(this.Algorithm), null);
                                string tray = EnumUtility.GetString(
                                    (CommonInfoEnum.COMM_TRAY)this.SelectedTrayNum, null);

                                CalibSaveAssignFactory localSaveAssignFactory;
                                // SetCalibUIParams is built at this moment, so the saved settings
                                // reflect the values as they are when the save dialog opens.
                                localSaveAssignFactory = new CalibSaveAssignFactory(this.IotId, this.Printer,
                                    screenType, algorithm,
                                    this.TargetFile, tray, this.SelectedTrayNum, this.CalibModeId, this.FBNum, 
                                    this.IsPrevSave, mesDevice, string.Empty,
                                    this.MesDevice, this.SetCalibUIParams(), this.LutName, this.Comment);
                                localSaveAssignFactory.ShowDialog((saveRet, fileName) =>
                                {
                                    // A returned file name means the calibration was saved. RETURN
                                    // recalculates from the same path and shows the results again,
                                    // passing that run's outcome on. Anything else closes without
                                    // a name.
                                    if (fileName != null)
                                    {
                                        callback(true, (string)fileName);
                                    }
                                    else if (BUTTON_TYPE.RETURN.ToString().Equals(saveRet))
                                    {
                                        this.StartLUTFile(path/*colorimetryFilePath*/, true/*is return*/, null, 
                                        (ret,filename)=>
                                        {
                                            callback(ret, filename);
                                        });
                                    }
                                    else
                                    {
                                        callback(true, null);
                                    }
                                 });
                            }
                        }
                        else
                        {
                            callback(true, null);
                        }
                    });
                }
                else
                {
                    Logger.Error("Calib start calc failed.");
                    // The specific mismatch message needs both the key and the matching code.
                    // callback(false, null) then leaves the creation dialog open.
                    if (dict != null && dict.Contains("Target_Mismatch") && dict.Get<int>("Target_Mismatch") == TARGET_MISMATCH)
                    {
                        AsyncMessage.ShowErrorMessage(null, "calibCreation_Target_Mismatch_error");
                    }
               	    else
		            {
                        AsyncMessage.ShowErrorMessage(null, "calibCreation_calcUICalibLut_error");
                    }
                    callback(false, null);
                }
            });
        }

        /// <summary>
        /// Events the eye one reader_ exited.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EyeOneReaderEventArgs"/> instance containing the event data.</param>
        private void EyeOneReader_Exited(object sender, EyeOneReaderEventArgs e)
        {
            EyeOneReaderAdapter eoa = (EyeOneReaderAdapter)sender;
            // Every non-success outcome closes the progress window and clears the guard before its
            // own message is shown.
            if (e.EyeOneReaderReturnValue != EyeOneReaderReturnValue.Success)
            {
                ((Window)this.progressFactory.DialogView).Close();
                this._isOpening = false;
            }
            switch (e.EyeOneReaderReturnValue)
            {
                case EyeOneReaderReturnValue.Success:
                    EyeOneReaderAdapter ea = eoa;
                    string clientUrl = eoa.ClientFilePath;
                    // The reader's output file is uploaded. On success, the server path is taken
                    // from eoa.FilePath, and assigning ColorimetryFilePath starts the calculation.
                    ea.UploadFile(clientUrl, (path,result,FullName) =>
                    {
                        if (result == CEP_FSTREAM_EXCEPTION.SUCCESS)
                        {
                            this.ColorimetryFilePath = eoa.FilePath;
                        }
                        else
                        {
                            // A failed upload closes the progress window and clears the guard
                            // before its own message is shown.
                            ((Window)this.progressFactory.DialogView).Close();
                            this._isOpening = false;
                            if (result == CEP_FSTREAM_EXCEPTION.ACCESS_DENIED)
                            {
                                AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", FullName);
                            }
                            else if (result == CEP_FSTREAM_EXCEPTION.GENERIC)
                            {
                                AsyncMessage.ShowErrorMessage(null, "common_file_generalException", FullName);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "calibEyeOne_File_UpLoadError");
                            }
                        }
                    });
                    break;
                // Cancellation only logs. The window was already closed and the guard cleared
                // above.
                case EyeOneReaderReturnValue.Cancelled:
                    Logger.Error("Interrupted.");
                    break;
                case EyeOneReaderReturnValue.BadArguments:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Parameter setting is incorrect.");
                    break;
                case EyeOneReaderReturnValue.OutputFileOpenFailure:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Path of color measurement file specified is incorrect.");
                    break;
                case EyeOneReaderReturnValue.BadApplicationPath:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_badAppPath_error");
                    Logger.Error("Please check i1Reader is whether the module has been installed correctly.");
                    break;
                case EyeOneReaderReturnValue.Unsupported:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unSupported_error");
                    Logger.Error("Colorimetric i1Reader in SilverLight is not supported yet.");
                    break;
                case EyeOneReaderReturnValue.Unexpected:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Unexpected problems occurred.");
                    break;
                default:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Should not be reached.");
                    break;
            }
        }

        [DependentProperty("MesDevice")]
        public BitmapImage MesDeviceIcon
        {
            get
            {
                // Selects the icon resource by MesDevice. IOS and INLINE have their own icons, and
                // any other tool shows the ProTwo icon.
                if (MesDevice.Equals(((int)CEPCalibSeqStructures.CEP_MEASURETOOL.IOS).ToString()))
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_IOTwo"];
                }
                else if (MesDevice.Equals(((int)CEPCalibSeqStructures.CEP_MEASURETOOL.INLINE).ToString()))
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_ISis"];
                }
                else
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_ProTwo"];
                }
            }
        }

        private void UpLoadLocalFile(string fullPath, Action<string, bool /** upload result */, CEP_FSTREAM_EXCEPTION /** upload result type */, string /** full path for error screen display */> uploadResult)
        {

            // A missing file is reported as FILE_NOT_FOUND with no name, and no upload is
            // attempted.
            if (!File.Exists(fullPath))
            {
                uploadResult(string.Empty,
                false/**upload error*/,
                CEP_FSTREAM_EXCEPTION.FILE_NOT_FOUND/**file is not exsits*/,
                null /** full name dose not need when file not exsits*/);
                return;
            }

            FileInfo fi = new FileInfo(fullPath);
            try
            {
                // Opening the stream can throw UnauthorizedAccessException, which becomes
                // ACCESS_DENIED. Any other exception is logged and becomes GENERIC; both pass the
                // full name for the message.
                FileStream inputStream =
                              new FileStream(
                                  fi.FullName,
                                  FileMode.Open,
                                  FileAccess.Read);

                // Upload target is "/UI/" + client id + UPLOAD_DIR_PATH + file name. For example,
                // id ABC and name m.txt give /UI/ABC/ColorProfileUploads/m.txt.
                StringBuilder path = new StringBuilder();
                path.Append("/UI/");
                path.Append(SystemConfiguration.Current.ClientUniqueID);
                path.Append(UPLOAD_DIR_PATH);
                path.Append(this.colorimetryFileName);

                // The progress callback ignores progress, and the two trailing zero arguments are
                // passed to the upload as given.
                ServiceLocator.File.Upload(path.ToString(),
                    inputStream,
                    (progress, curr, total) => 
                    {
                        return;                
                    },
                (result) =>
                {
                    // The upload is asynchronous and reads from the stream until it finishes, so
                    // the stream is disposed only in the completion callback.
                    inputStream.Dispose();
                    if (result == ServiceResult.Success)
                    {
                        Logger.Debug("Upload completed {0} into {1}",
                            new object[] { fi.FullName, path.ToString() });
                        // The path handed back starts with UiTempDirOnServer instead of "/UI". For
                        // example, temp dir T gives T/ABC/ColorProfileUploads/m.txt, which is the
                        // path the calculation receives.
                        StringBuilder uploadPath = new StringBuilder();
                        uploadPath.Append(SystemConfiguration.Current.UiTempDirOnServer);
                        uploadPath.Append("/");
                        uploadPath.Append(SystemConfiguration.Current.ClientUniqueID);
                        uploadPath.Append(UPLOAD_DIR_PATH);
                        uploadPath.Append(this.colorimetryFileName);
                        uploadResult(uploadPath.ToString(),//return server path
                        true/**upload Success*/,
                        CEP_FSTREAM_EXCEPTION.SUCCESS/**Success*/,
                        null /** full name dose not need when Success*/);
                    }
                    else
                    {
                        // A failed upload is reported as FAILURE with the local full name.
                        // StartExecute shows this through its last branch.
                        Logger.Error("Upload failed {0} into {1}",
                            new object[] { this.colorimetryFileName, UPLOAD_DIR_PATH });

                        uploadResult(string.Empty,//return server path
                        false/**upload fail*/,
                        CEP_FSTREAM_EXCEPTION.FAILURE/**upload fail*/,
                        fi.FullName/**Pass full name to error screen*/);
                    }
                }, 0, 0);
            }
            catch (UnauthorizedAccessException)//access deny
            {
                uploadResult(string.Empty,
                false/**upload fail*/,
                CEP_FSTREAM_EXCEPTION.ACCESS_DENIED/**access denied*/,
                fi.FullName/**Pass full name to error screen*/);
            }
            catch (System.Exception ex)//sometimes appear in forbidden folder
            {
                Logger.Error(ex.StackTrace);
                uploadResult(string.Empty,
                false/**upload fail*/,
                CEP_FSTREAM_EXCEPTION.GENERIC/**Generic error*/,
                fi.FullName/**Pass full name to error screen*/);
            }
        }

        private PropDict SetCalibUIParams()
        {
            // Snapshot of the dialog choices for CalibSaveAssignFactory. Algorithm, MesDevice and
            // ScreenType are parsed with uint.Parse, so a non-numeric value throws
            // FormatException.
            PropDict uiCalibDict = new PropDict();
            uiCalibDict.Set<uint>("CalibAlgoId", uint.Parse(this.Algorithm));
            uiCalibDict.Set<uint>("MesDeviceId", uint.Parse(this.MesDevice));
            uiCalibDict.Set<uint>("ScreenId", uint.Parse(this.ScreenType));
            uiCalibDict.Set<uint>("TrayId", this.SelectedTrayNum);
            uiCalibDict.Set<uint>("OutputTypeId", (uint)this.SelectedOutputTrayValue);
            uiCalibDict.Set<string>("ScanAdjustName", this.ScanAdjustFile);
            uiCalibDict.Set<string>("TargetName", this.TargetFile);
            uiCalibDict.Set<uint>("DensityType", (uint)AppSettings.Current.CurrentStatMode);
            // Stored as the inverse of IsFileSelected, so it is true whenever DeviceId is anything
            // other than FILE_SELECT.
            uiCalibDict.Set<bool>("IsEyeOneReaderUse", !this.IsFileSelected);
            uiCalibDict.Set<uint>("CalibType", 0);

            // The copy count is written as both the default and the user count, but only under the
            // keys of the active algorithm family; the other family's counts are not sent.
            if (this.Algorithm.Equals(((int)CEPCalibSeqStructures.CEP_CALIB_CALIBALGO.LUT_3D_I1_NONE).ToString()))
            {
                uiCalibDict.Set<uint>("Lut3Di1Pro2PrintDef", (uint)this.CopyCount);
                uiCalibDict.Set<uint>("Lut3Di1Pro2PrintUser", (uint)this.CopyCount);
            }
            else
            {
                uiCalibDict.Set<uint>("Lut1Di1Pro2PrintDef", (uint)this.CopyCount);
                uiCalibDict.Set<uint>("Lut1Di1Pro2PrintUser", (uint)this.CopyCount);
            }

            return uiCalibDict;

        }
    }
}
