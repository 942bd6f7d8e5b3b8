using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.ResourceManager.PPSP.Cms;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class CalibPlatenCreationVM : PropsDialogViewModel<CalibPlatenCreationModel>
    {
        #region Fields
        private CalibPlatenCreationModel _model;
        private const int MAXIMUM_99 = 99;
        private const int MINIMUM_1 = 1;
        private const uint IMAGEWIDTH_150 = 150;
        private const uint IMAGEHEIGHT_100 = 100;
        /// <summary>
        /// This is the SelectedScanValue that means no scanner adjustment; it turns off scanner
        /// selection and skips the scanner-file check on Start.
        /// </summary>
        private const string NONE = "1";

        // Cancel reason by calibration calculation
        private const int ERROR_MEASUREDATA_WHITEDIFF = 5031;    // measure data of the white reference position and patch white position does not match
        private const int ERROR_TIFF_REGIMARK = 5203; // the tiff file of the 3D curve manufacturing is illegal
        private const int DIFF_PAPER_WHITE = 5501; // the paper white of the measure data by MeasureTool and Scanner differ largely
        private const int ERROR_3D_TARGET_FILE = 5502; // the 3D measure file and target file differ
        private const int ERROR_3D_MEASURE_FILE_READ = 5503; // the 3D measure file can not be read
        private const int ERROR_3D_MEASURE_IOT = 5504; // 3D curve manufacture combination changed
        private const int ERROR_OUTOFRANGE_HUE = 5992; // the measure value of color patch is 0,0,0 and the L* value is 5 or less
        private const int ERROR_OUTOFRANGE_LAB = 5995; // the measure value of color patch is 0,0,0
        private const int TARGET_MISMATCH = 6017; // the selected target file does not match the measurement postscript
        private CalibProgressFactory startProgressFactory;
        #endregion

        #region Constructors
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern nint GetActiveWindow();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern nint SetActiveWindow(nint window);

        public CalibPlatenCreationVM(CalibPlatenCreationModel model)
            : base(model)
        {
            // ViewModel側で管理する項目の初期化
            this._model = model;
            this._printChartCommand = new CalibrationCommand<CalibPlatenCreationVM>(PrintChartExecute, PrintChartCanExecute);
            this._startCommand = new CalibrationCommand<CalibPlatenCreationVM>(StartExecute, StartCanExecute);
            this._targetSelectCommand = new CalibrationCommand<CalibPlatenCreationVM>(TargetSelectExecute, TargetSelectCanExecute);
            this._scanSelectCommand = new CalibrationCommand<CalibPlatenCreationVM>(ScanSelectExecute, ScanSelectCanExecute);

            // Relays change notifications for the [DependentProperty] members, such as
            // IsSelectEnabled, whenever Starter or SelectedScanValue changes.
            var dependentPropertyHelper = Framework.ViewModels.DependentPropertyAttribute.Initialize(this, model);
            dependentPropertyHelper.PropertyChanged += DependentPropertyChanged;
        }

        private void DependentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        #endregion

        #region Properties
        public int Width
        {
            get
            {
                return (int)base.Model.Width;
            }
        }

        public int Height
        {
            get
            {
                return (int)base.Model.Height;
            }
        }

        public bool IsTarget
        {
            get { return this._model.IsTarget; }
            set { this._model.IsTarget = value; }
        }

        public CEP_CALIB_CALIBMODE Starter
        {
            get { return this._model.Starter; }
            set { this._model.Starter = value; }
        }

        public Visibility TargetVisibility
        {
            get
            {
                return IsTarget ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public string MesDevice
        {
            get { return this._model.MesDevice; }
            set { this._model.MesDevice = value; }
        }

        public Visibility IsMesDeviceShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        public Visibility IsMesDeviceLabelShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        public string ScreenType
        {
            get { return this._model.ScreenType; }
            set { this._model.ScreenType = value; }
        }

        public string Algorithm
        {
            get { return this._model.Algorithm; }
            set { this._model.Algorithm = value; }
        }

        public Visibility IsAlgorithmShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        public Visibility IsAlgorithmLabelShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        public string TargetFile
        {
            get
            {
                return this._model.TargetFile;
            }
            set
            {
                // Any change of target, or clearing it, drops the chosen scanner-adjustment file
                // and sets the combo back to NONE, because that file is chosen against the
                // target's name.
                if (string.Empty.Equals(value) || this.TargetFile != value)
                {
                    this.ScanAdjustFile = string.Empty;
                    this.SelectedScanValue = NONE;
                    this.OnPropertyChanged("ScanAdjustFile");
                }
                this._model.TargetFile = value;
            }
        }

        public string OrgTargetFileName
        {
            get
            {
                return this._model.OrgTargetFileName;
            }
            set
            {
                this._model.OrgTargetFileName = value;
                // The model is written before this check, so the inequality is always false and
                // only an empty value resets the scanner selection.
                if (string.Empty.Equals(value) || this.OrgTargetFileName != value)
                {
                    this.ScanAdjustFile = string.Empty;
                    this.SelectedScanValue = NONE;
                    this.OnPropertyChanged("ScanAdjustFile");
                }
            }
        }

        public string DisplayTargetFileName
        {
            get { return this._model.DisplayTargetFileName; }
            set { this._model.DisplayTargetFileName = value; }
        }

        public PropDict TrayMSIProps
        {
            get { return this._model.TrayMSIProps; }
            set
            {
                this._model.TrayMSIProps = value;
                this.OnPropertyChanged("TrayMSIProps");
            }
        }

        public string Explain
        {
            get
            {
                return ApplicationStrings.calibCreation_chart_lbl;
            }
        }

        public string OutputNumLab
        {
            get
            {
                return ApplicationStrings.calibCreation_copies_lbl;
            }
        }

        public string OutputRange
        {
            get
            {
                return string.Format(ApplicationStrings.calib_printRange_lbl, this.Minimum, this.Maximum, this.DefalutValue);
            }
        }

        public Visibility IsOutputShow
        {
            get
            {
                return Visibility.Visible;
            }
        }

        public Visibility IsScanShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        public PaperDestinationListModel OutputModeItems
        {
            get
            {
                return DeviceInfo.Items[0].CalibOutputTrays;
            }
        }

        public int SelectedOutputTrayValue
        {
            get
            {
                return (int)(this._model.SelectedOutputTrayValue);
            }
            set
            {
                this._model.SelectedOutputTrayValue = (uint)value;
            }
        }

        public int CopyCount
        {
            get
            {
                return this._model.CopyCount;
            }
            set
            {
                this._model.CopyCount = value;
            }
        }

        public int Maximum
        {
            get
            {
                return (int)(this._model.Lut1DPlatenPrintMax);
            }
        }

        public int Minimum
        {
            get
            {
                return (int)(this._model.Lut1DPlatenPrintMin);
            }
        }

        public int DefalutValue
        {
            get
            {
                return (int)(this._model.Lut1DPlatenPrintDef);
            }
        }
        
        public ObservableCollection<string> ScanAdjustFiles
        {
            get
            {
                return this._model.ScanAdjustFiles;
            }
            set
            {
                this._model.ScanAdjustFiles = value;
            }
        }

        public string ScanAdjustFile
        {
            get { return this._model.ScanAdjustFile; }
            set { this._model.ScanAdjustFile = value; }
        }

        public string SelectedScanValue
        {
            get
            {
                return this._model.SelectedScanValue;
            }
            set
            {
                this._model.SelectedScanValue = value;
                // CanExecute of the scanner command depends on SelectedScanValue, so WPF has to be
                // told to query it again.
                ScanSelectCommand.RaiseCanExecuteChanged();
            }
        }

        [DependentProperty("Starter")]
        [DependentProperty("SelectedScanValue")]
        public bool IsSelectEnabled
        {
            get
            {
                // Selecting a scanner file is allowed only in 3D create-new mode and only when the
                // scan combo is not on NONE.
                return !NONE.Equals(this.SelectedScanValue) && this.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIB_CREATENEW_3D;
            }
        }

        public bool IsScanEnabled
        {
            get
            {
                return this._model.IsScanEnabled;
            }
            set
            {
                this._model.IsScanEnabled = value;
            }
        }

        public Visibility IsOutputLocationShow
        {
            get
            {
                return Visibility.Visible;
            }
        }

        public uint ImageWidth
        {
            get
            {
                return IMAGEWIDTH_150;
            }
        }
        public uint ImageHeight
        {
            get
            {
                return IMAGEHEIGHT_100;
            }
        }

        public int CurrentStep
        {
            get { return this._model.CurrentStep; }
            set { this._model.CurrentStep = value; }
        }

        public uint FbNum
        {
            get { return this._model.FbNum; }
            set { this._model.FbNum = value; }
        }


        public uint CalibModeId
        {
            get { return this._model.CalibModeId; }
            set { this._model.CalibModeId = value; }
        }

        public Visibility IsShowScannerAdjustment
        {
            get
            {
                // The scanner-adjustment controls and the load wording depend on the NA market
                // region.
                return SystemConfiguration.Current.MarketRegion == MarketRegionType.US ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        public string ScannerReadMessage
        {
            get
            {
                return SystemConfiguration.Current.MarketRegion == MarketRegionType.US ? ApplicationStrings.calibPlatenCreation_load_lbl : ApplicationStrings.calibPlatenCreation_load_start_lbl;
            }
        }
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

        public ObservableCollection<FeederTrayItemModel> TrayCollection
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

        public uint SelectedTrayNum
        {
            get
            {
                return this._model.SelectedTrayNum;
            }
            set
            {
                this._model.SelectedTrayNum = value;
            }
        }

        public bool DeviceEnabled
        {
            get
            {
                return this._model.DeviceEnabled;
            }
            set
            {
                this._model.DeviceEnabled = value;
            }
        }

        public bool ScreenEnabled
        {
            get
            {
                return this._model.ScreenEnabled;
            }
            set
            {
                this._model.ScreenEnabled = value;
            }
        }

        public bool PreferredEnabled
        {
            get
            {
                return this._model.PreferredEnabled;
            }
            set
            {
                this._model.PreferredEnabled = value;
            }
        }

        public bool TargetEnabled
        {
            get
            {
                return this._model.TargetEnabled;
            }
            set
            {
                this._model.TargetEnabled = value;
            }
        }

        public bool TrayEnabled
        {
            get
            {
                return this._model.TrayEnabled;
            }
            set
            {
                this._model.TrayEnabled = value;
            }
        }

        public bool IsLoadEnabled
        {
            get
            {
                return this._model.IsLoadEnabled;
            }
            set
            {
                this._model.IsLoadEnabled = value;
                this.OnPropertyChanged("IsLoadEnabled");
                // Start's CanExecute reads IsLoadEnabled, so the command must be told to query it
                // again after every change.
                this._startCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region Methods
        #region Command
        private CalibrationCommand<CalibPlatenCreationVM> _printChartCommand;
        public CalibrationCommand<CalibPlatenCreationVM> PrintChartCommand
        {
            get
            {
                return _printChartCommand;
            }
        }
        public void PrintChartExecute(object parameter)
        {
            PropDict PrintChartDict = new PropDict();
            PrintChartDict = this._model.GetModifiedDict();
            // The LUT mode sends the LUT name with chart type 2; every other mode uses chart type
            // 6.
            if (this.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIB_CREATENEW_LUT)
            {
                PrintChartDict.Set<string>("lutName", this._model.LutName);
                PrintChartDict.Set<uint>("chatType", 2);
            }
            else
            {
                PrintChartDict.Set<uint>("chatType", 6);
            }
            // The dictionary is built before the target check, but nothing is sent when no target
            // is chosen.
            if (string.Empty.Equals(this.TargetFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }
            _model.CalcUICalibLutPreCheck((retPrecheck) =>
            {
                if (retPrecheck)
                {
                    // The progress dialog opens before the print request, so the print callback
                    // can attach the JobId or close the dialog on failure.
                    CalibProgressFactory progressFactory = new CalibProgressFactory(_model.IotId, PROGRESS_TYPE.CREATION_PRINT, 0, 8);
                    progressFactory.ShowDialog((result, prop) =>
                    {
                        if ((int)((PROGRESS_RESULT)prop) == (int)(PROGRESS_RESULT.OK))
                        {
                            Logger.Info("Calib print success.");
                            return;
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                        {
                            AsyncMessage.ShowInformationMessage(null, "calib_printCancel_success");
                            Logger.Info("Calib print cancel success.");
                            return;
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                        {
                            AsyncMessage.ShowErrorMessage(null, "calib_printCancel_error");
                            Logger.Error("Calib print cancel failed.");
                            return;
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ERROR)
                        {
                            AsyncMessage.ShowErrorMessage(null, "calibCreation_print_error");
                            Logger.Error("Calib print chart failed.");
                            return;
                        }
                        Logger.Error("Calib print chart other failed.");
                        return;

                    });
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CALIB_PRINT);
                    ResourceProxy.CalibPrintChartStart(PrintChartDict, ((printResult, printDict) =>
                    {
                        string errorMesId = "calibCreation_print_error";
                        if (printResult == CmsResResult.OK)
                        {
                            progressFactory.JobId = printDict.Get<uint>("JobId");
                            return;
                        }
                        else if (printResult == CmsResResult.CalibPrtPapsizeTooSmall)
                        {
                            Logger.Error("Calib print chart paper size too small.");
                            // Too-small paper shows the chart's Width and Height in the user's
                            // unit; closing the message also closes the progress dialog.
                            ShowPapSizeTooSmallError((retBool) =>
                            {
                                progressFactory.IsAutoWindowClose = true;
                                ((Window)(progressFactory.DialogView)).Close();
                            });
                            return;
                        }
                        else if (printResult == CmsResResult.CalibPrtPapsizeTooLarge)
                        {
                            Logger.Error("Calib print chart paper size too large.");
                            AsyncMessage.ShowErrorMessage((obj, e) =>
                            {
                                progressFactory.IsAutoWindowClose = true;
                                ((Window)(progressFactory.DialogView)).Close();
                            },
                            "calib_maxPaperSizeInval_error",
                            CmsCommonUtils.GetCurrentUnitCepValue(276662),
                            InternationalPreference.Current.CurrentUnit);
                            return;
                        }
                        else if (printResult == CmsResResult.CalibPrtInvalidPaper)
                        {
                            Logger.Error("Calib print chart paper type invalid.");
                            errorMesId = "calib_notUse_selectOtherTray";
                        }
                        else if (printResult == CmsResResult.TimeOut)
                        {
                            Logger.Error("Calib print chart timeout.");
                            errorMesId = "calib_printTimeOut_error";
                        }
                        else
                        {
                            Logger.Error("Calib Print Chart failed.");
                            errorMesId = "calibCreation_print_error";
                        }
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            progressFactory.IsAutoWindowClose = true;
                            ((Window)(progressFactory.DialogView)).Close();

                        }, errorMesId);
                    }));
                }

            });
        }
        public bool PrintChartCanExecute(object parameter){
            return true;
        }

        private void ShowPapSizeTooSmallError(Action<bool> completed)
        {
            string widthStr = string.Empty;
            string heightStr = string.Empty;
            // Any unit other than mm, inch or pt falls back to millimetres.
            if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
            {
                widthStr = InternationalPreference.Current.ConvertCepToMm(Width, CmsCommonUtils.CEP_DEC_2);
                heightStr = InternationalPreference.Current.ConvertCepToMm(Height, CmsCommonUtils.CEP_DEC_2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
            {
                widthStr = InternationalPreference.Current.ConvertCepToInch(Width, CmsCommonUtils.CEP_DEC_2);
                heightStr = InternationalPreference.Current.ConvertCepToInch(Height, CmsCommonUtils.CEP_DEC_2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
            {
                widthStr = InternationalPreference.Current.ConvertCepToPt(Width, CmsCommonUtils.CEP_DEC_2);
                heightStr = InternationalPreference.Current.ConvertCepToPt(Height, CmsCommonUtils.CEP_DEC_2);
            }
            else
            {
                widthStr = InternationalPreference.Current.ConvertCepToMm(Width, CmsCommonUtils.CEP_DEC_2);
                heightStr = InternationalPreference.Current.ConvertCepToMm(Height, CmsCommonUtils.CEP_DEC_2);
            }
            AsyncMessage.ShowErrorMessage((s, e) =>
            {
                completed(true);
            },
            "calib_prtPapsizeTooSmall_error",
            widthStr,
            InternationalPreference.Current.CurrentUnit,
            heightStr);
        }


        private CalibrationCommand<CalibPlatenCreationVM> _targetSelectCommand;
        public CalibrationCommand<CalibPlatenCreationVM> TargetSelectCommand
        {
            get
            {
                return _targetSelectCommand;
            }
        }
        public void TargetSelectExecute(object parameter)
        {
            CalibSettingListFactory factory = new CalibSettingListFactory(_model.IotId, 0);
            factory.ShowDialog((result, dict) =>
            {
                if (result != null)
                {
                    this.TargetFile = result;
                    // The dict is assumed to be a CalibFileItemModel whenever result is non-null.
                    // The cast throws otherwise.
                    this.OrgTargetFileName = ((CalibFileItemModel)dict).FileName;
                }
            });
        }
        public bool TargetSelectCanExecute(object parameter)
        {
            if (!TargetEnabled)
            {
                return false;
            }
            return true;
        }

        private CalibrationCommand<CalibPlatenCreationVM> _scanSelectCommand;
        public CalibrationCommand<CalibPlatenCreationVM> ScanSelectCommand
        {
            get
            {
                return _scanSelectCommand;
            }
        }
        public void ScanSelectExecute(object parameter)
        {
            // Scanner-adjustment files belong to a target, so one has to be chosen first.
            if (string.Empty.Equals(TargetFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }
            // Mode 2 lists scanner-adjustment files, filtered by the original target file name.
            CalibSettingListFactory factory = new CalibSettingListFactory(_model.IotId, 2);
            factory.TargetFileName = this.OrgTargetFileName;
            factory.ShowDialog((result, dict) =>
            {
                if (result != null)
                {
                    this.ScanAdjustFile = result;
                }
            });
        }
        public bool ScanSelectCanExecute(object parameter)
        {
            if (!IsScanEnabled)
            {
                return false;
            }
            if (!NONE.Equals(this.SelectedScanValue))
            {
                return true;
            }
            return false;
        }

        private CalibrationCommand<CalibPlatenCreationVM> _startCommand;
        public CalibrationCommand<CalibPlatenCreationVM> StartCommand
        {
            get
            {
                return _startCommand;
            }
        }
        private bool _isOpening;
        public void StartExecute(object parameter)
        {
            // Both flags are reset before each run so a match left over from an earlier run cannot
            // pass the existence checks below.
            base.Model.isConTargetFile = false;
            base.Model.isConScanner = false;
            // _isOpening makes a second Start a no-op while an earlier run is still going; every
            // early return and every end of the run below resets it, or Start would stay disabled
            // for good.
            if (_isOpening)
            {
                Logger.Warn("another dialog opening is progress");
                return;
            }

            if (string.Empty.Equals(this.TargetFile))
            {

                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }
            _isOpening = true;
            PropDict paraDict = new PropDict();
            paraDict.Add<uint>("IotId", base.Model.IotId);
            PropDict reqScannerInfo = new PropDict();
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_TARGET_START);
            ServiceLocator.Cms.GetCalTargetList(paraDict,
            (resultTarget, arry) =>
            {
                if (resultTarget == ResourceResult.OK)
                {
                    if (arry.item != null)
                    {
                        foreach (PropDict fileDict in arry.item)
                        {
                            if (this.OrgTargetFileName == fileDict.Get<string>("FileName"))
                            {
                                base.Model.isConTargetFile = true;
                                break;
                            }
                        }
                    }
                    if (!base.Model.isConTargetFile)
                    {
                        this.TargetEnabled = true;
                        this._targetSelectCommand.RaiseCanExecuteChanged();
                        AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.create);
                       
                        _isOpening = false;
                        return;
                    }
                    PropertyValidator validator = new PropertyValidator();
                    // A scanner-adjustment file is checked only when the scan combo is not on
                    // NONE; otherwise the flow skips straight to the precheck without a scanner
                    // lookup.
                    if (!NONE.Equals(this.SelectedScanValue))
                    {
                        validator.ValidateMandatory(this.ScanAdjustFile, "calibSettingList_scanner_notSelect");
                        if (validator.ShowResult() == ValidationResult.Error)
                        {
                            _isOpening = false;
                            return;
                        }
                        reqScannerInfo.Add<uint>("IotId", base.Model.IotId);
                        ResourceProxy.GetCalScannerAdjustList(reqScannerInfo, (resultScanner, arryScanner) =>
                        {
                            if (resultScanner == ResourceResult.OK)
                            {
                                if (arryScanner.item != null)
                                {
                                    foreach (PropDict fileDict in arryScanner.item)
                                    {
                                        if (this.ScanAdjustFile == fileDict.Get<string>("FileName"))
                                        {
                                            base.Model.isConScanner = true;
                                            break;
                                        }
                                    }
                                }
                                // isConTargetFile is always true here, because the target check
                                // above already returned when it was false, so only the
                                // scanner-missing branch below can take effect.
                                if (!base.Model.isConTargetFile && !base.Model.isConScanner)
                                {
                                    this.TargetEnabled = true;
                                    this.IsScanEnabled = true;
                                    this._targetSelectCommand.RaiseCanExecuteChanged();
                                    this._scanSelectCommand.RaiseCanExecuteChanged();
                                    AsyncMessage.ShowErrorMessage(null, "calib_twoInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.calibPlatenCreation_scanner_lbl, ApplicationStrings.create);
                                    
                                    _isOpening = false;
                                    return;
                                }
                                if (!base.Model.isConScanner)
                                {
                                    this.IsScanEnabled = true;
                                    this._scanSelectCommand.RaiseCanExecuteChanged();
                                    AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.calibPlatenCreation_scanner_lbl, ApplicationStrings.create);
                                   
                                    _isOpening = false;
                                    return;
                                }
                                _model.CalcUICalibLutPreCheck((retPrecheck) =>
                                {
                                    if (retPrecheck)
                                    {
                                        startProgressFactory = new CalibProgressFactory(_model.IotId, PROGRESS_TYPE.PLATENCREATION_CREATRESULT, 0, 8);
                                        // The progress dialog is opened before the platen print
                                        // request is sent, so the print callback can set ILSType
                                        // or close a dialog that already exists.
                                        startProgressFactory.ShowDialog((path, prop) =>
                                        {
                                            string errorMesId = "calibCreation_print_error";
                                            if ((int)((PROGRESS_RESULT)prop) == (int)(PROGRESS_RESULT.OK))
                                            {
                                                // The path returned by the progress dialog is the
                                                // colorimetry file passed to the calculation as
                                                // ColorimetryFilePath.
                                                _model.CalibFilePath = path;
                                                startProgressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_calculation_txt);
                                                string colorPath = _model.CalibFilePath;
                                                StartLUTFile(colorPath, (ret, name) =>
                                                {
                                                    // ret true means the round finished, by save, cancel
                                                    // or a plain close, so the parent dialog is closed
                                                    // and given the saved name, which may be null.
                                                    if (ret)
                                                    {
                                                        ((Window)_model.Factory.DialogView).Close();
                                                        _model.Factory.SetFactoryProps(null, name);
                                                    }
                                                    else
                                                    {
                                                        // ret false covers both a calculation error and a
                                                        // user-requested repeat; in either case the dialog
                                                        // stays open and Start becomes usable again.
                                                        Logger.Debug("Repetitive processing or failed.");
                                                        _isOpening = false;
                                                    }
                                                });
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                                            {
                                                AsyncMessage.ShowInformationMessage(null, "calib_scanCancel_success");
                                                Logger.Info("Calib scan cancel success.");
                                                _isOpening = false;
                                                return;
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                                            {
                                                AsyncMessage.ShowErrorMessage(null, "calib_scanCancel_error");
                                                Logger.Error("Calib scan cancel failed.");
                                                _isOpening = false;
                                                return;
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ALREADY)
                                            {
                                                Logger.Warn("Calib print chart is already.");
                                                AsyncMessage.ShowWarningMessage((s, e) =>
                                                {
                                                    startProgressFactory.IsAutoWindowClose = true;
                                                    ((Window)(startProgressFactory.DialogView)).Close();
                                                    _isOpening = false;
                                                }, (int)ASyncMessageButtons.OK, "calibScanner_already_warning");
                                                return;
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_ERROR)
                                            {
                                                errorMesId = "calibFWA_dev_error";
                                                Logger.Error("Calib print chart is dev error.");
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_CON)
                                            {
                                                errorMesId = "calibFWA_dev_ftp_con_error";
                                                Logger.Error("Error has occurred in the Printer Connect.");
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_PROC)
                                            {
                                                errorMesId = "calibFWA_dev_ftp_proc_error";
                                                Logger.Error("Error has occurred in the Printer Proc.");
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_CONTROL)
                                            {
                                                errorMesId = "calibFWA_dev_ftp_proc_error";
                                                Logger.Error("Error has occurred in the Printer Control.");
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.IN_GETIMAGE)
                                            {
                                                errorMesId = "calibScanner_in_getimage_error";
                                                Logger.Error("Calib Scanner is getting image.");
                                            }
                                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.AUTHENTIC)
                                            {
                                                errorMesId = "calibScanner_authentic_error";
                                                Logger.Error("Error has occurred in the Scanner Authentic.");
                                            }
                                            else
                                            {
                                                errorMesId = "calibScannerCreation_read_error";
                                                Logger.Error("Calib Scanner excute failed.");
                                            }
                                            AsyncMessage.ShowErrorMessage((s, e) =>
                                            {
                                                startProgressFactory.IsAutoWindowClose = true;
                                                ((Window)(startProgressFactory.DialogView)).Close();
                                                _isOpening = false;
                                            }, errorMesId);
                                        });
                                        PropDict startPlatenDict = new PropDict();
                                        startPlatenDict = this._model.GetModifiedDict();
                                        startPlatenDict.Set<string>("Category", "Calibration");
                                        ResourceProxy.CalibPlatenPrintChartStart(startPlatenDict, ((printResult, platenDict) =>
                                        {
                                            if (printResult == CmsResResult.OK)
                                            {
                                                // On success the progress dialog's ILSType is set,
                                                // and StartLUTFile later changes it to a second
                                                // value once the calculation replies.
                                                startProgressFactory.ILSType = 52690961u;
                                            }
                                            else if (printResult == CmsResResult.TimeOut)
                                            {
                                                Logger.Error("Calib Platen print chart timeout.");
                                                AsyncMessage.ShowErrorMessage((s, e) =>
                                                {
                                                    startProgressFactory.IsAutoWindowClose = true;
                                                    ((Window)(startProgressFactory.DialogView)).Close();
                                                    _isOpening = false;
                                                }, "calib_printTimeOut_error");
                                            }
                                            else
                                            {
                                                Logger.Error("Calib Scanner excute failed.");
                                                AsyncMessage.ShowErrorMessage((s, e) =>
                                                {
                                                    startProgressFactory.IsAutoWindowClose = true;
                                                    ((Window)(startProgressFactory.DialogView)).Close();
                                                    _isOpening = false;
                                                }, "calibScannerCreation_read_error");
                                            }
                                        }));
                                    }
                                    else
                                    {
                                        _isOpening = false;
                                    }
                                });
                            }
                            else
                            {
                                Logger.Error("Calibration get calScanAdjust file list failed.");

                                AsyncMessage.ShowErrorMessage(null, "calibAdjustScan_getList_error");
                                _isOpening = false;
                                return;
                            }
                        });
                        // Returns here so the non-scanner path below does not also start, since
                        // the scanner path continues inside the list callback.
                        return;
                    }
                    this._model.CalcUICalibLutPreCheck((retPrecheck) =>
                    {
                        if (retPrecheck)
                        {
                            startProgressFactory = new CalibProgressFactory(_model.IotId, PROGRESS_TYPE.PLATENCREATION_CREATRESULT, 0, 8);
                            startProgressFactory.ShowDialog((path, prop) =>
                            {
                                string errorMesId = "calibCreation_print_error";
                                if ((int)((PROGRESS_RESULT)prop) == (int)(PROGRESS_RESULT.OK))
                                {
                                    _model.CalibFilePath = path;
                                    startProgressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_calculation_txt);
                                    string colorPath = _model.CalibFilePath;
                                    StartLUTFile(colorPath, (ret, name) =>
                                    {
                                        if (ret)
                                        {
                                            ((Window)_model.Factory.DialogView).Close();
                                            _model.Factory.SetFactoryProps(null, name);
                                        }
                                        else
                                        {
                                            Logger.Debug("Repetitive processing or failed.");
                                            _isOpening = false;
                                        }
                                    });
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                                {
                                    AsyncMessage.ShowInformationMessage(null, "calib_scanCancel_success");
                                    Logger.Info("Calib scan cancel success.");
                                    _isOpening = false;
                                    return;
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                                {
                                    AsyncMessage.ShowErrorMessage(null, "calib_scanCancel_error");
                                    Logger.Error("Calib scan cancel failed.");
                                    _isOpening = false;
                                    return;
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ALREADY)
                                {
                                    Logger.Warn("Calib print chart is already.");
                                    AsyncMessage.ShowWarningMessage((s, e) =>
                                    {
                                        startProgressFactory.IsAutoWindowClose = true;
                                        ((Window)(startProgressFactory.DialogView)).Close();
                                        _isOpening = false;
                                    }, (int)ASyncMessageButtons.OK, "calibScanner_already_warning");
                                    return;
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_ERROR)
                                {
                                    errorMesId = "calibFWA_dev_error";
                                    Logger.Error("Calib print chart is dev error.");
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_CON)
                                {
                                    errorMesId = "calibFWA_dev_ftp_con_error";
                                    Logger.Error("Error has occurred in the Printer Connect.");
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_PROC)
                                {
                                    errorMesId = "calibFWA_dev_ftp_proc_error";
                                    Logger.Error("Error has occurred in the Printer Proc.");
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_CONTROL)
                                {
                                    errorMesId = "calibFWA_dev_ftp_proc_error";
                                    Logger.Error("Error has occurred in the Printer Control.");
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.IN_GETIMAGE)
                                {
                                    errorMesId = "calibScanner_in_getimage_error";
                                    Logger.Error("Calib Scanner is getting image.");
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.AUTHENTIC)
                                {
                                    errorMesId = "calibScanner_authentic_error";
                                    Logger.Error("Error has occurred in the Scanner Authentic.");
                                }
                                else
                                {
                                    errorMesId = "calibScannerCreation_read_error";
                                    Logger.Error("Calib Scanner excute failed.");
                                }
                                AsyncMessage.ShowErrorMessage((s, e) =>
                                {
                                    startProgressFactory.IsAutoWindowClose = true;
                                    ((Window)(startProgressFactory.DialogView)).Close();
                                    _isOpening = false;
                                }, errorMesId);
                            });
                            PropDict startPlatenDict = new PropDict();
                            startPlatenDict = this._model.GetModifiedDict();
                            startPlatenDict.Set<string>("Category", "Calibration");
                            ResourceProxy.CalibPlatenPrintChartStart(startPlatenDict, ((printResult, platenDict) =>
                            {
                                if (printResult == CmsResResult.OK)
                                {
                                    startProgressFactory.ILSType = 52690961u;
                                }
                                else if (printResult == CmsResResult.TimeOut)
                                {
                                    Logger.Error("Calib Platen print chart timeout.");
                                    AsyncMessage.ShowErrorMessage((s, e) =>
                                    {
                                        startProgressFactory.IsAutoWindowClose = true;
                                        ((Window)(startProgressFactory.DialogView)).Close();
                                        _isOpening = false;
                                    }, "calib_printTimeOut_error");
                                }
                                else
                                {
                                    Logger.Error("Calib Scanner excute failed.");
                                    AsyncMessage.ShowErrorMessage((s, e) =>
                                    {
                                        startProgressFactory.IsAutoWindowClose = true;
                                        ((Window)(startProgressFactory.DialogView)).Close();
                                        _isOpening = false;
                                    }, "calibScannerCreation_read_error");
                                }
                            }));
                        }
                        else
                        {
                            _isOpening = false;
                        }
                    });
                }
                else
                {
                    Logger.Error("Calibration get target file list failed.");
                    AsyncMessage.ShowErrorMessage(null, "calibTarget_getList_error");
                    _isOpening = false;
                    return;
                }
            });
        }
        public bool StartCanExecute(object parameter)
        {
            if (!IsLoadEnabled)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the current model settings plus the colorimetry path to the calculation, then
        /// shows the results. The callback gets (true, name) when the round ends and (false, null)
        /// when it fails or a repeat round is requested.
        /// </summary>
        public void StartLUTFile(string path, Action<bool, string> callback)
        {
            PropDict LUTDict = new PropDict();
            LUTDict = this._model.GetModifiedDict();
            LUTDict.Set("ColorimetryFilePath", path);
            ResourceProxy.CalibStartCalc(LUTDict, ((startResult, dict) =>
            {
                // The progress dialog's ILSType is updated whether or not the calculation
                // succeeded, before the result is looked at.
                if (this.startProgressFactory != null)
                {
                    this.startProgressFactory.ILSType = 52690962u;
                    Logger.Info("Calib platen Set PlatenEndEvent.");
                }
                if (startResult == ResourceResult.OK)
                {
                    if (this.startProgressFactory != null)
                    {
                        this.startProgressFactory.IsAutoWindowClose = true;
                        ((Window)(this.startProgressFactory.DialogView)).Close();

                    }
                    CalibViewResultsFactory factory = new CalibViewResultsFactory(this._model.IotId, dict, this.FbNum, this.CalibModeId);

                    factory.ShowDialog((resultRet, RepeatFbNum) =>
                    {
                        // A result other than CANCEL means the user went on from the results view;
                        // PREVSAVE or SAVE decides the IsPrevSave flag passed to the save dialog.
                        if (!BUTTON_TYPE.CANCEL.ToString().Equals(resultRet))
                        {
                            if (BUTTON_TYPE.PREVSAVE.ToString().Equals(resultRet))
                            {
                                this._model.IsPrevSave = true;
                            }
                            else if (BUTTON_TYPE.SAVE.ToString().Equals(resultRet))
                            {
                                this._model.IsPrevSave = false;
                            }
                            // A non-null RepeatFbNum starts another round: most settings are
                            // locked, tray selection stays open, the step goes back to 1, and the
                            // caller is told not to close.
                            if (RepeatFbNum != null)
                            {
                                this.FbNum = (uint)RepeatFbNum;

                                this.DeviceEnabled = false;
                                this.ScreenEnabled = false;
                                this.PreferredEnabled = false;
                                this.TargetEnabled = false;
                                this.TrayEnabled = true;
                                this._targetSelectCommand.RaiseCanExecuteChanged();
                                this._scanSelectCommand.RaiseCanExecuteChanged();
                                this.CurrentStep = 1;
                                Logger.Debug("Calib start repeat.");
                                callback(false, null);
                            }
                            else
                            {
                                // ScreenType, Algorithm and MesDevice hold numeric ids as strings;
                                // uint.Parse throws a FormatException if any of them is empty or
                                // not a number.
                                string screenType = EnumUtility.GetString((COMM_SCREEN_TYPE)uint.Parse(this.ScreenType), null);
                                string algorithmType = EnumUtility.GetString((CEP_CALIB_CALIBALGO)uint.Parse(this.Algorithm), null);
                                string resultTrayName = EnumUtility.GetString((COMM_TRAY)this.SelectedTrayNum, null);
                                string mesDevice = EnumUtility.GetString((CEP_MEASURETOOL)uint.Parse(this.MesDevice), null);
                                CalibSaveAssignFactory saveAssignFactory = new CalibSaveAssignFactory(this._model.IotId, this._model.Printer, screenType, algorithmType, this.DisplayTargetFileName, resultTrayName, this.SelectedTrayNum, this.CalibModeId, this.FbNum, this._model.IsPrevSave,
                                    mesDevice, this.ScanAdjustFile, this.MesDevice, SetCalibUIParams(), this._model.LutName, "");
                                // The owner window is captured before the save dialog opens and
                                // reactivated when it closes, so focus goes back to the window
                                // that was active.
                                var hWndOwner = GetActiveWindow();
                                saveAssignFactory.ShowDialog((saveRet, fileName) =>
                                {
                                    SetActiveWindow(hWndOwner);
                                    if (fileName != null)
                                    {
                                        callback(true, (string)fileName);
                                    }
                                    else if (BUTTON_TYPE.RETURN.ToString().Equals(saveRet))
                                    {
                                        string colorPath = path;
                                        StartLUTFile(colorPath, (ret, name) =>
                                        {
                                            callback(ret, name);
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
                    string errorMesId = "calibCreation_Target_Mismatch_error";
                    
                    // The result codes are checked in order, and only the first match picks the
                    // message. A null dict, or an unknown code, falls through to the generic
                    // calculation error.
                    if (dict != null && dict.Contains("Target_Mismatch") && (dict.Get<int>("Target_Mismatch") == TARGET_MISMATCH))
                    {
                        errorMesId = "calibCreation_Target_Mismatch_error";
                                                                                                       
                    }
                    else if (dict != null && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == DIFF_PAPER_WHITE))
                    {
                        errorMesId = "calibCreation_diffPaperWhite_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == ERROR_MEASUREDATA_WHITEDIFF))
                    {
                        errorMesId = "calibCreation_measureDataWhiteDiff_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == ERROR_TIFF_REGIMARK))
                    {
                        errorMesId = "calibCreation_tiffRegiMark_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_LAB))
                    {
                        errorMesId = "calibCreation_outOfRangeLab_error";

                    }
                    else if (dict != null && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_HUE))
                    {
                        errorMesId = "calibCreation_outOfRangeHue_error";

                    }
                    else if (dict != null && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == ERROR_3D_TARGET_FILE))
                    {
                        errorMesId = "calibCreation_3dTargetFile_error";

                    }
                    else if (dict != null && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == ERROR_3D_MEASURE_FILE_READ))
                    {
                        errorMesId = "calibCreation_3dMeasureFileRead_error";

                    }
                    else if (dict != null && dict.Contains("calcResult") && (dict.Get<int>("calcResult") == ERROR_3D_MEASURE_IOT))
                    {
                        errorMesId = "calibCreation_3dMeasureIot_error";

                    }
                    else
                    {
                        errorMesId = "calibCreation_calcUICalibLut_error";
                    }
                    AsyncMessage.ShowErrorMessage((s, e) =>
                    {
                        if (this.startProgressFactory != null)
                        {
                            this.startProgressFactory.IsAutoWindowClose = true;
                            ((Window)(this.startProgressFactory.DialogView)).Close();
                        }
                        callback(false, null);
                    }, errorMesId);
                }
            }
            ));
        }

        /// <summary>
        /// These are the UI settings stored with the saved calibration. CopyCount is written as
        /// both the default and the user print count.
        /// </summary>
        private PropDict SetCalibUIParams()
        {
            PropDict calibUIParamsDict = new PropDict();
            // uint.Parse throws here as well if Algorithm or ScreenType is not numeric.
            calibUIParamsDict.Set<uint>("CalibAlgoId", uint.Parse(this.Algorithm));
            calibUIParamsDict.Set<uint>("MesDeviceId", this._model.OrgMesDevice);
            calibUIParamsDict.Set<uint>("ScreenId", uint.Parse(this.ScreenType));
            calibUIParamsDict.Set<uint>("TrayId", this.SelectedTrayNum);
            calibUIParamsDict.Set<uint>("OutputTypeId", (uint)this.SelectedOutputTrayValue);
            calibUIParamsDict.Set<string>("ScanAdjustName", this.ScanAdjustFile);
            calibUIParamsDict.Set<string>("TargetName", this.OrgTargetFileName);
            calibUIParamsDict.Set<uint>("DensityType", (uint)AppSettings.Current.CurrentStatMode);
            calibUIParamsDict.Set<bool>("IsEyeOneReaderUse", false);
            calibUIParamsDict.Set<uint>("CalibType", 2);
            calibUIParamsDict.Set<uint>("Lut1DPlatenPrintDef", (uint)this.CopyCount);
            calibUIParamsDict.Set<uint>("Lut1DPlatenPrintUser", (uint)this.CopyCount);
            return calibUIParamsDict;
        }

        /// <summary>
        /// Clearing the factory props after base cancel tells the opener that no calibration was
        /// created.
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            base.Cancel(completed);
            _model.Factory.SetFactoryProps(null, null);
        }

        #endregion
        #endregion

        /// <summary>
        /// Show error message pape size too small.
        /// </summary>
        private void ShowPapSizeTooSmallError()
        {
            string wStr = string.Empty;
            string hStr = string.Empty;
            // Picks the conversion that matches the current unit string, passing 2u in each case.
            // Any unit other than mm, inch or pt falls back to millimetres, while the message
            // still shows the unit name as set.
            if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
            {
                wStr = InternationalPreference.Current.ConvertCepToMm(Width, 2u);
                hStr = InternationalPreference.Current.ConvertCepToMm(Height, 2u);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
            {
                wStr = InternationalPreference.Current.ConvertCepToInch(Width, 2u);
                hStr = InternationalPreference.Current.ConvertCepToInch(Height, 2u);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
            {
                wStr = InternationalPreference.Current.ConvertCepToPt(Width, 2u);
                hStr = InternationalPreference.Current.ConvertCepToPt(Height, 2u);
            }
            else
            {
                wStr = InternationalPreference.Current.ConvertCepToMm(Width, 2u);
                hStr = InternationalPreference.Current.ConvertCepToMm(Height, 2u);
            }

            // The values are passed in the order width, unit name, height.
            AsyncMessage.ShowErrorMessage(null, "calib_prtPapsizeTooSmall_error", new object[] { wStr, InternationalPreference.Current.CurrentUnit, hStr });
        }
    }
}
