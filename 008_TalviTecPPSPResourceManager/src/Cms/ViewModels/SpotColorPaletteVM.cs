using System;
using System.Windows;
using System.Windows.Threading;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Models;
using Telerik.Windows.Controls;
using System.Diagnostics;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels {
    /// <summary>
    /// SpotColorPaletteVM
    /// </summary>
    public class SpotColorPaletteVM : PropsDialogViewModel<SpotColorPaletteModel> {

        private SpotColorPaletteModel model;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model">SpotPaletteModel</param>
        public SpotColorPaletteVM(SpotColorPaletteModel model)
            : base(model) {
            this.model = model;

            _printCommand = new RelayCommand<SpotColorPaletteVM>(this.PrintExecute, this.PrintCanExecute);
            _nextCommand = new RelayCommand<SpotColorPaletteVM>(this.NextExecute, this.NextCanExecute);
            _returnToStepOneCommand = new RelayCommand<SpotColorPaletteVM>(this.ReturnToStepOneExecute, this.ReturnToStepOneCanExecute);
            _registCommand = new RelayCommand<SpotColorPaletteVM>(this.RegistExecute, this.RegistCanExecute);
        }

        #region SpotColorList

        /// <summary>
        /// L値
        /// </summary>
        public string SpotColorListLValue {
            get { return model.SpotColorListLValue; }
            set { model.SpotColorListLValue = value; }
        }

        /// <summary>
        /// a値
        /// </summary>
        public string SpotColorListAValue {
            get { return model.SpotColorListAValue; }
            set { model.SpotColorListAValue = value; }
        }

        /// <summary>
        /// b値
        /// </summary>
        public string SpotColorListBValue {
            get { return model.SpotColorListBValue; }
            set { model.SpotColorListBValue = value; }
        }

        /// <summary>
        /// CMYK値
        /// </summary>
        public string SpotColorListCMYK {
            get { return model.SpotColorListCMYK; }
            set { model.SpotColorListCMYK = value; }
        }

        #endregion

        #region AccuracyRegion

        /// <summary>
        /// 精度指定(色差)
        /// </summary>
        private int _specifyLab = 5;
        public int SpecifyLab {
            get {
                return _specifyLab;
            }
            set {
                _specifyLab = value;
            }
        }

        private const int _specifyLabMin = 1;
        public int SpecifyLabMin { get { return _specifyLabMin; } }

        private const int _specifyLabMax = 10;
        public int SpecifyLabMax { get { return _specifyLabMax; } }

        /// <summary>
        /// 精度指定(濃さ)
        /// </summary>
        private int _specifyBrightness = 3;
        public int SpecifyBrightness {
            get {
                return _specifyBrightness;
            }
            set {
                _specifyBrightness = value;
            }
        }

        private const int _specifyBrightnessMin = 1;
        public int SpecifyBrightnessMin { get { return _specifyBrightnessMin; } }

        private const int _specifyBrightnessMax = 5;
        public int SpecifyBrightnessMax { get { return _specifyBrightnessMax; } }

        #endregion

        #region NextCommand

        private bool _isNextStepEnable;
        public bool IsNextStepEnable {
            get {
                return _isNextStepEnable;
            }
            set {
                _isNextStepEnable = value;
                OnPropertyChanged("IsNextStepEnable");
            }
        }

        #endregion

        #region SpotOut

        private ObservableCollection<SpotOutItemModel> _spotOutList = new ObservableCollection<SpotOutItemModel>();

        /// <summary>
        /// SpotOut
        /// </summary>
        public ObservableCollection<SpotOutItemModel> SpotOutList {
            get {
                return _spotOutList;
            }
            set {
                _spotOutList = value;
                OnPropertyChanged("SpotOutList");
            }
        }

        #endregion

        #region PrintScreen

        #region Print Property

        private uint DECIMAL_DIGITS = 2;

        public FeederTrayListModel FeederTray {
            get { return this.Model.FeederTray; }
            set { this.Model.FeederTray = value; }
        }
        public ObservableCollection<FeederTrayItemModel> TrayCollection {
            get { return this.Model.TrayCollection; }
            set { this.Model.TrayCollection = value; }
        }
        public uint SelectedTrayNum {
            get { return this.Model.SelectedTrayNum; }
            set { this.Model.SelectedTrayNum = value; }
        }
        public FeederTrayItemModel SelectedTrayItem {
            get { return this.Model.SelectedTrayItem; }
            set { this.Model.SelectedTrayItem = value; }
        }
        public bool PrintAndSave {
            get { return this.Model.PrintAndSave; }
            set { this.Model.PrintAndSave = value; }
        }

        private uint _jobId;
        private int _printRequestNo;
        public uint JobId {
            get {
                return _jobId;
            }
            set {
                _jobId = value;
                // Each set adds another handler without removing an earlier one.
                ServiceLocator.Event.AddEventHandler("JobStatus", this.JobStatusEventReceived);
            }
        }

        private const int REGISTNO_ENABLED_DEFAULT = 1;
        private const int REGISTNO_DISABLED_DEFAULT = 0;

        /// <summary>
        /// This reads the first device when the object is created and throws if the device list is
        /// empty.
        /// </summary>
        private uint iotId = DeviceInfo.Items[0].Id;

        private const string COLORIMETRY = "Colorimetry";
        private const string ICCTYPE = "ICC";
        private const string PROFILE_DEFAULT_VALUE = "DEFAULT";

        #endregion

        #endregion

        #region Step2NameRegion

        public int Type {
            get {
                return this.model.Type;
            }
            set {
                this.model.Type = value;
            }
        }

        #endregion

        #region PrintCommand

        /// <summary>
        /// Printボタン活性可否
        /// </summary>
        private bool IsPrintEnable = true;

        /// <summary>
        /// for Step1 Print command
        /// </summary>
        private RelayCommand<SpotColorPaletteVM> _printCommand;

        public RelayCommand<SpotColorPaletteVM> PrintCommand {
            get { return _printCommand; }
        }

        public void PrintExecute(object parameter) {

            float spotInL, spotInA, spotInB;
            if (!float.TryParse(SpotColorListLValue, out spotInL) || !float.TryParse(SpotColorListAValue, out spotInA) || !float.TryParse(SpotColorListBValue, out spotInB)) {
                return;
            }

            // Print stays disabled until the service call fails or returns no chart, or the job
            // reaches a final status, so one chart job runs at a time.
            this.IsPrintEnable = false;
            this.PrintCommand.RaiseCanExecuteChanged();
            int requestNo = ++_printRequestNo;

            PropDict request = new PropDict();
            request.Add<uint>("iotId", DeviceInfo.Items[0].Id);
            request.Add<uint>("trayId", SelectedTrayNum);
            request.Add<string>("isPrintAndSave", PrintAndSave.ToString().ToUpper());
            // float.TryParse uses the current culture; empty or non-numeric text returns above,
            // before Print is disabled.
            request.Add<float>("pSpotInL", spotInL);
            request.Add<float>("pSpotInA", spotInA);
            request.Add<float>("pSpotInB", spotInB);
            request.Add<uint>("nColordiff", (uint)SpecifyLab);
            request.Add<uint>("nBrightness", (uint)SpecifyBrightness);

            String profileValue = AppSettings.Current.PreferencesProfileText;
            String profileType = AppSettings.Current.PreferencesProfileValue;

            if (profileType == PROFILE_DEFAULT_VALUE) {
                request.Add<uint>("ProfileType", (uint)SpotColorUtility.SpotColorProfileType.DEFAULT);
                request.Add<String>("pProfileName", String.Empty);
            } else {
                char splitMarker = '-';
                // Text with no '-' falls back to the default profile type with an empty profile
                // name.
                if (String.IsNullOrEmpty(profileValue) || profileValue.Split(splitMarker).Length < 2) {
                    request.Add<uint>("ProfileType", (uint)SpotColorUtility.SpotColorProfileType.DEFAULT);
                    request.Add<String>("pProfileName", String.Empty);
                } else {
                    // The profile text is split at the first '-', with the type before it and the
                    // name starting two characters after it. For example, "ICC - Sample" gives
                    // type ICC and name "Sample".
                    int findIndex = profileValue.IndexOf(splitMarker);
                    // An unknown type keeps the parsed profile name but sends the default profile
                    // type.
                    switch (profileValue.Substring(0, findIndex).Trim()) {
                        case ICCTYPE:
                            request.Add<uint>("ProfileType", (uint)SpotColorUtility.SpotColorProfileType.ICC);
                            break;
                        case COLORIMETRY:
                            request.Add<uint>("ProfileType", (uint)SpotColorUtility.SpotColorProfileType.COLORIMETRY);
                            break;
                        default:
                            request.Add<uint>("ProfileType", (uint)SpotColorUtility.SpotColorProfileType.DEFAULT);
                            break;
                    }
                    request.Add<String>("pProfileName", profileValue.Substring(findIndex + 2).Trim());
                }
            }
            request.Add<uint>("Intent", (uint)AppSettings.Current.SpotColorPreferencesIntent);
            request.Add<string>("SpotName", SpotColorName);
            request.Add<int>("Type", Type);

            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_SPOTCLR_NEW, SpotColorName);

            // On success the last element of the result array is the job id and every element
            // before it is one patch entry, so a result of n elements gives n - 1 patches.
            ResourceProxy.SpotPrintValiationChart(request, (ServiceResult result, PropArray arySpotOut) => {
                if (requestNo != _printRequestNo) {
                    return;
                }
                if (result == ServiceResult.OK) {
                    SpotOutList.Clear();

                    if (arySpotOut.item != null) {
                        /**Spot Create時のGetJobStatusのJobIDを格納*/
                        JobId = arySpotOut.Get<uint>(arySpotOut.Length - 1);

                        // The loop stops one short of the end so the job id element is never read
                        // as a patch.
                        for (int i = 0; i < arySpotOut.Length - 1; i++) {
                            SpotOutItemModel itemModel = new SpotOutItemModel((PropDict)arySpotOut.item[i]);
                            SpotOutList.Add(itemModel);
                        }

                        OnPropertyChanged("SpotOutList");
                    } else {
                        IsPrintEnable = true;
                        PrintCommand.RaiseCanExecuteChanged();
                    }
                } else {
                    IsPrintEnable =true;
                    PrintCommand.RaiseCanExecuteChanged();
                    AsyncMessage.ShowErrorMessage(null, "print_fail");
                    Logger.Error("Print chart other failed.");
                }
            });
        }

        public bool PrintCanExecute(object parameter) {
            return IsPrintEnable;
        }

        /// <summary>
        /// jobStatus
        /// for Spot Create Wait
        /// </summary>
        /// <param name="e"></param>
        private void JobStatusEventReceived(ServerEventArgs e) {
            uint jobId = e.args.Get<uint>("Id");
            // Events for other job ids are only logged, because every JobStatus event reaches this
            // handler.
            if (jobId == JobId) {
                JobStatus status = e.args.Get<JobStatus>("Status");

                switch (status) {

                    // These statuses leave the handler subscribed and Print disabled, so a later
                    // status event for the same job can still finish the wait.
                    case JobStatus.TimedOut:
                    case JobStatus.ABORTED:
                    case JobStatus.CANCELED:
                    case JobStatus.PartiallyCompleted:
                        break;

                    // Completion unsubscribes, enables Next, selects patch 1 and re-enables Print.
                    case JobStatus.Completed:
                    case JobStatus.CompletedWithWarning:
                        ServiceLocator.Event.RemoveEventHandler("JobStatus", this.JobStatusEventReceived);
                        this.IsNextStepEnable = true;
                        // Setting this also fills the Step 2 Lab values from the matching patch.
                        this.PaletteRegistNo = 1;
                        IsPrintEnable = true;
                        PrintCommand.RaiseCanExecuteChanged();
                        break;

                    case JobStatus.Error:
                        Logger.Error("Calib Print Error id={0}", jobId);
                        ServiceLocator.Event.RemoveEventHandler("JobStatus", this.JobStatusEventReceived);
                        AsyncMessage.ShowErrorMessage(null, "print_fail");
                        IsPrintEnable = true;
                        PrintCommand.RaiseCanExecuteChanged();
                        break;

                    case JobStatus.Held:
                        Logger.Error("Calib Print Held id={0}", jobId);
                        ServiceLocator.Event.RemoveEventHandler("JobStatus", this.JobStatusEventReceived);
                        AsyncMessage.ShowErrorMessage(null, "print_fail");
                        IsPrintEnable = true;
                        PrintCommand.RaiseCanExecuteChanged();
                        break;

                    case JobStatus.Deleting:
                        Logger.Error("Calib Print Deleting id={0}", jobId);
                        ServiceLocator.Event.RemoveEventHandler("JobStatus", this.JobStatusEventReceived);
                        AsyncMessage.ShowErrorMessage(null, "print_fail");
                        IsPrintEnable = true;
                        PrintCommand.RaiseCanExecuteChanged();
                        break;
                }
                return;
            } else {
                Logger.Debug("Other job is in progress.");
            }
        }

        #endregion

        #region Confirm

        #region Label

        public string SpotColorStep2LValue {
            get {
                return this.model.SpotColorStep2LValue;
            }
            set {
                this.model.SpotColorStep2LValue = value;
            }
        }

        public string SpotColorStep2AValue {
            get {
                return this.model.SpotColorStep2AValue;
            }
            set {
                this.model.SpotColorStep2AValue = value;
            }
        }

        public string SpotColorStep2BValue {
            get {
                return this.model.SpotColorStep2BValue;
            }
            set {
                this.model.SpotColorStep2BValue = value;
            }
        }

        private const int _paletteRegistNoMin = 1;
        private const int _paletteRegistNoMax = 26;
        public int PaletteRegistNo {
            get {
                return this.model.PaletteRegistNo;
            }
            set {
                this.model.PaletteRegistNo = value;

                // Palette number n shows entry n - 1 of SpotOutList; values outside 1 to Count leave
                // the labels as they are.
                if (this.SpotOutList.Count >= value && value > 0) {
                    // Each value is formatted to DECIMAL_DIGITS places, here 2, in the current
                    // number format.
                    this.SpotColorStep2LValue = InternationalPreference.Current.ConvertNumFormat(SpotOutList[value - 1].SpotLValue, DECIMAL_DIGITS);
                    this.SpotColorStep2AValue = InternationalPreference.Current.ConvertNumFormat(SpotOutList[value - 1].SpotAValue, DECIMAL_DIGITS);
                    this.SpotColorStep2BValue = InternationalPreference.Current.ConvertNumFormat(SpotOutList[value - 1].SpotBValue, DECIMAL_DIGITS);
                }

                // Change notifications go out even when the labels did not change, so bindings
                // always refresh after a selection.
                OnPropertyChanged("SpotColorStep2LValue");
                OnPropertyChanged("SpotColorStep2AValue");
                OnPropertyChanged("SpotColorStep2BValue");
            }
        }

        public int PaletteRegistNoMin { get { return _paletteRegistNoMin; } }
        public int PaletteRegistNoMax { get { return _paletteRegistNoMax; } }

        #endregion

        #region ReturnToStepOne

        /// <summary>
        /// For Step2 Back button command
        /// </summary>
        private RelayCommand<SpotColorPaletteVM> _returnToStepOneCommand;

        public RelayCommand<SpotColorPaletteVM> ReturnToStepOneCommand {
            get { return _returnToStepOneCommand; }
        }

        public void ReturnToStepOneExecute(object parameter) {
            // Setting 0 fails the range check, so the labels are cleared explicitly below.
            PaletteRegistNo = 0;
            SpotColorStep2LValue = string.Empty;
            SpotColorStep2AValue = string.Empty;
            SpotColorStep2BValue = string.Empty;

            IsNextStepEnable = false;
        }

        public bool ReturnToStepOneCanExecute(object parameter) {
            return true;
        }

        #endregion

        #region NextCommand

        /// <summary>
        /// for Step1 Next button command
        /// </summary>
        private RelayCommand<SpotColorPaletteVM> _nextCommand;

        public RelayCommand<SpotColorPaletteVM> NextCommand {
            get { return _nextCommand; }
        }

        public void NextExecute(object parameter) {
        }

        public bool NextCanExecute(object parameter) {
            return true;
        }

        #endregion

        #endregion

        #region Regist

        /// <summary>
        /// for Regist command
        /// </summary>
        private RelayCommand<SpotColorPaletteVM> _registCommand;

        public RelayCommand<SpotColorPaletteVM> RegistCommand {
            get { return _registCommand; }
        }

        public void RegistExecute(object parameter) {

            this.model.Apply((result) => {

            });
        }

        public bool RegistCanExecute(object parameter) {
            return true;
        }

        public string SpotColorName {
            get { return this.model.SpotColorName; }
            set { this.model.SpotColorName = value; }
        }

        public AsyncMessageResult OverwriteResult {
            get { return this.model.OverwriteResult; }
            set { this.model.OverwriteResult = value; }
        }

        #endregion

        #region Cancel

        public override void Cancel(Action<bool> completed) {

            // Print is disabled only while a job is pending, so the handler is removed only then
            // before the dialog closes.
            if (!this.IsPrintEnable) {
                _printRequestNo++;
                ServiceLocator.Event.RemoveEventHandler("JobStatus", this.JobStatusEventReceived);
            }
            completed(true);
        }

        #endregion
    }
} // namespace
