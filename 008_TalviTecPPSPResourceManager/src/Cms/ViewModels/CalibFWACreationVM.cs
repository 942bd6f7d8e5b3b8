using System;
using System.Collections.ObjectModel;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.ResourceManager.PPSP.Cms;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class CalibFWACreationVM : PropsDialogViewModel<CalibFWACreationModel>
    {
        CalibFWACreationModel _model;
        bool _isOpening;
        CalibrationCommand<CalibFWACreationVM> _printChartCommand;
        CalibrationCommand<CalibFWACreationVM> _targetSelectCommand;
        CalibrationCommand<CalibFWACreationVM> _scanSelectCommand;
        private const string NONE = "1";
        private const int NODRP = 0;

        public CalibFWACreationVM(CalibFWACreationModel model)
            : base(model)
        {
            _model = model;
            _printChartCommand = new CalibrationCommand<CalibFWACreationVM>(this.PrintChartExecute, this.PrintChartCanExecute);
            _targetSelectCommand = new CalibrationCommand<CalibFWACreationVM>(this.TargetSelectExecute, this.TargetSelectCanExecute);
            _scanSelectCommand = new CalibrationCommand<CalibFWACreationVM>(this.ScanSelectExecute, this.ScanSelectCanExecute);

            // This forwards change notices from model properties to the dependent view-model
            // properties declared with DependentProperty.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DependentPropertyChanged);
        }
		#region Property

        private void DependentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }
		/// <summary>
        /// 用紙幅
        /// </summary>
        public int Width
        {
            get
            {
                return (int)Model.Width;
            }
        }

        /// <summary>
        /// 用紙高さ
        /// </summary>
        public int Height
        {
            get
            {
                return (int)Model.Height;
            }
        }

        /// <summary>
        /// Lut名
        /// </summary>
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
        /// <summary>
        /// ターゲットフラグ
        /// </summary>
        public Boolean IsTarget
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
        /// <summary>
        /// 測定モード
        /// </summary>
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
        /// ターゲット上段表示
        /// </summary>
        public Visibility TargetVisibility
        {
            get
            {
                if (IsTarget)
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
        /// 性能調整デバイス
        /// </summary>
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

        /// <summary>
        /// 性能調整デバイス表示
        /// </summary>
        public Visibility IsMesDeviceShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 性能調整デバイスラベル表示
        /// </summary>
        public Visibility IsMesDeviceLabelShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// su測定デバイス
        /// </summary>
        public string FWAMeasureID
        {
            get
            {
                return Model.FWAMeasureID;
            }
            set
            {
                Model.FWAMeasureID = value;
            }
        }

        /// <summary>
        /// su網点種
        /// </summary>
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

        /// <summary>
        /// su調整アルゴリズム
        /// </summary>
        public string Algorithm
        {
            get
            {
                return _model.Algorithm;
            }
            set
            {
                _model.Algorithm = value;

                // Algorithm "3" uses the 3D LUT limits and every other value uses the 1D limits.
                // Maximum, Minimum and DefalutValue branch the same way, so this test must stay in
                // step with them.
                if (value.Equals(3u.ToString()))
                {
                    // A user copy count of 0 means "not set" and falls back to the default. For
                    // example, a user value of 0 with a default of 5 gives CopyCount 5.
                    if (_model.Lut3DFwaPrintUser == 0u)
                    {
                        CopyCount = (int)_model.Lut3DFwaPrintDef;
                    }
                    else
                    {
                        CopyCount = (int)_model.Lut3DFwaPrintUser;
                    }

                    // InputValue is always reset to the scan default, unlike CopyCount, which
                    // keeps a non-zero user value.
                    InputValue = (int)_model.Lut3DFwaFwaScanDef;
                }
                else
                {
                    if (_model.Lut1DFwaPrintUser == 0u)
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
        /// su調整アルゴリズム表示
        /// </summary>
        public Visibility IsAlgorithmShow
        {
            get
            {
                // The algorithm combo and its label are hidden only for a Citrus engine with no
                // Dia device. This reads only the first device entry, so DeviceInfo.Items must not
                // be empty.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_CITRUS_ENGINE && DeviceInfo.Items[0].DiaNumDevice == 0)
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
        /// su調整アルゴリズムラベル表示
        /// </summary>
        public Visibility IsAlgorithmLabelShow
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_CITRUS_ENGINE && DeviceInfo.Items[0].DiaNumDevice == 0)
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
        /// Targetファイル名
        /// </summary>
        public string TargetFile
        {
            get
            {
                return _model.TargetFile;
            }
            set
            {
                // An empty value always clears the scan selection, even when the target was
                // already empty. A repeat of the same non-empty name keeps it.
                if (string.Empty.Equals(value) || this.TargetFile != value)
                {
                    this.ScanAdjustFile = string.Empty;
                    this.SelectedScanValue = NONE;
                    this.OnPropertyChanged("ScanAdjustFile");
                }
                _model.TargetFile = value;
            }
        }

        /// <summary>
        /// Targetファイル名（オリジナル）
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
                // The model is written before the comparison here, so OrgTargetFileName != value
                // is always false. Only an empty value clears the scan selection on this path.
                if (string.Empty.Equals(value) || this.OrgTargetFileName != value)
                {
                    this.ScanAdjustFile = string.Empty;
                    this.SelectedScanValue = NONE;
                    this.OnPropertyChanged("ScanAdjustFile");
                }
            }
        }

        /// <summary>
        /// TrayMSIProps
        /// </summary>
        public PropDict TrayMSIProps
        {
            get
            {
                return _model.TrayMSIProps;
            }
            set
            {
                _model.TrayMSIProps = value;
                this.OnPropertyChanged("TrayMSIProps");
            }
        }

		/// <summary>
        /// 説明ラベル
        /// </summary>
        public string Explain
        {
            get
            {
                return ApplicationStrings.calibFWACreation_explain_lbl;
            }
        }

        /// <summary>
        /// 出力枚数ラベル
        /// </summary>
        public string OutputNumLab
        {
            get
            {
                return ApplicationStrings.calibFWACreation_outputNum_lbl;
            }
        }

        /// <summary>
        /// 出力枚数範囲
        /// </summary>
        [DependentProperty("Algorithm")]
        public string OutputRange
        {
            get
            {
                return string.Format(ApplicationStrings.calib_printRange_lbl, Minimum, Maximum, DefalutValue);
            }
        }
        /// <summary>
        /// 出力トレイ表示
        /// </summary>
        public Visibility IsOutputShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }
        /// <summary>
        /// SCAN設定リストボックス表示
        /// </summary>
        public Visibility IsScanShow
        {
            get
            {
                return Visibility.Visible;
            }
        }

		/// <summary>
        /// 出力トレイ
        /// </summary>
        public PaperDestinationListModel OutputModeItems
        {
            get
            {
                return DeviceInfo.Items[0].CalibOutputTrays;
            }
        }

        /// <summary>
        /// 出力トレイ値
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
        /// 出力枚数
        /// </summary>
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
        /// 出力枚数Max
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
        /// 出力枚数Min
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

        /// <summary>
        /// Def値
        /// </summary>
        [DependentProperty("Algorithm")]
        public int DefalutValue
        {
            get
            {
                if (Algorithm.Equals(3u.ToString()))
                {
                    return (int)_model.Lut3DFwaPrintDef;
                }
                else
                {
                    return (int)_model.Lut1DFwaPrintDef;
                }
            }
        }

        /// <summary>
        /// 枚数
        /// </summary>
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

        /// <summary>
        /// Scansu調整ファイル名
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
                this.OnPropertyChanged("ScanAdjustFile");
            }
        }

        /// <summary>
        /// SCAN設定リストボックスの選択
        /// </summary>
        public string SelectedScanValue
        {
            get
            {
                return _model.SelectedScanValue;
            }
            set
            {
                _model.SelectedScanValue = value;
                // ScanSelectCanExecute depends on SelectedScanValue, so the scan button must
                // re-query whenever the selection changes.
                this._scanSelectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Enabled only when a scan file is wanted (selection is not NONE) and the mode is
        /// ILSCALIB_START. DependentProperty raises change notices when either input changes.
        /// </summary>
        [DependentProperty("Starter")]
        [DependentProperty("SelectedScanValue")]
        public bool IsSelectEnabled
        {
            get
            {
                return !(NONE.Equals(SelectedScanValue)) && Starter == CEP_CALIB_CALIBMODE.ILSCALIB_START;
            }
        }

        /// <summary>
        /// 出力排出場所表示
        /// </summary>
        public Visibility IsOutputLocationShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// SCAN設定リストボックスの活性
        /// </summary>
        public bool IsScanEnabled
        {
            get
            {
                return _model.IsScanEnabled;
            }
            set
            {
                _model.IsScanEnabled = value;
            }
        }

        /// <summary>
        /// 性能調整デバイスアイテム
        /// </summary>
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

        /// <summary>
        /// 調整アルゴリズムアイテム
        /// </summary>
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

        /// <summary>
        /// 用紙トレイモデル
        /// </summary>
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

        /// <summary>
        /// 用紙トレイ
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
        /// 用紙トレイ選択番号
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
        /// 性能調整デバイスの活性を制御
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
        /// 調整アルゴリズムの活性を制御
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
        /// 出力枚数の活性を制御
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
        /// Targetファイル名の活性を制御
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
        /// 用紙トレイの活性を制御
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

        #endregion

        #region Command

        /// <summary>
        /// PrintChartCommand
        /// </summary>
        public CalibrationCommand<CalibFWACreationVM> PrintChartCommand
        {
            get
            {
                return _printChartCommand;
            }
        }

        /// <summary>
        /// チャート印刷を実行する
        /// </summary>
        /// <param name="parameter"></param>
        public void PrintChartExecute(object parameter)
        {
            // Both existence flags are cleared first so that a result from an earlier run can
            // never let this run pass.
            this.Model.isConTargetFile = false;
            this.Model.isConScan = false;
            
            // _isOpening guards against a second click while the asynchronous list calls are still
            // pending. Every exit path after it is set must reset it, or the button stays dead.
            if (this._isOpening)
            {
                Logger.Warn("another dialog opening is progress");
                return;
            }

            // 入力値チェック
            if (string.Empty.Equals(TargetFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }
            // The flag is set only after the synchronous empty-target check, so that early return
            // does not need to clear it.
            this._isOpening = true;
            PropDict reqInfo = new PropDict();
            reqInfo.Add<uint>("IotId", Model.IotId);

            PropDict reqScanInfo = new PropDict();

            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_TARGET_START);
            ServiceLocator.Cms.GetCalTargetList(
                reqInfo,
                (ResourceResult resultTarget, PropArray arry) =>
                {
                    if (resultTarget == ResourceResult.OK)
                    {
                        if (arry.item != null)
                        {
                            // The chosen target must still exist on the server. The match is on
                            // OrgTargetFileName, not on the display name held in TargetFile.
                            foreach (PropDict itemDt in arry.item)
                            {
                                if (OrgTargetFileName == itemDt.Get<string>("FileName"))
                                {
                                    this.Model.isConTargetFile = true;
                                    break;
                                }
                            }
                        }

                        if (!this.Model.isConTargetFile)
                        {
                            // Target selection is re-enabled so the user can pick a replacement
                            // file.
                            this.TargetEnabled = true;
                            this._targetSelectCommand.RaiseCanExecuteChanged();
                            AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.create);
                            this._isOpening = false;
                            return;
                        }
                        PropertyValidator validator = new PropertyValidator();

                        // The scan adjustment file is checked only when a scan option other than
                        // NONE is chosen. Otherwise printing goes straight to the pre-check.
                        if (!NONE.Equals(SelectedScanValue))
                        {

                            validator.ValidateMandatory(ScanAdjustFile, "calibSettingList_scan_notSelect");

                            if (validator.ShowResult() == ValidationResult.Error)
                            {
                                this._isOpening = false;
                                return;
                            }

                            reqScanInfo.Add<uint>("IotId", Model.IotId);
                            reqScanInfo.Add<string>("TargetFileName", OrgTargetFileName);
                            // The scan list is requested for the chosen target with StarterType 1.
                            reqScanInfo.Add<uint>("StarterType", 1u);

                            ServiceLocator.Cms.GetCalScanAdjustList(
                                reqScanInfo,
                                (ResourceResult resultScan, PropArray arryScan) =>
                                {
                                    if (resultScan == ResourceResult.OK)
                                    {
                                        if (arryScan.item != null)
                                        {
                                            foreach (PropDict itemDt in arryScan.item)
                                            {
                                                if (ScanAdjustFile == itemDt.Get<string>("FileName"))
                                                {
                                                    this.Model.isConScan = true;
                                                    break;
                                                }
                                            }
                                        }
                                        if (!this.Model.isConScan)
                                        {
                                            this.IsScanEnabled = true;
                                            this._scanSelectCommand.RaiseCanExecuteChanged();
                                            AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.calibFWACreation_scanAdjustFile_lbl, ApplicationStrings.create);
                                            this._isOpening = false;
                                            return;
                                        }
                                        // PreCheckPrint is asynchronous. _isOpening is cleared as
                                        // soon as it is started, not when printing finishes.
                                        PreCheckPrint();
                                        this._isOpening = false;
                                    }
                                    else
                                    {
                                        Logger.Error("Calibration get calScanAdjust file list failed.");
                                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                        this._isOpening = false;
                                    }
                                });
                            // This return stops the outer callback from also running
                            // PreCheckPrint. The inner callback runs it after the scan file has
                            // been confirmed.
                            return;
                        }
                        PreCheckPrint();
                        this._isOpening = false;
                    }
                    else
                    {
                        Logger.Error("Calibration get target file list failed.");
                        AsyncMessage.ShowErrorMessage(null, "calibTarget_getList_error");
                        this._isOpening = false;
                    }
                });
        }

        /// <summary>
        /// chart印刷の事前チェック
        /// </summary>
        private void PreCheckPrint()
        {
            // The print request is sent only when the pre-check passes. On false, nothing happens
            // here and no message is shown.
            _model.CalcUICalibLutPreCheck((bool retPrecheck) =>
            {
                if (retPrecheck == true)
                {
                    // 印刷要求発行                        
                    PropDict reqInfo = new PropDict();
                    // The request starts from the model's modified properties and then gets the
                    // mode-specific chart type: 2 for LUT measurement (with the LUT name) and 6
                    // otherwise.
                    reqInfo = _model.GetModifiedDict();
                    if (Starter == CEP_CALIB_CALIBMODE.ILSLUT_START)
                    {
                        // LUT測定の場合
                        reqInfo.Set<string>("lutName", LutName);
                        reqInfo.Set<uint>("chatType", 2);
                    }
                    else
                    {
                        // チャート印刷の場合、6
                        reqInfo.Set<uint>("chatType", 6);
                    }

                    // 進捗状況ダイアログ表示
                    _model.progressFactory = new CalibProgressFactory(this._model.IotId, PROGRESS_TYPE.FWACREATION_PRINT, 0, 8);
                    // The progress dialog is opened before the print request is sent, so results
                    // from the print call can close it.
                    _model.progressFactory.ShowDialog((path, prop) =>
                    {
                        // The generic error message is the fallback. Branches that only set
                        // errorMsg fall through to the shared message at the end.
                        string errorMsg = "calibCreation_print_error";
                        // 印刷失敗、キャンセル、印刷中止中の場合はファイルパスがブランクが返却される。
                        if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.OK)
                        {
                            // パス格納
                            _model.CalibFilePath = path;
                            // Only SUCCESS continues. The returned path is stored, and the LUT
                            // file processing is started. When it succeeds, this dialog closes and
                            // hands the name back to its factory.
                            _model.StartLUTFile(path, (ret, name) =>
                            {
                                if (ret)
                                {
                                    //API実行
                                    ((Window)_model.Factory.DialogView).Close();
                                    _model.Factory.SetFactoryProps(null, (object)name);
                                }
                                else
                                {
                                    // On failure the dialog stays open and the target command
                                    // re-queries so the user can retry.
                                    _targetSelectCommand.RaiseCanExecuteChanged();
                                    Logger.Debug("Repetitive processing or failed.");
                                }
                            });
                            return;
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                        {
                            // This branch returns, so only the cancel message is shown.
                            AsyncMessage.ShowInformationMessage(null, "calib_printCancel_success");
                            Logger.Info("Calib print cancel success.");
                            return;
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                        {
                            AsyncMessage.ShowErrorMessage(null, "calib_printCancel_error");
                            Logger.Error("Calib print cancel failed.");
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.PAPSIZE_INVAL)
                        {
                            // This branch returns, so only its own message is shown.
                            ShowPapSizeTooSmallError((e) =>
                            {
                                _model.progressFactory.IsAutoWindowClose = true;
                                (_model.progressFactory.DialogView as Window).Close();
                            });
                            Logger.Error("CalibFWA print Papsize Too Small.");
                            return;
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ALREADY)
                        {
                            Logger.Warn("Calib print chart is already.");
                            // This branch returns, so only its own message is shown.
                            AsyncMessage.ShowWarningMessage((s, e) =>
                           {
                               _model.progressFactory.IsAutoWindowClose = true;
                               (_model.progressFactory.DialogView as Window).Close();
                           }, 1, "calibFWA_already_warning");
                            return;
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_ERROR)
                        {
                            errorMsg = "calibFWA_dev_error";
                            Logger.Error("Calib print chart is dev error.");
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_CON)
                        {
                            errorMsg = "calibFWA_dev_ftp_con_error";
                            Logger.Error("Error has occurred in the Printer Connect.");
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_PROC)
                        {
                            errorMsg = "calibFWA_dev_ftp_proc_error";
                            Logger.Error("Error has occurred in the Printer Proc.");
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_CONTROL)
                        {
                            // DEV_CONTROL reuses the FTP process error message.
                            errorMsg = "calibFWA_dev_ftp_proc_error";
                            Logger.Error("Error has occurred in the Printer Control.");
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.PAPTYPE_INVAL)
                        {
                            errorMsg = "calib_notUse_selectOtherTray";
                            Logger.Error("Calib confirm print paper type invalid.");
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.MAXPAPSIZE_INVAL)
                        {
                            Logger.Error("Calib max paper size inval.");
                            // This branch returns, so it shows only its own message. The limit is
                            // shown in the user's current unit.
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                _model.progressFactory.IsAutoWindowClose = true;
                                (_model.progressFactory.DialogView as Window).Close();
                            }, "calib_maxPaperSizeInval_error",
                                           CmsCommonUtils.GetCurrentUnitCepValue(276662),
                                           InternationalPreference.Current.CurrentUnit);
                            // The return skips the shared error message at the end of the
                            // callback.
                            return;
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ILS_NOT_CONNECTED)
                        {
                            errorMsg = "calib_ilsNotConnected_error";
                            Logger.Error("ILS is not connected.");
                        }
                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ILS_MEASURE_FAILED)
                        {
                            errorMsg = "calib_ilsMeasureFailed_error";
                            Logger.Error("Failed to measure with ILS.");
                        }
                        else
                        {
                            errorMsg = "calibCreation_print_error";
                            Logger.Error("Calib Print Chart failed.");
                        }
                        // The shared error path closes the progress dialog when the message is
                        // dismissed. IsAutoWindowClose is set before Close on every such path.
                        AsyncMessage.ShowErrorMessage((s, e) =>
                        {
                            _model.progressFactory.IsAutoWindowClose = true;
                            (_model.progressFactory.DialogView as Window).Close();
                        }, errorMsg);
                    });
                    // 印刷要求発行
                    ResourceProxy.CalibFWAPrintChartStart(reqInfo, (printResult, printDict) =>
                    {
                        if (printResult == CmsResResult.OK)
                        {
                            // On a successful start, only the progress ILS type is set. The
                            // outcome arrives through the progress dialog callback.
                            _model.progressFactory.ILSType = 52690945u;
                        }
                        else if (printResult == CmsResResult.TimeOut)
                        {
                            Logger.Error("Calib FWA print chart timeout.");
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                _model.progressFactory.IsAutoWindowClose = true;
                                (_model.progressFactory.DialogView as Window).Close();
                            }, "calib_printTimeOut_error");
                            return;
                        }
                        else
                        {
                            Logger.Error("Calib Print Chart failed.");
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                _model.progressFactory.IsAutoWindowClose = true;
                                (_model.progressFactory.DialogView as Window).Close();
                            }, "calibCreation_print_error");
                        }
                    });
                }
            });
        }

        /// <summary>
        /// チャート印刷実行可否確認
        /// </summary>
        /// <returns>true：実行する、false：実行しない</returns> 
        public bool PrintChartCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 用紙サイズが小さすぎるのでメッセージ
        /// </summary>
        /// <param name="completed">コールバック</param>
        private void ShowPapSizeTooSmallError(Action<bool> completed)
        {
            string tWidth = string.Empty;
            string tHeight = string.Empty;

            // Paper size is shown in the current unit, with mm as the fallback for any other
            // setting. Values are formatted to two decimals.
            if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
            {
                tWidth = InternationalPreference.Current.ConvertCepToMm(this.Width, 2);
                tHeight = InternationalPreference.Current.ConvertCepToMm(this.Height, 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
            {
                tWidth = InternationalPreference.Current.ConvertCepToInch(this.Width, 2);
                tHeight = InternationalPreference.Current.ConvertCepToInch(this.Height, 2);

            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
            {
                tWidth = InternationalPreference.Current.ConvertCepToPt(this.Width, 2);
                tHeight = InternationalPreference.Current.ConvertCepToPt(this.Height, 2);

            }
            else
            {
                tWidth = InternationalPreference.Current.ConvertCepToMm(this.Width, 2);
                tHeight = InternationalPreference.Current.ConvertCepToMm(this.Height, 2);
            }

            AsyncMessage.ShowErrorMessage(
                    (s, e) =>
                    {
                        completed(true);
                    },
                    "calib_prtPapsizeTooSmall_error", tWidth, InternationalPreference.Current.CurrentUnit, tHeight);

        }

        /// <summary>
        /// TargetSelectCommand
        /// </summary>
        public CalibrationCommand<CalibFWACreationVM> TargetSelectCommand
        {
            get
            {
                return _targetSelectCommand;
            }
        }

        /// <summary>
        /// ターゲット選択を実行する
        /// </summary>
        /// <param name="parameter"></param>
        public void TargetSelectExecute(object parameter)
        {
            // Mode 0u opens the target file list. The current original name is passed in so it can
            // be preselected.
            CalibSettingListFactory factory = new CalibSettingListFactory(_model.IotId, 0u);
            factory.ShowDialog((result, dict) =>
            {
                if (result != null)
                {
                    TargetFile = result;
                    // TargetFile must be set before OrgTargetFileName. The TargetFile setter
                    // clears the scan file when the name changes.
                    OrgTargetFileName = ((CalibFileItemModel)dict).FileName;
                }
            }, this.OrgTargetFileName);
        }

        /// <summary>
        /// ターゲット選択実行可否確認
        /// </summary>
        /// <returns>true：実行する、false：実行しない</returns> 
        public bool TargetSelectCanExecute(object parameter)
        {
            if (!this.TargetEnabled)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// scanSelectCommand
        /// </summary>
        public CalibrationCommand<CalibFWACreationVM> ScanSelectCommand
        {
            get
            {
                return _scanSelectCommand;
            }
        }

        /// <summary>
        /// スキャン調整ファイル選択を実行する
        /// </summary>
        /// <param name="parameter"></param>
        public void ScanSelectExecute(object parameter)
        {
            // Scan files are listed per target, so a target must be chosen before the scan list
            // can be opened.
            if (string.Empty.Equals(this.TargetFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }

            // Mode 1u opens the scan adjustment list, filtered by the original target file name.
            CalibSettingListFactory factory = new CalibSettingListFactory(_model.IotId, 1u);
            factory.TargetFileName = this.OrgTargetFileName;
            factory.ShowDialog((result, dict) => 
            {
                if (result != null)
                {
                    ScanAdjustFile = result;
                }
            }, this.ScanAdjustFile);
        }

        /// <summary>
        /// スキャン調整ファイル選択実行可否確認
        /// </summary>
        /// <returns>true：実行する、false：実行しない</returns> 
        public bool ScanSelectCanExecute(object parameter)
        {
            // Enabled only when scanning is allowed and a scan option other than NONE is selected.
            if (!IsScanEnabled)
            {
                return false;
            }
            if (!(NONE == (SelectedScanValue)))
            {
                return true;
            }
            return false;
        }



        #endregion

        public override void Cancel(Action<bool> completed)
        {
            base.Cancel(completed);
            // The factory's result is cleared so the caller sees the cancel as no result.
            _model.Factory.SetFactoryProps(null, null);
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
                pageWidth = InternationalPreference.Current.ConvertCepToMm(Width, 2);
                pageHeight = InternationalPreference.Current.ConvertCepToMm(Height, 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
            {
                pageWidth = InternationalPreference.Current.ConvertCepToInch(Width, 2);
                pageHeight = InternationalPreference.Current.ConvertCepToInch(Height, 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
            {
                pageWidth = InternationalPreference.Current.ConvertCepToPt(Width, 2);
                pageHeight = InternationalPreference.Current.ConvertCepToPt(Height, 2);
            }
            else
            {
                pageWidth = InternationalPreference.Current.ConvertCepToMm(Width, 2);
                pageHeight = InternationalPreference.Current.ConvertCepToMm(Height, 2);
            }

            AsyncMessage.ShowErrorMessage(null, "calib_prtPapsizeTooSmall_error", pageWidth, InternationalPreference.Current.CurrentUnit, pageHeight);
        }
    }
}
