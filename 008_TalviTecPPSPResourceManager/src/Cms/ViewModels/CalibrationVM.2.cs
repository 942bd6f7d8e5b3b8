/*
 * Drives the calibration screen's commands: create, check and update, restore, confirm, show
 * properties, delete, refresh, and assign or clear tray assignments. Each command pairs an Execute
 * method with a CanExecute test, and the selection setters re-query those tests whenever the grid
 * selection changes. Most operations first ask the Cms service to stop the calibration schedule,
 * then open a dialog or call a resource service. When the dialog closes, they reload the model,
 * reselect the file the dialog returned and restart the schedule, reusing the same property
 * dictionary for stop and start. Multi-item deletes and tray assignments work through a list one
 * item at a time, with each asynchronous callback starting the next step.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService.PSModelDef;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.ResourceManager.PPSP.Cms;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels {
    /// <summary>
    /// Wraps a CalibrationModel for the properties dialog. File and tray selections are pushed in
    /// by the view through the four selection properties.
    /// </summary>
    public class CalibrationVM : PropsDialogViewModel<CalibrationModel> {
        private const int FIVEFILES = 5;
        private const int ONE_ITEM = 1;
        #region Fields

        /// <summary>
        /// The same model instance handed to the base constructor; the base's Model and this field
        /// are used interchangeably below.
        /// </summary>
        private CalibrationModel _model;
        private CalibFileItemModel _selectedItem;
        /// <summary>
        /// Multi-selection from the file grid; a count above one disables every single-file
        /// command.
        /// </summary>
        private IList _selectedItems;

        private FeederTrayItemModel _traySelectedItem;
        /// <summary>
        /// Multi-selection from the tray list; AllocateExecute and DefaultExecute iterate it, so
        /// the view must have set it before those commands run.
        /// </summary>
        private IList _traySelectedItems;

        /// <summary>
        /// Each command wraps an Execute and a CanExecute method of this class;
        /// SetCommandsSelectable makes the UI re-query them.
        /// </summary>
        private CalibrationCommand<CalibrationVM> _newCommand;
        private CalibrationCommand<CalibrationVM> _updateCommand;
        private CalibrationCommand<CalibrationVM> _returnCommand;
        private CalibrationCommand<CalibrationVM> _allocateCommand;
        private CalibrationCommand<CalibrationVM> _deleteCommand;
        private CalibrationCommand<CalibrationVM> _confirmCommand;
        private CalibrationCommand<CalibrationVM> _propertiesCommand;
        private CalibrationCommand<CalibrationVM> _redisplayCommand;
        private CalibrationCommand<CalibrationVM> _defaultCommand;
        #endregion

        /// <summary>
        /// Passes through to the model, so reloading the model changes what the grid shows without
        /// this class copying anything.
        /// </summary>
        public ObservableCollection<CalibFileItemModel> FileList { get { return Model.FileList; } }
        public FeederTrayListModel TrayList { get { return Model.TrayList; } }
        /// <summary>
        /// Commands are built before the dependency notifier is wired, so they exist before any
        /// property change can call SetCommandsSelectable.
        /// </summary>
        public CalibrationVM(CalibrationModel model)
            : base(model) {
            _model = model;

            _newCommand = new CalibrationCommand<CalibrationVM>(NewExecute, AlwaysEnableCanExecute);
            _updateCommand = new CalibrationCommand<CalibrationVM>(UpdateExecute, UpdateCanExecute);
            _allocateCommand = new CalibrationCommand<CalibrationVM>(AllocateExecute, AllocateCanExecute);
            _confirmCommand = new CalibrationCommand<CalibrationVM>(ConfirmExecute, ConfirmCanExecute);
            _propertiesCommand = new CalibrationCommand<CalibrationVM>(PropertiesExecute, PropertiesCanExecute);
            _deleteCommand = new CalibrationCommand<CalibrationVM>(DeleteExecute, DeleteCanExecute);
            _redisplayCommand = new CalibrationCommand<CalibrationVM>(RedisplayExecute, AlwaysEnableCanExecute);
            _defaultCommand = new CalibrationCommand<CalibrationVM>(DefaultExecute, DefaultCanExecute);
            _returnCommand = new CalibrationCommand<CalibrationVM>(ReturnExecute, ReturnCanExecute);


            // Change notifications from the model and from properties marked DependentProperty
            // come back through this handler and are re-raised on the view model under the same
            // name.
            DependentPropertyAttribute.Initialize(this, _model).PropertyChanged += CalibrationVM_PropertyChanged;

        }
        /// <summary>
        /// Re-raises each forwarded change under its own name, so bindings on this view model see
        /// model changes.
        /// </summary>
        void CalibrationVM_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            OnPropertyChanged(e.PropertyName);
        }


        /// <summary>
        /// Tied to FileList through the attribute, so the count text can be refreshed along with
        /// the list; it formats FileList.Count into the localized pattern.
        /// </summary>
        [DependentProperty("FileList")]
        public string CalibrationCount { get { return string.Format(ApplicationStrings.qwert_name_nums, FileList.Count.ToString()); } }
        
        /// <summary>
        /// Single selection in the file grid; changing it re-evaluates every command's enabled
        /// state.
        /// </summary>
        public CalibFileItemModel SelectedItem {
            get { return _selectedItem; }
            set {
                // Commands are re-queried only on a real change, but the property change below is
                // raised even when the same item is assigned again.
                if (_selectedItem != value) {
                    _selectedItem = value;
                    SetCommandsSelectable();
                }
                OnPropertyChanged("SelectedItem");
            }
        }
        /// <summary>
        /// Setting the multi-selection raises no property change; it only re-queries the commands,
        /// because several CanExecute tests depend on its Count.
        /// </summary>
        public IList SelectedItems {
            get { return _selectedItems; }
            set {
                _selectedItems = value;
                SetCommandsSelectable();
            }
        }
        /// <summary>
        /// A new tray selection re-queries all commands, and the default-calibration command a
        /// second time through SetTrayCommandsSelectable.
        /// </summary>
        public FeederTrayItemModel TraySelectedItem {
            get { return _traySelectedItem; }
            set {
                if (_traySelectedItem != value) {
                    _traySelectedItem = value;
                    SetCommandsSelectable();
                    SetTrayCommandsSelectable();
                }
                OnPropertyChanged("TraySelectedItem");
            }
        }
        /// <summary>
        /// Reads and writes the model's engine type directly; NewExecute compares it against the
        /// device type from the service to pick the creation dialog.
        /// </summary>
        public UPD_ENGINE EngineType { get => _model.EngineType; set => _model.EngineType = value; }
        /// <summary>
        /// Like SelectedItems, this only refreshes command state and raises no property change.
        /// </summary>
        public IList TraySelectedItems {
            get { return _traySelectedItems; }
            set {
                _traySelectedItems = value;
                SetCommandsSelectable();
            }
        }

        /// <summary>
        /// AssignCalib sends this value as IotId, while the other operations send _model.IotId.
        /// </summary>
        private uint IOT_ID_TEMP = 1; // DEFAULT IotId = 1

        /// <summary>
        /// Raises CanExecuteChanged on all nine commands, so every button re-checks its CanExecute
        /// test against the current selections.
        /// </summary>
        void SetCommandsSelectable() {
            _newCommand.RaiseCanExecuteChanged();
            _updateCommand.RaiseCanExecuteChanged();
            _allocateCommand.RaiseCanExecuteChanged();
            _confirmCommand.RaiseCanExecuteChanged();
            _propertiesCommand.RaiseCanExecuteChanged();
            _deleteCommand.RaiseCanExecuteChanged();
            _redisplayCommand.RaiseCanExecuteChanged();
            _defaultCommand.RaiseCanExecuteChanged();
            _returnCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Used for New and Redisplay, which need no selection.
        /// </summary>
        public bool AlwaysEnableCanExecute(object parameter) {
            return true;
        }

        /// <summary>
        /// Only the default command depends on the tray selection alone, so only it is refreshed
        /// here.
        /// </summary>
        void SetTrayCommandsSelectable() {
            _defaultCommand.RaiseCanExecuteChanged();
        }
        public CalibrationCommand<CalibrationVM> NewCommand { get { return this._newCommand; } }
        /// <summary>
        /// Creates a new calibration. It stops the schedule, asks the service which colour device
        /// is registered and opens the matching creation dialog. Every dialog path ends in
        /// ReloadModal, which restarts the schedule.
        /// </summary>
        public void NewExecute(object parameter) {
            PropDict pros = new PropDict();
            pros.Add("IotId",_model.IotId);
            // The schedule must be stopped before any creation dialog opens; if stopping fails,
            // the error branch at the bottom runs and no dialog is shown.
            ServiceLocator.Cms.StopCalibSchedule(pros, delegate (ServiceResult res) {
                if (res == ServiceResult.OK) {
                    // The same dictionary, holding only IotId, is passed on to every
                    // StartCalibSchedule call below.
                    ServiceLocator.Cms.GetNotifyCalibrationMaster(pros,delegate (CmsResResult result, PropDict dict) {
                        if (result == CmsResResult.OK) {
                            bool RegistColorDevice = false;
                            uint ColorDeviceType = 0;

                            // A missing key keeps the default, so a reply without
                            // RegistColorDevice is treated as no registered device and goes to the
                            // reader-selection dialog.
                            if (dict.Contains("RegistColorDevice"))
                            {
                                RegistColorDevice = dict.Get<bool>("RegistColorDevice");
                            }
                            if (dict.Contains("ColorDeviceType"))
                            {
                                ColorDeviceType = dict.Get<uint>("ColorDeviceType");
                            }
                            // With no registered colour device, the user picks a reader instead of
                            // running a device-based creation.
                            if (RegistColorDevice == false)
                            {
                                CalibSelectReaderFactory selectReaderFactory = new CalibSelectReaderFactory(_model.IotId, _model.Printer);
                                selectReaderFactory.ShowDialog(delegate (string result, object fileName) {
                                    ReloadModal(fileName, pros);
                                });
                            }
                            else
                            {
                                // Type 0 opens the general creation dialog regardless of engine;
                                // types 1 and 2 also need the matching engine type, FWA or PLATEN.
                                if (0 == ColorDeviceType)
                                {
                                    CalibCreationFactory factory = new CalibCreationFactory(false, CEP_CALIB_CALIBMODE.CREATE_CALIBFILE, _model.IotId, _model.Printer, "", RegistColorDevice);
                                    factory.ShowDialog(delegate (string result, object fileName) {
                                        ReloadModal(fileName, pros);
                                    });
                                }
                                else if (EngineType == UPD_ENGINE.FWA && 1 == ColorDeviceType)
                                {
                                    // FWA creation is chosen only when the engine is FWA and the
                                    // device type is 1; a type-1 device on another engine falls to
                                    // the last branch.
                                    CalibFWACreationFactory FWAfactory = new CalibFWACreationFactory(false, CEP_CALIB_CALIBMODE.CREATE_CALIBFILE, _model.IotId, _model.Printer, CALIB_TYPE.FWA, "", RegistColorDevice);
                                    FWAfactory.ShowDialog(delegate (string FWACreationFactory, object fileName) {
                                        ReloadModal(fileName, pros);
                                    });
                                }
                                else if (EngineType == UPD_ENGINE.PLATEN && 2 == ColorDeviceType)
                                {
                                    // Platen creation needs the PLATEN engine together with device
                                    // type 2.
                                    CalibPlatenCreationFactory platenCreationFactory = new CalibPlatenCreationFactory(false, CEP_CALIB_CALIBMODE.CREATE_CALIBFILE, _model.IotId, _model.Printer, CALIB_TYPE.PLATEN, "", RegistColorDevice);
                                    platenCreationFactory.ShowDialog(delegate (string result, object fileName) {
                                        ReloadModal(fileName, pros);
                                    });

                                }
                                else
                                {
                                    // No dialog fits this engine and device pair, so the schedule
                                    // stopped above is restarted at once and nothing is created.
                                    ServiceLocator.Cms.StartCalibSchedule(pros, delegate (ServiceResult ret) {
                                        if (ret != ServiceResult.OK) {
                                            AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                                        }
                                    });
                                }
                            }
                        } else {
                            Logger.Error("Get notify calibration master failed by Other from {0}", result);
                            // When the device query fails, the schedule is restarted only after
                            // the user dismisses the error message, through this handler.
                            AsyncMessageViewBase.NotifyEventHandler notifyEventHandler = (s, e) => {
                                ServiceLocator.Cms.StartCalibSchedule(pros, delegate (ServiceResult ret) {
                                    if (ret != ServiceResult.OK) {
                                        AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                                    }
                                });
                            };
                            AsyncMessage.ShowErrorMessage(notifyEventHandler, "calibNote_getValue_error");
                        }
                    });
                } else {
                    // Stop failure: the schedule was never stopped, so nothing is restarted; only
                    // the matching error text is chosen.
                    Logger.Error("I1＋Reader creat new calib file failed: result={0}", res);
                    // pops up the stop scheduling error message.
                    if (res == ServiceResult.ERR_SCREEN_FAILED_STOP_SCHEDULE) {
                        // This result gets its own message; every other stop failure shares the
                        // generic one.
                        AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_jobs_exist_fail");
                    } else
                    AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_fail");
                }
            });
        }

    /// <summary>
    /// Common tail for the creation dialogs: it reloads the list, selects the file the dialog
    /// returned (null means no selection change) and only then restarts the schedule. It runs
    /// whatever result string the dialog reported.
    /// </summary>
    private void ReloadModal(object fileName, PropDict pros)
    {
        // Selection happens inside the load callback, so PitchOnSelectedItem searches the
        // refreshed FileList rather than the old one.
        this.Model.Load(delegate (bool completed)
        {
            if (fileName != null)
            {
                PitchOnSelectedItem((string)fileName);
            }
            ServiceLocator.Cms.StartCalibSchedule(pros, delegate (ServiceResult ret)
            {
                if (ret != ServiceResult.OK)
                {
                    AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                }
            });
        });
    }
        public CalibrationCommand<CalibrationVM> UpdateCommand { get { return this._updateCommand; } }
        /// <summary>
        /// Checks or updates the selected calibration. After stopping the schedule it reads the LUT
        /// info of the selected file and uses its measuring-device id to choose the FWA, platen or
        /// general dialog in check mode.
        /// </summary>
        public void UpdateExecute(object parameter) {
            PropDict pros = new PropDict();
            pros.Add("IotId", _model.IotId);
            ServiceLocator.Cms.StopCalibSchedule(pros, delegate (ServiceResult res) {
                if (res == ServiceResult.OK) {
                    int MesDevice = 0;
                    // pros is shared with StopCalibSchedule and the later StartCalibSchedule
                    // calls, so the start request also carries lutName and StatMode.
                    pros.Add("lutName", SelectedItem.FileName);
                    pros.Set("StatMode", (uint)AppSettings.Current.CurrentStatMode);
                    // SelectedItem is read here and again inside the callbacks, so the selection
                    // must not become null while the request is pending.
                    ResourceProxy.GetUICalibLutInfo(pros, delegate (ResourceResult resu, PropDict dict) {
                        if (resu.Equals(ResourceResult.OK) && dict != null) {
                        // The device id comes only from the service reply; an id outside the
                        // listed values falls through to the general dialog.
                        MesDevice = dict.Get<int>("mesDeviceId");
                        // Ids 151 and 152 open the FWA dialog in check mode, for example
                        // mesDeviceId 152 uses CALIB_TYPE.FWA with the selected file name.
                        if (151 == MesDevice || 152 == MesDevice)
                        {
                            CalibFWACreationFactory FWAfactory = new CalibFWACreationFactory(false, CEP_CALIB_CALIBMODE.CHECK_CALIBFILE, _model.IotId, _model.Printer, CALIB_TYPE.FWA, SelectedItem.FileName);
                            FWAfactory.ShowDialog(delegate (string result, object fileName) {
                              Model.Load(delegate (bool completed)
                               {
                                if (fileName != null)
                                {
                                    PitchOnSelectedItem((string)fileName);
                                }
                                ServiceLocator.Cms.StartCalibSchedule(pros, delegate (ServiceResult ret)
                                {
                                    if (ret != ServiceResult.OK)
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                                    }
                                });
                               });
                            });
                        }
                        else if (102 == MesDevice || 101 == MesDevice || 103 == MesDevice || 104 == MesDevice)
                        {
                            // Ids 101 to 104 open the platen check dialog.
                            CalibPlatenCreationFactory factory = new CalibPlatenCreationFactory(false, CEP_CALIB_CALIBMODE.CHECK_CALIBFILE, _model.IotId, _model.Printer, CALIB_TYPE.PLATEN, SelectedItem.FileName);
                            factory.ShowDialog(delegate (string result, object fileName) {
                               Model.Load(delegate (bool completed)
                               {
                                if (fileName != null)
                                {
                                    PitchOnSelectedItem((string)fileName);
                                }
                                ServiceLocator.Cms.StartCalibSchedule(pros, delegate (ServiceResult ret)
                                {
                                    if (ret != ServiceResult.OK)
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                                    }
                                });
                               });
                            });
                        }
                            else
                        {
                            // Any other id, including 0, uses the general creation factory in
                            // check mode.
                            CalibCreationFactory factory = new CalibCreationFactory(false, CEP_CALIB_CALIBMODE.CHECK_CALIBFILE, _model.IotId, _model.Printer, SelectedItem.FileName);
                            factory.ShowDialog(delegate (string result, object fileName) {
                                Model.Load(delegate (bool completed) {
                                    if (fileName != null) {
                                        PitchOnSelectedItem((string)fileName);
                                    }
                                    ServiceLocator.Cms.StartCalibSchedule(pros, delegate (ServiceResult ret) {
                                        if (ret != ServiceResult.OK) {
                                            AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                                        }
                                    });
                                });
                            });
                        }
                            Logger.Info("Get ui calib lut info success.");
                    } else {
                            // A failed or empty LUT-info reply shows a creation error and opens no
                            // dialog.
                            AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
                            ServiceLocator.Cms.StartCalibSchedule(pros, delegate (ServiceResult ret) {
                                if (ret != ServiceResult.OK) {
                                    AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                                }
                            });
                        }

                });
                } else {
                    // Same stop-failure handling as NewExecute, with its own log text.
                    Logger.Error("Update calib file failed: result={0}", res);
                    // pops up the stop scheduling error message.
                    if (res == ServiceResult.ERR_SCREEN_FAILED_STOP_SCHEDULE) {
                        AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_jobs_exist_fail");
                    } else
                    AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_fail");
            }
            });
        }
        /// <summary>
        /// Enabled only with a command parameter and exactly one selected file; a null
        /// SelectedItems counts as a single selection.
        /// </summary>
        public bool UpdateCanExecute(object parameter) {
            if (parameter == null || SelectedItem == null) return false;
            if (SelectedItems != null && SelectedItems.Count > 1) return false;
            return true;
        }
        public CalibrationCommand<CalibrationVM> ReturnCommand { get { return this._returnCommand; } }
        /// <summary>
        /// Restores the selected calibration's previous LUT after the user confirms. The question
        /// dialog is asynchronous: the schedule is stopped and the question shown; the restore runs
        /// only when the user answers OK, and the schedule is restarted once the answer is handled.
        /// </summary>
        public void ReturnExecute(object parameter) {
            PropDict pros = new PropDict();
            pros.Add("IotId", _model.IotId);
            ServiceLocator.Cms.StopCalibSchedule(pros, delegate (ServiceResult res) {
                if (res == ServiceResult.OK) {
                    Action restartSchedule = delegate {
                        ServiceLocator.Cms.StartCalibSchedule(pros, delegate (ServiceResult resu) {
                            if (resu != ServiceResult.OK) {
                                AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                            }
                        });
                    };
                    // Runs when the question closes; any answer other than OK leaves the file
                    // untouched.
                    AsyncMessageViewBase.NotifyEventHandler notifyEventHandler = delegate (object send, AsyncMessageNotifyEventArgs f) {
                        AsyncMessageResult Result = f.result;
                        if (AsyncMessageResult.OK == Result) {
                            PropDict props = new PropDict();
                            props.Add("IotId", _model.IotId);
                            props.Add("FileName", SelectedItem.FileName);
                            // A separate dictionary carries the file name, read from SelectedItem
                            // at answer time rather than when the command started.
                            ResourceProxy.RestoreCalibLutFile(props, delegate (CmsResResult result, PropDict dict) {
                                restartSchedule();
                                if (result == CmsResResult.OK) {
                                    Logger.Debug("Restore calib lut file succeeded.");
                                    // After a successful restore, the list is reloaded and the
                                    // restored file is reselected by the name sent to the service.
                                    _model.Load(delegate (bool completed) {
                                        PitchOnSelectedItem(props.Get<string>("FileName"));
                                    });
                                } else if (result == CmsResResult.ERR_RESTOREFILE_NOTEXIST) {
                                    // A missing restore file gets its own message, distinct from
                                    // other failures.
                                    Logger.Error("Restore calib lut file is not exist.");
                                    AsyncMessage.ShowErrorMessage(null, "calibUpdateRestore_undo_notexist_error");
                                } else {
                                    Logger.Error("Restore calib lut file failed.");
                                    AsyncMessage.ShowErrorMessage(null, "calibUpdateRestore_undo_other_error");
                                }
                            });
                        } else {
                            restartSchedule();
                        }
                    };
                    // ShowMessageQuestion returns without waiting for the answer, so the schedule
                    // is restarted from the handler once the answer has been handled.
                    AsyncMessage.ShowMessageQuestion(notifyEventHandler, "calibUpdateRestore_undo_confirm");
                } else {
                    Logger.Error("Restore calib lut file failed: result={0}", res);
                    // pops up the stop scheduling error message.
                    if (res == ServiceResult.ERR_SCREEN_FAILED_STOP_SCHEDULE) {
                        AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_jobs_exist_fail");
                    } else
                        AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_fail");
                }
            });
        }
        /// <summary>
        /// Same single-selection rule as UpdateCanExecute.
        /// </summary>
        public bool ReturnCanExecute(object parameter) {
            if (parameter == null || SelectedItem == null) return false;
            if (SelectedItems != null && SelectedItems.Count > 1) return false;
            return true;
        }

        public CalibrationCommand<CalibrationVM> AllocateCommand { get { return this._allocateCommand; } }
        /// <summary>
        /// Assigns the selected calibration to every selected tray. It rejects the whole request if
        /// any tray is of an MSI type, builds a one-line-per-tray summary for the confirmation
        /// question and starts AssignCalib on OK.
        /// </summary>
        public void AllocateExecute(object parameter) {
            // Throws if TraySelectedItems was never set; an empty selection does nothing.
            if (TraySelectedItems.Count > 0)
            {
                List<FeederTrayItemModel> list = new List<FeederTrayItemModel>();
                StringBuilder deviceLink_Progress = new StringBuilder();
                string refDisplayName = string.Empty;
                string stockname = string.Empty;
                // Trays are checked in selection order; the first MSI or MSI3 tray aborts before
                // anything is assigned, even if earlier trays were valid.
                foreach (FeederTrayItemModel v in TraySelectedItems)
                {
                    if (COMM_TRAY.MSI_TRAY == v.SourceType || COMM_TRAY.MSI3_TRAY == v.SourceType)
                    {
                        AsyncMessage.ShowErrorMessage(null, "calibration_assign_tray_Error", v.ShortDisplayName);
                        return;
                    }
                    list.Add(v);
                    // A tray with no stock name is listed with the localized no-stock text.
                    if (!string.IsNullOrEmpty(v.StockName))
                    {
                        stockname = v.StockName;
                    }
                    else
                    {
                        stockname = ApplicationStrings.calib_assign_no_stock;
                    }
                    refDisplayName = v.ShortDisplayName;
                    deviceLink_Progress.AppendLine(string.Format(ApplicationStrings.deviceLink_Progress_StepView, refDisplayName, stockname));
                }
                // AppendLine ends every entry with a line break, and dropping the last two
                // characters removes the final one. For two trays "T1 ..\r\nT2 ..\r\n" becomes "T1
                // ..\r\nT2 ..".
                string message = deviceLink_Progress.ToString(0, deviceLink_Progress.Length - 2);
                // The question shows the calibration file name and the tray summary; any result
                // other than OK or Cancel also assigns nothing.
                AsyncMessage.ShowMessageQuestion(delegate (object Send, AsyncMessageNotifyEventArgs Result)
                {
                    AsyncMessageResult result = Result.result;
                    if (AsyncMessageResult.Cancel == result)
                    {
                        return;
                    }
                    else if (AsyncMessageResult.OK == result)
                    {
                        // The list is consumed by AssignCalib as trays succeed, so it must not be
                        // reused after this call.
                        AssignCalib(SelectedItem, list);
                    }
                }, "calibration_allocate_Comfirm", SelectedItem.FileName, message);
            }
        }

        /// <summary>
        /// Needs a parameter, a selected file, a selected tray and no more than one selected file.
        /// </summary>
        public bool AllocateCanExecute(object parameter) {
            if (parameter == null) return false;
            if (SelectedItems != null && SelectedItems.Count > 1) return false;
            if (SelectedItem != null && TraySelectedItem != null) return true;
            return false;
        }

        public CalibrationCommand<CalibrationVM> DeleteCommand { get { return this._deleteCommand; } }
        /// <summary>
        /// Deletes all selected calibration files after one multi-selection warning. The files are
        /// deleted one at a time by DeletecalibrationSelectedItems.
        /// </summary>
        public void DeleteExecute(object parameter) {

            // The command parameter is expected to be this view model; its SelectedItems supplies
            // the files, so multi-selection deletes are allowed here.
            var model = (CalibrationVM)parameter;
            IList idsTemp = model.SelectedItems;
            var count = idsTemp.Count;
            if (count > 0) {
                List<string> names = new List<string>();
                foreach (var v in idsTemp) {
                    names.Add(((CalibFileItemModel)v).FileName);
                }
                // File names are copied before the warning, so later selection changes do not
                // alter what gets deleted.
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) => {
                    if (e.result == AsyncMessageResult.OK) {
                        DeletecalibrationSelectedItems(names, false, false, false, false);
                    }
                }, "colorResource_delete", "profileManager_colorResource_delete_more", names, count);
            }
        }
        /// <summary>
        /// Deletes names[0] and recurses on the rest, so each service reply triggers the next step
        /// and the list shrinks as it goes. force retries the head despite it being in use. The
        /// three unShow flags remember the user's "same way" choice for in-use, locked and other
        /// errors. IsDelete records whether that choice for in-use files was to delete. An empty
        /// list reloads the model, which ends a completed run.
        /// </summary>
        public void DeletecalibrationSelectedItems(List<string> names, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError,bool IsDelete = false) {
            // Recursion ends here; each failure path that stops early reloads the model itself.
            if (names.Count > 0) {
                var paramDict = new PropDict();
                // The device id is read from the first DeviceInfo entry, not from the model.
                paramDict.Add("IotId", DeviceInfo.Items[0].Id);
                paramDict.Add("Force", force);
                paramDict.Add("Name", names[0]);
                ResourceProxy.DelCalibLutInfo(paramDict, result => {
                    if (result == ResourceResult.OK) {
                        // Success removes the head and continues with force reset, so forcing
                        // applies to one file unless the remembered choice asks again.
                        names.RemoveAt(0);
                        DeletecalibrationSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    } else {
                        // The message text is a line break followed by the failing file name.
                        var builder = new StringBuilder();
                        builder.Append("\n");
                        builder.Append(paramDict.Get<string>("Name"));
                        // An in-use error is handled only when not forcing; a forced delete that
                        // still fails falls through to the general error branch.
                        if ((!force) && (result == ResourceResult.PROFILE_IN_OTHER_USE)) {
                            // With a remembered choice, IsDelete decides whether to retry the head
                            // with force or skip it. For example, with [A,B,C], A deleted and OK
                            // plus "same way" chosen for B, a later in-use C is forced without
                            // asking.
                            if (unShowAskUsing) {
                                // Retries the same head with force, so names is not shortened
                                // here.
                                if (IsDelete)
                                {
                                    DeletecalibrationSelectedItems(names, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else
                                {
                                    names.RemoveAt(0);
                                    DeletecalibrationSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);

                                }
                            } else {
                                // With more files pending, the option dialog lets the user force,
                                // skip or stop, and remember the choice.
                                if (names.Count > 1) {
                                    AsyncMessage.ShowWarningMessageWithOption((sender, e) => {
                                        var sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.OK) {
                                            // OK forces the head and records IsDelete true, so
                                            // later in-use files are forced if sameway was ticked.
                                            DeletecalibrationSelectedItems(names, true, sameway, unShowAskLock, unShowError, true);
                                        }
                                        else if (e.result == AsyncMessageResult.Cancel)
                                        {
                                            // Cancel skips the in-use file and records IsDelete
                                            // false, so later in-use files are skipped if sameway
                                            // was ticked.
                                            names.RemoveAt(0);
                                            DeletecalibrationSelectedItems(names, false, sameway, unShowAskLock, unShowError,false);
                                        }
                                        else { Load((completed) => { }); }
                                    }, "calibration_using_delete_Comfirm", builder.ToString());
                                } else {
                                    // The last remaining file gets a plain warning; OK forces it,
                                    // and any other answer stops and reloads.
                                    AsyncMessage.ShowWarningMessage((sender, e) => {
                                        var sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.OK) {
                                            DeletecalibrationSelectedItems(names, true, sameway, unShowAskLock, unShowError, true);
                                        }
                                        else { Load((completed) => { }); }
                                    }, 12, "calibration_using_delete_Comfirm", builder.ToString());
                                }
                            }
                        } else if ((!force) && (result == ResourceResult.PROFILE_IN_LOCK)) {
                            // Locked files are never forced; with a remembered choice they are
                            // skipped silently.
                            if (unShowAskLock) {
                                names.RemoveAt(0);
                                DeletecalibrationSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            } else {
                                if (names.Count > 1) {
                                    // OK skips the locked file and continues; any other answer
                                    // stops and reloads.
                                    AsyncMessage.ShowErrorMessageWithOption((sender, e) => {
                                        var sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.OK) {
                                            names.RemoveAt(0);
                                            DeletecalibrationSelectedItems(names, false, unShowAskUsing, sameway, unShowError, IsDelete);
                                        } else { Load((completed) => { }); }
                                    }, "file_delete_locked_more", builder.ToString());
                                } else {
                                    // A single locked file ends the run after the message.
                                    AsyncMessage.ShowErrorMessage(null, "file_delete_locked", builder.ToString());
                                    Load((completed) => { });
                                }
                            }
                        } else {
                            // Any other error, including a forced delete that failed, is skipped
                            // silently once the user chose to apply the same answer.
                            if (unShowError) {
                                names.RemoveAt(0);
                                DeletecalibrationSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            } else {
                                if (names.Count > 1) {
                                    // OK skips the failed file and continues; any other answer
                                    // stops and reloads.
                                    AsyncMessage.ShowErrorMessageWithOption((sender, e) => {
                                        var sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.OK) {
                                            names.RemoveAt(0);
                                            DeletecalibrationSelectedItems(names, false, unShowAskUsing, unShowAskLock, sameway, IsDelete);
                                        } else { Load((completed) => { }); }
                                    }, "file_delete_error_more", builder.ToString());
                                } else {
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_error", builder.ToString());
                                    Load((completed) => { });
                                }
                            }
                        }
                    }
                });
            } else {
                // Every name has been processed, so the list is refreshed to show the result.
                Load((completed) => { });
            }
        }

        /// <summary>
        /// Unlike the other file commands, this allows several selected files.
        /// </summary>
        public bool DeleteCanExecute(object parameter) {
            if (parameter == null || SelectedItem == null) return false;
            return true;
        }
        public CalibrationCommand<CalibrationVM> ConfirmCommand { get { return this._confirmCommand; } }
        /// <summary>
        /// Confirms the selected calibration in a dialog while the schedule is stopped, then
        /// reloads, reselects and restarts the schedule the same way ReloadModal does.
        /// </summary>
        public void ConfirmExecute(object parameter) {
            PropDict pros = new PropDict();
            pros.Add("IotId", _model.IotId);
            ServiceLocator.Cms.StopCalibSchedule(pros, delegate (ServiceResult res) {
                if (res == ServiceResult.OK) {
                    // The dialog receives the selected item as it is at this moment, after the
                    // stop reply.
                    var factory = new CalibConfirmFactory(this.SelectedItem, _model.Printer, _model.IotId);
                    factory.ShowDialog(delegate (string result, object fileName) {
                        Model.Load(delegate (bool completed) {
                            if (fileName != null) {
                                PitchOnSelectedItem((string)fileName);
                            }
                            ServiceLocator.Cms.StartCalibSchedule(pros, delegate (ServiceResult ret) {
                                if (ret != ServiceResult.OK) {
                                    AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                                }
                            });
                        });
                    });
                } else {
                    Logger.Error("Confirm calib failed: result={0}", res);
                    // pops up the stop scheduling error message.
                    if (res == ServiceResult.ERR_SCREEN_FAILED_STOP_SCHEDULE) {
                        AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_jobs_exist_fail");
                    } else
                        AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_fail");
                }
            });
        }
        /// <summary>
        /// Same single-selection rule as UpdateCanExecute.
        /// </summary>
        public bool ConfirmCanExecute(object parameter) {
            if (parameter == null || SelectedItem == null) return false;
            if (SelectedItems != null && SelectedItems.Count > 1) return false;
            return true;
        }
        public CalibrationCommand<CalibrationVM> PropertiesCommand { get { return this._propertiesCommand; } }
        /// <summary>
        /// Opens the properties dialog without touching the schedule; afterwards the list is
        /// reloaded and the returned file reselected.
        /// </summary>
        public void PropertiesExecute(object parameter) {
            var factory = new CalibrationPropertiesFactory(this.SelectedItem, _model.Printer, _model.IotId);
            factory.ShowDialog(delegate (string result, object fileName) {
                Model.Load(delegate (bool completed) {
                    if (fileName != null) {
                        PitchOnSelectedItem((string)fileName);
                    }
                });
            });
        }
        /// <summary>
        /// Same single-selection rule as UpdateCanExecute.
        /// </summary>
        public bool PropertiesCanExecute(object parameter) {
            if (parameter == null || SelectedItem == null) return false;
            if (SelectedItems != null && SelectedItems.Count > 1) return false;
            return true;
        }
        public CalibrationCommand<CalibrationVM> RedisplayCommand { get { return this._redisplayCommand; } }
        /// <summary>
        /// Reloads the model; FileList follows because it reads from the model.
        /// </summary>
        public void RedisplayExecute(object parameter) {
            Model.Load(delegate (bool completed) {
            });
        }
        public CalibrationCommand<CalibrationVM> DefaultCommand { get { return this._defaultCommand; } }
        /// <summary>
        /// Clears the calibration from the selected trays. It uses the same tray checks and summary
        /// as AllocateExecute, but passes a null file so AssignCalib sends an empty calibration
        /// name.
        /// </summary>
        public void DefaultExecute(object parameter) {
            // Throws if TraySelectedItems was never set; an empty selection does nothing.
            if (TraySelectedItems.Count > 0)
            {
                List<FeederTrayItemModel> list = new List<FeederTrayItemModel>();
                StringBuilder deviceLink_Progress = new StringBuilder();
                string refDisplayName = string.Empty;
                string stockname = string.Empty;
                // Same MSI rejection as AllocateExecute: one such tray cancels the whole request.
                foreach (FeederTrayItemModel v in TraySelectedItems)
                {
                    if ((COMM_TRAY.MSI_TRAY == v.SourceType) || (COMM_TRAY.MSI3_TRAY == v.SourceType))
                    {
                        AsyncMessage.ShowErrorMessage(null, "calibration_assign_tray_Error", v.ShortDisplayName);
                        return;
                    }
                    list.Add(v);
                    if (!string.IsNullOrEmpty(v.StockName))
                    {
                        stockname = v.StockName;
                    }
                    else
                    {
                        stockname = ApplicationStrings.calib_assign_no_stock;
                    }
                    refDisplayName = v.ShortDisplayName;
                    deviceLink_Progress.AppendLine(string.Format(ApplicationStrings.deviceLink_Progress_StepView, refDisplayName, stockname));
                }
                // Drops the final line break, as in AllocateExecute.
                string message = deviceLink_Progress.ToString(0, deviceLink_Progress.Length - 2);
                AsyncMessage.ShowMessageQuestion(delegate (object Send, AsyncMessageNotifyEventArgs Result)
                {
                    AsyncMessageResult result = Result.result;
                    if (AsyncMessageResult.Cancel == result)
                    {
                        return;
                    }
                    else if (AsyncMessageResult.OK == result)
                    {
                        // A null file makes AssignCalib send an empty CalibName for every tray.
                        AssignCalib(null, list);
                    }
                }, "calibration_deassign", message);

            }
        }
        /// <summary>
        /// Needs only a parameter and a selected tray; no file selection is required.
        /// </summary>
        public bool DefaultCanExecute(object parameter) {
            if (parameter == null || TraySelectedItem == null) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the properties dialog with this view model as the parameter, through the same path
        /// as the Properties command.
        /// </summary>
        public void ShowPropDialog() {
            PropertiesExecute(this);
        }

        private List<string> errorList = new List<string>();

        /// <summary>
        /// Sends one tray assignment and, on success, removes the head tray and continues with
        /// AssignCalib until the list is empty. On failure it stops there, so later trays stay
        /// unassigned and already assigned ones are kept.
        /// </summary>
        void AssignCalibToTray(PropDict args, string shortDisplayName, CalibFileItemModel file, List<FeederTrayItemModel> list)
        {
            ResourceProxy.AssignCalibToTray(args,
                result =>
                {
                    if (result == CmsResResult.OK)
                    {
                        // The head is removed only after success, so list[0] is always the tray
                        // being processed.
                        list.RemoveAt(0);
                        if (list.Count > 0)
                        {
                            AssignCalib(file, list);
                        }
                        else
                        {
                            Logger.Debug("Assign Calibration end");
                        }
                        
                    }
                    else
                    {
                        // The failing tray's name is shown and the loop ends; no reload or retry
                        // follows.
                        Logger.Error("Assign Calibration failed by {0}" , shortDisplayName);
                        AsyncMessage.ShowErrorMessage(null, "calibration_assignError", shortDisplayName);
                    }
                });
        }

        /// <summary>
        /// Processes list[0]. If the tray has a real stock name, the calibration is first assigned
        /// to that stock and then to the tray; otherwise only the tray is assigned. Either way
        /// AssignCalibToTray moves on to the next tray.
        /// </summary>
        private void AssignCalib(CalibFileItemModel file, List<FeederTrayItemModel> list)
        {
            if (list.Count > 0)
            {
                string stockname = string.Empty;
                var item = list[0];
                PropDict args = new PropDict();
                // IotId here comes from IOT_ID_TEMP, not from _model.IotId.
                args.Set("IotId", IOT_ID_TEMP);
                // A null file means clearing, sent as an empty calibration name.
                if (file == null)
                {
                    args.Set("CalibName", "");
                }
                else
                {
                    args.Set("CalibName", file.FileName);
                }
                args.Set("TrayId", item.Number);
                stockname = item.StockName;
                string shortDisplayName = item.ShortDisplayName;
                // Stock assignment is skipped when the name is empty or equals the grid's "none"
                // text, so trays without stock go straight to the tray call.
                if (!string.IsNullOrEmpty(stockname) && !stockname.Equals(DataGridStrings.resource_Stock_None))
                {
                    args.Set("StockName", stockname);
                    // The same args, now carrying StockName, are reused for the tray call once the
                    // stock assignment succeeds.
                    ResourceProxy.AssignCalibToStock(args,
                        stockResult =>
                        {
                            if (stockResult == CmsResResult.OK)
                            {
                                AssignCalibToTray(args, shortDisplayName, file, list);
                            }
                            else
                            {
                                // A stock failure stops the run before this tray is assigned.
                                Logger.Error("Assign Calibration failed by {0}", item.StockName);
                                AsyncMessage.ShowErrorMessage(null, "calibration_assignStockError", item.StockName);
                            }
                        });
                }
                else
                {
                    // Without a stock, only the tray assignment is made.
                    AssignCalibToTray(args, shortDisplayName, file, list);
                }
            }
        }

        /// <summary>
        /// Selects the first file whose name matches exactly (case-sensitive). If none matches, the
        /// current selection is kept.
        /// </summary>
        private void PitchOnSelectedItem(string name) {
            foreach (var v in FileList) {
                // name must not be null here; every call in this class passes a returned or
                // existing file name.
                if (name.Equals(v.FileName)) {
                    this.SelectedItem = v;
                    OnPropertyChanged("SelectedItem");
                    break;
                }
            }
        }
    }
}
