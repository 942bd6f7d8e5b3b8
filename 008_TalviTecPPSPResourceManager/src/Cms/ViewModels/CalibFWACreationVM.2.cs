/*
 * Drives the dialog that prints a whitening-agent calibration chart. Most properties pass straight
 * through to a CalibFWACreationModel for binding, and three commands pick a target file, pick a
 * scan-adjust file and start printing. Printing runs as a chain of callbacks: the target list
 * lookup, then an optional scan-adjust list lookup, then the model's pre-check, then the progress
 * window and finally the print request. The _isOpening flag and the model's isConTargetFile and
 * isConScan flags are shared across that chain. A target must be chosen before a scan-adjust file,
 * and changing the target clears the scan-adjust choice.
 */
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
using TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.ResourceManager.PPSP.Cms;
using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Computed members (visibility, print range, enablement) are refreshed through the
    /// DependentProperty attributes wired in the constructor, while the plain properties only read
    /// or write the model.
    /// </summary>
    public class CalibFWACreationVM : PropsDialogViewModel<CalibFWACreationModel>
    {
        /// <summary>
        /// 未选择选
        /// </summary>
        private const string NONE = "1";

        /// <summary>
        /// The same model instance that is handed to the base class, kept with its concrete type so
        /// members can reach it directly.
        /// </summary>
        private CalibFWACreationModel _model = null;

        /// <summary>
        /// Set once a print request has passed the empty-target check, and cleared on every exit
        /// path of the lookup callbacks. A second click while the lookups are pending is only
        /// logged.
        /// </summary>
        private bool _isOpening = false;

        #region RelayCommand

        /// <summary>
        /// Created once in the constructor and exposed read-only. The scan command is re-queried
        /// whenever SelectedScanValue changes or a missing scan file re-enables scanning.
        /// </summary>
        private CalibrationCommand<CalibFWACreationVM> _printChartCommand = null;
        private CalibrationCommand<CalibFWACreationVM> _targetSelectCommand = null;
        private CalibrationCommand<CalibFWACreationVM> _scanSelectCommand = null;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model"></param>
        public CalibFWACreationVM(CalibFWACreationModel model) : base(model)
        {
            _model = model;

            #region RelayCommand

            _printChartCommand = new CalibrationCommand<CalibFWACreationVM>(PrintChartExecute, PrintChartCanExecute);
            _targetSelectCommand = new CalibrationCommand<CalibFWACreationVM>(TargetSelectExecute, TargetSelectCanExecute);
            _scanSelectCommand = new CalibrationCommand<CalibFWACreationVM>(ScanSelectExecute, ScanSelectCanExecute);

            #endregion

            // Initializes the DependentProperty attributes declared below against this view model
            // and the model, then forwards each PropertyChanged from the returned object through
            // DependentPropertyChanged.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += this.DependentPropertyChanged;
        }

        /// <summary>
        /// PropertyChanged event to the dependent property.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DependentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Re-raises the name unchanged, so the reported property must exist here under the
            // same name for bindings to update.
            this.OnPropertyChanged(e.PropertyName);
        }

        #region Props

        /// <summary>
        /// 纸张宽度
        /// </summary>
        public int Width
        {
            // Truncates the model's width to int; ShowPapSizeTooSmallError passes it to the unit
            // converters.
            get { return (int)base.Model.Width; }
        }

        /// <summary>
        /// 纸张高度
        /// </summary>
        public int Height
        {
            get { return (int)base.Model.Height; }
        }

        /// <summary>
        /// LUT Name
        /// </summary>
        public string LutName
        {
            // Only sent with the print request when Starter is the FWA LUT mode.
            get { return _model.LutName; }
            set { _model.LutName = value; }
        }

        /// <summary>
        /// 是否为target单击
        /// </summary>
        public bool IsTarget
        {
            get { return _model.IsTarget; }
            set { _model.IsTarget = value; }
        }

        /// <summary>
        /// 启动模式
        /// </summary>
        public CEP_CALIB_CALIBMODE Starter
        {
            // Decides the chart type sent in PreCheckPrint and, together with SelectedScanValue,
            // gates IsSelectEnabled.
            get { return _model.Starter; }
            set { _model.Starter = value; }
        }

        /// <summary>
        /// target可见性
        /// </summary>
        public Visibility TargetVisibility
        {
            get 
            {
                // Shown when IsTarget is false and collapsed when it is true.
                if (IsTarget == false)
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
        /// Measurement device
        /// </summary>
        public string MesDevice
        {
            get { return _model.MesDevice; }
            set { _model.MesDevice = value; }
        }

        /// <summary>
        /// Visibility of the measurement device
        /// </summary>
        public Visibility IsMesDeviceShow
        {
            get { return Visibility.Visible; }
        }

        /// <summary>
        /// Visibility of the measurement device label
        /// </summary>
        public Visibility IsMesDeviceLabelShow
        {
            get { return Visibility.Visible; }
        }

        /// <summary>
        /// 测量ID
        /// </summary>
        public string FWAMeasureID
        {
            get { return base.Model.FWAMeasureID; }
            set { base.Model.FWAMeasureID = value; }
        }

        /// <summary>
        /// スクリーン
        /// </summary>
        public string ScreenType
        {
            get { return _model.ScreenType; }
            set { _model.ScreenType = value; }
        }

        /// <summary>
        /// Algorithm
        /// </summary>
        public string Algorithm
        {
            get { return _model.Algorithm; }
            set 
            {
                _model.Algorithm = value;

                // Algorithm holds the mode's numeric value as a string. A match with the 3D LUT
                // mode takes the 3D limits; every other value takes the 1D ones. value must not be
                // null.
                if (value.Equals(((uint)CEP_CALIB_FWA_LUT_MODE.CEP_CALIB_FWA_3DLUT).ToString()))
                {
                    // A stored user count of zero counts as unset, so the default applies. With
                    // Lut3DFwaPrintUser 0 and Lut3DFwaPrintDef 3, CopyCount becomes 3; with a user
                    // count of 5 it becomes 5.
                    if (_model.Lut3DFwaPrintUser == 0)
                    {
                        CopyCount = (int)_model.Lut3DFwaPrintDef;
                    }
                    else
                    {
                        CopyCount = (int)_model.Lut3DFwaPrintUser;
                    }

                    // InputValue is always reset to the chosen mode's scan default, which drops
                    // any earlier entry.
                    InputValue = (int)_model.Lut3DFwaFwaScanDef;
                }
                else
                {
                    if (_model.Lut1DFwaPrintUser == 0)
                    {
                        CopyCount = (int)_model.Lut1DFwaPrintDef;
                    }
                    else
                    {
                        CopyCount = (int)_model.Lut1DFwaPrintUser;
                    }

                    InputValue = (int)_model.Lut1DFwaFwaScanDef;
                }
            }
        }

        /// <summary>
        /// Algorithm
        /// </summary>
        public Visibility IsAlgorithmShow
        {
            get 
            {
                // Collapsed only for an SBP engine that reports zero DiaNumDevice. It reads the
                // first device entry, so DeviceInfo.Items must not be empty.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SBP && DeviceInfo.Items[0].DiaNumDevice == 0)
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
        /// Algorithm
        /// </summary>
        public Visibility IsAlgorithmLabelShow
        {
            get 
            {
                // Same rule as IsAlgorithmShow, so the label and its control appear and disappear
                // together.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SBP && DeviceInfo.Items[0].DiaNumDevice == 0)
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
        /// 印刷したチャートのファイルパス
        /// </summary>
        public string TargetFile
        {
            get { return _model.TargetFile; }
            set
            {
                // Compared with the old value before the store below. Picking the same file keeps
                // the scan-adjust choice; a different file or an empty string clears it and resets
                // the scan selection to NONE. For example, old A and new B clears it, while old A
                // and new A keeps it.
                if (string.Empty.Equals(value) || (this.TargetFile != value))
                {
                    this.ScanAdjustFile = string.Empty;
                    this.SelectedScanValue = NONE;
                    this.OnPropertyChanged("ScanAdjustFile");
                }

                _model.TargetFile = value;
            }
        }

        /// <summary>
        /// 选择的Target ID对应的Target文件所需的纸张信息
        /// </summary>
        public PropDict TrayMSIProps
        {
            get { return _model.TrayMSIProps; }
            set
            {
                _model.TrayMSIProps = value;
                this.OnPropertyChanged("TrayMSIProps");
            }
        }

        /// <summary>
        /// 説明
        /// </summary>
        public string Explain
        {
            get { return ApplicationStrings.calibFWACreation_explain_lbl; }

        }

        /// <summary>
        /// 出力枚数label
        /// </summary>
        public string OutputNumLab
        {
            get { return ApplicationStrings.calibFWACreation_outputNum_lbl; }
        }

        /// <summary>
        /// 下限と上限
        /// </summary>
        [DependentProperty("Algorithm")]
        public string OutputRange
        {
            get
            {
                // Formats the active mode's Minimum and Maximum into the localized range label, so
                // the text follows whichever mode Algorithm selects.
                return string.Format(ApplicationStrings.calibNote_printRange_lbl, this.Minimum, this.Maximum);
            }
        }

        /// <summary>
        /// 受箱
        /// </summary>
        public Visibility IsOutputShow
        {
            get { return Visibility.Collapsed; }
        }

        /// <summary>
        /// スキャン
        /// </summary>
        public Visibility IsScanShow
        {
            get { return Visibility.Visible; }
        }

        /// <summary>
        /// 出力モードの選択リスト
        /// </summary>
        public PaperDestinationListModel OutputModeItems
        {
            // Comes from the first device entry, like the algorithm visibility checks.
            get { return DeviceInfo.Items[0].PaperDestinations; }
        }

        /// <summary>
        /// 受箱の選択結果
        /// </summary>
        public int SelectedOutputTrayValue
        {
            // Converts between int for binding and the model's uint.
            get { return (int)_model.SelectedOutputTrayValue; }
            set { _model.SelectedOutputTrayValue = (uint)value; }
        }

        /// <summary>
        /// 印刷枚数
        /// </summary>
        public int CopyCount
        {
            get { return _model.CopyCount; }
            set { _model.CopyCount = value; }
        }

        /// <summary>
        /// 印刷の上限
        /// </summary>
        [DependentProperty("Algorithm")]
        public int Maximum
        {
            get
            {
                // Uses the same string comparison as the Algorithm setter, so the limit pair
                // always matches the mode that set CopyCount. Algorithm must be non-null.
                if (Algorithm.Equals(((uint)CEP_CALIB_FWA_LUT_MODE.CEP_CALIB_FWA_3DLUT).ToString()))
                {
                    return (int)_model.Lut3DFwaPrintMax;
                }
                else
                {
                    return (int)_model.Lut1DFwaPrintMax;
                }
            }
        }

        /// <summary>
        /// 印刷の下限
        /// </summary>
        [DependentProperty("Algorithm")]
        public int Minimum
        {
            get
            {
                if (Algorithm.Equals(((uint)CEP_CALIB_FWA_LUT_MODE.CEP_CALIB_FWA_3DLUT).ToString()))
                {
                    return (int)_model.Lut3DFwaPrintMin;
                }
                else
                {
                    return (int)_model.Lut1DFwaPrintMin;
                }
            }
        }

        /// <summary>
        /// サンプリングステップ
        /// </summary>
        public int InputValue
        {
            get { return _model.InputValue; }
            set { _model.InputValue = value; }
        }

        /// <summary>
        /// スキャン
        /// </summary>
        public string ScanAdjustFile
        {
            get { return _model.ScanAdjustFile; }
            set
            {
                _model.ScanAdjustFile = value;

                this.OnPropertyChanged("ScanAdjustFile");
            }
        }

        /// <summary>
        /// 入力方式
        /// </summary>
        public string SelectedScanValue
        {
            get { return _model.SelectedScanValue; }
            set 
            {
                _model.SelectedScanValue = value;
                // ScanSelectCanExecute depends on this value, so the scan button's enabled state
                // is re-queried on every change.
                _scanSelectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// SelectedScanValueとStarterの連動性
        /// </summary>
        [DependentProperty("SelectedScanValue")]
        [DependentProperty("Starter")]
        public bool IsSelectEnabled
        {
            get
            {
                // True only when a scan input other than NONE is chosen and the dialog was started
                // in FWA insertion mode; any other starter keeps selection disabled.
                return !NONE.Equals(this.SelectedScanValue) && (this.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_FWAINSERTION);
            }
        }

        /// <summary>
        /// 出力位置
        /// </summary>
        public Visibility IsOutputLocationShow
        {
            get { return Visibility.Collapsed; }
        }

        /// <summary>
        /// IsScanEnabled
        /// </summary>
        public bool IsScanEnabled
        {
            get { return _model.IsScanEnabled; }
            set { _model.IsScanEnabled = value; }
        }

        /// <summary>
        /// Measurement device items
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get { return _model.MesDeviceItems; }
            set { _model.MesDeviceItems = value; }
        }

        /// <summary>
        /// Algorithm
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get { return _model.AlgorithmItems; }
            set { _model.AlgorithmItems = value; }
        }

        public FeederTrayListModel FeederTray
        {
            get { return _model.FeederTray; }
            set { _model.FeederTray = value; }
        }

        /// <summary>
        /// 纸盘列表
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get { return _model.TrayCollection; }
            set { _model.TrayCollection = value; }
        }

        /// <summary>
        /// 纸盘NUMBER
        /// </summary>
        public uint SelectedTrayNum
        {
            get { return _model.SelectedTrayNum; }
            set { _model.SelectedTrayNum = value; }
        }

        /// <summary>
        /// Device enabled
        /// </summary>
        public bool DeviceEnabled
        {
            get { return _model.DeviceEnabled; }
            set
            {
                _model.DeviceEnabled = value;
            }
        }
        /// <summary>
        /// Screen enabled
        /// </summary>
        public bool ScreenEnabled
        {
            get { return _model.ScreenEnabled; }
            set
            {
                _model.ScreenEnabled = value;
            }
        }
        /// <summary>
        /// Preferred enabled
        /// </summary>
        public bool PreferredEnabled
        {
            get { return _model.PreferredEnabled; }
            set
            {
                _model.PreferredEnabled = value;
            }
        }

        /// <summary>
        /// Target enabled
        /// </summary>
        public bool TargetEnabled
        {
            get { return _model.TargetEnabled; }
            set
            {
                _model.TargetEnabled = value;
            }
        }

        /// <summary>
        /// PaperTray enabled
        /// </summary>
        public bool TrayEnabled
        {
            get { return _model.TrayEnabled; }
            set
            {
                _model.TrayEnabled = value;
            }
        }

        #endregion

        #region RelayCommands

        /// <summary>
        /// Print chart button.
        /// </summary>
        public CalibrationCommand<CalibFWACreationVM> PrintChartCommand
        {
            get { return _printChartCommand; }
        }

        /// <summary>
        /// PrintChartCommand Executed method
        /// </summary>
        /// <param name="parameter">Command parameter(not used)</param>
        public void PrintChartExecute(object parameter)
        {
            // Existence flags from an earlier run are cleared first, so only the lookups below can
            // set them.
            this.Model.isConTargetFile = false;
            this.Model.isConScan = false;
            // A request still waiting on its lookups blocks a new one.
            if (_isOpening)
            {
                Logger.Warn("another dialog opening is progress");
                return;
            }

            // Checked before the flag is set, so an empty target shows its message without locking
            // out later clicks.
            if (string.Empty.Equals(this.TargetFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }
            else
            {
                _isOpening = true;
            }

            PropDict paramTarget = new PropDict();
            paramTarget.Add<uint>("IotId", this.Model.IotId);

            PropDict reqScanInfo = new PropDict();

            // Fetches the device's target list by IotId and looks for an entry whose FileName
            // equals the chosen target. A null item array counts as no match.
            ServiceLocator.Cms.GetCalTargetList(paramTarget, (resultTarget, arry) =>
            {
                //Get target file list succeed.
                if (ResourceResult.Succeed == resultTarget)
                {
                    if (((object[])arry.item) != null)
                    {
                        foreach (PropDict prop in (object[])arry.item)
                        {
                            if (this.TargetFile == prop.Get<string>("FileName"))
                            {
                                this.Model.isConTargetFile = true;
                                break;
                            }
                        }
                    }
                    // The file is no longer on the device, so target selection is re-enabled for
                    // another pick, the error names the target file, and the flag is released.
                    if (!this.Model.isConTargetFile)
                    {
                        this.TargetEnabled = true;
                        this._targetSelectCommand.RaiseCanExecuteChanged();
                        AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.create);
                        _isOpening = false;
                        return;
                    }

                    PropertyValidator validator = new PropertyValidator();

                    //Fwa Inserttion time scan needed
                    if (!SelectedScanValue.Equals(NONE))
                    {
                        validator.ValidateMandatory(this.ScanAdjustFile, "calibSettingList_scan_notSelect");
                        if (ValidationResult.Failed == validator.ShowResult())
                        {
                            _isOpening = false;
                            return;
                        }
                        // The scan-adjust list is requested for this device and target, with the
                        // starter type fixed to starting from the target.
                        reqScanInfo.Add<uint>("IotId", this.Model.IotId);
                        reqScanInfo.Add<string>("TargetFileName", this.TargetFile);
                        reqScanInfo.Add<uint>("StarterType", (uint)CEP_CALIB_FWA_START_FROM.CEP_CALIB_FWA_TARGET);

                        ServiceLocator.Cms.GetCalScanAdjustList(reqScanInfo, (resultScan, arryScan) =>
                        {
                            //Get scanAdjust file list succeed.
                            if (ResourceResult.Succeed == resultScan)
                            {
                                if (((object[])arryScan.item) != null)
                                {
                                    foreach (PropDict prop in (object[])arryScan.item)
                                    {
                                        if (this.ScanAdjustFile == prop.Get<string>("FileName"))
                                        {
                                            this.Model.isConScan = true;
                                            break;
                                        }
                                    }
                                }
                                // The scan-adjust file is missing, so scanning is re-enabled and
                                // the command re-queried, which lets the scan button be used
                                // again.
                                if (!this.Model.isConScan)
                                {
                                    this.IsScanEnabled = true;
                                    _scanSelectCommand.RaiseCanExecuteChanged();
                                    AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.calibFWACreation_scanAdjustFile_lbl, ApplicationStrings.create);
                                    _isOpening = false;
                                    return;
                                }

                                // PreCheckPrint returns before its callbacks run, so the flag is
                                // released while the pre-check and print may still be in progress.
                                PreCheckPrint();
                                _isOpening = false;
                            }
                            else
                            {
                                // A failed list call counts as a service error, which is separate
                                // from the file being absent.
                                Logger.Error("Calibration get calScanAdjust file list failed.");
                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                _isOpening = false;
                            }
                        });
                    }
                    //Fwa verification time no need scan
                    else
                    {
                        PreCheckPrint();
                        _isOpening = false;
                    }
                }
                else
                {
                    // A failed target list call gets its own message key.
                    Logger.Error("Calibration get target file list failed.");
                    AsyncMessage.ShowErrorMessage(null, "calibTarget_getList_error");
                    _isOpening = false;
                }
            });
        }

        /// <summary>
        /// Print pre check, makes sure the print parameter is correct
        /// </summary>
        private void PreCheckPrint()
        {
            // When the pre-check reports false, nothing further happens in this method.
            _model.CalcUICalibLutPreCheck((retPrecheck) =>
            {
                if (retPrecheck)
                {
                    PropDict propPrint = new PropDict();
                    // Starts from the model's modified values, which replace the empty dictionary
                    // just created, and then sets the chart type.
                    propPrint = _model.GetModifiedDict();
                    // WEB FWA print
                    if (Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_FWALUT) 
                    {
                        propPrint.Set<string>("lutName", this.LutName);
                        propPrint.Set<uint>("chatType", (uint)CEP_CALIB_FWA_OPT_DIRECT.CEP_CALIB_FWA_OPT_DIRECT_LUT);
                    }
                    // TargetV1
                    else
                    {
                        propPrint.Set<uint>("chatType", (uint)CEP_CALIB_FWA_OPT_DIRECT.CEP_CALIB_FWA_OPT_DIRECT_FOR_TARGET);
                    }
                    // Progress dialog
                    _model.progressFactory = new CalibProgressFactory(_model.IotId, PROGRESS_TYPE.FWACREATION_PRINT, 0, 8);
                    _model.progressFactory.ShowDialog((path, prop) =>
                    {
                        // Process end notify
                        if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ENDOK)
                        {
                            // On a normal end, the path is stored and passed to StartLUTFile. If
                            // that succeeds, the creation dialog is closed and the returned name
                            // is handed to the factory; otherwise only a debug line is logged.
                            _model.CalibFilePath = path;
                            _model.StartLUTFile(path, (ret, name) =>
                            {
                                if (ret)
                                {
                                    ((Window)_model.Factory.DialogView).Close();
                                    _model.Factory.SetFactoryProps(null, name);
                                }
                                else
                                {
                                    Logger.Debug("Repetitive processing or failed.");
                                }
                            });
                        }
                        // Cancel end notify
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                        {
                            AsyncMessage.ShowInformationMessage(null, "calib_printCancel_success");
                            Logger.Info("Calib print cancel success.");
                        }
                        // Cancel error
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                        {
                            AsyncMessage.ShowErrorMessage(null, "calib_printCancel_error");
                            Logger.Error("Calib print cancel failed.");
                        }
                        // CEP_RESULT_LUT_PAPSIZE_INVAL 
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.PAPSIZE_INVAL)
                        {
                            // Paper too small: the message shows the model's paper width and
                            // height in the user's unit.
                            ShowPapSizeTooSmallError();
                            Logger.Error("CalibFWA print Papsize Too Small.");
                        }
                        // CEP_RESULT_CALIB_ALREADY
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ALREADY)
                        {
                            AsyncMessage.ShowWarningMessage(null, MessageType.OK, "calibFWA_already_warning");
                            Logger.Warn("Calib print chart is already.");
                        }
                        // CEP_RESULT_LUT_DEV_ERROR 
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_ERROR)
                        {
                            AsyncMessage.ShowErrorMessage(null, "calibFWA_dev_error");
                            Logger.Error("Calib print chart is dev error.");
                        }
                        // CEP_RESULT_LUT_DEV_FTP_CON
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_CON)
                        {
                            AsyncMessage.ShowErrorMessage(null, "calibFWA_dev_ftp_con_error");
                            Logger.Error("Error has occurred in the Printer Connect.");
                        }
                        // CEP_RESULT_LUT_DEV_FTP_PROC
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_PROC)
                        {
                            AsyncMessage.ShowErrorMessage(null, "calibFWA_dev_ftp_proc_error");
                            Logger.Error("Error has occurred in the Printer Proc.");
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_CONTROL)
                        {
                            // Reuses the FTP processing message key, but logs its own text.
                            AsyncMessage.ShowErrorMessage(null, "calibFWA_dev_ftp_proc_error");
                            Logger.Error("Error has occurred in the Printer Control.");
                        }
                        // CEP_RESULT_INVAL_MEDIA
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.PAPTYPE_INVAL)
                        {
                            AsyncMessage.ShowErrorMessage(null, "calib_notUse_selectOtherTray");
                            Logger.Error("Calib confirm print paper type invalid.");
                        }
                        else
                        {
                            // Any result code not listed above falls back to the generic print
                            // error.
                            AsyncMessage.ShowErrorMessage(null, "calibCreation_print_error");
                            Logger.Error("Calib Print Chart failed.");
                        }
                    });

                    // The start reply only says whether the job was accepted; the final outcome
                    // arrives through the progress callback above.
                    var param = propPrint;
                    // Calib Print Chart Start
                    ResourceProxy.CalibFWAPrintChartStart(param, (printResult, printDict) =>
                    {
                        // On acceptance, the progress window gets a fixed ILS type value. On
                        // rejection, the window is set to close on its own and is closed at once,
                        // because it was opened before the request.
                        if (CmsResResult.Succeed == printResult)
                        {
                            // Start print progress setting
                            _model.progressFactory.ILSType = 52690945u;
                        }
                        else
                        {
                            Logger.Error("Calib Print Chart failed.");
                            _model.progressFactory.IsAutoWindowClose = true;
                            ((Window)_model.progressFactory.DialogView).Close();
                            AsyncMessage.ShowErrorMessage(null, "calibCreation_print_error");
                        }
                    }
                    );
                }
            });
        }

        /// <summary>
        /// PrintChartCommand CanExecute
        /// </summary>
        /// <param name="parameter">Command parameter(not used)</param>
        public bool PrintChartCanExecute(object parameter)
        {
            // Always enabled; repeated clicks are held off by _isOpening in PrintChartExecute.
            return true;
        }

        /// <summary>
        /// Display Papsize Too Small Error
        /// </summary>
        private void ShowPapSizeTooSmallError()
        {
            string pageWidth = string.Empty;
            string pageHeight = string.Empty;
            // Conversion follows the current unit preference. An unknown unit falls back to
            // millimetres, while the message still shows the preference's unit text.
            if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
            {
                pageWidth = InternationalPreference.Current.ConvertCepToMm((int)Width, 2);
                pageHeight = InternationalPreference.Current.ConvertCepToMm((int)Height, 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
            {
                pageWidth = InternationalPreference.Current.ConvertCepToInch((int)Width, 2);
                pageHeight = InternationalPreference.Current.ConvertCepToInch((int)Height, 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
            {
                pageWidth = InternationalPreference.Current.ConvertCepToPt((int)Width, 2);
                pageHeight = InternationalPreference.Current.ConvertCepToPt((int)Height, 2);
            }
            else
            {
                pageWidth = InternationalPreference.Current.ConvertCepToMm((int)Width, 2);
                pageHeight = InternationalPreference.Current.ConvertCepToMm((int)Height, 2);
            }

            AsyncMessage.ShowErrorMessage(null, "calib_prtPapsizeTooSmall_error", pageWidth, InternationalPreference.Current.CurrentUnit, pageHeight);
        }

        /// <summary>
        /// Target button.
        /// </summary>
        public CalibrationCommand<CalibFWACreationVM> TargetSelectCommand
        {
            get { return _targetSelectCommand; }
        }

        /// <summary>
        /// TargetSelectCommand Executed method
        /// </summary>
        /// <param name="parameter">Command parameter(not used)</param>
        public void TargetSelectExecute(object parameter)
        {
            // Lists the device's target images with the current target preselected. A null result
            // leaves the target untouched; a choice goes through the TargetFile setter and may
            // clear the scan-adjust file.
            CalibSettingListFactory InsertionTargetList = new CalibSettingListFactory(this.Model.IotId, (uint)CEP_CALIB_LIST_TYPE.CEP_TARGET_IMAGE);
            InsertionTargetList.ShowDialog((result, dict) =>
            {
                if (result != null)
                {
                    this.TargetFile = result;
                }
            },
            this.TargetFile);
        }

        /// <summary>
        /// TargetSelectCommand CanExecute
        /// </summary>
        /// <param name="parameter">Command parameter(not used)</param>
        public bool TargetSelectCanExecute(object parameter)
        {
            // Follows TargetEnabled, which the print flow sets back to true when the chosen target
            // has disappeared.
            if (TargetEnabled == false) return false;
            return true;
        }

        /// <summary>
        /// Scan button
        /// </summary>
        public CalibrationCommand<CalibFWACreationVM> ScanSelectCommand
        {
            get { return _scanSelectCommand; }
        }

        /// <summary>
        /// ScanSelectCommand Executed method
        /// </summary>
        /// <param name="parameter">Command parameter(not used)</param>
        public void ScanSelectExecute(object parameter)
        {
            // The scan-adjust list is filtered by target, so a target must be chosen first.
            if (string.Empty.Equals(this.TargetFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
            }
            else
            {
                // The list is limited to scan-adjust files for the current target, with the
                // current file preselected.
                CalibSettingListFactory InsertionTargetList = new CalibSettingListFactory(this.Model.IotId, (uint)CEP_CALIB_LIST_TYPE.CEP_SCAN_ADJUST) { TargetFileName = this.TargetFile };
                InsertionTargetList.ShowDialog((result, dict) =>
                {
                    if (result != null)
                    {
                        // Stored through ScanAdjustFile so bindings are notified; a null result
                        // leaves the previous file in place.
                        this.ScanAdjustFile = result;
                    }
                },
                this.ScanAdjustFile);
            }
        }

        /// <summary>
        /// ScanSelectCommand CanExecute
        /// </summary>
        /// <param name="parameter">Command parameter(not used)</param>
        public bool ScanSelectCanExecute(object parameter)
        {
            // Enabled only when scanning is allowed and a scan input other than NONE is selected.
            if (IsScanEnabled == false) return false;

            if (!NONE.Equals(this.SelectedScanValue))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        public override void Cancel(Action<bool> completed)
        {
            // After the base cancel, both factory props are set to null, whereas the success path
            // in PreCheckPrint passes the created name.
            base.Cancel(completed);
            _model.Factory.SetFactoryProps(null, null);
        }
    }
}
