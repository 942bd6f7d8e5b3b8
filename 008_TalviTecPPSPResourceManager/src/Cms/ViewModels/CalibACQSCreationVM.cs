/*
 * View model for a calibration dialog that prints a chart and creates a LUT from it. Most
 * properties pass straight through to the shared model, and Algorithm also loads copy and scan
 * defaults from model limits. Printing runs as a chain of callbacks: check that the chosen target
 * file still exists on the device, run the model's pre-check, and build the print properties. Then
 * open a progress dialog and start the print through ResourceProxy. The progress dialog's callback
 * turns each PROGRESS_RESULT into a message or, on success, starts the LUT file and closes the
 * creation dialog. The _isOpening flag blocks a second print request while the target list lookup
 * is still pending.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.ComponentModel;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Pairs two commands, print chart and target select, with pass-through bindings. Properties
    /// marked DependentProperty are refreshed when the properties they name change.
    /// </summary>
    public class CalibACQSCreationVM : PropsDialogViewModel<CalibACQSCreationModel>
    {
        /// <summary>
        /// Compared with SelectedScanValue in IsSelectEnabled. Selection is enabled only when the
        /// scan value differs from this string.
        /// </summary>
        private const string NONE = "1";
        private const int NODRP = 0;

        private CalibACQSCreationModel _model;
        /// <summary>
        /// Set just before the target-list request and cleared in each branch of its callback.
        /// While it is true, PrintChartExecute only logs a warning and returns.
        /// </summary>
        private bool _isOpening;

        private CalibrationCommand<CalibACQSCreationVM> _printChartCommand;
        private CalibrationCommand<CalibACQSCreationVM> _targetSelectCommand;

        public CalibACQSCreationVM(CalibACQSCreationModel model) : base(model)
        {
            this._model = model;
            // Target select's can-execute reads TargetEnabled, so code that changes TargetEnabled
            // calls RaiseCanExecuteChanged on this command afterwards.
            this._printChartCommand = new CalibrationCommand<CalibACQSCreationVM>(
                this.PrintChartExecute, this.PrintChartCanExecute);
            this._targetSelectCommand = new CalibrationCommand<CalibACQSCreationVM>(
                this.TargetSelectExecute, this.TargetSelectCanExecute);
            // The object returned by Initialize reports dependent property names. The handler
            // re-raises each one on this view model so bindings to Maximum, Minimum and
            // IsSelectEnabled refresh.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += this.DependentPropertyChanged;
        }

        private void DependentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Model width is cast to int. ShowPapSizeTooSmallError converts this value, and Height
        /// below, into the current unit.
        /// </summary>
        public int Width { get { return (int)this.Model.Width; } }

        public int Height { get { return (int)this.Model.Height; } }

        public string LutName 
        {
            get
            {
                return _model.LutName;
            }

            set
            {
                _model.LutName = value;
            }   
        }

        public bool IsTarget
        {
            get
            {
                return _model.IsTarget;
            }

            set
            {
                _model.IsTarget = value;
            }
        }

        public CEP_CALIB_CALIBMODE Starter
        {
            get
            {
                return _model.Starter;
            }

            set
            {
                _model.Starter = value;
            }
        }

        /// <summary>
        /// Inverse of IsTarget: the target area shows only when IsTarget is false.
        /// </summary>
        public Visibility TargetVisibility
        {
            get
            {
                if (!IsTarget)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        public string MesDevice
        {
            get
            {
                return _model.MesDevice;
            }

            set
            {
                _model.MesDevice = value;
            }
        }

        public string ACQSMeasureID
        {
            get
            {
                return this.Model.ACQSMeasureID;
            }
            set
            {
                this.Model.ACQSMeasureID = value;
            }
        }

        /// <summary>
        /// Both measuring-device bindings always return Collapsed, whatever the model holds.
        /// </summary>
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
            get
            {
                return _model.ScreenType;
            }

            set
            {
                _model.ScreenType = value;
            }
        }

        public string Algorithm
        {
            get
            {
                return _model.Algorithm;
            }

            // Choosing an algorithm also loads its copy count and scan value. The value must not
            // be null, because Equals is called on it.
            set
            {
                _model.Algorithm = value;

                // The string "3" selects the 3D limits and any other value the 1D limits. A user
                // copy count of 0 means none was set, so the default is used. For example, with
                // Lut1DFwaPrintUser 0 and Lut1DFwaPrintDef 2, CopyCount becomes 2.
                if (value.Equals(3u.ToString()))
                {
                    if (_model.Lut3DFwaPrintUser == 0)
                    {
                        CopyCount = (int)_model.Lut3DFwaPrintDef;
                    }
                    else
                    {
                        CopyCount = (int)_model.Lut3DFwaPrintUser;
                    }

                    // InputValue is reset to the scan default on every algorithm change,
                    // overwriting any value the user typed.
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
        /// Reads the first device entry, so DeviceInfo.Items must hold at least one item. The
        /// algorithm choice is hidden only for the engine type tested here when its DiaNumDevice is
        /// 0.
        /// </summary>
        public Visibility IsAlgorithmShow
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_LEXMARK)
                {
                    if (DeviceInfo.Items[0].DiaNumDevice == 0)
                    {
                        return Visibility.Collapsed;
                    }
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Same test as IsAlgorithmShow, so the label and its control always share visibility.
        /// </summary>
        public Visibility IsAlgorithmLabelShow
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_LEXMARK)
                {
                    if (DeviceInfo.Items[0].DiaNumDevice == 0)
                    {
                        return Visibility.Collapsed;
                    }
                }

                return Visibility.Visible;
            }
        }

        public string TargetFile
        {
            get
            {
                return _model.TargetFile;
            }

            set
            {
                _model.TargetFile = value;
            }
        }

        public string OrgTargetFileName
        {
            get
            {
                return _model.OrgTargetFileName;
            }

            set
            {
                _model.OrgTargetFileName = value;
            }
        }

        public PropDict TrayMSIProps
        {
            get
            {
                return _model.TrayMSIProps;
            }

            set
            {
                _model.TrayMSIProps = value;
                // This setter raises its own change notification. Most other pass-through setters
                // here rely on the model or on dependent properties for notifications.
                OnPropertyChanged("TrayMSIProps");
            }
        }

        public PaperDestinationListModel OutputModeItems
        {
            get
            {
                // Output trays come from the first device entry, not from the model.
                return DeviceInfo.Items[0].CalibOutputTrays;
            }
        }

        public int SelectedOutputTrayValue
        {
            get
            {
                return (int)_model.SelectedOutputTrayValue;
            }

            set
            {
                // Stored as uint in the model. A negative value would wrap when cast, so bindings
                // are expected to supply non-negative tray values.
                _model.SelectedOutputTrayValue = (uint)value;
            }
        }

        public int CopyCount
        {
            get
            {
                return _model.CopyCount;
            }

            set
            {
                _model.CopyCount = value;
            }
        }

        /// <summary>
        /// Recomputed when Algorithm changes. The bound to use follows the same "3" versus other
        /// split as the Algorithm setter.
        /// </summary>
        [DependentProperty("Algorithm")]
        public int Maximum
        {
            get
            {
                if (Algorithm.Equals(3u.ToString()))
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
        /// Lower copy-count bound, chosen by the same algorithm split as Maximum.
        /// </summary>
        [DependentProperty("Algorithm")]
        public int Minimum
        {
            get
            {
                if (Algorithm.Equals(3u.ToString()))
                {
                    return (int)_model.Lut3DFwaPrintMin;
                }
                else
                {
                    return (int)_model.Lut1DFwaPrintMin;
                }
            }
        }
        public int InputValue
        {
            get
            {
                return _model.InputValue;
            }

            set
            {
                _model.InputValue = value;
            }
        }

        public string ScanAdjustFile
        {
            get
            {
                return _model.ScanAdjustFile;
            }

            set
            {
                _model.ScanAdjustFile = value;
                OnPropertyChanged("ScanAdjustFile");
            }
        }

        public string SelectedScanValue
        {
            get
            {
                return _model.SelectedScanValue;
            }

            set
            {
                _model.SelectedScanValue = value;
            }
        }

        /// <summary>
        /// True only when SelectedScanValue differs from NONE and the dialog was started in ACQS
        /// creation mode. A null scan value counts as different, because NONE.Equals(null) is
        /// false.
        /// </summary>
        [DependentProperty("Starter")]
        [DependentProperty("SelectedScanValue")]
        public bool IsSelectEnabled
        {
            get
            {
                if (!NONE.Equals(SelectedScanValue) && (Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_MODE_ACQS_CREATION))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public Visibility IsOutputLocationShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get
            {
                return _model.MesDeviceItems;
            }
            set
            {
                _model.MesDeviceItems = value;
            }
        }

        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get
            {
                return _model.AlgorithmItems;
            }
            set
            {
                _model.AlgorithmItems = value;
            }
        }

        public FeederTrayListModel FeederTray
        {
            get
            {
                return _model.FeederTray;
            }

            set
            {
                _model.FeederTray = value;
            }
        }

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

        #region Commands
        public CalibrationCommand<CalibACQSCreationVM> PrintChartCommand
        {
            get
            {
                return this._printChartCommand;
            }
        }

        /// <summary>
        /// Re-checks the target file against the device list each time, then hands off to
        /// PreCheckPrint. Each early return leaves _isOpening cleared or never set.
        /// </summary>
        public void PrintChartExecute(object parameter)
        {
            // Cleared before the lookup so a match from an earlier run cannot count for this one.
            this.Model.isConTargetFile = false;
            if (this._isOpening)
            {
                TalviTec.PPSP.Foundation.Logger.Warn("another dialog opening is progress");
                return;
            }

            // Only the empty string is rejected here; a null TargetFile passes this test.
            if (string.Empty.Equals(TargetFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }

            // Raised only after both cheap checks pass, so those early returns never leave the
            // guard set.
            this._isOpening = true;

            PropDict getTargetProp = new PropDict();
            // The target list request is scoped to this dialog's IotId.
            getTargetProp.Add("IotId", this.Model.IotId);

            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CALIB_PRINT);
            ServiceLocator.Cms.GetCalTargetList(getTargetProp, delegate(ResourceResult resultTarget, PropArray arry)
            {
                if (resultTarget == ResourceResult.OK)
                {
                    if (arry.item != null)
                    {
                        foreach (PropDict prop in arry.item)
                        {
                            // Matches on OrgTargetFileName, not TargetFile, and stops at the first
                            // entry whose FileName equals it.
                            if(this.OrgTargetFileName == prop.Get<string>("FileName"))
                            {
                                this.Model.isConTargetFile = true;
                                break;
                            }
                        }
                    }

                    // When the file is missing, target selection is re-enabled and its command
                    // refreshed so the user can pick another file. The error names the target file
                    // and the create action.
                    if (!this.Model.isConTargetFile)
                    {
                        this.TargetEnabled = true;
                        this._targetSelectCommand.RaiseCanExecuteChanged();

                        AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.create);
                        this._isOpening = false;
                        return;
                    }

                    // The guard is cleared after PreCheckPrint returns. Protection against repeat
                    // clicks therefore covers the target-list lookup, not the print that follows.
                    PreCheckPrint();
                    this._isOpening = false;
                }
                else
                {
                    // A failed list request shows an error and clears the guard without touching
                    // TargetEnabled.
                    Logger.Error("Calibration get target file list failed.");
                    AsyncMessage.ShowErrorMessage(null, "calibTarget_getList_error");
                    _isOpening = false;
                    return;
                }
            });
        }

        /// <summary>
        /// Runs the model's pre-check, then starts the print. If the check returns false, nothing
        /// further happens and no message is shown from here.
        /// </summary>
        private void PreCheckPrint()
        {
            this._model.CalcUICalibLutPreCheck(delegate(bool retPrecheck)
            {
                if (retPrecheck)
                {
                    PropDict printProp = new PropDict();
                    // Print properties start from the model's modified values. The empty PropDict
                    // created just above is replaced.
                    printProp = this._model.GetModifiedDict();
                    
                    // Delta-C edit mode also sends the LUT name and chatType 2. Every other mode
                    // sends chatType 6.
                    if (Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_MODE_ACQS_DELTA_C_EDIT)
                    {
                        printProp.Set<string>("lutName", this.LutName);
                        printProp.Set<uint>("chatType", 2u);
                    }
                    else
                    {
                        printProp.Set<uint>("chatType", 6u);
                    }

                    // A new progress factory is created for each print and stored on the model, so
                    // the callbacks below close the window of this run.
                    this._model.progressFactory = new TalviTec.ResourceManager.PPSP.Cms.CalibProgressFactory(this._model.IotId, PROGRESS_TYPE.ACQSCREATION_PRINT, 0, 8);
                    // The progress dialog is shown before the print request below is sent. Its
                    // callback receives the result path and a PROGRESS_RESULT boxed in prop.
                    this._model.progressFactory.ShowDialog(delegate(string path, object prop)
                    {
                        // Default key, used unless a branch below replaces it before the shared
                        // error display at the end.
                        string errMsg = "calibCreation_print_error";

                        if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.OK)
                        {
                            // On success the result path is kept on the model and used to start
                            // the LUT file.
                            this._model.CalibFilePath = path;

                            this._model.StartLUTFile(path, delegate(bool ret, string name)
                            {
                                // If the LUT file starts, the creation dialog closes and the
                                // returned name goes back through the factory. If it fails, only
                                // the target-select command is refreshed and a debug line is
                                // logged.
                                if (ret)
                                {
                                    this._model.Factory.DialogView.Close();
                                    this._model.Factory.SetFactoryProps(null, name);
                                }
                                else
                                {
                                    this._targetSelectCommand.RaiseCanExecuteChanged();
                                    TalviTec.PPSP.Foundation.Logger.Debug("Repetitive processing or failed.");
                                }
                            });
                            // Every branch that returns skips the shared error message at the end
                            // of this callback.
                            return;
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                        {
                            // A cancel that succeeds or fails shows its own message and does not
                            // close the progress window from here.
                            AsyncMessage.ShowInformationMessage(null, "calib_printCancel_success");
                            TalviTec.PPSP.Foundation.Logger.Info("Calib print cancel success.");
                            return;
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                        {
                            AsyncMessage.ShowErrorMessage(null, "calib_printCancel_error");
                            TalviTec.PPSP.Foundation.Logger.Error("Calib print cancel failed.");
                            return;
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.PAPSIZE_INVAL)
                        {
                            // Shows the chart size in the current unit. The progress window is
                            // closed once the message is dismissed.
                            ShowPapSizeTooSmallError(delegate(bool e)
                            {
                                this._model.progressFactory.IsAutoWindowClose = true;
                                this._model.progressFactory.DialogView.Close();
                            });
                            TalviTec.PPSP.Foundation.Logger.Error("CalibACQS print Papsize Too Small.");
                            return;
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ALREADY)
                        {
                            TalviTec.PPSP.Foundation.Logger.Warn("Calib print chart is already.");
                            // The warning uses 1 as its second argument. Dismissing it closes the
                            // progress window.
                            AsyncMessage.ShowWarningMessage(delegate(object s, AsyncMessageNotifyEventArgs e)
                            {
                                this._model.progressFactory.IsAutoWindowClose = true;
                                this._model.progressFactory.DialogView.Close();
                            }, 1, "calibACQS_already_warning");
                            return;
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_ERROR)
                        {
                            // From here to the ILS cases, each branch only sets errMsg and falls
                            // through to the shared error display.
                            errMsg = "calibFWA_dev_error";
                            TalviTec.PPSP.Foundation.Logger.Error("Calib print chart is dev error.");
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_CON)
                        {
                            TalviTec.PPSP.Foundation.Logger.Error("Error has occurred in the Printer Connect.");
                            errMsg = "calibFWA_dev_ftp_con_error";
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_PROC)
                        {
                            TalviTec.PPSP.Foundation.Logger.Error("Error has occurred in the Printer Proc.");
                            errMsg = "calibFWA_dev_ftp_proc_error";
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_CONTROL)
                        {
                            // Uses the same message key as DEV_FTP_PROC.
                            TalviTec.PPSP.Foundation.Logger.Error("Error has occurred in the Printer Control.");
                            errMsg = "calibFWA_dev_ftp_proc_error";
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.PAPTYPE_INVAL)
                        {
                            TalviTec.PPSP.Foundation.Logger.Error("Calib confirm print paper type invalid.");
                            errMsg = "calib_notUse_selectOtherTray";
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.MAXPAPSIZE_INVAL)
                        {
                            TalviTec.PPSP.Foundation.Logger.Error("Calib max paper size inval.");
                            // Formats a value from GetCurrentUnitCepValue in the current unit,
                            // then closes the progress window on dismissal.
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs e)
                            {
                                this._model.progressFactory.IsAutoWindowClose = true;
                                this._model.progressFactory.DialogView.Close();
                            }, "calib_maxPaperSizeInval_error",
                            CmsCommonUtils.GetCurrentUnitCepValue(276662),
                            InternationalPreference.Current.CurrentUnit);
                            return;
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ILS_NOT_CONNECTED)
                        {
                            errMsg = "calib_ilsNotConnected_error";
                            TalviTec.PPSP.Foundation.Logger.Error("ILS is not connected.");
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ILS_MEASURE_FAILED)
                        {
                            errMsg = "calib_ilsMeasureFailed_error";
                            TalviTec.PPSP.Foundation.Logger.Error("Failed to measure with ILS.");
                        }
                        else
                        {
                            errMsg = "calibCreation_print_error";
                            // Any other result goes through GetCommonErrorMessage, which changes
                            // the key only for UNUSABLE_MSI_FEED.
                            errMsg = CalibrationUtils.GetCommonErrorMessage((PROGRESS_RESULT)prop, errMsg);
                            TalviTec.PPSP.Foundation.Logger.Error("Calib Print Chart failed.");
                        }

                        // Shared display for every branch that did not return. Dismissing the
                        // message turns on auto-close and closes the progress window.
                        AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs e)
                        {
                            this._model.progressFactory.IsAutoWindowClose = true;
                            this._model.progressFactory.DialogView.Close();
                        }, errMsg);
                    });

                    PropDict printDict = printProp;
                    // Starts the print. A later outcome reaches the progress dialog callback
                    // above, while this callback handles only the request itself.
                    ResourceProxy.CalibACQSPrintChartStart(printDict, delegate(CmsResResult printResult, PropDict printDict2)
                    {
                        if (printResult == CmsResResult.OK)
                        {
                            // On an accepted request, a fixed ILSType is set on the progress
                            // factory and the dialog is left open.
                            this._model.progressFactory.ILSType = 52691025;
                        }
                        else if (printResult == CmsResResult.TimeOut)
                        {
                            // A timed-out or failed request shows an error and closes the progress
                            // window once the message is dismissed.
                            TalviTec.PPSP.Foundation.Logger.Error("Calib ACQS print chart timeout.");
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs e)
                            {
                                this._model.progressFactory.IsAutoWindowClose = true;
                                this._model.progressFactory.DialogView.Close();
                            }, "calib_printTimeOut_error");
                        }
                        else
                        {
                            TalviTec.PPSP.Foundation.Logger.Error("Calib Print Chart failed.");
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs e)
                            {
                                this._model.progressFactory.IsAutoWindowClose = true;
                                this._model.progressFactory.DialogView.Close();
                            }, "calibCreation_print_error");
                        }
                    });
                }
            });
        }

        /// <summary>
        /// Always enabled; repeat clicks are handled by the _isOpening check in PrintChartExecute
        /// instead.
        /// </summary>
        public bool PrintChartCanExecute(object parameter)
        {
           return true;
        }

        /// <summary>
        /// Converts Width and Height into the current unit with 2 as the precision argument. Units
        /// other than mm, inch and pt fall back to mm. The completed action receives true when the
        /// message is dismissed.
        /// </summary>
        private void ShowPapSizeTooSmallError(Action<bool> completed)
        {
            string Xsize = string.Empty;
            string Ysize = string.Empty;

            if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
            {
                Xsize = InternationalPreference.Current.ConvertCepToMm(
                    this.Width, 2);

                Ysize = InternationalPreference.Current.ConvertCepToMm(
                    this.Height, 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
            {
                Xsize = InternationalPreference.Current.ConvertCepToInch(
                    this.Width, 2);

                Ysize = InternationalPreference.Current.ConvertCepToInch(
                    this.Height, 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
            {
                Xsize = InternationalPreference.Current.ConvertCepToPt(
                    this.Width, 2);

                Ysize = InternationalPreference.Current.ConvertCepToPt(
                    this.Height, 2);
            }
            else
            {
                Xsize = InternationalPreference.Current.ConvertCepToMm(
                    this.Width, 2);

                Ysize = InternationalPreference.Current.ConvertCepToMm(
                    this.Height, 2);
            }

            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs e)
            {
                completed(true);
            }, "calib_prtPapsizeTooSmall_error",
            Xsize, InternationalPreference.Current.CurrentUnit, Ysize);
        }

        public CalibrationCommand<CalibACQSCreationVM> TargetSelectCommand
        {
            get
            {
                return this._targetSelectCommand;
            }
        }

        /// <summary>
        /// Opens the target list for this IotId with the current file name passed in. A null result
        /// leaves both names unchanged. Otherwise dict must be a CalibFileItemModel, whose FileName
        /// becomes OrgTargetFileName.
        /// </summary>
        public void TargetSelectExecute(object parameter)
        {
            CalibSettingListFactory dlgFactory = new CalibSettingListFactory(_model.IotId, 0);
            dlgFactory.ShowDialog((result, dict) =>
            {
                if(result != null)
                {
                    this.TargetFile = result;
                    this.OrgTargetFileName = ((CalibFileItemModel)dict).FileName;
                }
            }, this.OrgTargetFileName);
        }

        /// <summary>
        /// Mirrors TargetEnabled. PrintChartExecute sets that flag to true when the chosen file is
        /// missing from the device.
        /// </summary>
        public bool TargetSelectCanExecute(object parameter)
        {
            if (false == this.TargetEnabled)
            {
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// After the base cancel runs, both factory properties are reset to null.
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            base.Cancel(completed);
            _model.Factory.SetFactoryProps(null, null);
        }
    }
}
