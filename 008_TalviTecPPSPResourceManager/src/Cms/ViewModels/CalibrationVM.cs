using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job.Models;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.ResourceManager.PPSP.Cms;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.ComponentModel;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
  public class CalibrationVM : PropsDialogViewModel<CalibrationModel>
  {
    private const int FIVEFILES = 5;

    private const int ONE_ITEM = 1;

    private CalibrationModel _model;

    private bool _isBusyState = false;

    public bool IsBusyState {
      get {
        return _isBusyState;
      }
      set {
        _isBusyState = value;
        this.OnPropertyChanged("IsBusyState");
      }
    }

    public ObservableCollection<CalibFileItemModel> FileList {
      get {
        return Model.FileList;
      }
    }

    private FilteredCollection<CalibFileItemModel> _filteredList = null;
    public FilteredCollection<CalibFileItemModel> FilteredList {
      get {
        // Built lazily over FileList. Its change events also refresh CalibrationCount, because the
        // count shown is the filtered one, not the full list.
        if (_filteredList == null) {
          _filteredList = new FilteredCollection<CalibFileItemModel>(this.FileList);
          _filteredList.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler((sender, ev) => {
            this.OnPropertyChanged("FilteredList");
            this.OnPropertyChanged("CalibrationCount");
          });
          // An empty or null keyword shows every file. Otherwise a file matches when the keyword
          // appears, ignoring case, in its name, paper type, screen type or comment.
          _filteredList.FilterAction = (item, kwd) => (
            string.IsNullOrEmpty(kwd) ||
            item.FileName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
            item.PaperType.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
            item.ScreenType.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
            item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
          );
        }
        return _filteredList;
      }
    }

    public FeederTrayListModel TrayList {
      get {
        return Model.TrayList;
      }
    }

    [DependentProperty("FileList")]
    public string CalibrationCount {
      get {
        // The count is formatted into the localized message as a string.
        return string.Format(ApplicationStrings.qwert_name_nums, this.FilteredList.Count.ToString());
      }
    }

    private CalibFileItemModel _selectedItem;
    public CalibFileItemModel SelectedItem {
      get {
        return _selectedItem;
      }
      set {
        // Only a real change refreshes the command states. PropertyChanged is raised every time,
        // so rebinding to the same item still notifies the view.
        if (_selectedItem != value) {
          _selectedItem = value;
          SetCommandsSelectable();
          // The all-allocate command is not in SetCommandsSelectable, so selection changes must
          // refresh it here.
          _allAllocateCommand.RaiseCanExecuteChanged();
        }
        this.OnPropertyChanged("SelectedItem");
      }
    }

    private IList _selectedItems;
    public IList SelectedItems {
      get {
        return _selectedItems;
      }
      set {
        // No change check is made here. Any assignment, including the same list, refreshes the
        // command states.
        _selectedItems = value;
        SetCommandsSelectable();
        _allAllocateCommand.RaiseCanExecuteChanged();
      }
    }

    private FeederTrayItemModel _traySelectedItem;
    public FeederTrayItemModel TraySelectedItem {
      get {
        return _traySelectedItem;
      }
      set {
        // A tray focus change refreshes both the file commands, because allocate depends on it,
        // and the deassign command.
        if (_traySelectedItem != value) {
          _traySelectedItem = value;
          SetCommandsSelectable();
          SetTrayCommandsSelectable();
        }
        this.OnPropertyChanged("TraySelectedItem");
      }
    }

    public UPRTStructuresEnum.UPD_ENGINE EngineType {
      get {
        return _model.EngineType;
      }
      set {
        _model.EngineType = value;
      }
    }

    private IList _traySelectedItems;
    public IList TraySelectedItems {
      get {
        return _traySelectedItems;
      }
      set {
        _traySelectedItems = value;
        SetCommandsSelectable();
      }
    }

    private void SetCommandsSelectable() {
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

    public bool AlwaysEnableCanExecute(object parameter) {
      return true;
    }

    private void SetTrayCommandsSelectable() {
      _defaultCommand.RaiseCanExecuteChanged();
    }

    private uint IOT_ID_TEMP = 1;
    private List<string> errorList = new List<string>();

    /// <summary>
    /// Every command field must be created here before any selection setter runs, because the
    /// setters call RaiseCanExecuteChanged on them.
    /// </summary>
    public CalibrationVM (CalibrationModel model)
      : base(model) {
      this._model = model;
      _newCommand = new CalibrationCommand<CalibrationVM>(NewExecute, AlwaysEnableCanExecute);
      _updateCommand = new CalibrationCommand<CalibrationVM>(UpdateExecute, UpdateCanExecute);
      _allocateCommand = new CalibrationCommand<CalibrationVM>(AllocateExecute, AllocateCanExecute);
      _allAllocateCommand = new CalibrationCommand<CalibrationVM>(AllAllocateExecute, AllAllocateCanExecute);
      _confirmCommand = new CalibrationCommand<CalibrationVM>(ConfirmExecute, ConfirmCanExecute);
      _propertiesCommand = new CalibrationCommand<CalibrationVM>(PropertiesExecute, PropertiesCanExecute);
      _deleteCommand = new CalibrationCommand<CalibrationVM>(DeleteExecute, DeleteCanExecute);
      _redisplayCommand = new CalibrationCommand<CalibrationVM>(RedisplayExecute, AlwaysEnableCanExecute);
      _defaultCommand = new CalibrationCommand<CalibrationVM>(DefaultExecute, DefaultCanExecute);
      _returnCommand = new CalibrationCommand<CalibrationVM>(ReturnExecute, ReturnCanExecute);

      // プロパティに dependency を定義する "dependent property" が DependentPropertyAttribute で
      // 定義されていることを前提に、必要となる event registration を予め済ませておく
      DependentPropertyAttribute.Initialize(this, _model).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CalibrationVM_PropertyChanged);
      // A server refresh with id 4 reloads the list. This subscription is never removed.
      ServiceLocator.Event.AddEventHandler("ColorResourceListRefresh", ColorResourceRefreshEventReceived);
    }
    private void CalibrationVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)

    {
      // Forwards the model's property changes, including dependent properties such as
      // CalibrationCount, to the view.
      this.OnPropertyChanged(e.PropertyName);
    }


    #region New Command
    private CalibrationCommand<CalibrationVM> _newCommand;
    public CalibrationCommand<CalibrationVM> NewCommand {
      get {
        return _newCommand;
      }
    }
    public void NewExecute(Object parameter) {
      PropDict pros = new PropDict();
      pros.Add<UInt32>("IotId", this._model.IotId);
      pros.Add<Int32>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
      pros.Add<String>("Category", "Calibration");
      // Scheduling must stop before any creation dialog opens. Every path that gets past this
      // point has to start it again: through ReloadModal after a dialog, or directly when no
      // dialog applies or the master lookup fails. If Stop fails, nothing was stopped, so nothing
      // is restarted.
      ServiceLocator.Cms.StopCalibSchedule(pros, (res) => {
        if (res.Equals(ServiceResult.OK)) {
          ServiceLocator.Cms.GetNotifyCalibrationMaster(pros, (result, dict) => {
            if (result.Equals(CmsResResult.OK)) {
              // When the master reply lacks this key, no colour device is treated as registered,
              // and the reader-selection dialog is shown instead of a creation dialog.
              bool RegistColorDevice = false;
              if (dict.Contains("RegistColorDevice")) {
                RegistColorDevice = dict.Get<bool>("RegistColorDevice");
              }
              // Type 6 is used both when the key is missing and when the reply holds 0.
              UInt32 ColorDeviceType = 6;
              if (dict.Contains("ColorDeviceType")) {
                ColorDeviceType = dict.Get<UInt32>("ColorDeviceType");
                if (ColorDeviceType == 0) {
                  ColorDeviceType = 6;
                }
              }

              if (!RegistColorDevice) {
                CalibSelectReaderFactory factory = new CalibSelectReaderFactory(_model.IotId, _model.Printer);

                factory.ShowDialog((selectReaderFactoryResult, fileName) => {
                  ReloadModal(fileName, pros);
                });
              }
              else if (ColorDeviceType == 5 ||
                      ColorDeviceType == 6) {
                var factory = new CalibCreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT,
                                                       _model.IotId, _model.Printer, "", RegistColorDevice);

                factory.ShowDialog((creationFactoryResult, fileName) => {
                  ReloadModal(fileName, pros);
                });
              }
              else if (ColorDeviceType == 7 ||
                      ColorDeviceType == 8 ||
                      ColorDeviceType == 9) {
                var factory = new CalibCreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT,
                                     _model.IotId, _model.Printer, "", RegistColorDevice);

                factory.ShowDialog((creationFactoryResult, fileName) => {
                  ReloadModal(fileName, pros);
                });
              }
              else if (EngineType == UPRTStructuresEnum.UPD_ENGINE.FWA &&
                ColorDeviceType == 1) {
                var FWAFactory = new CalibFWACreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT,
                                                       _model.IotId, _model.Printer, CALIB_TYPE.FWA,
                                                       "", RegistColorDevice);
                FWAFactory.ShowDialog((FWACreationFactory, fileName) => {
                  ReloadModal(fileName, pros);
                });
              }
              else if (EngineType == UPRTStructuresEnum.UPD_ENGINE.PLATEN &&
                ColorDeviceType == 2) {
                var PlatenFactory = new CalibPlatenCreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT,
                                                       _model.IotId, _model.Printer, CALIB_TYPE.PLATEN,
                                                       "", RegistColorDevice);
                PlatenFactory.ShowDialog((platenCreationFactory, fileName) => {
                  ReloadModal(fileName, pros);
                });
              }
              else if (EngineType == UPRTStructuresEnum.UPD_ENGINE.PLATEN &&
                ColorDeviceType == 3) {
                var AcqsFactory = new CalibACQSCreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT,
                                                       _model.IotId, _model.Printer, CALIB_TYPE.ACQS,
                                                       "", RegistColorDevice);
                AcqsFactory.ShowDialog((acqsCreationFactory, fileName) => {
                  ReloadModal(fileName, pros);
                });
              }

              else {
                // No dialog matched, so scheduling is restarted right away. Otherwise it would
                // stay stopped.
                ServiceLocator.Cms.StartCalibSchedule(pros, (ret) => {
                  if (!ret.Equals(ServiceResult.OK)) {
                    AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                  }
                });
              }
            } else {
              Logger.Error("Get notify calibration master failed by Other from {0}", result);
              // Scheduling is restarted only after the operator closes the error message.
              AsyncMessage.ShowErrorMessage((sender, e) => {
                ServiceLocator.Cms.StartCalibSchedule(pros, (ret) => {
                  if (!ret.Equals(ServiceResult.OK)) {
                    AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                  }
                });
              }, "calibNote_getValue_error");
            }
          });
        } else if (res.Equals(ServiceResult.ScheduleOperationError)) {
          Logger.Error("Calib stopScheduling jobs exist failed: result={0}", res);
          AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_jobs_exist_fail");
        } else if (res.Equals(ServiceResult.ScheduleColorManagementError)) {
          Logger.Error("Calib stopScheduling ColorManagement failed: result={0}", res);
          AsyncMessage.ShowErrorMessage(null, "calib_stopModeCalibration_error");
        } else {
          Logger.Error("StopScheduling failed: result={0}", res);
          AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_fail");
        }
      });
    }

    /// <summary>
    /// Reloads the list and reselects the file returned by the dialog, if there is one. Scheduling
    /// restarts only after the reload completes, whatever the dialog result was.
    /// </summary>
    private void ReloadModal(object fileName, PropDict pros) {
      _model.Load((completed) => {
        if (fileName != null) {
          PitchOnSelectedItem((string)fileName);
        }
        ServiceLocator.Cms.StartCalibSchedule(pros, (ret) => {
          if (!ret.Equals(ServiceResult.OK)) {
            AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
          }
        });
      });

    }
    #endregion


    #region Update Command
    private CalibrationCommand<CalibrationVM> _updateCommand;
    public CalibrationCommand<CalibrationVM> UpdateCommand {
      get {
        return _updateCommand;
      }
    }
    public void UpdateExecute(Object parameter) {
      PropDict pros = new PropDict();
      pros.Add<UInt32>("IotId", this._model.IotId);
      pros.Add<Int32>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
      pros.Add<String>("Category", "Calibration");

      ServiceLocator.Cms.StopCalibSchedule(pros, (res) => {
        if (res.Equals(ServiceResult.OK)) {
          Int32 MesDevice = 0;
          // The LUT name and stat mode are added to the same dictionary that is later passed to
          // StartCalibSchedule.
          pros.Add<string>("lutName", SelectedItem.FileName);
          pros.Set<uint>("StatMode", (UInt32)AppSettings.Current.CurrentStatMode);
          ResourceProxy.GetUICalibLutInfo(pros, (resu, dict) => {
            if (resu.Equals(ResourceResult.OK) &&
              null != dict) {
              MesDevice = dict.Get<Int32>("mesDeviceId");
              // The measuring device recorded in the LUT decides which renewal dialog edits it:
              // 151/152 FWA, 101–104 platen, 153/154 ACQS, and any other value the generic one.
              if (MesDevice == 151 || MesDevice == 152) {
                var FWAFactory = new CalibFWACreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_SOLMOD_RENEW,
                                                      _model.IotId, _model.Printer, CALIB_TYPE.FWA,
                                                      SelectedItem.FileName, false);
                FWAFactory.ShowDialog((result, fileName) => {
                  _model.Load(completed => {
                    if (fileName != null) {
                      PitchOnSelectedItem((string)fileName);
                    }
                    ServiceLocator.Cms.StartCalibSchedule(pros, (ret) => {
                      if (!ret.Equals(ServiceResult.OK)) {
                        AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                      }
                    });
                  });
                });
              }
              else if (MesDevice == 102 || MesDevice == 101
                || MesDevice == 103 || MesDevice == 104) {
                // プラテンの場合
                var PlatenFactory = new CalibPlatenCreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_SOLMOD_RENEW,
                                                      _model.IotId, _model.Printer, CALIB_TYPE.PLATEN,
                                                      SelectedItem.FileName, false);
                PlatenFactory.ShowDialog((result, fileName) => {
                  _model.Load(completed => {
                    if (fileName != null) {
                      PitchOnSelectedItem((string)fileName);
                    }
                    ServiceLocator.Cms.StartCalibSchedule(pros, (ret) => {
                      if (!ret.Equals(ServiceResult.OK)) {
                        AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                      }
                    });
                  });
                });
              }
              else if (MesDevice == 153 || MesDevice == 154) {
                // アキュサンプラの場合
                var AcqsFactory = new CalibACQSCreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_SOLMOD_RENEW,
                                                      _model.IotId, _model.Printer, CALIB_TYPE.ACQS,
                                                      SelectedItem.FileName, false);
                AcqsFactory.ShowDialog((result, fileName) => {
                  _model.Load(completed => {
                    if (fileName != null) {
                      PitchOnSelectedItem((string)fileName);
                    }
                    ServiceLocator.Cms.StartCalibSchedule(pros, (ret) => {
                      if (!ret.Equals(ServiceResult.OK)) {
                        AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                      }
                    });
                  });
                });
              }
              else {
                var factory = new CalibCreationFactory(false, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_SOLMOD_RENEW,
                                                     _model.IotId, _model.Printer, SelectedItem.FileName, false);

                factory.ShowDialog((result, fileName) => {
                  _model.Load(completed => {
                    if (fileName != null) {
                      PitchOnSelectedItem((string)fileName);
                    }
                    ServiceLocator.Cms.StartCalibSchedule(pros, (ret) => {
                      if (!ret.Equals(ServiceResult.OK)) {
                        AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                      }
                    });
                  });
                });
              }

              // This is logged as soon as a dialog is opened, before the operator finishes it.
              Logger.Info("Get ui calib lut info success.");
            } else {
              // Scheduling was stopped above, so this failure path restarts it.
              AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
              ServiceLocator.Cms.StartCalibSchedule(pros, (ret) => {
                if (!ret.Equals(ServiceResult.OK)) {
                  AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                }
              });
            }
          });
        } else if (res.Equals(ServiceResult.ScheduleOperationError)) {
          Logger.Error("Calib stopScheduling jobs exist failed: result={0}", res);
          AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_jobs_exist_fail");
        } else if (res.Equals(ServiceResult.ScheduleColorManagementError)) {
          Logger.Error("Calib stopScheduling ColorManagement failed: result={0}", res);
          AsyncMessage.ShowErrorMessage(null, "calib_stopModeCalibration_error");
        } else {
          Logger.Error("StopScheduling failed: result={0}", res);
          AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_fail");
        }
      });
    }
    /// <summary>
    /// Update, return, confirm and properties all need exactly one file. A null SelectedItems
    /// counts as a single selection.
    /// </summary>
    public bool UpdateCanExecute(Object parameter) {
      if (parameter == null || this.SelectedItem == null) {
        return false;
      }
      if (SelectedItems != null && SelectedItems.Count > 1) {
        return false;
      }

      return true;
    }
    #endregion

    #region Return Command
    private CalibrationCommand<CalibrationVM> _returnCommand;
    public CalibrationCommand<CalibrationVM> ReturnCommand {
      get {
        return _returnCommand;
      }
    }
    public void ReturnExecute(Object parameter) {
      // The restore is logged before scheduling is stopped and before the operator confirms.
      ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CALIB_RESTORE, new string[] { SelectedItem.FileName });

      PropDict pros = new PropDict();
      pros.Add<UInt32>("IotId", this._model.IotId);
      pros.Add<Int32>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);

      ServiceLocator.Cms.StopCalibSchedule(pros, (res) => {
        if (res.Equals(ServiceResult.OK)) {
          // The stopped schedule is started again once the answer has been handled.
          Action restartSchedule = () => {
            ServiceLocator.Cms.StartCalibSchedule(pros, (resu) => {
              if (!resu.Equals(ServiceResult.OK)) {
                AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
              }
            });
          };
          // The restore runs only on YES. It uses SelectedItem as it is when the answer arrives.
          AsyncMessage.ShowMessageQuestion((sender, e) => {
            AsyncMessageResult result = e.result;
            if (result.Equals(AsyncMessageResult.Yes)) {
              PropDict props = new PropDict();
              props.Add<UInt32>("IotId", this._model.IotId);
              props.Add<String>("FileName", SelectedItem.FileName);
              ResourceProxy.RestoreCalibLutFile(props, (ret, dict) => {
                restartSchedule();
                if (ret.Equals(CmsResResult.OK)) {
                  Logger.Debug("Restore calib lut file succeeded.");
                  // データ再取得
                  _model.Load((completed) => {
                    // Reselects the file by the name sent to the restore, not by the current
                    // SelectedItem.
                    PitchOnSelectedItem(props.Get<string>("FileName"));
                  });
                } else if (ret.Equals(CmsResResult.RscNotExist)) {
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
          }, "calibUpdateRestore_undo_confirm");
        } else if (res.Equals(ServiceResult.ScheduleOperationError)) {
          Logger.Error("Calib stopScheduling jobs exist failed: result={0}", res);
          AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_jobs_exist_fail");
        } else if (res.Equals(ServiceResult.ScheduleColorManagementError)) {
          Logger.Error("Calib stopScheduling ColorManagement failed: result={0}", res);
          AsyncMessage.ShowErrorMessage(null, "calib_stopModeCalibration_error");
        } else {
          Logger.Error("StopScheduling failed: result={0}", res);
          AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_fail");
        }
      });
    }
    public bool ReturnCanExecute(Object parameter) {
      if (parameter == null || this.SelectedItem == null) {
        return false;
      }
      if (SelectedItems != null && SelectedItems.Count > 1) {
        return false;
      }

      return true;
    }
    #endregion

    #region Allocate Command
    private CalibrationCommand<CalibrationVM> _allocateCommand;
    public CalibrationCommand<CalibrationVM> AllocateCommand {
      get {
        return _allocateCommand;
      }
    }
    public void AllocateExecute(Object parameter) {
      CommonAllocateExecute();
    }

    /// <summary>
    /// Needs one file and a focused tray. The tray list itself is read only when the command runs.
    /// </summary>
    public bool AllocateCanExecute(Object parameter) {
      if (parameter == null) {
        return false;
      }
      if (SelectedItems != null && SelectedItems.Count > 1) {
        return false;
      }
      if (this.SelectedItem != null && TraySelectedItem != null) {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Shared by the single and "all" allocate commands. Nothing is done when no tray is selected.
    /// </summary>
    private void CommonAllocateExecute() {
      if (TraySelectedItems != null && TraySelectedItems.Count > 0) {

        List<string> names = new List<string>();
        // 選択したトレイ
        List<FeederTrayItemModel> list = new List<FeederTrayItemModel>();

        var sb = new StringBuilder();
        string trayName = string.Empty;
        string stockName = string.Empty;

        foreach (FeederTrayItemModel tray in TraySelectedItems) {
          // Bypass and auto trays cannot take a calibration. The first one found aborts the whole
          // request before anything is asked or assigned.
          if (COMM_TRAY.TRAY_BYPASS == tray.SourceType || COMM_TRAY.TRAY_AUTO == tray.SourceType) {
            AsyncMessage.ShowErrorMessage(null, "calibration_assign_tray_Error", tray.ShortDisplayName);
            return;
          }
          list.Add(tray);
          // Trays without a stock are listed with the localized "no stock" text in the
          // confirmation.
          if (!string.IsNullOrEmpty(tray.StockName)) {
            stockName = tray.StockName;
          } else {
            stockName = ApplicationStrings.calib_assign_no_stock;
          }
          trayName = tray.ShortDisplayName;
          sb.AppendLine(string.Format(ApplicationStrings.deviceLink_Progress_StepView, trayName, stockName));

          names.Add(tray.ShortDisplayName);
        }

        // AppendLine ends every row with Environment.NewLine, which is "\r\n" (two characters) on
        // .NET Framework, so cutting two characters removes only the final line break. For
        // example, "T1 / A\r\nT2 / B\r\n" (16 characters) becomes "T1 / A\r\nT2 / B" (14). The
        // loop above adds at least one row before any path reaches this line, so the length is
        // never below 2 here.
        string ProgressText = (sb.ToString(0, sb.Length - 2));
        AsyncMessage.ShowMessageQuestion((sender, Result) => {
          AsyncMessageResult dialogResult = Result.result;
          if (dialogResult.Equals(AsyncMessageResult.Yes)) {
            // ユーザーログにログ出力
            string TrayName = CmsCommonUtils.SetConsoleLogTrayNames(names);
            // The log entry and the assignment both run only after YES, and they use SelectedItem
            // as it is at that moment, not as it was when the dialog opened.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CALIB_ASGN, new string[] { SelectedItem.FileName, TrayName });
            AssignCalib(SelectedItem, list);
          }
        }, "calibration_allocate_Comfirm", SelectedItem.FileName, ProgressText);
      }
    }

    #endregion

    #region AllAllocate Command
    private CalibrationCommand<CalibrationVM> _allAllocateCommand;
    public CalibrationCommand<CalibrationVM> AllAllocateCommand {
      get {
        return _allAllocateCommand;
      }
    }
    public void AllAllocateExecute(Object parameter) {
      CommonAllocateExecute();
    }

    /// <summary>
    /// The "all" variant needs exactly one entry in SelectedItems, so a null SelectedItems disables
    /// it, and it needs at least one tray in the list.
    /// </summary>
    public bool AllAllocateCanExecute(Object parameter) {
      if (parameter == null) {
        return false;
      }

      if (SelectedItems == null || SelectedItems.Count != ONE_ITEM) {
        return false;
      }

      if (TrayList == null || TrayList.Count == 0) {
        return false;
      }

      return true;
    }
    #endregion

    #region Delete Command
    private CalibrationCommand<CalibrationVM> _deleteCommand;
    public CalibrationCommand<CalibrationVM> DeleteCommand {
      get {
        return _deleteCommand;
      }
    }
    public void DeleteExecute(Object parameter) {
      // The command parameter is expected to be this view model, and the selection is read from
      // it. The names are copied into a new list, so the recursive delete can consume that list
      // without touching the grid's SelectedItems.
      CalibrationVM calibrationVM = (CalibrationVM)parameter;
      IList selectedItems = calibrationVM.SelectedItems;
      int CalibrationCount = selectedItems.Count;
      if (CalibrationCount > 0) {
        List<string> names = new List<string>();
        foreach (CalibFileItemModel itemModel in selectedItems) {
          names.Add(itemModel.FileName);
        }

        // ユーザーログにログ出力
        string Calib = CmsCommonUtils.SetConsoleLogNames(names);
        // The console log entry is written before the operator confirms, so it is recorded even if
        // the delete is then declined.
        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CALIB_DEL, new string[] { Calib });
        AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) => {
          AsyncMessageResult result = e.result;
          if (result.Equals(AsyncMessageResult.Yes)) {
            // ロック中メッセージ表示用
            IsBusyState = true;
            DeletecalibrationSelectedItems(names, false, false, false, false, false);
          }
        }, "colorResource_delete", "profileManager_colorResource_delete_more", names, CalibrationCount);
      }
    }

    /// <summary>
    /// Deletes the names one at a time, always working on names[0]. Each service reply either
    /// removes that head and recurses on the rest, or keeps it and recurses with force = true,
    /// which retries the same file as an in-use delete. The three unShow flags hold the operator's
    /// "same way for the rest" choice for in-use, locked and other errors, so later failures of
    /// that kind are handled without asking again. Every path that ends, whether the list empties
    /// or the operator cancels, reloads the model and clears IsBusyState.
    /// </summary>
    public void DeletecalibrationSelectedItems(List<string> names, bool force,
                                            bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false) {
      if (names.Count > 0) {
        PropDict paramDict = new PropDict();
        // Takes the device id from the first entry of DeviceInfo.Items, not from the model's
        // IotId.
        paramDict.Add<uint>("IotId", DeviceInfo.Items[0].Id);
        paramDict.Add<bool>("Force", force);
        paramDict.Add<string>("Name", names[0]);

        ResourceProxy.DelCalibLutInfo(paramDict, result => {
          if (result.Equals(ResourceResult.OK)) {
            // A successful delete drops the head. Force is reset to false, so the next file is
            // first tried without forcing.
            names.RemoveAt(0);
            this.DeletecalibrationSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
          } else {
            StringBuilder msg = new StringBuilder();
            msg.Append("\n");
            msg.Append(paramDict.Get<String>("Name"));
            // Only an unforced attempt can reach the in-use or locked prompts. A forced attempt
            // that still fails falls through to the generic error branch below.
            if (!force && result.Equals(ResourceResult.RscUsing)) {
              if (unShowAskUsing) {
                // IsDelete records that the operator already chose to force in-use deletes for the
                // rest. In that case the same head is retried with force instead of being skipped.
                if (IsDelete) {
                  this.DeletecalibrationSelectedItems(names, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                }
                else {
                  names.RemoveAt(0);
                  this.DeletecalibrationSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                }
              }
              else {
                // With more than one name left, the prompt offers "apply to the rest" (sameway).
                // With the last name, a plain warning is shown.
                if (names.Count > 1) {
                  AsyncMessage.ShowWarningMessageWithOption((sender, e) => {
                    bool sameway = e.sameway;
                    if (e.result == AsyncMessageResult.Yes) {
                      // YES keeps the head and retries it forced, passing IsDelete = true so that
                      // later in-use files can follow the same choice when sameway is set.
                      this.DeletecalibrationSelectedItems(names, true, sameway, unShowAskLock, unShowError, true);
                    } else if (e.result == AsyncMessageResult.No) {
                      names.RemoveAt(0);
                      // NO skips this file. IsDelete is left at its default of false, so later
                      // in-use files are skipped rather than forced.
                      this.DeletecalibrationSelectedItems(names, false, sameway, unShowAskLock, unShowError);
                    } else {
                      // Any other answer stops the whole run. The files already deleted stay
                      // deleted, and the list is reloaded to show that.
                      this.Load(completed => {
                        this.IsBusyState = false;
                      });
                    }
                  }, "calibration_using_delete_Comfirm", msg.ToString());
                }
                else {
                  AsyncMessage.ShowWarningMessage((sender, e) => {
                    bool sameway = e.sameway;
                    if (e.result == AsyncMessageResult.Yes) {
                      this.DeletecalibrationSelectedItems(names, true, sameway, unShowAskLock, unShowError, true);
                    } else {
                      this.Load(completed => {
                        this.IsBusyState = false;
                      });
                    }
                  }, 12, "calibration_using_delete_Comfirm", msg.ToString());
                }
              }
            } else if (!force && result.Equals(ResourceResult.RscLocked)) {
              // A locked file is never forced. The operator can only skip it or stop.
              if (unShowAskLock) {
                names.RemoveAt(0);
                this.DeletecalibrationSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
              }
              else {
                if (names.Count > 1) {
                  AsyncMessage.ShowErrorMessageWithOption((sender, e) => {
                    bool sameway = e.sameway;
                    if (e.result == AsyncMessageResult.OK) {
                      names.RemoveAt(0);
                      this.DeletecalibrationSelectedItems(names, false, unShowAskUsing, sameway, unShowError, IsDelete);
                    } else {
                      this.Load(completed => {
                        this.IsBusyState = false;
                      });
                    }
                  }, "file_delete_locked_more", msg.ToString());
                }
                else {
                  // The last name failed as locked, so the run ends after the message and the list
                  // reloads.
                  AsyncMessage.ShowErrorMessage(null, "file_delete_locked", msg.ToString());

                  this.Load(completed => {
                    this.IsBusyState = false;
                  });
                }
              }
            }
            else {
              // Any other failure, including a forced retry that failed, is either skipped
              // silently once the operator chose "same way" or asked about.
              if (unShowError) {
                names.RemoveAt(0);
                this.DeletecalibrationSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
              }
              else {
                if (names.Count > 1) {
                  AsyncMessage.ShowErrorMessageWithOption((sender, e) => {
                    bool sameway = e.sameway;
                    if (e.result == AsyncMessageResult.OK) {
                      names.RemoveAt(0);
                      this.DeletecalibrationSelectedItems(names, false, unShowAskUsing, unShowAskLock, sameway, IsDelete);
                    } else {
                      this.Load(completed => {
                        this.IsBusyState = false;
                      });
                    }
                  }, "file_delete_error_more", msg.ToString());
                }
                else {
                  AsyncMessage.ShowErrorMessage(null, "profile_delete_error", msg.ToString());

                  this.Load(completed => {
                    this.IsBusyState = false;
                  });
                }
              }
            }
          }
        });
      } else {
        // An empty list marks the normal end of the run. The reload refreshes the grid and
        // releases the busy overlay set in DeleteExecute.
        this.Load(completed => {
          this.IsBusyState = false;
        });
      }

    }
    /// <summary>
    /// Delete accepts any number of selected files.
    /// </summary>
    public bool DeleteCanExecute(Object parameter) {
      if (parameter == null || this.SelectedItem == null) {
        return false;
      }
      return true;
    }
    #endregion

    #region Confirm Command
    private CalibrationCommand<CalibrationVM> _confirmCommand;
    public CalibrationCommand<CalibrationVM> ConfirmCommand {
      get {
        return _confirmCommand;
      }
    }
    public void ConfirmExecute(Object parameter) {
      PropDict pros = new PropDict();
      pros.Add<UInt32>("IotId", this._model.IotId);
      pros.Add<Int32>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
      ServiceLocator.Cms.StopCalibSchedule(pros, (res) => {
        if (res.Equals(ServiceResult.OK)) {
          // Scheduling stays stopped while the confirm dialog is open. It restarts only after the
          // list has been reloaded.
          CalibConfirmFactory factory = new CalibConfirmFactory(
                             SelectedItem,
                             _model.Printer, _model.IotId);
          factory.ShowDialog((result, fileName) => {
            _model.Load(completed => {
              if (fileName != null) {
                PitchOnSelectedItem((string)fileName);
              }
              ServiceLocator.Cms.StartCalibSchedule(pros, (ret) => {
                if (!ret.Equals(ServiceResult.OK)) {
                  AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                }
              });
            });
          });
        } else if (res.Equals(ServiceResult.ScheduleOperationError)) {
          Logger.Error("Calib stopScheduling jobs exist failed: result={0}", res);
          AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_jobs_exist_fail");
        } else if (res.Equals(ServiceResult.ScheduleColorManagementError)) {
          Logger.Error("Calib stopScheduling ColorManagement failed: result={0}", res);
          AsyncMessage.ShowErrorMessage(null, "calib_stopModeCalibration_error");
        } else {
          Logger.Error("StopScheduling failed: result={0}", res);
          AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_fail");
        }
      });
    }
    public bool ConfirmCanExecute(Object parameter) {
      if (parameter == null || this.SelectedItem == null) {
        return false;
      }
      if (SelectedItems != null && SelectedItems.Count > 1) {
        return false;
      }

      return true;
    }
    #endregion

    #region Properties Command
    private CalibrationCommand<CalibrationVM> _propertiesCommand;
    public CalibrationCommand<CalibrationVM> PropertiesCommand {
      get {
        return _propertiesCommand;
      }
    }
    /// <summary>
    /// Properties does not stop scheduling, because only the file metadata is edited.
    /// </summary>
    public void PropertiesExecute(Object parameter) {
      CalibrationPropertiesFactory factory = new CalibrationPropertiesFactory(
                           SelectedItem,
                           _model.Printer, _model.IotId);
      factory.ShowDialog((result, fileName) => {
        _model.Load(completed => {
          if (fileName != null) {
            PitchOnSelectedItem((string)fileName);
          }
        });
      });
    }
    public bool PropertiesCanExecute(Object parameter) {
      if (parameter == null || this.SelectedItem == null) {
        return false;
      }
      if (SelectedItems != null && SelectedItems.Count > 1) {
        return false;
      }

      return true;
    }
    #endregion

    #region Redisplay Command
    private CalibrationCommand<CalibrationVM> _redisplayCommand;
    public CalibrationCommand<CalibrationVM> RedisplayCommand {
      get {
        return _redisplayCommand;
      }
    }
    /// <summary>
    /// Reloads the list without keeping or restoring the selection.
    /// </summary>
    public void RedisplayExecute(Object parameter) {
      Model.Load((completed) => {
      });
    }
    #endregion

    #region Deassignment Command
    private CalibrationCommand<CalibrationVM> _defaultCommand;
    public CalibrationCommand<CalibrationVM> DefaultCommand {
      get {
        return _defaultCommand;
      }
    }
    public void DefaultExecute(Object parameter) {
      // Unlike allocation, TraySelectedItems is read without a null check here.
      if (TraySelectedItems.Count > 0) {

        // 選択したトレイ
        List<string> names = new List<string>();
        List<FeederTrayItemModel> list = new List<FeederTrayItemModel>();

        var sb = new StringBuilder();
        string trayName = string.Empty;
        string stockName = string.Empty;

        // This uses the same bypass/auto rejection as allocation, so a deassign request that
        // includes such a tray does nothing.
        foreach (FeederTrayItemModel tray in TraySelectedItems) {
          if (COMM_TRAY.TRAY_BYPASS == tray.SourceType || COMM_TRAY.TRAY_AUTO == tray.SourceType) {
            AsyncMessage.ShowErrorMessage(null, "calibration_assign_tray_Error", tray.ShortDisplayName);
            return;
          }
          list.Add(tray);
          if (!string.IsNullOrEmpty(tray.StockName)) {
            stockName = tray.StockName;
          } else {
            stockName = ApplicationStrings.calib_assign_no_stock;
          }
          trayName = tray.ShortDisplayName;
          sb.AppendLine(string.Format(ApplicationStrings.deviceLink_Progress_StepView, trayName, stockName));

          names.Add(tray.ShortDisplayName);
        }

        // As in the allocate path, this drops the trailing "\r\n" that AppendLine left on the last
        // tray row. The loop always ran at least once, so Length - 2 cannot go negative.
        string ProgressText = (sb.ToString(0, sb.Length - 2));

        // ユーザーログにログ出力
        string TrayName = CmsCommonUtils.SetConsoleLogNames(names);
        // The log entry is written before the operator answers, so a declined deassign is still
        // logged.
        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CALIB_ASGN, new string[] { TrayName });

        AsyncMessage.ShowMessageQuestion((sender, Result) => {
          AsyncMessageResult dialogResult = Result.result;
          if (dialogResult.Equals(AsyncMessageResult.Yes)) {
            // A null file makes AssignCalib send an empty CalibName to every listed tray.
            AssignCalib(null, list);
          }
        }, "calibration_deassign", ProgressText);
      }

    }
    public bool DefaultCanExecute(Object parameter) {
      if (parameter == null || this.TraySelectedItem == null) {
        return false;
      }
      return true;
    }
    #endregion

    /// <summary>
    /// Passes this view model as the parameter, as the bound button does.
    /// </summary>
    public void ShowPropDialog() {
      // dialog open with properties button command
      PropertiesExecute(this);
    }

    /// <summary>
    /// On success this removes the head tray and recurses while trays remain. On failure it reports
    /// the tray and stops, leaving the rest of the list unprocessed.
    /// </summary>
    private void AssignCalibToTray(PropDict args, string shortDisplayName, CalibFileItemModel file, List<FeederTrayItemModel> list) {
      ResourceProxy.AssignCalibToTray(args, result => {
        if (result == CmsResResult.OK) {
          list.RemoveAt(0);
          if (list.Count > 0) {
            this.AssignCalib(file, list);
          } else {
            Logger.Debug("Assign Calibration end");
          }
        } else {
          Logger.Error("Assign Calibration failed by {0}", shortDisplayName);
          AsyncMessage.ShowErrorMessage(null, "calibration_assignError", shortDisplayName);
        }
      });
    }

    /// <summary>
    /// Processes the trays head first, one service round trip per tray, and continues in
    /// AssignCalibToTray. A null file sends an empty CalibName; the deassign command uses this to
    /// clear a tray.
    /// </summary>
    private void AssignCalib(CalibFileItemModel file, List<FeederTrayItemModel> list) {
      if (list.Count > 0) {
        var item = list[0];
        PropDict args = new PropDict();
        // Always sends IOT_ID_TEMP (1) as the device id, not _model.IotId.
        args.Set<uint>("IotId", IOT_ID_TEMP);
        if (file == null) {
          args.Set<string>("CalibName", "");
        }
        else {
          args.Set<string>("CalibName", file.FileName);
        }
        args.Set<uint>("TrayId", item.Number);

        string stockName = item.StockName;
        string shortDisplayName = item.ShortDisplayName;
        // When the tray carries a real stock, meaning a non-empty name that is not the grid's
        // "none" text, the calibration is first set on the stock and then on the tray. Without a
        // stock, only the tray is set.
        if (!string.IsNullOrEmpty(stockName) && !stockName.Equals(DataGridStrings.resource_Stock_None)) {
          args.Set<string>("StockName", stockName);

          ResourceProxy.AssignCalibToStock(args, stockResult => {
            if (stockResult == CmsResResult.OK) {
              this.AssignCalibToTray(args, shortDisplayName, file, list);
            } else {
              Logger.Error("Assign Calibration failed by {0}", item.StockName);
              AsyncMessage.ShowErrorMessage(null, "calibration_assignStockError", item.StockName);
            }
          });
        } else {
          AssignCalibToTray(args, shortDisplayName, file, list);
        }
      }
    }

    /// <summary>
    /// Reselects a file after a reload by exact, case-sensitive name match. If the name is missing
    /// from the reloaded list, the previous selection stays.
    /// </summary>
    private void PitchOnSelectedItem(string name) {
      // 前回選択逸品と同じ名前で指定されたファイルをSelectedItemに設定する
      foreach (CalibFileItemModel item in this.FileList) {
        if (name.Equals(item.FileName)) {
          this.SelectedItem = item;
          // The setter already raises this. It is raised again here even when the item is the same
          // instance.
          this.OnPropertyChanged("SelectedItem");
          break;
        }
      }
    }

    /// <summary>
    /// Only id 4 triggers a reload. Other ids are ignored.
    /// </summary>
    public void ColorResourceRefreshEventReceived(ServerEventArgs e) {
      if(e.id == 4) {
        _model.Load(completed => {
          return;
        });
      }
    }
  }

}
