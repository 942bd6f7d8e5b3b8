/*
 * Backs the platen calibration creation dialog, where every bindable property reads or writes the
 * CalibPlatenCreationModel passed in. The model therefore holds all shared state, and this class
 * adds derived values and refreshes commands when their conditions change. Start runs as a chain
 * of asynchronous callbacks. It first confirms that TargetFile is still in the target list, and
 * the scanner adjustment in the scanner list when SelectedScanValue is not NONE. It then runs the
 * model's precheck, opens a scan progress dialog and sends CalibPlatenPrintChartStart, and the
 * path the progress dialog returns feeds StartLUTFile. StartLUTFile runs the calculation, shows
 * the results and save dialogs, and reports back through a callback whose first argument tells the
 * caller whether to close the dialog. The _isOpening flag blocks a second Start while the chain
 * runs, and the error and cancel exits clear it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.Views;
using System.Windows;
using TalviTec.ResourceManager.PPSP.Cms;
using System.Diagnostics;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.PrinterInformation;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// CalibPlatenCreationVM
    /// <summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Reviewed.")]
    public class CalibPlatenCreationVM : PropsDialogViewModel<CalibPlatenCreationModel>
    {
        #region Constant

        /// <summary>Maximum const</summary>
        private const int MAXIMUM_99 = 99;

        /// <summary>Minimum const</summary>
        private const int MINIMUM_1 = 1;

        /// <summary> Image Width</summary>
        private const uint IMAGEWIDTH_150 = 150;

        /// <summary> Image Height</summary>
        private const uint IMAGEHEIGHT_100 = 100;

        /// <summary>No select</summary>
        private const string NONE = "1";

        /// <summary>Target mismatch Error No</summary>
        private const int TARGET_MISMATCH = 6017;
        #endregion

        /// <summary>CalibPlatenCreationModel</summary>
        private CalibPlatenCreationModel _model = null;

        /// <summary>CalibProgressFactory</summary>
        private CalibProgressFactory startProgressFactory = null;

        /// <summary>Is Opening Flag</summary>
        private bool _isOpening;

        /// <summary>PrintChart Command</summary>
        private CalibrationCommand<CalibPlatenCreationVM> _printChartCommand;

        /// <summary>TargetSelect Command</summary>
        private CalibrationCommand<CalibPlatenCreationVM> _targetSelectCommand;

        /// <summary>ScanSelect Command</summary>
        private CalibrationCommand<CalibPlatenCreationVM> _scanSelectCommand;

        /// <summary>Start Command</summary>
        private CalibrationCommand<CalibPlatenCreationVM> _startCommand;

        #region Constructor

        /// <summary>
        /// Constructor of CalibPlatenCreationVM class.
        /// </summary>
        /// <param name="model">CalibPlatenCreationModel class's object.</param>
        public CalibPlatenCreationVM(CalibPlatenCreationModel model) : base(model)
        {
            // Kept as a typed reference. The base class receives the same model, and Width and
            // Height read it through the inherited Model property instead.
            this._model = model;
            // Each command pairs an Execute method with a CanExecute method below. The CanExecute
            // results change at run time, so setters, StartExecute and StartLUTFile call
            // RaiseCanExecuteChanged on these fields to make the view query them again.
            this._printChartCommand = new CalibrationCommand<CalibPlatenCreationVM>(
                this.PrintChartExecute,
                this.PrintChartCanExecute);

            this._startCommand = new CalibrationCommand<CalibPlatenCreationVM>(
                this.StartExecute,
                this.StartCanExecute);

            this._targetSelectCommand = new CalibrationCommand<CalibPlatenCreationVM>(
                this.TargetSelectExecute,
                this.TargetSelectCanExecute);

            // Created last, but the TargetFile and SelectedScanValue setters call
            // ScanSelectCommand, so those setters rely on construction having finished.
            this._scanSelectCommand = new CalibrationCommand<CalibPlatenCreationVM>(
                this.ScanSelectExecute,
                this.ScanSelectCanExecute);

            var vo = DependentPropertyAttribute.Initialize(this, model);
            // Change notifications from the object returned by Initialize are raised again on this
            // view model under the same property name. IsSelectEnabled, for example, declares
            // SelectedScanValue and Starter as its dependencies.
            vo.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets Width
        /// </summary>
        public int Width
        {
            // Converted from the model's values to int. ShowPapSizeTooSmallError turns these into
            // display units when the chart paper is too small.
            get { return (int)this.Model.Width; }
        }

        /// <summary>
        /// Gets Height
        /// </summary>
        public int Height
        {
            get { return (int)this.Model.Height; }
        }

        /// <summary>
        /// Gets or sets IsTarget
        /// </summary>
        public bool IsTarget
        {
            get { return this._model.IsTarget; }
            set { this._model.IsTarget = value; }
        }

        /// <summary>
        /// Gets or sets Starter
        /// </summary>
        public CEP_CALIB_CALIBMODE Starter
        {
            // The mode drives two decisions. PrintChartExecute branches on SPOT, and
            // IsSelectEnabled is true only for SCAN.
            get { return this._model.Starter; }
            set { this._model.Starter = value; }
        }

        /// <summary>
        /// Gets TargetVisibility
        /// </summary>
        public Visibility TargetVisibility
        {
            // Inverted from IsTarget: the target area is visible only while IsTarget is false. For
            // example, IsTarget true gives Collapsed.
            get { return !IsTarget ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>
        /// Gets or sets MesDevice
        /// </summary>
        public string MesDevice
        {
            get { return _model.MesDevice; }
            set { _model.MesDevice = value; }
        }

        /// <summary>
        /// Gets IsMesDeviceShow visible of the popup.<br/>
        /// Made available for localization.
        /// </summary>
        public Visibility IsMesDeviceShow
        {
            get
            {
                // Fixed value, like the other constant Visibility getters in this class. They
                // carry no state and never change while the dialog is open.
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets IsMesDeviceLabelShow visible of the popup.<br/>
        /// Made available for localization.
        /// </summary>
        public Visibility IsMesDeviceLabelShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets or sets ScreenType
        /// </summary>
        public string ScreenType
        {
            get { return _model.ScreenType; }
            set { _model.ScreenType = value; }
        }

        /// <summary>
        /// Gets or sets Algorithm
        /// </summary>
        public string Algorithm
        {
            get { return _model.Algorithm; }
            set { _model.Algorithm = value; }
        }

        /// <summary>
        /// Gets Algorithm visible of the popup.<br/>
        /// Made available for localization.
        /// </summary>
        public Visibility IsAlgorithmShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets IsAlgorithmLabelShow visible of the popup.<br/>
        /// Made available for localization.
        /// </summary>
        public Visibility IsAlgorithmLabelShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets or sets TargetFile
        /// </summary>
        public string TargetFile
        {
            get
            {
                return _model.TargetFile;
            }

            set
            {
                // A scanner adjustment is chosen for one particular target. Clearing the target or
                // picking a different one therefore resets ScanAdjustFile to empty and
                // SelectedScanValue to NONE. Re-selecting the same non-empty target keeps both.
                // The comparison reads the old value through the getter, so this check must run
                // before the model is updated.
                if (string.Empty.Equals(value) || TargetFile != value)
                {
                    ScanAdjustFile = string.Empty;
                    // Going through the property rather than the model also refreshes
                    // ScanSelectCommand, which reads this value.
                    SelectedScanValue = NONE;
                    // Raised here explicitly because the ScanAdjustFile setter only writes to the
                    // model.
                    OnPropertyChanged("ScanAdjustFile");
                }

                _model.TargetFile = value;
            }
        }

        /// <summary>
        /// Gets or sets TrayMSIProps
        /// </summary>
        public PropDict TrayMSIProps
        {
            get { return _model.TrayMSIProps; }
            set
            {
                // The model is updated first, so listeners reading TrayMSIProps after the
                // notification see the new dictionary.
                _model.TrayMSIProps = value;
                OnPropertyChanged("TrayMSIProps");
            }
        }

        /// <summary>
        /// Gets PlatenPrint Chart Explain
        /// </summary>
        public string Explain
        {
            // Localized label text, read on every access, so no field caches it.
            get { return ApplicationStrings.calibCreation_chart_lbl; }
        }

        /// <summary>
        /// Gets OutputNum Lab
        /// </summary>
        public string OutputNumLab
        {
            get { return ApplicationStrings.calibCreation_copies_lbl; }
        }

        /// <summary>
        /// Gets OutputRange
        /// </summary>
        public string OutputRange
        {
            get
            {
                // Fills the range label with Minimum first, then Maximum. Both come from the
                // model's Lut1DPlatenPrint limits. For example, with limits 1 and 99 the two
                // placeholders receive 1 and 99.
                return string.Format(ApplicationStrings.calibNote_printRange_lbl, Minimum, Maximum);
            }
        }

        /// <summary>
        /// Gets Output visible of the popup.<br/>
        /// Made available for localization.
        /// </summary>
        public Visibility IsOutputShow
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets Scan visible of the popup.<br/>
        /// Made available for localization.
        /// </summary>
        public Visibility IsScanShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets Output items.
        /// </summary>
        public PaperDestinationListModel OutputModeItems
        {
            get
            {
                // Only the first entry of DeviceInfo.Items supplies the output destinations
                // offered to the user.
                return DeviceInfo.Items[0].PaperDestinations;
            }
        }

        /// <summary>
        /// Gets or sets SelectedOutputTray value.
        /// </summary>
        public int SelectedOutputTrayValue
        {
            // Bound as int but stored as uint. In an unchecked context the casts wrap, so -1 would
            // be stored as 4294967295 and read back as -1.
            get { return (int)this._model.SelectedOutputTrayValue; }
            set { this._model.SelectedOutputTrayValue = (uint)value; }
        }

        /// <summary>
        /// Gets or sets CopyCount
        /// </summary>
        public int CopyCount
        {
            // Goes into both print-count entries that SetCalibUIParams builds for the save dialog.
            get { return this._model.CopyCount; }
            set { this._model.CopyCount = value; }
        }

        /// <summary>
        /// Gets Maximum
        /// </summary>
        public int Maximum
        {
            // The copy limits come from the model, not from fixed values. OutputRange shows the
            // same two numbers to the user.
            get { return (int)this._model.Lut1DPlatenPrintMax; }
        }

        /// <summary>
        /// Gets Minimum
        /// </summary>
        public int Minimum
        {
            get { return (int)this._model.Lut1DPlatenPrintMin; }
        }

        /// <summary>
        /// Gets or sets ScanAdjustFiles
        /// </summary>
        public ObservableCollection<string> ScanAdjustFiles
        {
            get { return this._model.ScanAdjustFiles; }
            set { this._model.ScanAdjustFiles = value; }
        }

        /// <summary>
        /// Gets or sets ScanAdjustFile
        /// </summary>
        public string ScanAdjustFile
        {
            // Name of the chosen scanner adjustment, empty when there is none. StartExecute treats
            // it as mandatory whenever SelectedScanValue is not NONE.
            get { return this._model.ScanAdjustFile; }
            set { this._model.ScanAdjustFile = value; }
        }

        /// <summary>
        /// Gets or sets SelectedScanValue
        /// </summary>
        public string SelectedScanValue
        {
            get { return this._model.SelectedScanValue; }
            set
            {
                // ScanSelectCanExecute depends on this value, so the command is told to query
                // again after every change.
                this._model.SelectedScanValue = value;
                this.ScanSelectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets IsSelectEnabled
        /// </summary>
        [Framework.ViewModels.DependentProperty("SelectedScanValue")]
        [Framework.ViewModels.DependentProperty("Starter")]
        public bool IsSelectEnabled
        {
            get
            {
                // True only when a scanner adjustment is wanted (any value other than NONE) and
                // Starter is SCAN. For example, the value NONE, or Starter SPOT with any value,
                // gives false.
                return !NONE.Equals(SelectedScanValue) && Starter == CEP_CALIB_CALIBMODE.SCAN;
            }
        }

        /// <summary>
        /// Gets or sets IsScanEnabled
        /// </summary>
        public bool IsScanEnabled
        {
            // Gate for ScanSelectCommand. StartExecute turns it back on when the chosen adjustment
            // no longer exists, so the user can pick another one.
            get { return this._model.IsScanEnabled; }
            set { this._model.IsScanEnabled = value; }
        }

        /// <summary> 
        /// Gets OutputLocation visible of the popup.<br/> 
        /// Made available for localization. 
        /// </summary> 
        public Visibility IsOutputLocationShow
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary> 
        /// Gets ImageWidth. 
        /// </summary> 
        public uint ImageWidth
        {
            // Fixed preview size of 150 by 100, with no link to the chart's Width and Height.
            get { return IMAGEWIDTH_150; }
        }

        /// <summary> 
        /// Gets ImageHeight. 
        /// </summary> 
        public uint ImageHeight
        {
            get { return IMAGEHEIGHT_100; }
        }

        /// <summary>
        /// Gets or sets CurrentStep
        /// </summary>
        public int CurrentStep
        {
            // StartLUTFile sets this back to 1 when the results dialog asks for a repeat.
            get { return this._model.CurrentStep; }
            set { this._model.CurrentStep = value; }
        }

        /// <summary>
        /// Gets or sets FbNum
        /// </summary>
        public uint FbNum
        {
            // Sent as fbNum with the calculation request. A value above zero makes StartLUTFile
            // remap CalibModeId, and the results dialog can replace it when it asks for a repeat.
            get { return this._model.FbNum; }
            set { this._model.FbNum = value; }
        }

        /// <summary>
        /// Gets or sets CalibModeId
        /// </summary>
        public uint CalibModeId
        {
            // May be changed by StartLUTFile from 4 to 5 or from 6 to 7. The changed value stays
            // in the model.
            get { return this._model.CalibModeId; }
            set { this._model.CalibModeId = value; }
        }

        /// <summary>
        /// Gets or sets MesDevice Items ObservableCollection
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get { return this._model.MesDeviceItems; }
            set { this._model.MesDeviceItems = value; }
        }

        /// <summary>
        /// Gets or sets Algorithm Items ObservableCollection
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get { return this._model.AlgorithmItems; }
            set { this._model.AlgorithmItems = value; }
        }

        /// <summary>
        /// Gets or sets FeederTray
        /// </summary>
        public FeederTrayListModel FeederTray
        {
            get { return this._model.FeederTray; }
            set { this._model.FeederTray = value; }
        }

        /// <summary>
        /// Gets or sets Print Tray ObservableCollection
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get { return this._model.TrayCollection; }
            set { this._model.TrayCollection = value; }
        }

        /// <summary>
        /// Gets or sets Print SelectedTrayNum
        /// </summary>
        public uint SelectedTrayNum
        {
            get { return this._model.SelectedTrayNum; }
            set { this._model.SelectedTrayNum = value; }
        }

        /// <summary>
        /// Gets or sets DeviceEnabled
        /// </summary>
        public bool DeviceEnabled
        {
            // DeviceEnabled, ScreenEnabled, PreferredEnabled and TargetEnabled are cleared, and
            // TrayEnabled is set, when a repeat begins in StartLUTFile.
            get { return this._model.DeviceEnabled; }
            set { this._model.DeviceEnabled = value; }
        }

        /// <summary>
        /// Gets or sets ScreenEnabled
        /// </summary>
        public bool ScreenEnabled
        {
            get { return this._model.ScreenEnabled; }
            set { this._model.ScreenEnabled = value; }
        }

        /// <summary>
        /// Gets or sets PreferredEnabled
        /// </summary>
        public bool PreferredEnabled
        {
            get { return this._model.PreferredEnabled; }
            set { this._model.PreferredEnabled = value; }
        }

        /// <summary>
        /// Gets or sets TargetEnabled
        /// </summary>
        public bool TargetEnabled
        {
            // Read by TargetSelectCanExecute, so every writer must also refresh
            // _targetSelectCommand. StartExecute does this when it re-enables selection for a
            // missing target.
            get { return this._model.TargetEnabled; }
            set { this._model.TargetEnabled = value; }
        }

        /// <summary>
        /// Gets or sets TrayEnabled
        /// </summary>
        public bool TrayEnabled
        {
            get { return this._model.TrayEnabled; }
            set { this._model.TrayEnabled = value; }
        }

        /// <summary>
        /// Gets or sets IsLoadEnabled
        /// </summary>
        public bool IsLoadEnabled
        {
            get
            {
                return this._model.IsLoadEnabled;
            }

            set
            {
                // StartCanExecute returns this flag. The Start command is refreshed after the
                // change notification so its enabled state follows the new value.
                this._model.IsLoadEnabled = value;
                this.OnPropertyChanged("IsLoadEnabled");
                this._startCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Gets PrintChartCommand
        /// </summary>
        public CalibrationCommand<CalibPlatenCreationVM> PrintChartCommand
        {
            get { return this._printChartCommand; }
        }

        /// <summary>
        /// Executes a PrintChart command.
        /// </summary>
        /// <param name="parameter">Parameter for the command..</param>
        public void PrintChartExecute(object parameter)
        {
            PropDict inDict = new PropDict();
            // Starts from the settings the user has changed in the model. Only the chart type
            // depends on Starter, and only SPOT mode also sends the model's LutName.
            inDict = _model.GetModifiedDict();
            if (Starter == CEP_CALIB_CALIBMODE.SPOT)
            {
                inDict.Set<string>("lutName", _model.LutName);
                inDict.Set<uint>("chatType", 2);
            }
            else
            {
                inDict.Set<uint>("chatType", 6);
            }
            // Printing needs a target. An empty TargetFile shows the not-selected error and
            // nothing is sent.
            if (string.Empty.Equals(TargetFile))
            {
                AsyncMessage.ShowErrorMessage("calibSettingList_target_notSelect");
                return;
            }

            // The progress dialog opens before the print request, so the request's callback can
            // give it the JobId or close it. The dialog's own callback reports how the job ended:
            // finished, cancelled, cancel failed, or error.
            CalibProgressFactory progressFactory = new CalibProgressFactory(_model.IotId, PROGRESS_TYPE.CREATION_PRINT);
            progressFactory.ShowDialog((string result, object prop) =>
            {
                if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.OK)
                {
                    Logger.Info("Calib print success.");
                }
                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                {
                    AsyncMessage.ShowInformationMessage("calib_printCancel_success");
                    Logger.Info("Calib print cancel success.");
                }
                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                {
                    AsyncMessage.ShowErrorMessage("calib_printCancel_error");
                    Logger.Error("Calib print cancel failed.");
                }
                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ERROR)
                {
                    AsyncMessage.ShowErrorMessage("calibCreation_print_error");
                    Logger.Error("Calib print chart failed.");
                }
                else
                {
                    Logger.Error("Calib print chart other failed.");
                }
            });
            // On OK the returned JobId goes to the progress dialog, which then tracks that job.
            // Each failure marks the progress dialog as auto-closed and then closes it. The error
            // shown depends on the result: LACK_CAL (paper too small), LACK_TYPE (paper type not
            // usable), or a general print error.
            ResourceProxy.CalibPrintChartStart(inDict, ((printResult, printDict) =>
            {
                if (printResult == CmsResResult.OK)
                {
                    progressFactory.JobId = printDict.Get<uint>("JobId");
                }
                else if (printResult == CmsResResult.LACK_CAL)
                {
                    Logger.Error("Calib print chart paper size too small.");
                    progressFactory.IsAutoWindowClose = true;
                    ((Window)progressFactory.DialogView).Close();
                    // Shows the required chart size in the user's current unit.
                    ShowPapSizeTooSmallError();
                }
                else if (printResult == CmsResResult.LACK_TYPE)
                {
                    Logger.Error("Calib print chart paper type invalid.");
                    progressFactory.IsAutoWindowClose = true;
                    ((Window)progressFactory.DialogView).Close();
                    AsyncMessage.ShowErrorMessage("calib_notUse_selectOtherTray");
                }
                else
                {
                    Logger.Error("Calib Print Chart failed.");
                    progressFactory.IsAutoWindowClose = true;
                    ((Window)progressFactory.DialogView).Close();
                    AsyncMessage.ShowErrorMessage("calibCreation_print_error");
                }
            }));
        }

        /// <summary>
        /// Determines whether PrintChart command is executable.
        /// </summary>
        /// <param name="parameter">Parameter for the command.</param>
        /// <returns>Executable(true) or not(false).</returns>
        [SuppressMessage("Microsoft.Style", "CA1822:MarkMembersAsStatic", Justification = "Reviewed.")]
        public bool PrintChartCanExecute(object parameter)
        {
            return true;
        }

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
            AsyncMessage.ShowErrorMessage("calib_prtPapsizeTooSmall_error", new object[] { wStr, InternationalPreference.Current.CurrentUnit, hStr });
        }

        /// <summary>
        /// Gets TargetSelect Command
        /// </summary>
        public CalibrationCommand<CalibPlatenCreationVM> TargetSelectCommand
        {
            get { return this._targetSelectCommand; }
        }

        /// <summary>
        /// Executes a TargetSelect command.
        /// </summary>
        /// <param name="parameter">Parameter for the command..</param>
        public void TargetSelectExecute(object parameter)
        {
            // Opens the settings list with 0u. A null result means nothing was chosen, and
            // TargetFile stays as it was. Any other result goes through the TargetFile setter,
            // which may clear the scanner adjustment.
            CalibSettingListFactory factory = new CalibSettingListFactory(_model.IotId, 0u);
            factory.ShowDialog((result, dict) =>
            {
                if (result != null)
                {
                    TargetFile = result;
                }
            });
        }

        /// <summary>
        /// Determines whether TargetSelect command is executable.
        /// </summary>
        /// <param name="parameter">Parameter for the command.</param>
        /// <returns>Executable(true) or not(false).</returns>
        [SuppressMessage("Microsoft.Style", "CA1822:MarkMembersAsStatic", Justification = "Reviewed.")]
        public bool TargetSelectCanExecute(object parameter)
        {
            // Depends only on TargetEnabled. Whoever changes that flag must call
            // RaiseCanExecuteChanged, as StartExecute and StartLUTFile do.
            if (!TargetEnabled)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets ScanSelect Command
        /// </summary>
        public CalibrationCommand<CalibPlatenCreationVM> ScanSelectCommand
        {
            get { return this._scanSelectCommand; }
        }

        /// <summary>
        /// Executes a ScanSelect command.
        /// </summary>
        /// <param name="parameter">Parameter for the command..</param>
        public void ScanSelectExecute(object parameter)
        {
            // Adjustments are listed for a given target, so a target must be chosen before the
            // list can open.
            if (string.Empty.Equals(TargetFile))
            {
                AsyncMessage.ShowErrorMessage("calibSettingList_target_notSelect");
                return;
            }

            // Opens the same list dialog with 2u and passes the current target name. The result is
            // written straight to ScanAdjustFile, so SelectedScanValue keeps its value.
            CalibSettingListFactory factory = new CalibSettingListFactory(_model.IotId, 2u);
            factory.TargetFileName = TargetFile;
            factory.ShowDialog((result, dict) =>
            {
                if (result != null)
                {
                    ScanAdjustFile = result;
                }
            });
        }

        /// <summary>
        /// Determines whether ScanSelect command is executable.
        /// </summary>
        /// <param name="parameter">Parameter for the command.</param>
        /// <returns>Executable(true) or not(false).</returns>
        [SuppressMessage("Microsoft.Style", "CA1822:MarkMembersAsStatic", Justification = "Reviewed.")]
        public bool ScanSelectCanExecute(object parameter)
        {
            // Enabled only while IsScanEnabled is set and SelectedScanValue is something other
            // than NONE.
            if (!IsScanEnabled)
            {
                return false;
            }

            if (!NONE.Equals(SelectedScanValue))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets Start Command
        /// </summary>
        public CalibrationCommand<CalibPlatenCreationVM> StartCommand
        {
            get { return this._startCommand; }
        }

        /// <summary>
        /// Executes a Start command.
        /// </summary>
        /// <param name="parameter">Parameter for the command..</param>
        public void StartExecute(object parameter)
        {
            // The existence flags are reset on every press so a result from an earlier run cannot
            // count. Only the list lookups below set them to true.
            _model.isConTargetFile = false;
            _model.isConScanner = false;

            // Guard against running twice. While an earlier Start chain is still waiting on a
            // callback, a new press is only logged.
            if (this._isOpening)
            {
                Logger.Warn("another dialog opening is progress");
                return;
            }

            if (string.Empty.Equals(TargetFile))
            {
                AsyncMessage.ShowErrorMessage("calibSettingList_target_notSelect");
                return;
            }
            else
            {
                // Set before the first asynchronous call, so a second press that arrives before
                // the reply is blocked.
                this._isOpening = true;
                PropDict targetListDict = new PropDict();
                targetListDict.Add<uint>("IotId", _model.IotId);
                PropDict reqScannerInfo = new PropDict();
                // The chosen target must still exist. Each FileName in the returned list is
                // compared with TargetFile as an exact string, stopping at the first match. A null
                // item list counts as not found.
                ServiceLocator.Cms.GetCalTargetList(targetListDict, (resultTarget, arry) =>
                {
                    if (resultTarget == ResourceResult.OK)
                    {
                        if (arry.item != null)
                        {
                            foreach (PropDict obj in arry.item)
                            {
                                if (TargetFile == obj.Get<string>("FileName"))
                                {
                                    this._model.isConTargetFile = true;
                                    break;
                                }
                            }
                        }

                        // Target missing: target selection is enabled again and its command
                        // refreshed so the user can choose another. The error is shown and the
                        // guard released.
                        if (!this._model.isConTargetFile)
                        {
                            TargetEnabled = true;
                            this._targetSelectCommand.RaiseCanExecuteChanged();
                            AsyncMessage.ShowErrorMessage("calib_oneInfoNotExist_run_error", new object[] { ApplicationStrings.targetFile, ApplicationStrings.create });
                            this._isOpening = false;
                            return;
                        }

                        // Runs only when an adjustment was requested. An empty ScanAdjustFile then
                        // fails the mandatory check, the validator shows the error, and the run
                        // stops before any request is sent.
                        PropertyValidator validator = new PropertyValidator();
                        if (!NONE.Equals(SelectedScanValue))
                        {
                            validator.ValidateMandatory(ScanAdjustFile, "calibSettingList_scanner_notSelect");
                            if (validator.ShowResult() == ValidationResult.Error)
                            {
                                this._isOpening = false;
                                return;
                            }
                            // The same exact-name check, made for ScanAdjustFile against the
                            // scanner adjustment list.
                            reqScannerInfo.Add<uint>("IotId", _model.IotId);
                            ResourceProxy.GetCalScannerAdjustList(reqScannerInfo, (resultScanner, arryScanner) =>
                            {
                                if (resultScanner == ResourceResult.OK)
                                {
                                    if (arryScanner.item != null)
                                    {
                                        foreach (PropDict obj in arryScanner.item)
                                        {
                                            if (ScanAdjustFile == obj.Get<string>("FileName"))
                                            {
                                                this._model.isConScanner = true;
                                                break;
                                            }
                                        }
                                    }

                                    if (!this._model.isConTargetFile && !this._model.isConScanner)
                                    {
                                        TargetEnabled = true;
                                        IsScanEnabled = true;
                                        this._targetSelectCommand.RaiseCanExecuteChanged();
                                        this._scanSelectCommand.RaiseCanExecuteChanged();
                                        AsyncMessage.ShowErrorMessage("calib_twoInfoNotExist_run_error", new object[] { ApplicationStrings.targetFile, ApplicationStrings.calibPlatenCreation_scanner_lbl, ApplicationStrings.create });
                                        this._isOpening = false;
                                        return;
                                    }

                                    // Adjustment missing: its selection is enabled again and
                                    // reported. Otherwise the chain continues to the precheck.
                                    if (!this._model.isConScanner)
                                    {
                                        IsScanEnabled = true;
                                        this._scanSelectCommand.RaiseCanExecuteChanged();
                                        AsyncMessage.ShowErrorMessage("calib_oneInfoNotExist_run_error", new object[] { ApplicationStrings.calibPlatenCreation_scanner_lbl, ApplicationStrings.create });
                                        this._isOpening = false;
                                        return;
                                    }
                                    else
                                    {
                                        // The model's precheck decides whether the scan and
                                        // calculation may start. On false only the guard is
                                        // released.
                                        this._model.CalcUICalibLutPreCheck((retPrecheck) =>
                                        {
                                            if (retPrecheck)
                                            {
                                                // Stored in a field rather than a local, because
                                                // StartLUTFile closes this progress dialog once the
                                                // calculation responds.
                                                this.startProgressFactory = new CalibProgressFactory(_model.IotId, PROGRESS_TYPE.PLATENCREATION_CREATRESULT);
                                                // This callback runs when scanning ends. OK supplies
                                                // the measurement file path. Every other result
                                                // shows its own message and releases the guard.
                                                this.startProgressFactory.ShowDialog((path, prop) =>
                                                {
                                                    if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.OK)
                                                    {
                                                        // The path is kept in the model and becomes the
                                                        // colorimetry file for the calculation. The progress
                                                        // text switches to the calculation stage while
                                                        // StartLUTFile runs.
                                                        this._model.CalibFilePath = path;
                                                        this.startProgressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_calculation_txt);
                                                        // True from StartLUTFile means the run is finished.
                                                        // The creation dialog is closed and the file name is
                                                        // handed to the factory; the name is null after a
                                                        // cancel or a plain execute. False means a repeat or
                                                        // a failure: the dialog stays open and the guard is
                                                        // cleared so Start can be pressed again.
                                                        this.StartLUTFile(this._model.CalibFilePath, (ret, name) =>
                                                        {
                                                            if (ret)
                                                            {
                                                                ((Window)this._model.Factory.DialogView).Close();
                                                                this._model.Factory.SetFactoryProps(null, name);
                                                            }
                                                            else
                                                            {
                                                                Logger.Debug("Repetitive processing or failed.");
                                                                this._isOpening = false;
                                                            }
                                                        }); // repeat  
                                                    }
                                                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                                                    {
                                                        // Each non-OK result pairs a user message with a log
                                                        // entry and clears the guard, leaving the dialog
                                                        // ready for another attempt.
                                                        AsyncMessage.ShowInformationMessage("calib_scanCancel_success");
                                                        Logger.Info("Calib scan cancel success.");
                                                        this._isOpening = false;
                                                    }
                                                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                                                    {
                                                        AsyncMessage.ShowErrorMessage("calib_scanCancel_error");
                                                        Logger.Error("Calib scan cancel failed.");
                                                        this._isOpening = false;
                                                    }
                                                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ALREADY)
                                                    {
                                                        AsyncMessage.ShowWarningMessage(1, "calibScanner_already_warning");
                                                        Logger.Warn("Calib print chart is already.");
                                                        this._isOpening = false;
                                                    }
                                                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_ERROR)
                                                    {
                                                        AsyncMessage.ShowErrorMessage("calibFWA_dev_error");
                                                        Logger.Error("Calib print chart is dev error.");
                                                        this._isOpening = false;
                                                    }
                                                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_CON)
                                                    {
                                                        AsyncMessage.ShowErrorMessage("calibFWA_dev_ftp_con_error");
                                                        Logger.Error("Error has occurred in the Printer Connect.");
                                                        this._isOpening = false;
                                                    }
                                                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_PROC)
                                                    {
                                                        AsyncMessage.ShowErrorMessage("calibFWA_dev_ftp_proc_error");
                                                        Logger.Error("Error has occurred in the Printer Proc.");
                                                        this._isOpening = false;
                                                    }
                                                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_CONTROL)
                                                    {
                                                        AsyncMessage.ShowErrorMessage("calibFWA_dev_ftp_proc_error");
                                                        Logger.Error("Error has occurred in the Printer Control.");
                                                        this._isOpening = false;
                                                    }
                                                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.IN_GETIMAGE)
                                                    {
                                                        AsyncMessage.ShowErrorMessage("calibScanner_in_getimage_error");
                                                        Logger.Error("Calib Scanner is getting image.");
                                                        this._isOpening = false;
                                                    }
                                                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.AUTHENTIC)
                                                    {
                                                        AsyncMessage.ShowErrorMessage("calibScanner_authentic_error");
                                                        Logger.Error("Error has occurred in the Scanner Authentic.");
                                                        this._isOpening = false;
                                                    }
                                                    else
                                                    {
                                                        AsyncMessage.ShowErrorMessage("calibScannerCreation_read_error");
                                                        Logger.Error("Calib Scanner excute failed.");
                                                        this._isOpening = false;
                                                    }
                                                });
                                                // Sent after the progress dialog is shown, so the
                                                // dialog exists when the reply arrives. On OK the
                                                // dialog receives ILSType 52690961u and keeps
                                                // running. On failure it is marked auto-closed,
                                                // closed, and the read error is shown.
                                                PropDict dict = new PropDict();
                                                dict = _model.GetModifiedDict();
                                                ResourceProxy.CalibPlatenPrintChartStart(dict, (printResult, platenDict) =>
                                                {
                                                    if (printResult == CmsResResult.OK)
                                                    {
                                                        this.startProgressFactory.ILSType = 52690961u;
                                                    }
                                                    else
                                                    {
                                                        Logger.Error("Calib Scanner excute failed.");
                                                        this.startProgressFactory.IsAutoWindowClose = true;
                                                        ((Window)this.startProgressFactory.DialogView).Close();
                                                        AsyncMessage.ShowErrorMessage("calibScannerCreation_read_error");
                                                        this._isOpening = false;
                                                    }
                                                });   // ScanCtrl + create LUT
                                            }
                                            else
                                            {
                                                this._isOpening = false;
                                            }
                                        });
                                    }
                                }
                                else
                                {
                                    Logger.Error("Calibration get calScanAdjust file list failed.");
                                    AsyncMessage.ShowErrorMessage("calibAdjustScan_getList_error");
                                    this._isOpening = false;
                                }
                            });
                        }
                        else
                        {
                            // Without a scanner adjustment the same precheck, scan and calculation
                            // sequence runs directly, skipping the scanner list lookup.
                            this._model.CalcUICalibLutPreCheck((retPrecheck) =>
                            {
                                if (retPrecheck)
                                {
                                    // Kept in the field for the same reason as in the scanner
                                    // branch: StartLUTFile closes it later.
                                    this.startProgressFactory = new CalibProgressFactory(_model.IotId, PROGRESS_TYPE.PLATENCREATION_CREATRESULT);
                                    this.startProgressFactory.ShowDialog((path, prop) =>
                                    {
                                        if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.OK)
                                        {
                                            this._model.CalibFilePath = path;
                                            this.startProgressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_calculation_txt);
                                            // Same handling as in the scanner branch. True closes
                                            // the dialog and hands on the name, while false keeps
                                            // the dialog open for a repeat or after a failure.
                                            this.StartLUTFile(this._model.CalibFilePath, (ret, name) =>
                                            {
                                                if (ret)
                                                {
                                                    ((Window)this._model.Factory.DialogView).Close();
                                                    this._model.Factory.SetFactoryProps(null, name);
                                                }
                                                else
                                                {
                                                    Logger.Debug("Repetitive processing or failed.");
                                                    this._isOpening = false;
                                                }
                                            }); // repeat
                                        }
                                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                                        {
                                            // Non-OK scan results use the same messages as the
                                            // scanner branch, and each one releases the guard.
                                            AsyncMessage.ShowInformationMessage("calib_scanCancel_success");
                                            Logger.Info("Calib scan cancel success.");
                                            this._isOpening = false;
                                        }
                                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                                        {
                                            AsyncMessage.ShowErrorMessage("calib_scanCancel_error");
                                            Logger.Error("Calib scan cancel failed.");
                                            this._isOpening = false;
                                        }
                                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ALREADY)
                                        {
                                            AsyncMessage.ShowWarningMessage(1, "calibScanner_already_warning");
                                            Logger.Warn("Calib print chart is already.");
                                            this._isOpening = false;
                                        }
                                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_ERROR)
                                        {
                                            AsyncMessage.ShowErrorMessage("calibFWA_dev_error");
                                            Logger.Error("Calib print chart is dev error.");
                                            this._isOpening = false;
                                        }
                                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_CON)
                                        {
                                            AsyncMessage.ShowErrorMessage("calibFWA_dev_ftp_con_error");
                                            Logger.Error("Error has occurred in the Printer Connect.");
                                            this._isOpening = false;
                                        }
                                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_PROC)
                                        {
                                            AsyncMessage.ShowErrorMessage("calibFWA_dev_ftp_proc_error");
                                            Logger.Error("Error has occurred in the Printer Proc.");
                                            this._isOpening = false;
                                        }
                                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_CONTROL)
                                        {
                                            AsyncMessage.ShowErrorMessage("calibFWA_dev_ftp_proc_error");
                                            Logger.Error("Error has occurred in the Printer Control.");
                                            this._isOpening = false;
                                        }
                                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.IN_GETIMAGE)
                                        {
                                            AsyncMessage.ShowErrorMessage("calibScanner_in_getimage_error");
                                            Logger.Error("Calib Scanner is getting image.");
                                            this._isOpening = false;
                                        }
                                        else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.AUTHENTIC)
                                        {
                                            AsyncMessage.ShowErrorMessage("calibScanner_authentic_error");
                                            Logger.Error("Error has occurred in the Scanner Authentic.");
                                            this._isOpening = false;
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage("calibScannerCreation_read_error");
                                            Logger.Error("Calib Scanner excute failed.");
                                            this._isOpening = false;
                                        }
                                    });
                                    PropDict dict = new PropDict();
                                    dict = _model.GetModifiedDict();
                                    // Starts the scan. Only on failure is the progress dialog
                                    // closed here; on success it waits for the scan result.
                                    ResourceProxy.CalibPlatenPrintChartStart(dict, (printResult, platenDict) =>
                                    {
                                        if (printResult == CmsResResult.OK)
                                        {
                                            this.startProgressFactory.ILSType = 52690961u;
                                        }
                                        else
                                        {
                                            Logger.Error("Calib Scanner excute failed.");
                                            this.startProgressFactory.IsAutoWindowClose = true;
                                            ((Window)this.startProgressFactory.DialogView).Close();
                                            AsyncMessage.ShowErrorMessage("calibScannerCreation_read_error");
                                            this._isOpening = false;
                                        }
                                    });  // ScanCtrl + create LUT
                                }
                                else
                                {
                                    this._isOpening = false;
                                }
                            });
                        }
                    }
                    else
                    {
                        // Without the target list the target cannot be checked, so the run stops
                        // with an error and releases the guard.
                        Logger.Error("Calibration get target file list failed.");
                        AsyncMessage.ShowErrorMessage("calibTarget_getList_error");
                        this._isOpening = false;
                    }
                });
            }
        }

        /// <summary>
        /// Determines whether Start command is executable.
        /// </summary>
        /// <param name="parameter">Parameter for the command.</param>
        /// <returns>Executable(true) or not(false).</returns>
        [SuppressMessage("Microsoft.Style", "CA1822:MarkMembersAsStatic", Justification = "Reviewed.")]
        public bool StartCanExecute(object parameter)
        {
            // Depends only on IsLoadEnabled, whose setter refreshes this command.
            return IsLoadEnabled;
        }

        /// <summary>
        /// START LUT
        /// </summary>
        /// <param name="path">path.</param>
        /// <param name="callback">callback.</param>
        public void StartLUTFile(string path, Action<bool, string> callback)
        {
            PropDict inDict = new PropDict();
            // Builds the calculation request from the model's changed settings plus the current
            // FbNum, which may have been replaced by an earlier repeat.
            inDict = _model.GetModifiedDict();
            inDict.Set<uint>("fbNum", FbNum);
            // With a nonzero FbNum, mode 4 becomes 5 and mode 6 becomes 7. For example, FbNum 1
            // with CalibModeId 4 leaves CalibModeId at 5. The change is written to the model, so a
            // later call sees 5 and leaves it unchanged. CalibModeId is not added to inDict; it
            // only goes to the results and save dialogs.
            if (FbNum > 0 && CalibModeId == 4u)
            {
                CalibModeId = 5u;
            }
            else if (FbNum > 0 && CalibModeId == 6u)
            {
                CalibModeId = 7u;
            }

            // Without an adjustment the request carries an empty ScanAdjustFile, replacing any
            // name the changed settings held.
            if (NONE.Equals(SelectedScanValue))
            {
                inDict.Set<string>("ScanAdjustFile", string.Empty);
            }

            inDict.Set<string>("ColorimetryFilePath", path);
            // The statistics mode is read from application settings at call time, the same value
            // SetCalibUIParams saves as DensityType.
            inDict.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);

            ResourceProxy.CalibStartCalc(inDict, (startResult, dict) =>
            {
                // Whatever the outcome, the scan progress dialog is done here. It gets ILSType
                // 52690962u, is marked auto-closed and is then closed. The null check covers the
                // case where no Start has created it.
                if (this.startProgressFactory != null)
                {
                    this.startProgressFactory.ILSType = 52690962u;
                    Logger.Info("Calib platen Set PlatenEndEvent.");
                    this.startProgressFactory.IsAutoWindowClose = true;
                    ((Window)this.startProgressFactory.DialogView).Close();
                }

                if (startResult == ResourceResult.OK)
                {

                    // The results dialog receives the response dictionary and the possibly
                    // remapped FbNum and CalibModeId. Its callback returns the pressed button's
                    // name and, for a repeat, a new FbNum.
                    CalibViewResultsFactory factory = new CalibViewResultsFactory(_model.IotId, dict, FbNum, CalibModeId);
                    factory.ShowDialog((resultRet, RepeatFbNum) =>
                    {
                        // Buttons are compared by name, using BUTTON_TYPE's ToString. PREVSAVE
                        // sets IsPrevSave and SAVE clears it. Any other button except cancel
                        // leaves IsPrevSave as it was, and that value then reaches the save
                        // dialog.
                        if (!((BUTTON_TYPE)BUTTON_TYPE.CANCEL).ToString().Equals(resultRet))
                        {
                            if (((BUTTON_TYPE)BUTTON_TYPE.PREVSAVE).ToString().Equals(resultRet))
                            {
                                this._model.IsPrevSave = true;
                            }
                            else if (((BUTTON_TYPE)BUTTON_TYPE.SAVE).ToString().Equals(resultRet))
                            {
                                this._model.IsPrevSave = false;
                            }

                            // Repeat: adopt the returned FbNum and lock device, screen, preferred
                            // settings and target, but leave the tray choice open. The selection
                            // commands are refreshed and the flow returns to step 1. Calling back
                            // with false keeps the creation dialog open and clears the guard, so
                            // the next run starts with Start.
                            if (RepeatFbNum != null) // repeat
                            {
                                FbNum = (uint)RepeatFbNum;
                                DeviceEnabled = false;
                                ScreenEnabled = false;
                                PreferredEnabled = false;
                                TargetEnabled = false;
                                TrayEnabled = true;
                                this._targetSelectCommand.RaiseCanExecuteChanged();
                                this._scanSelectCommand.RaiseCanExecuteChanged();
                                CurrentStep = 1;
                                Logger.Debug("Calib start repeat.");
                                callback(false, null);
                                return;
                            }
                            else // assign
                            {
                                // ScreenType, Algorithm and MesDevice must hold numeric strings.
                                // uint.Parse throws on anything else, and each number is turned
                                // into a display string through its enum type. SelectedTrayNum is
                                // cast directly.
                                string screenString = EnumUtility.GetString<CommonInfoEnum.COMM_SCREEN_TYPE>((CommonInfoEnum.COMM_SCREEN_TYPE)uint.Parse(ScreenType), null);
                                string algorithmString = EnumUtility.GetString<CEP_CALIB_CALIBALGO>((CEP_CALIB_CALIBALGO)uint.Parse(Algorithm), null);
                                string tempString = EnumUtility.GetString<CommonInfoEnum.COMM_TRAY>((CommonInfoEnum.COMM_TRAY)SelectedTrayNum, null);
                                string mesToolString = EnumUtility.GetString<CEP_MEASURETOOL>((CEP_MEASURETOOL)uint.Parse(MesDevice), null);
                                // The save and assign dialog receives the display strings together
                                // with the raw ids, IsPrevSave, the UI parameters from
                                // SetCalibUIParams and the model's LutName.
                                CalibSaveAssignFactory factoryAssign = new CalibSaveAssignFactory(_model.IotId, _model.Printer, screenString, algorithmString, TargetFile, tempString, SelectedTrayNum, CalibModeId, FbNum, _model.IsPrevSave, mesToolString, ScanAdjustFile, MesDevice, SetCalibUIParams(), _model.LutName);
                                factoryAssign.ShowDialog((saveRet, fileName) =>
                                {
                                    // A file name means the calibration was saved, and the run
                                    // ends with that name. RETURN calls StartLUTFile again with
                                    // the same measurement path, which recalculates, shows the
                                    // results again and passes on its outcome. Any other button
                                    // ends the run without a name.
                                    if (fileName != null)
                                    {
                                        callback(true, (string)fileName); // save
                                    }
                                    else
                                    {
                                        if (((BUTTON_TYPE)BUTTON_TYPE.RETURN).ToString().Equals(saveRet))
                                        {
                                            StartLUTFile(path, (ret, name) =>
                                            {
                                                callback(ret, name);
                                            }); // ondisplay
                                        }
                                        else
                                        {
                                            callback(true, null); // execute
                                        }
                                    }
                                });
                            }
                        }
                        else
                        {
                            // Cancel in the results dialog also ends the run, closing the creation
                            // dialog with no file name.
                            callback(true, null); // cancel
                        }
                    });
                }
                else
                {
                    Logger.Error("Calib start calc failed.");
                    // A response whose Target_Mismatch entry equals TARGET_MISMATCH gets the
                    // specific mismatch message. A null dictionary, a missing entry or any other
                    // code gets the general calculation error. Either way, calling back with false
                    // leaves the dialog open.
                    if (dict != null && dict.Contains("Target_Mismatch") && dict.Get<int>("Target_Mismatch") == TARGET_MISMATCH)
                    {
                        AsyncMessage.ShowErrorMessage("calibCreation_Target_Mismatch_error");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage("calibCreation_calcUICalibLut_error");
                    }

                    callback(false, null);
                }
            });
        }

        #endregion

        /// <summary>
        /// SetCalibUIParams
        /// </summary>
        /// <returns>PropDict</returns>
        private PropDict SetCalibUIParams()
        {
            // Collects the dialog's current choices for the save and assign step. ScreenType and
            // Algorithm are parsed as numbers, as in the assign branch, so the same rule on
            // numeric strings applies.
            PropDict dict = new PropDict();
            dict.Set<uint>("CalibAlgoId", uint.Parse(Algorithm));
            // Uses the model's OrgMesDevice, not the current MesDevice that the assign branch
            // parses.
            dict.Set<uint>("MesDeviceId", _model.OrgMesDevice);
            dict.Set<uint>("ScreenId", uint.Parse(ScreenType));
            dict.Set<uint>("TrayId", SelectedTrayNum);
            dict.Set<uint>("OutputTypeId", (uint)SelectedOutputTrayValue);
            dict.Set<string>("ScanAdjustName", ScanAdjustFile);
            dict.Set<string>("TargetName", TargetFile);
            dict.Set<uint>("DensityType", (uint)AppSettings.Current.CurrentStatMode);
            // Fixed entries that do not depend on any user choice.
            dict.Set<bool>("IsEyeOneReaderUse", false);

            dict.Set<uint>("CalibType", 2u);
            // CopyCount fills both the default and the user print count. A negative count would
            // wrap on the uint cast.
            dict.Set<uint>("Lut1DPlatenPrintDef", (uint)CopyCount);
            dict.Set<uint>("Lut1DPlatenPrintUser", (uint)CopyCount);
            return dict;
        }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Cancel(Action<bool> completed)
        {
            // After the base cancel, the factory receives null for both values, the same no-name
            // result a cancel in the results dialog leads to.
            base.Cancel(completed);
            _model.Factory.SetFactoryProps(null, null);
        }
    }
}
