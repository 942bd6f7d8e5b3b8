using System;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;
using System.Text;
using System.IO;
using System.ComponentModel;
using System.Runtime.InteropServices;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using static TalviTec.PPSP.Services.UPRTStructuresEnum;
using TalviTec.ResourceManager.PPSP.Cms;
using System.Collections.Generic;
using System.Windows.Markup;
using TalviTec.PPSP.Foundation.Localizability;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Creation screen ViewModel.
    /// </summary>
    public class CalibCreationVM : PropsDialogViewModel<CalibCreationModel>
    {
        /// <summary>
        /// OK button.
        /// </summary>
        private const string OK = "OK";

        /// <summary>
        /// Return button.
        /// </summary>
        private const string RETURN = "Return";

        /// <summary>
        /// Hide button.
        /// </summary>
        private const int HIDEBUTTON = 0;

        /// <summary>
        /// No selection value.
        /// </summary>
        private const string NONE = "1";

        /// <summary>
        /// Upload directory path.
        /// </summary>
        private const string UPLOAD_DIR_PATH = "/ColorProfileUploads/";

        /// <summary>
        /// NODRP.
        /// </summary>
        private const int NODRP = 0;

        #region Return Type

        /// <summary>
        /// ERROR_MEASUREDATA_WHITEDIFF.
        /// </summary>
        private const int ERROR_MEASUREDATA_WHITEDIFF = 5031;

        /// <summary>
        /// ERROR_TIFF_REGIMARK.
        /// </summary>
        private const int ERROR_TIFF_REGIMARK = 5203;

        /// <summary>
        /// DIFF_PAPER_WHITE.
        /// </summary>
        private const int DIFF_PAPER_WHITE = 5501;

        /// <summary>
        /// ERROR_3D_TARGET_FILE.
        /// </summary>
        private const int ERROR_3D_TARGET_FILE = 5502;

        /// <summary>
        /// ERROR_3D_MEASURE_FILE_READ.
        /// </summary>
        private const int ERROR_3D_MEASURE_FILE_READ = 5503;

        /// <summary>
        /// ERROR_3D_MEASURE_IOT.
        /// </summary>
        private const int ERROR_3D_MEASURE_IOT = 5504;

        /// <summary>
        /// ERROR_OUTOFRANGE_HUE.
        /// </summary>
        private const int ERROR_OUTOFRANGE_HUE = 5992;

        /// <summary>
        /// ERROR_OUTOFRANGE_LAB.
        /// </summary>
        private const int ERROR_OUTOFRANGE_LAB = 5995;

        /// <summary>
        /// TARGET_MISMATCH.
        /// </summary>
        private const int TARGET_MISMATCH = 6017;

        /// <summary>
        /// READ_TARGETFILE.
        /// </summary>
        private const int READ_TARGETFILE = 8104;

        #endregion

        /// <summary>
        /// Model.
        /// </summary>
        private CalibCreationModel _model;

        /// <summary>
        /// ColorReader progressFactory.
        /// </summary>
        private CalibProgressFactory progressFactory;

        /// <summary>
        /// Dialog opening flag.
        /// </summary>
        private bool _isOpening = false;

        /// <summary>
        /// save VisibState.
        /// </summary>
        private bool _isPrevSave = false;

        /// <summary>
        /// Step number.
        /// </summary>
        private int _currentStep = -1;

        /// <summary>
        /// _isScanEnabled.
        /// </summary>
        private bool _isScanEnabled = false;

        /// <summary>
        /// _colorimetryFilePath.
        /// </summary>
        private string _colorimetryFilePath = string.Empty;

        #region Command

        /// <summary>
        /// Command(Print chart).
        /// </summary>
        private CalibrationCommand<CalibCreationVM> _printChartCommand;

        /// <summary>
        /// Command(File select).
        /// </summary>
        private CalibrationCommand<CalibCreationVM> _fileSelectCommand;

        /// <summary>
        /// Command(Target select).
        /// </summary>
        private CalibrationCommand<CalibCreationVM> _targetSelectCommand;

        /// <summary>
        /// Command(Scan select).
        /// </summary>
        private CalibrationCommand<CalibCreationVM> _scanSelectCommand;

        /// <summary>
        /// Command(Start measurement).
        /// </summary>
        private CalibrationCommand<CalibCreationVM> _startCommand;

        #endregion
        
        /// <summary>
        /// Upload colorimetry file name.
        /// </summary>
        private string colorimetryFileName = string.Empty;

        /// <summary>
        /// Upload tempPath.
        /// </summary>
        private string tempPath = string.Empty;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="model">Creation screen Model.</param>
        public CalibCreationVM(CalibCreationModel model) : base(model)
        {
            // The model is kept in a field so that the properties below can reach it directly, as
            // well as through the base Model.
            _model = model;

            // Command initialize.
            this._printChartCommand = new CalibrationCommand<CalibCreationVM>(PrintChartExecute, PrintChartCanExecute);
            this._fileSelectCommand = new CalibrationCommand<CalibCreationVM>(FileSelectExecute, FileSelectCanExecute);
            this._startCommand = new CalibrationCommand<CalibCreationVM>(StartExecute, StartCanExecute);
            this._targetSelectCommand = new CalibrationCommand<CalibCreationVM>(TargetSelectExecute, TargetSelectCanExecute);
            this._scanSelectCommand = new CalibrationCommand<CalibCreationVM>(ScanSelectExecute, ScanSelectCanExecute);

            // PropertyChangedEvent.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += DependentPropertyChanged;
        }

        /// <summary>
        /// PropertyChanged handler.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">PropertyChange EventArgs.</param>
        private void DependentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        #region "Properties of file stream."

        /// <summary>
        /// Chart width(mm).
        /// </summary>
        public int Width
        {
            // The model value is truncated to int, and the paper-size message converts it from the
            // device unit.
            get { return (int)this.Model.Width; }
        }

        /// <summary>
        /// Chart height(mm).
        /// </summary>
        public int Height
        {
            get { return (int)this.Model.Height; }
        }

        /// <summary>
        /// IsPrevSave.
        /// </summary>
        public bool IsPrevSave 
        {
            get { return this._isPrevSave; }
            set { this._isPrevSave = value; }
        }

        /// <summary>
        /// CalibCreationFactory.
        /// </summary>
        public CalibCreationFactory Factory
        {
            get { return this._model.Factory; }
            set { this._model.Factory = value; }
        }

        /// <summary>
        /// Lut name.(screen2)
        /// </summary>
        public string LutName
        {
            get { return this._model.LutName; }
            set { this._model.LutName = value; }
        }

        /// <summary>
        /// Comment.(screen2)
        /// </summary>
        public string Comment
        {
            get { return this._model.Comment; }
            set { this._model.Comment = value; }
        }
        /// <summary>
        /// Printer name.
        /// </summary>
        public string Printer
        {
            get { return this._model.Printer; }
            set { this._model.Printer = value; }
        }

        /// <summary>
        /// CalibModeId.
        /// </summary>
        public uint CalibModeId
        {
            get { return this._model.CalibModeId; }
            set { this._model.CalibModeId = value; }
        }

        /// <summary>
        /// IOT ID.
        /// </summary>
        public uint IotId
        {
            get { return this._model.IotId; }
            set { this._model.IotId = value; }
        }

        /// <summary>
        /// Start field number.
        /// </summary>
        public uint FBNum
        {
            get { return this._model.FBNum; }
            set { this._model.FBNum = value; }
        }

        /// <summary>
        /// Target file type.
        /// </summary>
        public bool IsTarget
        {
            get { return this._model.IsTarget; }
            set { this._model.IsTarget = value; }
        }

        /// <summary>
        /// Calib mode.
        /// </summary>
        public CEP_CALIB_CALIBMODE Starter
        {
            get { return this._model.Starter; }
            set { this._model.Starter = value; }
        }

        /// <summary>
        /// Screen3 Setting Visibility.
        /// </summary>
        public Visibility TargetVisibility
        {
            get
            {
                // The setting area shows only when a target file type is not set.
                if (this.IsTarget == false)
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
        /// MEASURETOOL.
        /// </summary>
        public string MesDevice
        {
            get
            {
                return this._model.MesDevice;
            }

            set
            {
                this._model.MesDevice = value;
            }
        }

        /// <summary>
        /// isMesDeviceVisivilit.
        /// </summary>
        public Visibility IsMesDeviceShow
        {
            get { return this._model.IsMesDeviceShow; }
            set { this._model.IsMesDeviceShow = value; }
        }

        /// <summary>
        /// isMesDeviceVisivilit.
        /// </summary>
        public Visibility IsMesDeviceLabelShow
        {
            get { return this._model.IsMesDeviceLabelShow; }
            set { this._model.IsMesDeviceLabelShow = value; }
        }
        /// <summary>
        /// ScreenType.
        /// </summary>
        public string ScreenType
        {
            get
            {
                return this._model.ScreenType;
            }

            set
            {
                this._model.ScreenType = value;
            }
        }

        /// <summary>
        /// Algorithm.
        /// </summary>
        public string Algorithm
        {
            get
            {
                return this._model.Algorithm;
            }

            set
            {
                this._model.Algorithm = value;
                // Copy counts are kept separately for the 3D-LUT algorithm and the others. A user
                // value of 0 means "not set", so the default is used. For example, with user 0 and
                // default 3 the count is 3, and with user 5 it is 5.
                if (value.Equals(((uint)CEP_CALIB_CALIBALGO.CBm1Di3Pro).ToString()))
                {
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
        /// algorithm show.
        /// </summary>
        public Visibility IsAlgorithmShow
        {
            get
            {
                // Only the first device entry decides this. A Rev3 engine with no devices of this
                // kind hides the algorithm choice and its label.
                if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == UPD_ENGINE.Rev3 &&
                    TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// algorithm show.
        /// </summary>
        public Visibility IsAlgorithmLabelShow
        {
            get
            {
                if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == UPD_ENGINE.Rev3 &&
                    TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Target file.
        /// </summary>
        public string TargetFile
        {
            get 
            {
                return _model.TargetFile;
            }

            set
            {
                // The value is compared before assignment, so selecting a different target, or
                // clearing it, discards the scan adjust file, which belongs to the old target.
                if (string.Empty.Equals(value) || TargetFile != value)
                {
                    ScanAdjustFile = string.Empty;
                    // NONE marks "no scan adjust selection" and disables the scan select command.
                    SelectedScanValue = NONE;
                    this.OnPropertyChanged("ScanAdjustFile");
                }
                _model.TargetFile = value; 
            }
        }

        /// <summary>
        /// Target file name.
        /// </summary>
        public string OrgTargetFileName
        {
            get
            {
                return _model.OrgTargetFileName;
            }

            set
            {
                _model.OrgTargetFileName = value;

                // This check runs after the assignment, so here only an empty name clears the scan
                // adjust selection.
                if (string.Empty.Equals(value) || OrgTargetFileName != value)
                {
                    ScanAdjustFile = string.Empty;
                    SelectedScanValue = NONE;
                    this.OnPropertyChanged("ScanAdjustFile");
                }
            }
        }

        /// <summary>
        /// Target file name.
        /// </summary>
        public string DisplayTargetFileName
        {
            get
            {
                return _model.DisplayTargetFileName;
            }

            set
            {
                _model.DisplayTargetFileName = value;
            }
        }

        /// <summary>
        /// MSI Tray info.
        /// </summary>
        public PropDict TrayMSIProps
        {
            get
            {
                return _model.TrayMSIProps;
            }

            set
            {
                this._model.TrayMSIProps = value;
                this.OnPropertyChanged("TrayMSIProps");
            }
        }

        /// <summary>
        /// Step number.
        /// </summary>
        public int CurrentStep
        {
            get
            {
                return _currentStep;
            }

            set
            {
                _currentStep = value;
                this.OnPropertyChanged("CurrentStep");
            }
        }

        /// <summary>
        /// Step2 Button.
        /// </summary>
        public bool IsLoadEnabled
        {
            get
            {
                return _model.IsLoadEnabled;
            }

            set
            {
                _model.IsLoadEnabled = value;
                this.OnPropertyChanged("IsLoadEnabled");
                // The Start command reads this flag, so it is told about every change.
                _startCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Step2 Button.
        /// </summary>
        public Visibility IsLoadVisible
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// EyeOne enable.
        /// </summary>
        [DependentProperty("MesDevice")]
        public bool IsEyeOneRadioEnable
        {
            get
            {
                // This getter also sets DeviceId as a side effect. For the IS310TR tool the
                // measurement must come from a file, and the live-reader radio is disabled. For
                // every other tool the device defaults to live measurement.
                if (this.MesDevice.Equals(((uint)PropConst.CEP_MEASURETOOL_IS310TR).ToString()))
                {
                    this.DeviceId = ((uint)CALIB_DEVICE.CALIB_FILE).ToString();
                    return false;
                }
                else
                { 
                    this.DeviceId = ((uint)CALIB_DEVICE.CALIB_UNNECESSARY).ToString();
                    return true;
                }
            }
        }
        
        /// <summary>
        /// Contents of Step1.
        /// </summary>
        public string Explain
        {
            get { return ApplicationStrings.calibCreation_chart_lbl; }
        }

        /// <summary>
        /// Contents of Copy number label in Step3.
        /// </summary>
        public string OutputNumLab
        {
            get { return ApplicationStrings.calibCreation_copies_lbl; }
        }

        /// <summary>
        /// Contents of Setting range label in Step3.
        /// </summary>
        [DependentProperty("Algorithm")]
        public string OutputRange
        {
            get 
            {
                return string.Format(ApplicationStrings.calib_printRange_lbl, this.Minimum, this.Maximum, this.DefalutValue);
            }
        }
        #region Screen3

        /// <summary>
        /// Output area show.
        /// </summary>
        public Visibility IsOutputShow
        {
            get { return Visibility.Visible; }
        }

        /// <summary>
        /// Scan area show.
        /// </summary>
        public Visibility IsScanShow
        {
            get { return Visibility.Collapsed; }
        }

        /// <summary>
        /// OutputLocation area show.
        /// </summary>
        public Visibility IsOutputLocationShow
        {
            get { return Visibility.Visible; }
        }
        #endregion
        /// <summary>
        /// Title of Step1
        /// </summary>
        public string ChartTitle
        {
            get { return ApplicationStrings.calibCreation_chart_title; }
        }

        /// <summary>
        /// Button of Step2.
        /// </summary>
        public string StepTwoBut
        {
            get { return ApplicationStrings.calib_nextStep_btn; }
        }

        /// <summary>
        /// Select category of MEASURETOOL.
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get
            {
                return this._model.MesDeviceItems;
            }

            set
            {
                this._model.MesDeviceItems = value;
            }
        }

        /// <summary>
        /// Select category of Algorithm. 
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get
            {
                return this._model.AlgorithmItems;
            }

            set
            {
                this._model.AlgorithmItems = value;
            }
        }

        /// <summary>
        /// FeederTray.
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
        /// Feeder Tray list.
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get
            {
                return _model.TrayCollection;
            }

            set
            {
                _model.TrayCollection = value;
            }
        }

        /// <summary>
        /// Feeder Tray.
        /// </summary>
        public uint SelectedTrayNum
        {
            get
            {
                return _model.SelectedTrayNum;
            }

            set
            {
                _model.SelectedTrayNum = value;
            }
        }

        /// <summary>
        /// OutputModeItems.
        /// </summary>
        public PaperDestinationListModel OutputModeItems
        {
            get
            {
                // The output trays come from the first device entry.
                return TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].CalibOutputTrays;
            }
        }

        /// <summary>
        /// Selected OutputMode value.
        /// </summary>
        public int SelectedOutputTrayValue
        {
            get
            {
                return (int)_model.SelectedOutputTrayValue;
            }
            set
            {
                _model.SelectedOutputTrayValue = (uint)value;
            }
        }

        /// <summary>
        /// Selected copy count.
        /// </summary>
        public int CopyCount
        {
            get { return this._model.CopyCount; }
            set { this._model.CopyCount = value; }
        }

        /// <summary>
        /// Selected maximum.
        /// </summary>
        [DependentProperty("Algorithm")]
        public int Maximum
        {
            get
            {
                // Minimum, Maximum and the default follow the algorithm in the same way as the
                // copy count, and the range label is built from them.
                if (this.Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.CBm1Di3Pro).ToString()))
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
        /// Selected minimum.
        /// </summary>
        [DependentProperty("Algorithm")]
        public int Minimum
        {
            get
            {
                if (this.Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.CBm1Di3Pro).ToString()))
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
        /// Selected defalut Value.
        /// </summary>
        [DependentProperty("Algorithm")]
        public int DefalutValue
        {
            get
            {
                if (this.Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.CBm1Di3Pro).ToString()))
                {
                    return (int)_model.Lut3Di1Pro2PrintDef;
                }
                else
                {
                    return (int)_model.Lut1Di1Pro2PrintDef;
                }
            }
        }

        /// <summary>
        /// Selected input value.
        /// </summary>
        public int InputValue
        {
            get { return this._model.InputValue; }
            set { this._model.InputValue = value; }
        }

        /// <summary>
        /// Scan file list.
        /// </summary>
        public string ScanAdjustFile
        {
            get
            {
                return _model.ScanAdjustFile;
            }

            set
            {
                _model.ScanAdjustFile = value; 
            }
        }

        /// <summary>
        /// Selected input value.
        /// </summary>
        public string SelectedScanValue
        {
            get { return this._model.SelectedScanValue; }
            // The command state depends on the selection, so it is re-evaluated on every change.
            set { this._model.SelectedScanValue = value; this._scanSelectCommand.RaiseCanExecuteChanged(); }
        }

        /// <summary>
        /// Scan button enabled.
        /// </summary>
        [DependentProperty("SelectedScanValue")]
        [DependentProperty("Starter")]
        public bool IsSelectEnabled
        {
            get
            {
                // The scan adjust button needs both a scan selection other than NONE and the scan
                // calibration mode.
                return !(NONE).Equals(this.SelectedScanValue) && this.Starter == CEP_CALIB_CALIBMODE.CCm2Scn;
            }
        }

        /// <summary>
        /// Scan button enabled.
        /// </summary>
        [DependentProperty("Starter")]
        public bool IsScanEnabled
        {
            get
            {
                return this.Starter == CEP_CALIB_CALIBMODE.CCm2Scn;
            }

            set
            {
                _isScanEnabled = value;
            }
        }

        /// <summary>
        /// Selected radio value.
        /// </summary>
        public string DeviceId
        {
            get { return this._model.DeviceId; }
            set 
            {
                // A null value is ignored and keeps the previous device, so IsFileSelected never
                // compares against null.
                if (value != null)
                {
                    this._model.DeviceId = value;
                    // File selection is allowed only for the file device, so the command is
                    // re-evaluated here.
                    _fileSelectCommand.RaiseCanExecuteChanged();
                }
            }
        }
        
        /// <summary>
        /// Contents of FileSelect button.
        /// </summary>
        [DependentProperty("DeviceId")]
        public bool IsFileSelected
        {
            get { return this.DeviceId.Equals(((uint)CALIB_DEVICE.CALIB_FILE).ToString()); }
        }

        /// <summary>
        /// Device radio button enabled.
        /// </summary>
        public bool DeviceEnabled
        {
            get
            {
                return _model.DeviceEnabled;
            }

            set
            {
                _model.DeviceEnabled = value;
            }
        }

        /// <summary>
        /// Screen radio button enabled.
        /// </summary>
        public bool ScreenEnabled
        {
            get
            {
                return _model.ScreenEnabled;
            }

            set
            {
                _model.ScreenEnabled = value;
            }
        }

        /// <summary>
        /// Preferred Setting enable.
        /// </summary>
        public bool PreferredEnabled
        {
            get
            {
                return _model.PreferredEnabled;
            }

            set
            {
                _model.PreferredEnabled = value;
            }
        }

        /// <summary>
        /// Target & After button enabled.
        /// </summary>
        public bool TargetEnabled
        {
            get
            {
                return _model.TargetEnabled;
            }

            set
            {
                _model.TargetEnabled = value;
            }
        }

        /// <summary>
        /// Tray Setting button enabled.
        /// </summary>
        public bool TrayEnabled
        {
            get
            {
                return _model.TrayEnabled;
            }

            set
            {
                _model.TrayEnabled = value;
            }
        }

        /// <summary>
        /// Path.
        /// </summary>
        public string CalibFilePath
        {
            get { return this._model.CalibFilePath; }
            set { this._model.CalibFilePath = value; }
        }

        /// <summary>
        /// client or server.
        /// </summary>
        public uint SourceType
        {
            get { return this._model.SourceType; }
            set { this._model.SourceType = value; }
        }

        /// <summary>
        /// Colorimetry file path.
        /// </summary>
        public string ColorimetryFilePath
        {
            get { return this._colorimetryFilePath; }
            set
            {
                this._colorimetryFilePath = value;
                this.OnPropertyChanged("ColorimetryFilePath");
                      
                // Assigning this property starts the LUT calculation right away. The colour-reader
                // upload sets it, so the measurement flow continues from here. The progress dialog
                // stored in the field is reused.
                StartLUTFile(value, false, this.progressFactory, (ret, name) =>
                {
                    /// Close window.
                    if (ret == true)
                    {
                        ((Window)this.Factory.DialogView).Close();
                        // A null first argument together with the saved name is what this flow
                        // hands back to the factory when the dialog closes on success.
                        this.Factory.SetFactoryProps(null, name);
                    }
                    else
                    {
                        Logger.Debug("Lut file calculation failed.");
                    }
                }
                );
            }
        }

        #endregion

        #region InteropServices
        [DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();
        [DllImport("user32.dll")]
        public static extern IntPtr SetActiveWindow(IntPtr window);
        #endregion

        #region Commands
        /// <summary>
        /// PrintChartCommand.
        /// </summary>
        public CalibrationCommand<CalibCreationVM> PrintChartCommand
        {
            get
            {
                return this._printChartCommand;
            }
        }

        /// <summary>
        /// Print chart.
        /// </summary>
        /// <param name="parameter">parameter</param>
        public void PrintChartExecute(object parameter)
        {
            PropDict dict = new PropDict();
            // The empty dictionary is replaced immediately. The print request is built from the
            // model's modified values.
            dict = _model.GetModifiedDict();

            /// Lut3D.
            if (this.Starter == CEP_CALIB_CALIBMODE.CCm3Lu)
            {
                dict.Set("lutName", this.LutName);
                // The 3D LUT mode sends the LUT name and the given chart type. Every other mode
                // prints the simple calibration chart.
                dict.Set("chatType", (uint)CmsChatType.CmsChatType_Given);
            }
            else
            {
                dict.Set("chatType", (uint)CmsChatType.CmsChatType_SimpleCalib);
            }
            
            /// Check the selection of the target cube.
            if (string.Empty.Equals(dict.Get<string>("TargetFile")))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }

            Action<bool> callback = (retPrecheck) =>
            {
                if (retPrecheck == true)
                {
                    CalibProgressFactory progressFactory = new CalibProgressFactory(this._model.IotId, PROGRESS_TYPE.CREATION_PRINT, 0, (int)DialogViewButtons.Cancel);
                    progressFactory.ShowDialog((result, prop) =>
                    {
                        // Start becomes enabled only after the chart has printed successfully,
                        // because there is nothing to measure before that.
                        if ((int)prop == (int)PROGRESS_RESULT.OK)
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
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ERROR)
                        {
                            AsyncMessage.ShowErrorMessage(null, "calibCreation_print_error");
                            Logger.Error("Calib print chart failed.");
                        }
                        else
                        {
                            Logger.Error("Calib print chart other failed.");
                        }
                    });
                    // The console log entry is written before the print request, whatever the
                    // outcome.
                    TalviTec.PPSP.Framework.ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CALIB_PRINT,new string[]{});
                    ResourceProxy.CalibPrintChartStart(dict, (printResult, printDict) =>
                    {
                        string messageKey = "calibCreation_print_error";
                        if (printResult == CmsResResult.OK)
                        {
                            // The job ID is stored so that the open progress dialog can follow or
                            // cancel this print job.
                            progressFactory.JobId = printDict.Get<uint>("JobId");
                            return;
                        }
                        else if (printResult == CmsResResult.CalibPrtPapsizeTooSmall)
                        {
                            Logger.Error("Calib print chart paper size too small.");

                            Action<bool> completed = (e) =>
                            {
                                // Paper-size errors close the progress dialog only after the
                                // operator has dismissed the message.
                                progressFactory.IsAutoWindowClose = true;
                                ((Window)progressFactory.DialogView).Close();
                            };

                            this.ShowPapSizeTooSmallError(completed);
                            return;
                        }
                        else if (printResult == CmsResResult.CalibPrtPapsizeTooLarge)
                        {
                            Logger.Error("Calib print chart paper size too large.");

                            AsyncMessageViewBase.NotifyEventHandler closeWindowAction = delegate(object s, AsyncMessageNotifyEventArgs e)
                            {
                                progressFactory.IsAutoWindowClose = true;
                                ((Window)progressFactory.DialogView).Close();
                            };

                            AsyncMessage.ShowErrorMessage(closeWindowAction, "calib_maxPaperSizeInval_error", CmsCommonUtils.GetCurrentUnitCepValue(276662), InternationalPreference.Current.CurrentUnit);
                            return;
                        }
                        else if (printResult == CmsResResult.CalibPrtInvalidPaper)
                        {
                            Logger.Error("Calib print chart paper size invalid.");
                            messageKey = "calib_notUse_selectOtherTray";
                        }
                        else if (printResult == CmsResResult.TimeOut)
                        {
                            Logger.Error("Calib print chart timeout.");
                            messageKey = "calib_printTimeOut_error";
                        }
                        else
                        {
                            Logger.Error("Calib Print Chart failed.");
                        }

                        AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                        {
                            progressFactory.IsAutoWindowClose = true;
                            ((Window)progressFactory.DialogView).Close();
                        }, messageKey);
                    });
                }
            };

            // The precheck runs first, and the print starts only when it reports true.
            this.CalcUICalibLutPreCheck(callback);
        }
 
        /// <summary>
        /// PrintChart can execute.
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>true: can execute; false: can not execute.</returns>
        public bool PrintChartCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Print size Cue.
        /// </summary>
        /// <param name="completed">completed task after the dialog is closed.</param>
        private void ShowPapSizeTooSmallError(Action<bool> completed)
        {
            /// Unit Conversion.
            string width = string.Empty;
            string height = string.Empty;

            // Any unit other than inch or pt falls back to mm, the same as mm itself.
            if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
            {
                // Values are converted with two decimals for the message.
                width = InternationalPreference.Current.ConvertCepToMm(this.Width, 2);
                height = InternationalPreference.Current.ConvertCepToMm(this.Height, 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
            {
                width = InternationalPreference.Current.ConvertCepToInch(this.Width, 2);
                height = InternationalPreference.Current.ConvertCepToInch(this.Height, 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
            {
                width = InternationalPreference.Current.ConvertCepToPt(this.Width, 2);
                height = InternationalPreference.Current.ConvertCepToPt(this.Height, 2);
            }
            else
            {
                width = InternationalPreference.Current.ConvertCepToMm(this.Width, 2);
                height = InternationalPreference.Current.ConvertCepToMm(this.Height, 2);
            }

            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs e)
            {
                completed.Invoke(true);
            }
            , "calib_prtPapsizeTooSmall_error", width, InternationalPreference.Current.CurrentUnit, height);
        }
        #endregion
                #region File selection.
        /// <summary>
        /// FileSelectCommand.
        /// </summary>
        public CalibrationCommand<CalibCreationVM> FileSelectCommand
        {
            get
            {
                return this._fileSelectCommand;
            }
         }

        /// <summary>
        /// File selction.
        /// </summary>
        /// <param name="parameter">parameter</param>
        public void FileSelectExecute(object parameter)
        {
            CalibCreationFileSelectFactory factory = new CalibCreationFileSelectFactory();
            factory.ShowDialog((result, dict) =>
            {
                if (dict != null)
                {
                    this.colorimetryFileName = ((PropDict)dict).Get<string>("Name");
                    // The name is kept because the upload stores the file under this name.
                    this.SourceType = ((PropDict)dict).Get<uint>("SourceType");

                    if (this.SourceType == (uint)CALIB_FILE_SOURCE.CALIB_UI_TEMP)
                    {
                        // The server prefix and a space are placed in front of the path so that
                        // StartExecute can tell a server file from a local one and strip the
                        // prefix again.
                        StringBuilder tmpPath = new StringBuilder();
                        tmpPath.Append(ComboStrings.fileSelection_source_server);
                        tmpPath.Append(" ");
                        tmpPath.Append(((PropDict)dict).Get<string>("Path"));
                        this.CalibFilePath = tmpPath.ToString();
                    }
                    else
                    {
                        this.CalibFilePath = ((PropDict)dict).Get<string>("Path");
                    }
                }
                else
                {
                    // Closing the chooser without a choice leaves the previous path in place and
                    // only shows a message.
                    AsyncMessage.ShowErrorMessage(null, "calib_mesFile_not_specified");
                }
            });
        }

        /// <summary>
        /// FileSelect can execute.
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>true: can execute; false: can not execute.</returns>
        public bool FileSelectCanExecute(object parameter)
        {
            return this.IsFileSelected;
        }
        #endregion

        #region Target select.
        /// <summary>
        /// TargetSelectCommand.
        /// </summary>
        public CalibrationCommand<CalibCreationVM> TargetSelectCommand
        {
            get
            {
                return this._targetSelectCommand;
            }
        }

        /// <summary>
        /// File selction.
        /// </summary>
        /// <param name="parameter">parameter</param>
        public void TargetSelectExecute(object parameter)
        {
            CalibSettingListFactory factory = new CalibSettingListFactory(this._model.IotId, (uint)CalibSettingListFactory.LIST_TYPE.TARGET);
            factory.ShowDialog((result, dict) =>
            {
                if (result != null)
                {
                    this.TargetFile = result;
                    // The original name is kept for the existence check at Start and for filtering
                    // the scan adjust list.
                    this.OrgTargetFileName = ((CalibFileItemModel)dict).FileName;
                }
            }, this.OrgTargetFileName);
        }

        /// <summary>
        /// Target select can execute.
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>true: can execute; false: can not execute.</returns>
        public bool TargetSelectCanExecute(object parameter)
        {
            if (this.TargetEnabled == false)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region Scan file select.
        /// <summary>
        /// ScanSelectCommand.
        /// </summary>
        public CalibrationCommand<CalibCreationVM> ScanSelectCommand
        {
            get
            {
                return this._scanSelectCommand;
            }
        }

        /// <summary>
        /// File selction.
        /// </summary>
        /// <param name="parameter">parameter</param>
        public void ScanSelectExecute(object parameter)
        {
            /// Check the selection of the target cube.
            if (string.Empty.Equals(this.TargetFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }

            CalibSettingListFactory factory = new CalibSettingListFactory(this._model.IotId, (uint)CalibSettingListFactory.LIST_TYPE.SCAN);
            // Scan adjust files are listed only for the selected target.
            factory.TargetFileName = this.OrgTargetFileName;
            factory.ShowDialog((result, dict) =>
            {
                if (result != null)
                {
                    this.ScanAdjustFile = result;
                }
            });
        }
       
        /// <summary>
        /// Scan select can execute.
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>true: can execute; false: can not execute.</returns>
        public bool ScanSelectCanExecute(object parameter)
        {
            // This uses the same rule as IsSelectEnabled, so the button state and the command
            // agree.
            if (this.Starter == CEP_CALIB_CALIBMODE.CCm2Scn && 
                NONE.Equals(this.SelectedScanValue) == false)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Start measurement.
        /// <summary>
        /// StartCommand.
        /// </summary>
        public CalibrationCommand<CalibCreationVM> StartCommand
        {
            get
            {
                return this._startCommand;
            }
        }

        /// <summary>
        /// Start measurement.
        /// </summary>
        /// <param name="parameter">parameter</param>
        public void StartExecute(object parameter)
        {
            // This is reset on every attempt, so a match found in an earlier run cannot let a
            // target that has since been deleted on the server pass the existence check.
            this._model.isConTargetFile = false;

            // This blocks a second Start press while the target-list query or the precheck of an
            // earlier press is still pending; without it, two progress dialogs could be opened.
            if (this._isOpening == true)
            {
                Logger.Warn("another dialog opening is progress");
                return;
            }

            if (string.Empty.Equals(this.TargetFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }

            // This is set only after both early exits, so a missing target selection never leaves
            // the flag stuck at true.
            this._isOpening = true;

            {
                PropDict targetDict = new PropDict();
                targetDict.Add("IotId", this.IotId);
                TalviTec.PPSP.Framework.ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CALIB_START,new string[]{});

                /// Target file existence check.
                ServiceLocator.Cms.GetCalTargetList(targetDict, (resultTarget, arry) =>
                {
                    if (resultTarget == ResourceResult.OK)
                    {
                        // A null item list is treated as having no targets, so the existence check
                        // below fails.
                        if (arry.item != null)
                        {
                            foreach (PropDict dictTarget in arry.item)
                            {
                                // The target is matched by its original file name, not by the
                                // display name.
                                if (this.OrgTargetFileName == dictTarget.Get<string>("FileName"))
                                {
                                    this._model.isConTargetFile = true;
                                    break;
                                }
                            }
                        }

                        /// Prompt a message if the target file is not present.
                        if (this._model.isConTargetFile == false)
                        {
                            // Target selection is enabled again, because a repeat may have
                            // disabled it and the operator now has to pick an existing target.
                            this.TargetEnabled = true;
                            this._targetSelectCommand.RaiseCanExecuteChanged();
                            AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.create);
                            this._isOpening = false;
                            return;
                        }
                        else
                        {
                            Action<bool> callback = (retPrecheck) =>
                            {
                                if (retPrecheck == true)
                                {
                                    // The device ID is parsed as uint to choose the progress type
                                    // shown, so it must be numeric.
                                    this.progressFactory = new CalibProgressFactory(this.IotId, PROGRESS_TYPE.CREATION_START, uint.Parse(this.DeviceId), 0);
                                    this.progressFactory.ShowDialog((result, filePath) =>
                                    {
                                        // Cancel is recognised by comparing the returned object's
                                        // text with the enum name.
                                        if (filePath != null && filePath.ToString().Equals(PROGRESS_RESULT.CANCEL.ToString()))
                                        {
                                            Logger.Warn("Calib start calc cancel.");
                                            this._isOpening = false;
                                            return;
                                        }

                                        // CALIB_UNNECESSARY means live measurement with the
                                        // reader, and no file is needed. Any other device ID takes
                                        // the measurement file path.
                                        if (this.DeviceId.Equals(((uint)CALIB_DEVICE.CALIB_UNNECESSARY).ToString()))
                                        {
                                            this.progressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_colorimetric_txt);
                                            // The parameters start from the default value and are
                                            // filled in only after the chart type is known. A new
                                            // adapter is then built, because the first one existed
                                            // only to query the chart type.
                                            ColorReaderParamater colorParamater = default(ColorReaderParamater);
                                            ColorReaderAdapter colorReader = new ColorReaderAdapter(colorParamater);

                                            colorReader.GetChartType(this._model.IotId, uint.Parse(this.MesDevice), uint.Parse(this.Algorithm), (ret, chartType) =>
                                            {
                                                if (ret == true)
                                                {
                                                    colorParamater.autoNegotiation = ColorInfo.No.ToString();
                                                    colorParamater.meterType = this.MesDevice;
                                                    colorParamater.outputType = colorReader.GetOutputType(this.MesDevice);
                                                    colorParamater.strip = ColorStrip.Spot.ToString();
                                                    colorParamater.lab = ColorInfo.Yes.ToString();
                                                    colorParamater.density = ColorDensity.T.ToString();
                                                    colorParamater.spectrum = ColorInfo.No.ToString();
                                                    colorParamater.chart = chartType;
                                                    colorParamater.saveAndExit = ColorInfo.Yes.ToString();
                                                    colorParamater.measuredValues = ColorInfo.Yes.ToString();

                                                    // This replaces the adapter used for the chart-type
                                                    // query with one built from the completed
                                                    // parameters.
                                                    colorReader = new ColorReaderAdapter(colorParamater);
                                                    // The dialog's dispatcher is handed over so that the
                                                    // Exited event can reach the UI thread.
                                                    colorReader.DispatcherObject = (System.Windows.Threading.DispatcherObject)this.Factory.DialogView;
                                                    colorReader.ColorReaderExited += this.ColorReader_Exited;
                                                    colorReader.colorReaderStart();
                                                }
                                                else
                                                {
                                                    // If the chart type cannot be got, measurement is
                                                    // abandoned. The progress dialog closes and Start
                                                    // becomes available again.
                                                    this.progressFactory.IsAutoWindowClose = true;
                                                    ((Window)this.progressFactory.DialogView).Close();
                                                    this._isOpening = false;
                                                }
                                            });
                                        }
                                        else
                                        {
                                            // The file path is checked only now, after the
                                            // progress dialog has opened. The error closes the
                                            // dialog and frees the guard.
                                            if (string.IsNullOrEmpty(this.CalibFilePath))
                                            {
                                                AsyncMessageViewBase.NotifyEventHandler closeWindowAction = delegate(object send, AsyncMessageNotifyEventArgs ret)
                                                {
                                                    this.progressFactory.IsAutoWindowClose = true;
                                                    ((Window)this.progressFactory.DialogView).Close();
                                                    this._isOpening = false;
                                                };
        
                                                AsyncMessage.ShowErrorMessage(closeWindowAction, "calib_mesFile_not_specified");
                                            }
                                            else
                                            {
                                                /// Client side
                                                if (this.CalibFilePath.Contains(ComboStrings.fileSelection_source_server))
                                                {
                                                    /// Server side
                                                    this.SourceType = (uint)CALIB_FILE_SOURCE.CALIB_UI_TEMP;
                                                }
                                                else
                                                {
                                                    this.SourceType = (uint)CALIB_FILE_SOURCE.CALIB_CLIENT;
                                                }

                                                if (this.SourceType == (uint)CALIB_FILE_SOURCE.CALIB_CLIENT)
                                                {
                                                    string localPath = this.CalibFilePath;
                                                    Action<string, bool, COLOR_CEP_FSTREAM_EXCEPTION, string> callbackUpload = (uploadPath, uploadResult, resultType, fullName) =>
                                                    {
                                                        if (resultType == COLOR_CEP_FSTREAM_EXCEPTION.COLOROK)
                                                        {
                                                            string path = uploadPath;
                                                            Action<bool, string> callbackStart = (ret, name) =>
                                                            {
                                                                /// Close window.
                                                                if (ret == true)
                                                                {
                                                                    ((Window)this.Factory.DialogView).Close();
                                                                    this.Factory.SetFactoryProps(null, name);
                                                                }
                                                                else
                                                                {
                                                                    Logger.Debug("Lut file calculation failed.");
                                                                }
                                                                
                                                                // The uploaded copy is removed once the calculation
                                                                // has finished, whatever the result. The removal
                                                                // result is ignored.
                                                                if(!this.tempPath.Equals(string.Empty))
                                                                {
                                                                    ServiceLocator.File.RemoveTempFolder(this.tempPath,
                                                                                                         (removeResult) => { });
                                                                }
                                                            };

                                                            // The path passed here is the server-side path built
                                                            // by UpLoadLocalFile, not the local file path.
                                                            this.StartLUTFile(path, false, this.progressFactory, callbackStart);
                                                        }
                                                        else if (resultType == COLOR_CEP_FSTREAM_EXCEPTION.COLORNOTEXIST)
                                                        {
                                                            AsyncMessageViewBase.NotifyEventHandler closeWindowAction = delegate(object send, AsyncMessageNotifyEventArgs ret)
                                                            {
                                                                this.progressFactory.IsAutoWindowClose = true;
                                                                ((Window)this.progressFactory.DialogView).Close();
                                                                this._isOpening = false;
                                                            };

                                                            AsyncMessage.ShowErrorMessage(closeWindowAction, "calib_mesFile_notExists");
                                                        }
                                                        else if (resultType == COLOR_CEP_FSTREAM_EXCEPTION.COLORUACCESSEXCEPTION)
                                                        {
                                                            AsyncMessageViewBase.NotifyEventHandler closeWindowAction = delegate(object send, AsyncMessageNotifyEventArgs ret)
                                                            {
                                                                this.progressFactory.IsAutoWindowClose = true;
                                                                ((Window)this.progressFactory.DialogView).Close();
                                                                this._isOpening = false;
                                                            };

                                                            AsyncMessage.ShowErrorMessage(closeWindowAction, "common_file_unauthorizedAccess", fullName);
                                                        }
                                                        else if (resultType == COLOR_CEP_FSTREAM_EXCEPTION.COLOREXCEPTION)
                                                        {
                                                            AsyncMessageViewBase.NotifyEventHandler closeWindowAction = delegate(object send, AsyncMessageNotifyEventArgs ret)
                                                            {
                                                                this.progressFactory.IsAutoWindowClose = true;
                                                                ((Window)this.progressFactory.DialogView).Close();
                                                                this._isOpening = false;
                                                            };

                                                            AsyncMessage.ShowErrorMessage(closeWindowAction, "common_file_generalException", fullName);
                                                        }
                                                        else
                                                        {
                                                            Logger.Error("Upload failed.");

                                                            AsyncMessageViewBase.NotifyEventHandler closeWindowAction = delegate(object send, AsyncMessageNotifyEventArgs ret)
                                                            {
                                                                this.progressFactory.IsAutoWindowClose = true;
                                                                ((Window)this.progressFactory.DialogView).Close();
                                                                this._isOpening = false;
                                                            };

                                                            AsyncMessage.ShowErrorMessage(closeWindowAction, "common_file_upload_network_error", fullName);
                                                        }
                                                    };

                                                    UpLoadLocalFile(localPath, callbackUpload);
                                                }
                                                else
                                                {
                                                    // The server path is recovered by skipping the
                                                    // source prefix plus the single space that
                                                    // FileSelectExecute put after it. For example, with
                                                    // a three-character prefix "Srv", "Srv /a/b.txt"
                                                    // skips four characters and gives "/a/b.txt".
                                                    int docuWorkPath = ComboStrings.fileSelection_source_server.Length + 1;
                                                    string serverPath = this.CalibFilePath.Substring(docuWorkPath, this.CalibFilePath.Length - docuWorkPath);

                                                    string path = serverPath;

                                                    Action<bool, string> callbackStart = (ret, name) =>
                                                    {
                                                        /// Close window.
                                                        if (ret == true)
                                                        {
                                                            ((Window)this.Factory.DialogView).Close();
                                                            this.Factory.SetFactoryProps(null, name);
                                                        }
                                                    };

                                                    this.StartLUTFile(path, false, this.progressFactory, callbackStart);
                                                }
                                            }
                                        }
                                    });
                                }

                                // The flag is cleared once the precheck callback returns, whether
                                // the answer was yes or no. The guard therefore covers only the
                                // target-list query and the precheck, not the progress dialog or
                                // the calculation that follows.
                                this._isOpening = false;
                            };

                            this.CalcUICalibLutPreCheck(callback);
                        }
                    }
                    else
                    {
                        Logger.Error("Calibration get target file list failed.");
                        AsyncMessage.ShowErrorMessage(null, "calibTarget_getList_error");
                        this._isOpening = false;
                        return;
                    }
                });
            }
        }

        /// <summary>
        /// Start can execute.
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>true: can execute; false: can not execute.</returns>
        public bool StartCanExecute(object parameter)
        {
            return this.IsLoadEnabled;
        }

        /// <summary>
        /// Overridden. The cancel button handler.
        /// </summary>
        /// <param name="completed">completed task after the dialog is closed.</param>
        public override void Cancel(Action<bool> completed)
        {
            // Clearing the factory props after the base cancel means the caller sees no LUT file
            // from this dialog.
            base.Cancel(completed);
            /// Clear CalibLutFile.
            _model.Factory.SetFactoryProps(null, null);
        }

        /// <summary>
        /// Precheck of calculation.
        /// </summary>
        /// <param name="callback">callback.</param>
        public void CalcUICalibLutPreCheck(Action<bool> callback)
        {
            PropDict modifiedDict = new PropDict();
            modifiedDict = _model.GetModifiedDict();
            
            ResourceProxy.CalcUICalibLutPreCheck(modifiedDict, (preChecktResult, dict) =>
            {
                if (preChecktResult == ResourceResult.OK)
                {
                    // Warnings do not stop the flow. The operator sees every mismatch in one
                    // message and chooses whether to continue.
                    if (dict.Contains("WarnList") &&
                        dict.Get<PropArray>("WarnList").Length > 0)
                    {
                        PropArray array = dict.Get<PropArray>("WarnList");
                        // Warning IDs arrive as boxed uint values and are cast back to the
                        // mismatch enum only to get their display text.
                        var list = from x in array.item select (uint)x;
                        StringBuilder builder = new StringBuilder();
                        int index = 0;

                        foreach (var warningID in list)
                        {
                            builder.Append(EnumUtility.GetString<CalibCalcMismatchType>((CalibCalcMismatchType)(int)warningID));
                            // The separator is skipped only after the element in the last
                            // position.
                            if (++index < array.Length)
                            {
                                builder.Append(ApplicationStrings.punctuation_Comma);
                            }
                        }

                        AsyncMessageViewBase.NotifyEventHandler laterThanM10Action = delegate(object send, AsyncMessageNotifyEventArgs ret)
                        {
                            AsyncMessageResult result = ret.result;

                            // Only YES continues. Any other answer reports false, and the caller
                            // then does nothing further.
                            if (AsyncMessageResult.Yes == result)
                            {
                                callback.Invoke(true);
                            }
                            else
                            {
                                Logger.Warn("Calculation LUT settings again.");
                                callback.Invoke(false);
                            }
                        };

                        AsyncMessage.ShowWarningMessage(laterThanM10Action, 0x0c, @"calibCreation_TargetFile_Matching_warning", builder.ToString());
                    }
                    else
                    {
                        callback.Invoke(true);
                    }
                }
                else if (preChecktResult == ResourceResult.CalibResReadTagetFile)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_readTargetFileFailed_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibCalcIotInfoInvalid)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_gettingInfoFailed_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibCalcMesdeviceInvalid)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_colorMeasurementNotClear");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibResReadScanAdjustFile)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_scanAdjustFileFailed_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibCalcTargetMismatch)
                {
                    Logger.Error("Calculation LUT CalibCalcTargetMismatch failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_targetMismatch_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibMesAlgoMidmatchScanadj)
                {
                    Logger.Error("Calculation LUT CalibMesAlgoMidmatchScanadj failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_mesAlgoMismatchScanadj_error");
                    callback.Invoke(false);
                }
                else if (preChecktResult == ResourceResult.CalibResReadScannerFile)
                {
                    Logger.Error("Calculation LUT CalibResReadScannerFile failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_readScannerfileFailed_error");
                    callback.Invoke(false);
                }
                else
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_precheck_error");
                    callback.Invoke(false);
                }
            });
        }

        /// <summary>
        /// Start LUT file calculation.
        /// </summary>
        /// <param name="path">colorimetry path.</param>
        /// <param name="isReturn">isReturn.</param>
        /// <param name="progressFactory">progressFactory.</param>
        /// <param name="callback">callback</param>
        public void StartLUTFile(string path, bool isReturn, CalibProgressFactory progressFactory, Action<bool, string> callback)
        {
            // The progress text changes only on the first calculation. A Return re-run has no
            // progress dialog to update.
            if (isReturn == false && progressFactory != null)
            {
                /// Calibration
                progressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl,
                                                            ApplicationStrings.calibProgress_calculation_txt);
            }
            PropDict modifiedDict = new PropDict();
            modifiedDict = _model.GetModifiedDict();
            // The calculation reads the measurement from this path, added on top of the current
            // modified settings.
            modifiedDict.Set<String>("ColorimetryFilePath", path);
            /// Calc.

            ResourceProxy.CalibStartCalc(modifiedDict, (startResult, dict) =>
            {
                if (startResult == ResourceResult.OK)
                {
                    if (progressFactory != null)
                    {
                        // Setting IsAutoWindowClose before Close lets the progress dialog close
                        // without its own close handling getting in the way. The same pair is used
                        // everywhere.
                        progressFactory.IsAutoWindowClose = true;
                        ((Window)progressFactory.DialogView).Close();
                    }
                    
                    CalibViewResultsFactory viewFactory = new CalibViewResultsFactory(this.IotId, dict, this.FBNum, this.CalibModeId);
                    // The results dialog returns a button name and, for a repeat, the next field
                    // number. Cancel ends the flow with success but no file name.
                    viewFactory.ShowDialog((resultRet, RepeatFbNum) =>
                    {
                        if (BUTTON_TYPE.CANCEL.ToString().Equals(resultRet))
                        {
                            callback.Invoke(true, null);
                        }
                        else
                        {
                            if (BUTTON_TYPE.PREVSAVE.ToString().Equals(resultRet))
                            {
                                /// Create is end.
                                IsPrevSave = true;
                            }
                            else if (BUTTON_TYPE.SAVE.ToString().Equals(resultRet))
                            {
                                /// Save is end.
                                IsPrevSave = false;
                            }

                            // A repeat locks the device, screen, preferred and target choices to
                            // this run. It enables only tray selection, returns to step 1, and
                            // reports false, so the dialog stays open.
                            if (RepeatFbNum != null)
                            {
                                /// Create is end.
                                this.FBNum = (uint)RepeatFbNum;
                                // These settings must match the earlier pass, so the repeat
                                // disables their controls.
                                this.DeviceEnabled = false;
                                this.ScreenEnabled = false;
                                this.PreferredEnabled = false;
                                this.TargetEnabled = false;
                                this.TargetSelectCommand.RaiseCanExecuteChanged();
                                this.TrayEnabled = true;
                                this.CurrentStep = 1;
                                Logger.Debug("Calib start repeat.");
                                callback.Invoke(false, null);
                            }
                            else
                            {
                                // MesDevice, ScreenType and Algorithm are parsed as uint, so a
                                // value that is not numeric throws here.
                                String calibType = EnumUtility.GetString<CEP_MEASURETOOL>((CEP_MEASURETOOL)uint.Parse(this.MesDevice));
                                string trans = EnumUtility.GetString<COMM_SCREEN_TYPE>((COMM_SCREEN_TYPE)uint.Parse(this.ScreenType));
                                string algorithm = EnumUtility.GetString<CEP_CALIB_CALIBALGO>((CEP_CALIB_CALIBALGO)uint.Parse(this.Algorithm));
                                string paper = EnumUtility.GetString<COMM_TRAY>((COMM_TRAY)this.SelectedTrayNum);
                                CalibSaveAssignFactory save = new CalibSaveAssignFactory(this.IotId, this.Printer, trans,
                                                                                         algorithm, this.DisplayTargetFileName, paper,
                                                                                         this.SelectedTrayNum, this.CalibModeId, this.FBNum,
                                                                                         this.IsPrevSave, calibType, string.Empty,
                                                                                         this.MesDevice,
                                                                                         SetCalibUIParams(), this.LutName, this.Comment);
                                // The active window is captured before the save dialog opens and
                                // restored when it closes, so focus goes back to the calibration
                                // dialog.
                                IntPtr activeDialog = GetActiveWindow();
                                save.ShowDialog((saveRet, fileName) =>
                                {
                                    SetActiveWindow(activeDialog);
                                    if (fileName != null)
                                    {
                                        callback.Invoke(true, (string)fileName);
                                    }
                                    else if (BUTTON_TYPE.RETURN.ToString().Equals(saveRet))
                                    {
                                        // Return re-runs the calculation with isReturn set and no
                                        // progress dialog, then shows the results again. The
                                        // outcome is forwarded to the original callback.
                                        StartLUTFile(path, true, null, (ret, name) =>
                                        {
                                            callback.Invoke(ret, name);
                                        });
                                    }
                                    else
                                    {
                                        // Closing the save dialog without a name and without
                                        // Return still reports success with no file name.
                                        callback.Invoke(true, null);
                                    }
                                });
                                
                            }
                        }
                    });
                }
                else
                {
                    Logger.Error("Calib start calc failed.");
                    // The target-mismatch text is the initial value, and the final else replaces
                    // it. When no known code matches, the generic calculation error is shown.
                    string errorMessage = "calibCreation_Target_Mismatch_error";
                    // Target_Mismatch is checked before calcResult, so a mismatch takes priority
                    // over any calculation code.
                    if (dict != null && dict.Contains("Target_Mismatch") && dict.Get<int>("Target_Mismatch") == TARGET_MISMATCH)
                    {
                        errorMessage = "calibCreation_Target_Mismatch_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == DIFF_PAPER_WHITE)
                    {
                        errorMessage = "calibCreation_diffPaperWhite_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_MEASUREDATA_WHITEDIFF)
                    {
                            errorMessage = "calibCreation_measureDataWhiteDiff_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_TIFF_REGIMARK)
                    {
                            errorMessage = "calibCreation_tiffRegiMark_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_LAB)
                    {
                            errorMessage = "calibCreation_outOfRangeLab_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_HUE)
                    {
                            errorMessage = "calibCreation_outOfRangeHue_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_TARGET_FILE)
                    {
                            errorMessage = "calibCreation_3dTargetFile_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_MEASURE_FILE_READ)
                    {
                            errorMessage = "calibCreation_3dMeasureFileRead_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_MEASURE_IOT)
                    {
                            errorMessage = "calibCreation_3dMeasureIot_error";
                    }
                    else
                    {
                        errorMessage = "calibCreation_calcUICalibLut_error";
                    }

                    AsyncMessageViewBase.NotifyEventHandler closeWindowAction = delegate(object s, AsyncMessageNotifyEventArgs e)
                    {
                        // This closes the progress dialog held in the field, not the one passed
                        // in. On the Return path the passed one is null.
                        if(this.progressFactory != null)
                        {
                            this.progressFactory.IsAutoWindowClose = true;
                            ((Window)this.progressFactory.DialogView).Close();
                        }
                        callback.Invoke(false, null);
                    };

                    AsyncMessage.ShowErrorMessage(closeWindowAction, errorMessage);
                }
            }
            );
        }

        /// <summary>
        /// Colorimetry file is read from USB memory.(i1 produduct)
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">Arguments</param>
        private void ColorReader_Exited(object sender, ColorReaderEventArgs e)
        {
            ColorReaderAdapter colorReader = (ColorReaderAdapter)sender;
            // Any non-success result closes the progress dialog and frees the Start guard before
            // the case-specific handling. Some cases only log.
            if (e.ColorReaderReturnValue != ColorReaderReturnValue.Finished)
            {
                this.progressFactory.IsAutoWindowClose = true;
                ((Window)this.progressFactory.DialogView).Close();
                this._isOpening = false;
            }
            switch (e.ColorReaderReturnValue)
            {
                case ColorReaderReturnValue.Finished:
                    // Upload
                    ColorReaderAdapter obj = colorReader;
                    string filePath = colorReader.ClientColorimetryFile;
                    Action<string, COLOR_CEP_FSTREAM_EXCEPTION, string> callback = (path, result, FullName) =>
                    {
                        if (result == COLOR_CEP_FSTREAM_EXCEPTION.COLOROK)
                        {
                            // Setting this property uploads nothing itself. It starts the
                            // calculation with the server-side copy of the measurement file.
                            this.ColorimetryFilePath = colorReader.ServerColorimetryFile;
                        }
                        else if (result == COLOR_CEP_FSTREAM_EXCEPTION.COLORUACCESSEXCEPTION)
                        {
                            AsyncMessageViewBase.NotifyEventHandler closeWindowAction = delegate(object s, AsyncMessageNotifyEventArgs e1)
                            {
                                this.progressFactory.IsAutoWindowClose = true;
                                ((Window)this.progressFactory.DialogView).Close();
                            };

                            AsyncMessage.ShowErrorMessage(closeWindowAction, "common_file_unauthorizedAccess", FullName);
                        }
                        else if (result == COLOR_CEP_FSTREAM_EXCEPTION.COLOREXCEPTION)
                        {
                            AsyncMessageViewBase.NotifyEventHandler closeWindowAction = delegate(object s, AsyncMessageNotifyEventArgs e1)
                            {
                                this.progressFactory.IsAutoWindowClose = true;
                                ((Window)this.progressFactory.DialogView).Close();
                            };

                            AsyncMessage.ShowErrorMessage(closeWindowAction, "common_file_generalException", FullName);
                        }
                        else
                        {
                            AsyncMessageViewBase.NotifyEventHandler closeWindowAction = delegate(object s, AsyncMessageNotifyEventArgs e1)
                            {
                                this.progressFactory.IsAutoWindowClose = true;
                                ((Window)this.progressFactory.DialogView).Close();
                            };

                            AsyncMessage.ShowErrorMessage(closeWindowAction, "calibEyeOne_File_UpLoadError");
                        }
                    };
 
                    obj.UploadFile(filePath, callback);
                    break;

                case ColorReaderReturnValue.Interrupted:
                    Logger.Error("Interrupted.");
                    break;

                case ColorReaderReturnValue.BadUserSetting:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Parameter setting is incorrect.");
                    break;

                case ColorReaderReturnValue.RfileWritingF:
                    Logger.Error("Failed to write the result file.");
                    break;

                case ColorReaderReturnValue.DeviceRemoved:
                    Logger.Error("i1 device has been removed.");
                    break;

                case ColorReaderReturnValue.Failure:
                    AsyncMessage.ShowErrorMessage(null, "calib_ilsMeasureFailed_error");
                    Logger.Error("Failed to Colorimetric.");
                    break;

                case ColorReaderReturnValue.DeviceNotFound:
                    Logger.Error("i1 device not found. Or conneting failed.");
                    break;

                case ColorReaderReturnValue.UnknownError:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Unexpected problems occurred.");
                    break;

                default:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Should not be reached.");
                    break;
            }
        }

        /// <summary>
        /// MSesureDevice Icon.
        /// </summary>
        [DependentProperty("MesDevice")]
        public BitmapImage MesDeviceIcon
        {
            get
            {
                if (MesDevice.Equals(((uint)PropConst.CEP_MEASURETOOL_LIS2).ToString()))
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_IOTwo"]; ;
                }
                else if (MesDevice.Equals(((uint)PropConst.CEP_MEASURETOOL_LISns).ToString()))
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_IOTwo"]; ;
                }
                else if (MesDevice.Equals(((uint)PropConst.CEP_MEASURETOOL_LIS310).ToString()))
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_IOTwo"]; ;
                }
                else if (MesDevice.Equals(((uint)PropConst.CEP_MEASURETOOL_IS310TR).ToString()))
                {
                    // The three listed tools share one icon, IS310TR has its own, and any other
                    // value uses the default icon.
                    return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_ISis"]; ;
                }
                else
                {

                    return (BitmapImage)Application.Current.Resources["Icon_Calib_MesDevice_ProTwo"]; ;
                }
            }
        }

        /// <summary>
        /// UpLoadLocalFile.
        /// </summary>
        /// <param name="fullPath">fullPath.</param>
        /// <param name="uploadResult">uploadResult.</param>
        private void UpLoadLocalFile(string fullPath, Action<string, bool, COLOR_CEP_FSTREAM_EXCEPTION, string> uploadResult)
        {
            /// Verify local file exists.
            if (!File.Exists(fullPath))
            {
                // The result is reported with a null full name. The NOT_EXISTS branch in the
                // caller does not format a file name into its message.
                uploadResult.Invoke(string.Empty, false, COLOR_CEP_FSTREAM_EXCEPTION.COLORNOTEXIST, null);
                return;
            }

            FileInfo fi = new FileInfo(fullPath);
            try
            {
                FileStream inputStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                StringBuilder path = new StringBuilder();
                path.Append("/UI/");
                path.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                // The remembered temp path stops at the client folder, before the upload directory
                // is added. Removing it after the calculation therefore deletes the whole
                // per-client upload folder.
                this.tempPath = path.ToString();
                path.Append(UPLOAD_DIR_PATH);
                path.Append(this.colorimetryFileName);

                ServiceLocator.File.Upload(path.ToString(),
                                           inputStream,
                                           (progress, curr, total) => { },
                                           (result) =>
                                           {
                                               // The stream is disposed inside the completion
                                               // callback, because the upload is asynchronous and
                                               // still reads from it after Upload returns.
                                               inputStream.Dispose();
                                               if (result == ServiceResult.OK)
                                               {
                                                   Logger.Debug("Upload completed {0} into {1}", fi.FullName, path.ToString());
                                                   // This server-side path, not the upload path, is
                                                   // what the calculation receives as the colorimetry
                                                   // file path.
                                                   StringBuilder tempPath = new StringBuilder();
                                                   tempPath.Append(SystemConfiguration.Current.UiTempDirOnServer);
                                                   tempPath.Append("/");
                                                   tempPath.Append(SystemConfiguration.Current.ClientUniqueID);
                                                   tempPath.Append(UPLOAD_DIR_PATH);
                                                   tempPath.Append(this.colorimetryFileName);
                                                   uploadResult.Invoke(tempPath.ToString(), true, COLOR_CEP_FSTREAM_EXCEPTION.COLOROK, null);
                                               }
                                               else
                                               {
                                                   Logger.Error("Upload failed {0} into {1}", this.colorimetryFileName, UPLOAD_DIR_PATH);
                                                   // UPLOAD_NG has no branch of its own in the caller,
                                                   // so it ends in the network-error message.
                                                   uploadResult.Invoke(string.Empty, false, COLOR_CEP_FSTREAM_EXCEPTION.COLORERROR, fi.FullName);
                                               }
                                           },
                                           HIDEBUTTON);
            }
            catch (UnauthorizedAccessException)
            {
                // Opening the file can throw here. These catches turn that into a result code so
                // that the caller's callback always runs and can close the progress dialog.
                uploadResult.Invoke(string.Empty, false, COLOR_CEP_FSTREAM_EXCEPTION.COLORUACCESSEXCEPTION, fi.FullName);
            }
            catch (Exception e)
            {
                Logger.Error(e.StackTrace);
                uploadResult.Invoke(string.Empty, false, COLOR_CEP_FSTREAM_EXCEPTION.COLOREXCEPTION, fi.FullName);
            }
        }

        /// <summary>
        /// CalibUIParams.
        /// </summary>
        private PropDict SetCalibUIParams()
        {
            PropDict CalibUIParams = new PropDict();
            CalibUIParams.Set<uint>("CalibAlgoId", uint.Parse(this.Algorithm));
            CalibUIParams.Set<uint>("MesDeviceId", uint.Parse(this.MesDevice));
            CalibUIParams.Set<uint>("ScreenId", uint.Parse(this.ScreenType));
            CalibUIParams.Set<uint>("TrayId", this.SelectedTrayNum);
            CalibUIParams.Set<uint>("OutputTypeId", (uint)(this.SelectedOutputTrayValue));
            CalibUIParams.Set<string>("ScanAdjustName", this.ScanAdjustFile);
            CalibUIParams.Set<string>("TargetName", this.OrgTargetFileName);
            CalibUIParams.Set<uint>("DensityType", (uint)(AppSettings.Current.CurrentStatMode));
            // The reader is recorded as used whenever the measurement did not come from a file.
            CalibUIParams.Set<bool>("IsEyeOneReaderUse", !this.IsFileSelected);
            CalibUIParams.Set<uint>("CalibType", 0);

            // The chosen copy count is saved as both the default and the user value for the
            // current algorithm, so it is offered again next time.
            if (this.Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.CBm1Di3Pro).ToString()))
            {
                CalibUIParams.Set<uint>("Lut3Di1Pro2PrintDef", (uint)this.CopyCount);
                CalibUIParams.Set<uint>("Lut3Di1Pro2PrintUser", (uint)this.CopyCount);
            }
            else
            {
                CalibUIParams.Set<uint>("Lut1Di1Pro2PrintDef", (uint)this.CopyCount);
                CalibUIParams.Set<uint>("Lut1Di1Pro2PrintUser", (uint)this.CopyCount);
            }

            return CalibUIParams;
        }
        #endregion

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
        /// Events the eye one reader_ exited.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EyeOneReaderEventArgs"/> instance containing the event data.</param>
        private void EyeOneReader_Exited(object sender, EyeOneReaderEventArgs e)
        {
            EyeOneReaderAdapter eoa = (EyeOneReaderAdapter)sender;
            // Every non-success outcome closes the progress window and clears the guard before its
            // own message is shown.
            if (e.EyeOneReaderReturnValue != EyeOneReaderReturnValue.Finished)
            {
                ((Window)this.progressFactory.DialogView).Close();
                this._isOpening = false;
            }
            switch (e.EyeOneReaderReturnValue)
            {
                case EyeOneReaderReturnValue.Finished:
                    EyeOneReaderAdapter ea = eoa;
                    string clientUrl = eoa.ClientFilePath;
                    // The reader's output file is uploaded. On success, the server path is taken
                    // from eoa.FilePath, and assigning ColorimetryFilePath starts the calculation.
                    ea.UploadFile(clientUrl, (path,result,FullName) =>
                    {
                        if (result == CEP_FSTREAM_EXCEPTION.OK)
                        {
                            this.ColorimetryFilePath = eoa.FilePath;
                        }
                        else if (result == CEP_FSTREAM_EXCEPTION.UACCESSEXCEPTION)
                        {
                            ((Window)this.progressFactory.DialogView).Close();
                            AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", FullName);
                        }
                        else if (result == CEP_FSTREAM_EXCEPTION.EXCEPTION)
                        {
                            ((Window)this.progressFactory.DialogView).Close();
                            AsyncMessage.ShowErrorMessage(null, "common_file_generalException", FullName);
                        }
                        else
                        {
                            ((Window)this.progressFactory.DialogView).Close();
                            AsyncMessage.ShowErrorMessage(null, "calibEyeOne_File_UpLoadError");
                        }
                    });
                    break;
                // Cancellation only logs. The window was already closed and the guard cleared
                // above.
                case EyeOneReaderReturnValue.Interrupted:
                    Logger.Error("Interrupted.");
                    break;
                case EyeOneReaderReturnValue.BadCommandLine:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Parameter setting is incorrect.");
                    break;
                case EyeOneReaderReturnValue.BadFileName:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Path of color measurement file specified is incorrect.");
                    break;
                case EyeOneReaderReturnValue.BadAppPath:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_badAppPath_error");
                    Logger.Error("Please check i1Reader is whether the module has been installed correctly.");
                    break;
                case EyeOneReaderReturnValue.UnSupported:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unSupported_error");
                    Logger.Error("Colorimetric i1Reader in SilverLight is not supported yet.");
                    break;
                case EyeOneReaderReturnValue.UnknownError:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Unexpected problems occurred.");
                    break;
                default:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Should not be reached.");
                    break;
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
                CEP_FSTREAM_EXCEPTION.NOTEXIST/**file is not exsits*/,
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
                    if (result == ServiceResult.OK)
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
                        CEP_FSTREAM_EXCEPTION.OK/**Success*/,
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
                        CEP_FSTREAM_EXCEPTION.ERROR/**upload fail*/,
                        fi.FullName/**Pass full name to error screen*/);
                    }
                }, 0, 0);
            }
            catch (UnauthorizedAccessException)//access deny
            {
                uploadResult(string.Empty,
                false/**upload fail*/,
                CEP_FSTREAM_EXCEPTION.UACCESSEXCEPTION/**access denied*/,
                fi.FullName/**Pass full name to error screen*/);
            }
            catch (System.Exception ex)//sometimes appear in forbidden folder
            {
                Logger.Error(ex.StackTrace);
                uploadResult(string.Empty,
                false/**upload fail*/,
                CEP_FSTREAM_EXCEPTION.EXCEPTION/**Generic error*/,
                fi.FullName/**Pass full name to error screen*/);
            }
        }
    }
}
