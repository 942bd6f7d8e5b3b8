/*
 * Backs the dialog that creates an ACQS calibration LUT for one printer, and holds the user's
 * choices as bindable properties. Load asks the Cms service for the printer's target chart list
 * and then for the stored calibration settings. It fills the measurement-device and algorithm
 * lists and the copy values, then either checks that the chosen target chart exists (measure
 * start) or fetches the saved LUT settings through GetCalibLutInfo. CalcUICalibLutPreCheck and
 * StartLUTFile both rebuild their request through GetModifiedDict, which can advance CalibModeId
 * once a feedback number exists. StartLUTFile runs the calculation, shows the results dialog and
 * then the save dialog, and can call itself again. The feedback number, isConTargetFile and the
 * internal target file name carry state between these steps, so Load must run before the precheck
 * and the calculation.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Localizability;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.Printer.Models;
    using TalviTec.PPSP.Framework.Queue.Models;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using TalviTec.PPSP.Services;
    using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
    using static TalviTec.PPSP.Services.CommonInfoEnum;
    using static TalviTec.PPSP.Services.UPRTStructuresEnum;
    using TalviTec.ResourceManager.PPSP.Cms;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows;

    /// <summary>
    /// Most properties keep their values in the base class's keyed store through Get and Set. The
    /// others use plain fields: some raise PropertyChanged by hand and some raise none, so bindings
    /// to the silent ones do not refresh on change.
    /// </summary>
    public class CalibACQSCreationModel : PropsDialogModel
    {
        /// <summary>
        /// Set to true once the target chart is known to be usable, or when no target file name is
        /// set during a measure start. Nothing in this class sets it back to false, so a second
        /// Load on the same instance keeps an earlier true.
        /// </summary>
        public bool isConTargetFile;

        /// <summary>
        /// Nothing in this class assigns this field. Each use checks it for null first, and the
        /// progress window is closed only when something has been assigned.
        /// </summary>
        public CalibProgressFactory progressFactory;

        private const string OK = "OK";

        private const string RETURN = "Return";

        /// <summary>
        /// SelectedScanValue takes one of these two strings. Load picks NONE when the stored
        /// scan-adjust name is empty and SELECTED otherwise.
        /// </summary>
        private const string NONE = "1";

        private const string SELECTED = "2";

        /// <summary>
        /// Default ScreenType, set by InitParams before Load overwrites it with the stored screen
        /// id.
        /// </summary>
        private const string VALUE200DOT = "5";

        /// <summary>
        /// StartLUTFile compares the "calcResult" entry of a failed calculation against these codes
        /// to choose the error message key. TARGET_MISMATCH is compared against the
        /// "Target_Mismatch" entry instead.
        /// </summary>
        private const int ERROR_MEASUREDATA_WHITEDIFF = 5031;

        private const int ERROR_TIFF_REGIMARK = 5203;

        private const int DIFF_PAPER_WHITE = 5501;

        private const int ERROR_3D_TARGET_FILE = 5502;

        private const int ERROR_3D_MEASURE_FILE_READ = 5503;

        private const int ERROR_3D_MEASURE_IOT = 5504;

        private const int ERROR_OUTOFRANGE_HUE = 5992;

        private const int ERROR_OUTOFRANGE_LAB = 5995;

        private const int TARGET_MISMATCH = 6017;

        private const int READ_TARGETFILE = 8104;

        /// <summary>
        /// Feedback number, zero until the results dialog returns a repeat number. Once it is above
        /// zero, GetModifiedDict switches CalibModeId to the follow-up mode.
        /// </summary>
        private uint _fbNum;

        /// <summary>
        /// Filled from the "Comment" entry of the saved LUT info and passed to the save dialog
        /// unchanged.
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        /// Printer name from the constructor, used only as an argument to the save dialog.
        /// </summary>
        private string _printer = string.Empty;

        /// <summary>
        /// Set from the button the user pressed in the results dialog, and passed to the save
        /// dialog as the previous-save flag.
        /// </summary>
        private bool _isPrevSave;

        private CalibACQSCreationFactory _factory;

        /// <summary>
        /// Only CALIB_TYPE.ACQS adds an entry to MesDeviceItems in Load. With any other type the
        /// list stays empty.
        /// </summary>
        private CALIB_TYPE _type = CALIB_TYPE.ACQS;

        /// <summary>
        /// Numeric measurement tool id sent as "MesDeviceId" by SetCalibUIParams. Load always sets
        /// it to the internal ACQS tool when IsTarget is false.
        /// </summary>
        private uint _orgMesDevice;

        /// <summary>
        /// Defaults that stay in place unless the init data has the
        /// "FWAminSize100X"/"FWAminSize100Y" entries. Load writes these fields directly, so no
        /// PropertyChanged is raised for Width or Height then.
        /// </summary>
        private uint _width = 119055;

        private uint _height = 158400;

        /// <summary>
        /// Limits and defaults for the 1D and 3D LUT copy values, read from the init data. Load
        /// uses the User value when it is non-zero and the Def value otherwise.
        /// </summary>
        private uint _lut1DFwaPrintMax;

        private uint _lut1DFwaPrintMin;

        private uint _lut1DFwaPrintDef;

        private uint _lut1DFwaPrintUser;

        private uint _lut1DFwaFwaScanDef;

        private uint _lut3DFwaPrintMax;

        private uint _lut3DFwaPrintMin;

        private uint _lut3DFwaPrintDef;

        private uint _lut3DFwaPrintUser;

        private uint _lut3DFwaFwaScanDef;

        private ObservableCollection<CalibComboboxItemModel> _mesDeviceItems = new ObservableCollection<CalibComboboxItemModel>();

        private ObservableCollection<CalibComboboxItemModel> _algorithmItems = new ObservableCollection<CalibComboboxItemModel>();

        /// <summary>
        /// Internal target file name. It is the one sent to the service as "TargetFile" and
        /// "TargetName", while TargetFile may hold a locale-specific display name.
        /// </summary>
        private string _orgTargetFileName = string.Empty;

        /// <summary>
        /// Name shown and passed to the save dialog. It follows TargetFile through the TargetFile
        /// setter and raises no change event of its own.
        /// </summary>
        private string _displayTargetFileName = string.Empty;

        /// <summary>
        /// Replaced in InitParams by the feeder trays of the device whose Id matches IotId. It
        /// keeps this one-entry placeholder if none matches.
        /// </summary>
        private FeederTrayListModel _feederTray = new FeederTrayListModel(1);

        /// <summary>
        /// Feeder trays offered for selection: every tray of FeederTray except the HCF and MSI
        /// sources.
        /// </summary>
        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();

        /// <summary>
        /// Enable flags for the dialog's screen, preferred, target and tray controls. The Starter
        /// setter changes them, and so does a repeat feedback pass in StartLUTFile.
        /// </summary>
        private bool _screenEnabled = true;

        private bool _preferredEnabled = true;

        private bool _targetEnabled = true;

        private bool _trayEnabled = true;

        private string _selectedScanValue = NONE;

        /// <summary>
        /// Start mode as the user interface sees it. CalibModeId starts with the same value but can
        /// be advanced by GetModifiedDict, while Starter keeps its value.
        /// </summary>
        private CEP_CALIB_CALIBMODE _starter = CEP_CALIB_CALIBMODE.CALIB_START_ACQS_MEASURE;

        /// <summary>
        /// All setup is done in InitParams, including a device lookup by iotId, so the device must
        /// already be listed in DeviceInfo when the model is built.
        /// </summary>
        public CalibACQSCreationModel(bool isTarget, CalibACQSCreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "")
        {
            this.InitParams(isTarget, factory, iotId, startType, printer, calibType, lutName);
        }

        public uint Width
        {
            get
            {
                return this._width;
            }

            set
            {
                this._width = value;
                this.OnPropertyChanged("Width");
            }
        }

        public uint Height
        {
            get
            {
                return this._height;
            }

            set
            {
                this._height = value;
                this.OnPropertyChanged("Height");
            }
        }

        /// <summary>
        /// Plain field property with no change notification. StartLUTFile sets it from the results
        /// dialog's button.
        /// </summary>
        public bool IsPrevSave
        {
            get
            {
                return this._isPrevSave;
            }

            set
            {
                this._isPrevSave = value;
            }
        }

        public CalibACQSCreationFactory Factory
        {
            get
            {
                return this._factory;
            }

            set
            {
                this._factory = value;
            }
        }

        /// <summary>
        /// Numeric CEP_CALIB_CALIBMODE value of the current run. GetModifiedDict may change it from
        /// MEASURE to SCAN or from PRINT to CALC once a feedback number exists.
        /// </summary>
        public uint CalibModeId
        {
            get
            {
                return this.Get<uint>("CalibModeId");
            }

            set
            {
                this.Set<uint>("CalibModeId", value);
            }
        }

        /// <summary>
        /// Name of a saved LUT. GetCalibLutInfo sends it as "lutName" to load that LUT's settings
        /// when the start mode is not a measure start.
        /// </summary>
        public string LutName
        {
            get
            {
                return this.Get<string>("LutName");
            }

            set
            {
                this.Set<string>("LutName", value);
            }
        }

        /// <summary>
        /// When true, Load skips filling the device, algorithm, tray, target and copy values from
        /// the init data. Only the target check or LUT info step and the size update run then.
        /// </summary>
        public bool IsTarget
        {
            get
            {
                return this.Get<bool>("IsTarget");
            }

            set
            {
                this.Set<bool>("IsTarget", value);
            }
        }

        public uint IotId
        {
            get
            {
                return this.Get<uint>("IotId");
            }

            set
            {
                this.Set<uint>("IotId", value);
            }
        }

        /// <summary>
        /// Output tray id. It starts at the InitParams default and is replaced by "OutputTypeId"
        /// from the init data.
        /// </summary>
        public uint SelectedOutputTrayValue
        {
            get
            {
                return this.Get<uint>("SelectedOutputTrayValue");
            }

            set
            {
                this.Set<uint>("SelectedOutputTrayValue", value);
            }
        }

        /// <summary>
        /// Print copy value. In Load it comes from the 3D LUT fields when Algorithm is "3" and from
        /// the 1D fields otherwise, and SetCalibUIParams writes it back the same way.
        /// </summary>
        public int CopyCount
        {
            get
            {
                return this.Get<int>("CopyCount");
            }

            set
            {
                this.Set<int>("CopyCount", value);
            }
        }

        /// <summary>
        /// Scan value that pairs with CopyCount. It comes from the FwaScanDef field of whichever
        /// LUT dimension the algorithm selects.
        /// </summary>
        public int InputValue
        {
            get
            {
                return this.Get<int>("InputValue");
            }

            set
            {
                this.Set<int>("InputValue", value);
            }
        }

        public string CalibFilePath
        {
            get
            {
                return this.Get<string>("CalibFilePath");
            }

            set
            {
                this.Set<string>("CalibFilePath", value);
            }
        }

        /// <summary>
        /// String form of the measurement tool id. StartLUTFile runs it through uint.Parse, so it
        /// must hold a number by then; InitParams leaves it empty.
        /// </summary>
        public string MesDevice
        {
            get
            {
                return this.Get<string>("MesDevice");
            }

            set
            {
                this.Set<string>("MesDevice", value);
            }
        }

        /// <summary>
        /// Raises its own change event. It is kept apart from MesDevice so the numeric id is
        /// available without parsing.
        /// </summary>
        public uint OrgMesDevice
        {
            get
            {
                return this._orgMesDevice;
            }

            set
            {
                this._orgMesDevice = value;
                this.OnPropertyChanged("OrgMesDevice");
            }
        }

        /// <summary>
        /// Set only in InitParams, and only for VALIANT engines. On other engines it keeps whatever
        /// the base store returns for an unset key.
        /// </summary>
        public string ACQSMeasureID
        {
            get
            {
                return this.Get<string>("ACQSMeasureID");
            }

            set
            {
                this.Set<string>("ACQSMeasureID", value);
            }
        }

        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get
            {
                return this._mesDeviceItems;
            }

            set
            {
                this._mesDeviceItems = value;
            }
        }

        /// <summary>
        /// String form of a COMM_SCREEN_TYPE id. StartLUTFile and SetCalibUIParams parse it with
        /// uint.Parse.
        /// </summary>
        public string ScreenType
        {
            get
            {
                return this.Get<string>("ScreenType");
            }

            set
            {
                this.Set<string>("ScreenType", value);
            }
        }

        /// <summary>
        /// String form of a CEP_CALIB_CALIBALGO id. "3" selects the 3D LUT fields and any other
        /// value the 1D fields; InitParams leaves it empty until Load or GetCalibLutInfo fills it.
        /// </summary>
        public string Algorithm
        {
            get
            {
                return this.Get<string>("Algorithm");
            }

            set
            {
                this.Set<string>("Algorithm", value);
            }
        }

        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get
            {
                return this._algorithmItems;
            }

            set
            {
                this._algorithmItems = value;
            }
        }

        public string TargetFile
        {
            get
            {
                return this.Get<string>("TargetFile");
            }

            // Copies the value into DisplayTargetFileName too, so a later OrgTargetFileName change
            // does not alter what is displayed.
            set
            {
                this.Set<string>("TargetFile", value);
                this.DisplayTargetFileName = value;
            }
        }

        public string OrgTargetFileName
        {
            get
            {
                return this._orgTargetFileName;
            }

            set
            {
                this._orgTargetFileName = value;
            }
        }

        public string DisplayTargetFileName
        {
            get
            {
                return this._displayTargetFileName;
            }

            set
            {
                this._displayTargetFileName = value;
            }
        }

        /// <summary>
        /// Stored under the key "TrayId", not under the property's own name.
        /// </summary>
        public uint SelectedTrayNum
        {
            get
            {
                return this.Get<uint>("TrayId");
            }

            set
            {
                this.Set<uint>("TrayId", value);
            }
        }

        public FeederTrayListModel FeederTray
        {
            get
            {
                return this._feederTray;
            }

            set
            {
                this._feederTray = value;
            }
        }

        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get
            {
                return this._trayCollection;
            }

            set
            {
                this._trayCollection = value;
            }
        }

        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        public bool ScreenEnabled
        {
            get
            {
                return this._screenEnabled;
            }

            set
            {
                this._screenEnabled = value;
                this.OnPropertyChanged("ScreenEnabled");
            }
        }

        public bool PreferredEnabled
        {
            get
            {
                return this._preferredEnabled;
            }

            set
            {
                this._preferredEnabled = value;
                this.OnPropertyChanged("PreferredEnabled");
            }
        }

        public bool TargetEnabled
        {
            get
            {
                return this._targetEnabled;
            }

            set
            {
                this._targetEnabled = value;
                this.OnPropertyChanged("TargetEnabled");
            }
        }

        public bool TrayEnabled
        {
            get
            {
                return this._trayEnabled;
            }

            set
            {
                this._trayEnabled = value;
                this.OnPropertyChanged("TrayEnabled");
            }
        }

        public PropDict TrayMSIProps
        {
            get
            {
                return this.Get<PropDict>("TrayMSIProps");
            }

            set
            {
                this.Set<PropDict>("TrayMSIProps", value);
            }
        }

        public string ScanAdjustFile
        {
            get
            {
                return this.Get<string>("ScanAdjustFile");
            }

            set
            {
                this.Set<string>("ScanAdjustFile", value);
            }
        }

        /// <summary>
        /// Holds NONE or SELECTED as Load chose them from the stored scan-adjust name.
        /// </summary>
        public string SelectedScanValue
        {
            get
            {
                return this._selectedScanValue;
            }

            set
            {
                this._selectedScanValue = value;
                this.OnPropertyChanged("SelectedScanValue");
            }
        }

        public CEP_CALIB_CALIBMODE Starter
        {
            get
            {
                return this._starter;
            }

            // The field is stored and announced before the switch, because the switch reads it
            // back through the getter.
            set
            {
                this._starter = value;
                this.OnPropertyChanged("Starter");

                // Measure start enables every control. Print and recalc starts lock screen,
                // preferred and target but leave tray selectable, and any other mode leaves the
                // flags as they were.
                switch (this.Starter)
                {
                    case CEP_CALIB_CALIBMODE.CALIB_START_ACQS_MEASURE:
                        this.ScreenEnabled = true;
                        this.PreferredEnabled = true;
                        this.TargetEnabled = true;
                        this.TrayEnabled = true;
                        break;
                    case CEP_CALIB_CALIBMODE.CALIB_START_ACQS_PRINT:
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        break;
                    case CEP_CALIB_CALIBMODE.CALIB_START_ACQS_RECALC:
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Like the other LUT limit properties, this one is assigned only in Load. The copy values
        /// are derived from the Def and User members.
        /// </summary>
        public uint Lut1DFwaPrintMax
        {
            get
            {
                return this._lut1DFwaPrintMax;
            }

            set
            {
                this._lut1DFwaPrintMax = value;
                this.OnPropertyChanged("Lut1DFwaPrintMax");
            }
        }

        public uint Lut1DFwaPrintMin
        {
            get
            {
                return this._lut1DFwaPrintMin;
            }

            set
            {
                this._lut1DFwaPrintMin = value;
                this.OnPropertyChanged("Lut1DFwaPrintMin");
            }
        }

        public uint Lut1DFwaPrintDef
        {
            get
            {
                return this._lut1DFwaPrintDef;
            }

            set
            {
                this._lut1DFwaPrintDef = value;
                this.OnPropertyChanged("Lut1DFwaPrintDef");
            }
        }

        public uint Lut1DFwaPrintUser
        {
            get
            {
                return this._lut1DFwaPrintUser;
            }

            set
            {
                this._lut1DFwaPrintUser = value;
                this.OnPropertyChanged("Lut1DFwaPrintUser");
            }
        }

        public uint Lut1DFwaFwaScanDef
        {
            get
            {
                return this._lut1DFwaFwaScanDef;
            }

            set
            {
                this._lut1DFwaFwaScanDef = value;
                this.OnPropertyChanged("Lut1DFwaFwaScanDef");
            }
        }

        public uint Lut3DFwaPrintMax
        {
            get
            {
                return this._lut3DFwaPrintMax;
            }

            set
            {
                this._lut3DFwaPrintMax = value;
                this.OnPropertyChanged("Lut3DFwaPrintMax");
            }
        }

        public uint Lut3DFwaPrintMin
        {
            get
            {
                return this._lut3DFwaPrintMin;
            }

            set
            {
                this._lut3DFwaPrintMin = value;
                this.OnPropertyChanged("Lut3DFwaPrintMin");
            }
        }

        public uint Lut3DFwaPrintDef
        {
            get
            {
                return this._lut3DFwaPrintDef;
            }

            set
            {
                this._lut3DFwaPrintDef = value;
                this.OnPropertyChanged("Lut3DFwaPrintDef");
            }
        }

        public uint Lut3DFwaPrintUser
        {
            get
            {
                return this._lut3DFwaPrintUser;
            }

            set
            {
                this._lut3DFwaPrintUser = value;
                this.OnPropertyChanged("Lut3DFwaPrintUser");
            }
        }

        public uint Lut3DFwaFwaScanDef
        {
            get
            {
                return this._lut3DFwaFwaScanDef;
            }

            set
            {
                this._lut3DFwaFwaScanDef = value;
                this.OnPropertyChanged("Lut3DFwaFwaScanDef");
            }
        }

        /// <summary>
        /// Win32 calls used around the save dialog: the window active before the dialog opens is
        /// remembered and reactivated when the dialog reports back.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();

        [DllImport("user32.dll")]
        public static extern IntPtr SetActiveWindow(IntPtr window);

        /// <summary>
        /// Builds the request dictionary for the precheck and the calculation. It is called again
        /// before each request, and it changes CalibModeId as a side effect.
        /// </summary>
        public PropDict GetModifiedDict()
        {
            // Copies every original entry whose key the modified dictionary lacks, so values the
            // user changed take priority. A null item list skips the merge.
            if (this._originalDict.item != null)
            {
                foreach (var prop in this._originalDict.item)
                {
                    if (!this._modifiedDict.Contains(prop.key))
                    {
                        this._modifiedDict.Add(prop.key, prop.val);
                    }
                }
            }

            // The feedback number goes under two keys. The internal target name is sent rather
            // than the possibly localized TargetFile.
            this._modifiedDict.Set<uint>("FeedbackNum", this._fbNum);
            this._modifiedDict.Set<string>("TargetFile", this.OrgTargetFileName);
            this._modifiedDict.Set<uint>("fbNum", this._fbNum);

            // Example: after the results dialog returns a repeat number of 1, a model started in
            // MEASURE mode switches to SCAN here. A second call then finds SCAN and changes
            // nothing. Starter and the enable flags are not touched.
            if (this._fbNum > 0 && this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.CALIB_START_ACQS_MEASURE)
            {
                this.CalibModeId = (uint)CEP_CALIB_CALIBMODE.CALIB_START_ACQS_SCAN;
            }
            else if (this._fbNum > 0 && this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.CALIB_START_ACQS_PRINT)
            {
                this.CalibModeId = (uint)CEP_CALIB_CALIBMODE.CALIB_START_ACQS_CALC;
            }

            // The current statistic mode from the application settings is sent on every call, so a
            // change to that setting takes effect on the next request.
            this._modifiedDict.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);

            return this._modifiedDict;
        }

        /// <summary>
        /// Reads the printer's target chart list first, then the stored calibration settings. Then
        /// it either checks the target chart (measure start) or loads the saved table info (other
        /// starts). completed gets true or false on every path. When GetCalibInitData succeeds
        /// but returns a dictionary with no items, completed gets false.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Built before the first request and captured by the nested callback, so IsTarget and
            // IotId are read at the start of Load.
            PropDict reqInfo = new PropDict();
            reqInfo.Add<bool>("IsTarget", this.IsTarget);
            reqInfo.Add<uint>("IotId", this.IotId);
            // Get Target List
            PropDict queueInfo = new PropDict();
            queueInfo.Add<uint>("IotId", this.IotId);
            // The target chart list (arry) is kept for the later check that the selected target
            // file exists, which happens in both the measure branch and GetCalibLutInfo.
            ServiceLocator.Cms.GetCalTargetList(queueInfo, (resultTarget, arry) =>
            {
                // If the target list request fails, the stored settings are never requested. The
                // log text matches GetCalibLutInfo's failure, so the log alone does not tell the
                // two apart.
                if (resultTarget == ResourceResult.OK)
                {
                    ServiceLocator.Cms.GetCalibInitData(reqInfo, (result, dict) =>
                    {
                        if (result == CmsResResult.OK)
                        {
                            if (dict.item != null)
                            {
                                // Only a non-target run copies the stored settings into the dialog
                                // fields. A target run keeps the InitParams defaults, including an
                                // empty TargetFile.
                                if (!this.IsTarget)
                                {
                                    this.MesDeviceItems.Clear();
                                    // Only the ACQS type adds the internal ACQS measurement tool,
                                    // so the list has at most one entry. MesDevice then takes that
                                    // entry's value.
                                    switch (this._type)
                                    {
                                        case CALIB_TYPE.ACQS:
                                            PropDict propACQS = new PropDict();
                                            propACQS = new PropDict();
                                            propACQS.Add<string>("Value", ((uint)CEP_MEASURETOOL.CALIB_MEASURETOOL_ACQS_INTERNAL).ToString());
                                            propACQS.Add<string>("Name", EnumUtility.GetString(CEP_MEASURETOOL.CALIB_MEASURETOOL_ACQS_INTERNAL));
                                            this.MesDeviceItems.Add(new CalibComboboxItemModel(propACQS));
                                            break;
                                    }

                                    if (this.MesDeviceItems.Count > 0)
                                    {
                                        this.MesDevice = this.MesDeviceItems[0].Value;
                                    }
                                    // Set to the internal ACQS tool whatever _type is, so
                                    // SetCalibUIParams always reports that device.
                                    this.OrgMesDevice = (uint)CEP_MEASURETOOL.CALIB_MEASURETOOL_ACQS_INTERNAL;

                                    this.AlgorithmItems.Clear();
                                    // The stored algorithm id is chosen only if it appears in the
                                    // printer's offered list. The loop marks algoState when it
                                    // finds it.
                                    uint algo = dict.Get<uint>("CalibAlgoId");
                                    var algoState = false;
                                    var tmpAlgo = dict.Get<PropArray>("Algorithm");
                                    if (tmpAlgo != null && tmpAlgo.Length > 0)
                                    {
                                        // Each array item is cast to uint and turned into text,
                                        // then parsed back for the enum name and the comparison.
                                        // Example: an item 3 becomes "3" and matches a stored
                                        // CalibAlgoId of 3.
                                        IEnumerable<string> algos = tmpAlgo.item.Select(x => ((uint)x).ToString());
                                        PropDict propAlgo = new PropDict();
                                        foreach (string paragraph in algos)
                                        {
                                            propAlgo = new PropDict();
                                            propAlgo.Add<string>("Value", paragraph);
                                            propAlgo.Add<string>("Name", EnumUtility.GetString((CEP_CALIB_CALIBALGO)uint.Parse(paragraph)));
                                            this.AlgorithmItems.Add(new CalibComboboxItemModel(propAlgo));

                                            if (algo == uint.Parse(paragraph))
                                            {
                                                this.Algorithm = algo.ToString();
                                                algoState = true;
                                            }
                                        }
                                    }

                                    // Falls back to the first offered algorithm. If the printer
                                    // sends no algorithms, Algorithm keeps its current value.
                                    if (!algoState && this.AlgorithmItems.Count > 0)
                                    {
                                        this.Algorithm = this.AlgorithmItems[0].Value;
                                    }

                                    // Screen, tray and target come straight from the stored
                                    // settings. OrgTargetFileName keeps the raw name, while
                                    // TargetFile may later be replaced by a localized name.
                                    this.ScreenType = dict.Get<uint>("ScreenId").ToString();
                                    this.SelectedTrayNum = dict.Get<uint>("TrayId");
                                    this.TargetFile = dict.Get<string>("TargetName");
                                    this.OrgTargetFileName = dict.Get<string>("TargetName"); 
                                       
                                    // With no stored target, the default paper kind depends on the
                                    // engine: CHARISMA gets the coated paper name and every other
                                    // engine the uncoated one. Both target fields are set so the
                                    // later existence check uses that name.
                                    if (String.Empty.Equals(this.TargetFile))
                                    {
                                        if (DeviceInfo.FindDeviceById(this.IotId).EngineType == UPD_ENGINE.CHARISMA)
                                        {
                                            this.TargetFile = ComboStrings.PaperKind_Kind_CoatedPaper;
                                            this.OrgTargetFileName = ComboStrings.PaperKind_Kind_CoatedPaper;
                                        }
                                        else
                                        {
                                            this.TargetFile = ComboStrings.PaperKind_Kind_UnCoatedPaper;
                                            this.OrgTargetFileName = ComboStrings.PaperKind_Kind_UnCoatedPaper;
                                        }                                      
                                    }

                                    this.ScanAdjustFile = dict.Get<string>("ScanAdjustName");
                                    // Only an exact empty string counts as no scan-adjust file. A
                                    // null value is not equal to String.Empty and so selects
                                    // SELECTED.
                                    if (String.Empty.Equals(this.ScanAdjustFile))
                                    {
                                        this.SelectedScanValue = NONE;
                                    }
                                    else
                                    {
                                        this.SelectedScanValue = SELECTED;
                                    }

                                    this.SelectedOutputTrayValue = dict.Get<uint>("OutputTypeId");

                                    // Both LUT dimensions are loaded whatever the algorithm is,
                                    // because SetCalibUIParams and the copy defaults below pick
                                    // one set by Algorithm.
                                    this.Lut3DFwaPrintMax = dict.Get<uint>("Lut3DFwaPrintMax");
                                    this.Lut3DFwaPrintMin = dict.Get<uint>("Lut3DFwaPrintMin");
                                    this.Lut3DFwaPrintDef = dict.Get<uint>("Lut3DFwaPrintDef");
                                    this.Lut3DFwaPrintUser = dict.Get<uint>("Lut3DFwaPrintUser");
                                    this.Lut3DFwaFwaScanDef = dict.Get<uint>("Lut3DFwaFwaScanDef");

                                    this.Lut1DFwaPrintMax = dict.Get<uint>("Lut1DFwaPrintMax");
                                    this.Lut1DFwaPrintMin = dict.Get<uint>("Lut1DFwaPrintMin");
                                    this.Lut1DFwaPrintDef = dict.Get<uint>("Lut1DFwaPrintDef");
                                    this.Lut1DFwaPrintUser = dict.Get<uint>("Lut1DFwaPrintUser");
                                    this.Lut1DFwaFwaScanDef = dict.Get<uint>("Lut1DFwaFwaScanDef");

                                    // Example: with Algorithm "3", Lut3DFwaPrintUser 0 and
                                    // Lut3DFwaPrintDef 11, CopyCount becomes 11. With a user value
                                    // of 7 it becomes 7. InputValue always takes the scan default
                                    // of the same dimension.
                                    if (this.Algorithm.Equals(3.ToString()))
                                    {
                                        if (Lut3DFwaPrintUser == 0)
                                        {
                                            this.CopyCount = (int)Lut3DFwaPrintDef;
                                        }
                                        else
                                        {
                                            this.CopyCount = (int)Lut3DFwaPrintUser;
                                        }

                                        this.InputValue = (int)Lut3DFwaFwaScanDef;
                                    }
                                    else
                                    {
                                        if (Lut1DFwaPrintUser == 0)
                                        {
                                            this.CopyCount = (int)Lut1DFwaPrintDef;
                                        }
                                        else
                                        {
                                            this.CopyCount = (int)Lut1DFwaPrintUser;
                                        }

                                        this.InputValue = (int)Lut1DFwaFwaScanDef;
                                    }
                                }

                                // CalibModeId is compared here before any GetModifiedDict call, so
                                // it still holds the start mode given to the constructor.
                                if (this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.CALIB_START_ACQS_MEASURE)
                                {
                                    // An empty target, reachable when IsTarget is true, counts as
                                    // usable without a list lookup.
                                    if (String.Empty.Equals(this.TargetFile))
                                    {
                                        this.isConTargetFile = true;
                                    }
                                    else
                                    {
                                        if (arry.item != null)
                                        {
                                            foreach (TalviTec.PPSP.PrintService.PropDict dic in arry.item)
                                            {
                                                // Matches on the internal file name and stops at the
                                                // first hit. TargetFile is then replaced by the
                                                // entry's current-locale name, which also updates
                                                // DisplayTargetFileName.
                                                if (this.OrgTargetFileName == dic.Get<string>("FileName"))
                                                {
                                                    this.isConTargetFile = true;

                                                    TemplateItemModel model = new TemplateItemModel();
                                                    this.TargetFile = model.GetCurrentLocaleName(dic, this.OrgTargetFileName);
                                                    break;
                                                }
                                            }
                                        }
                                    }

                                    // A missing target still reports success. Both names are
                                    // cleared and the target control is enabled, so the user can
                                    // pick another chart.
                                    if (!this.isConTargetFile)
                                    {
                                        this.TargetEnabled = true;
                                        this.TargetFile = String.Empty;
                                        this.OrgTargetFileName = String.Empty;
                                        Logger.Error("TargetFile is not exist.");
                                        completed.Invoke(true);
                                    }
                                    else
                                    {
                                        completed.Invoke(true);
                                    }
                                }
                                else
                                {
                                    // Other start modes load the named LUT's saved settings. The
                                    // target list goes along so GetCalibLutInfo can check the
                                    // saved target file against it.
                                    PropDict getInfo = new PropDict();
                                    getInfo.Add<uint>("IotId", this.IotId);
                                    getInfo.Add<string>("lutName", this.LutName);
                                    getInfo.Add<PropArray>("arryTargetFile", arry);
                                    this.GetCalibLutInfo(getInfo, (getInfoRet) =>
                                    {
                                        // A failed info request sets isConTargetFile to true
                                        // before reporting false. Success with no matching target
                                        // reports false, because unlike the measure branch there
                                        // is no fallback here.
                                        if (!getInfoRet)
                                        {
                                            this.isConTargetFile = true;
                                            Logger.Error("Get UI Calib Lut Info failed.");
                                            completed.Invoke(false);
                                        }
                                        else
                                        {
                                            if (!this.isConTargetFile)
                                            {
                                                Logger.Error("TargetFile is not exist.");
                                                completed.Invoke(false);
                                            }
                                            else
                                            {
                                                completed.Invoke(true);
                                            }
                                        }
                                    });
                                }

                                // These size updates run after the branch above has started. In
                                // the measure-start branch, completed has already been invoked by
                                // the time they run.
                                if (dict.Contains("FWAminSize100X"))
                                {
                                    // Multiplication comes before the integer division to keep
                                    // precision. Example: 2100 * 1440 / 254 = 3024000 / 254 =
                                    // 11905. The product stays exact in uint only for inputs up to
                                    // 2,982,616.
                                    this._width = dict.Get<uint>("FWAminSize100X") * 1440 / 254;
                                }

                                if (dict.Contains("FWAminSize100Y"))
                                {
                                    this._height = dict.Get<uint>("FWAminSize100Y") * 1440 / 254;
                                }
                            }
                            else
                            {
                                // A successful reply with no items fails the same way, with the
                                // same log text, as a failed request.
                                Logger.Error("Get calib init data failed.");
                                completed.Invoke(false);
                            }
                        }
                        else
                        {
                            Logger.Error("Get calib init data failed.");
                            completed.Invoke(false);
                        }
                    });
                }
                else
                {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// Nothing is saved here. Results are saved through the save dialog that StartLUTFile
        /// opens.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            completed.Invoke(true);
        }

        /// <summary>
        /// Reports true when the request can go to calculation and false when it must not. Warnings
        /// leave the choice to the user; any non-OK result shows an error and returns false.
        /// </summary>
        public void CalcUICalibLutPreCheck(Action<bool> callback)
        {
            // Replacing _modifiedDict also applies any CalibModeId change that GetModifiedDict
            // makes.
            this._modifiedDict = this.GetModifiedDict();
            ResourceProxy.CalcUICalibLutPreCheck(this._modifiedDict, (preChecktResult, dict) =>
            {
                if (preChecktResult == ResourceResult.OK)
                {
                    // A missing or empty WarnList means the precheck passed with nothing to
                    // confirm.
                    if (dict.Contains("WarnList") && dict.Get<PropArray>("WarnList").Length > 0)
                    {
                        PropArray warnNum = dict.Get<PropArray>("WarnList");
                        IEnumerable<uint> warns = warnNum.item.Select(x => (uint)x);
                        var sb = new StringBuilder();
                        int index = 0;
                        foreach (var c in warns)
                        {
                            // Each warning number is cast to CalibCalcMismatchType for its display
                            // text. Example: two warnings give "first, second", with no comma at
                            // the end.
                            sb.Append(EnumUtility.GetString((CalibCalcMismatchType)(int)c));
                            // The comma is left out only after the entry in the last position.
                            if (++index < warnNum.Length)
                            {
                                sb.Append(ApplicationStrings.punctuation_Comma);
                            }
                        }

                        // The joined warning names go into the message with the given message key.
                        // Pressing OK continues, and any other answer returns false so the
                        // settings can be changed.
                        AsyncMessage.ShowWarningMessage((send, e) =>
                        {
                            AsyncMessageResult result = e.result;

                            switch (result)
                            {
                                case AsyncMessageResult.OK:
                                    callback.Invoke(true);
                                    break;
                                default:
                                    Logger.Warn("Calculation LUT settings again.");
                                    callback.Invoke(false);
                                    break;
                            }
                        },
                        12,
                        "calibCreation_TargetFile_Matching_warning",
                        sb.ToString());
                    }
                    else 
                    {
                        callback.Invoke(true);
                    }
                }
                else if (preChecktResult == ResourceResult.CalibResReadTagetFile)
                {
                    // Each known failure result has its own message key. All of them log, show the
                    // message without waiting for it to close, and return false.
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
                    Logger.Error("Calculation LUT CalibResReadScanAdjustFile failed.");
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
                else if (preChecktResult == ResourceResult.CalibPrtMsiFeed)
                {
                    Logger.Error("Calculation LUT CalibPrtMsiFeed failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_ilsBypassTraySelected_error");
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
        /// The callback gets (true, file name) after a save and (true, null) after a cancel or a
        /// save dialog closed without a file. It gets (false, null) after a failed calculation and
        /// also when another feedback pass is requested.
        /// </summary>
        public void StartLUTFile(string path, Action<bool, string> callback)
        {
            // The dictionary is rebuilt before ColorimetryFilePath is added, so the path always
            // goes with the latest merged settings.
            this._modifiedDict = this.GetModifiedDict();

            this._modifiedDict.Set<string>("ColorimetryFilePath", path);
            ResourceProxy.CalibStartCalc(this._modifiedDict, (startResult, dict) =>
            {
                // On success the progress window is closed before the results dialog opens.
                // IsAutoWindowClose is set before Close is called.
                if (startResult == ResourceResult.OK)
                {
                    if (progressFactory != null)
                    {
                        //Progress Close
                        progressFactory.IsAutoWindowClose = true;
                        progressFactory.DialogView.Close();
                    }

                    // The results dialog gets the current feedback number and mode. It returns a
                    // button name and, if requested, a new feedback number.
                    CalibViewResultsFactory factory = new CalibViewResultsFactory(this.IotId, dict, this._fbNum, this.CalibModeId);
                    factory.ShowDialog((resultRet, RepeatFbNum) =>
                    {
                        if (!BUTTON_TYPE.CANCEL.ToString().Equals(resultRet))
                        {
                            // Only PREVSAVE and SAVE change IsPrevSave. Any other non-cancel
                            // button keeps its earlier value.
                            if (BUTTON_TYPE.PREVSAVE.ToString().Equals(resultRet))
                            {
                                this.IsPrevSave = true;
                            }
                            else if (BUTTON_TYPE.SAVE.ToString().Equals(resultRet))
                            {
                                this.IsPrevSave = false;
                            }

                            // A repeat number starts another feedback pass. It is stored and the
                            // controls are locked the same way a print start locks them. The next
                            // GetModifiedDict then advances CalibModeId.
                            if (RepeatFbNum != null)
                            {
                                this._fbNum = (uint)RepeatFbNum;
                                this.ScreenEnabled = false;
                                this.PreferredEnabled = false;
                                this.TargetEnabled = false;
                                this.TrayEnabled = true;

                                callback.Invoke(false, null);
                            }
                            else
                            {
                                // uint.Parse throws on an empty or non-numeric string. ScreenType,
                                // Algorithm and MesDevice must therefore hold ids, as Load sets
                                // them for a non-target run, before the save step.
                                string screen = EnumUtility.GetString((COMM_SCREEN_TYPE)uint.Parse(this.ScreenType));
                                string algo = EnumUtility.GetString((CEP_CALIB_CALIBALGO)uint.Parse(this.Algorithm));
                                string tray = EnumUtility.GetString((COMM_TRAY)this.SelectedTrayNum);
                                string device = EnumUtility.GetString((CEP_MEASURETOOL)uint.Parse(this.MesDevice));

                                // The display target name goes in for display and SetCalibUIParams
                                // supplies the numeric settings to store with the LUT.
                                CalibSaveAssignFactory saveFactory = new CalibSaveAssignFactory(this.IotId, this._printer, screen, algo, DisplayTargetFileName, tray, this.SelectedTrayNum, this.CalibModeId, this._fbNum, this._isPrevSave, device, this.ScanAdjustFile, this.MesDevice, this.SetCalibUIParams(), this.LutName, this._comment);
                                // Taken before the save dialog opens so that window can be made
                                // active again when the dialog reports back.
                                IntPtr activeDialog = GetActiveWindow();
                                saveFactory.ShowDialog((saveRet, fileName) =>
                                {
                                    SetActiveWindow(activeDialog);

                                    // A returned file name means the LUT was saved. It is passed
                                    // on as the result.
                                    if (fileName != null)
                                    {
                                        callback.Invoke(true, (string)fileName);
                                    }
                                    else
                                    {
                                        if (BUTTON_TYPE.RETURN.ToString().Equals(saveRet))
                                        {
                                            // Return reruns the whole calculation with the same
                                            // path and shows the results dialog again. The nested
                                            // call's result goes straight to the original
                                            // callback.
                                            this.StartLUTFile(path, (ret, name) =>
                                            {
                                                callback.Invoke(ret, name);
                                            });
                                        }
                                        else
                                        {
                                            // Other ways of closing the save dialog without a file
                                            // count as finished, with no file name.
                                            callback.Invoke(true, null);
                                        }
                                    }
                                });
                            }
                        }
                        else
                        {
                            // Cancel in the results dialog ends the run as success with no file,
                            // and _fbNum and the controls stay as they were.
                            callback.Invoke(true, null);
                        }
                    });
                }
                else
                {
                    Logger.Error("Calib start calc failed.");

                    // The default key is replaced in every branch below. A "Target_Mismatch" entry
                    // is checked before any "calcResult" code.
                    string strErrorCode = "calibCreation_Target_Mismatch_error";
                    if (dict != null && dict.Contains("Target_Mismatch")
                        && dict.Get<int>("Target_Mismatch") == TARGET_MISMATCH)
                    {
                        strErrorCode = "calibCreation_Target_Mismatch_error";
                    }
                    else if (dict != null && dict.Contains("calcResult")
                        && dict.Get<int>("calcResult") == DIFF_PAPER_WHITE)
                    {
                        strErrorCode = "calibCreation_diffPaperWhite_error";
                    }
                    else if (dict != null && dict.Contains("calcResult")
                        && dict.Get<int>("calcResult") == ERROR_MEASUREDATA_WHITEDIFF)
                    {
                        strErrorCode = "calibCreation_measureDataWhiteDiff_error";
                    }
                    else if (dict != null && dict.Contains("calcResult")
                        && dict.Get<int>("calcResult") == ERROR_TIFF_REGIMARK)
                    {
                        strErrorCode = "calibCreation_tiffRegiMark_error";
                    }
                    else if (dict != null && dict.Contains("calcResult")
                        && dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_LAB)
                    {
                        strErrorCode = "calibCreation_outOfRangeLab_error";
                    }
                    else if (dict != null && dict.Contains("calcResult")
                        && dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_HUE)
                    {
                        strErrorCode = "calibCreation_outOfRangeHue_error";
                    }
                    else if (dict != null && dict.Contains("calcResult")
                        && dict.Get<int>("calcResult") == ERROR_3D_TARGET_FILE)
                    {
                        strErrorCode = "calibCreation_3dTargetFile_error";
                    }
                    else if (dict != null && dict.Contains("calcResult")
                        && dict.Get<int>("calcResult") == ERROR_3D_MEASURE_FILE_READ)
                    {
                        strErrorCode = "calibCreation_3dMeasureFileRead_error";
                    }
                    else if (dict != null && dict.Contains("calcResult")
                        && dict.Get<int>("calcResult") == ERROR_3D_MEASURE_IOT)
                    {
                        strErrorCode = "calibCreation_3dMeasureIot_error";
                    }
                    else
                    {
                        strErrorCode = "calibCreation_calcUICalibLut_error";
                    }

                    // On failure the progress window stays open until the user dismisses the error
                    // message. Only then is it closed and (false, null) reported.
                    AsyncMessage.ShowErrorMessage((s, e) =>
                    {
                        if (progressFactory != null)
                        {
                            //Progress Close
                            progressFactory.IsAutoWindowClose = true;
                            progressFactory.DialogView.Close();
                        }
                        callback.Invoke(false, null);
                    }, strErrorCode);
                }
            });
        }

        /// <summary>
        /// Copies a saved LUT's settings into the dialog. The callback gets true on an OK result
        /// even when no dictionary comes back, and then the fields stay unchanged.
        /// </summary>
        private void GetCalibLutInfo(PropDict props, Action<bool> callback)
        {
            // Writes the statistic mode into the caller's dictionary, so the caller's props object
            // is changed.
            props.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);

            ResourceProxy.GetUICalibLutInfo(props, (ResourceResult result, PropDict dict) =>
            {
                if (result.Equals(ResourceResult.OK))
                {
                    if (dict != null)
                    {
                        // This reply uses "screenId" and "paperTrayId" as keys, unlike the
                        // "ScreenId" and "TrayId" keys of the init data.
                        this.ScreenType = dict.Get<uint>("screenId").ToString();
                        this.Algorithm = dict.Get<uint>("CalibAlgoId").ToString();
                        this.TargetFile = dict.Get<string>("TargetFileName");
                        this.OrgTargetFileName = dict.Get<string>("TargetFileName");
                        // Unlike the measure branch in Load, this loop does not stop at a match,
                        // so if several entries share the file name the last one sets the
                        // localized name.
                        if (props.Get<PropArray>("arryTargetFile").item != null)
                        {
                            foreach (TalviTec.PPSP.PrintService.PropDict dic in props.Get<PropArray>("arryTargetFile").item)
                            {
                                if (this.OrgTargetFileName.Equals(dic.Get<string>("FileName")))
                                {
                                    this.isConTargetFile = true;
                                    TemplateItemModel model = new TemplateItemModel(); 
                                    this.TargetFile = model.GetCurrentLocaleName(dic, this.OrgTargetFileName);
                                }
                            }
                        }
                        // Raised after the loop so bindings get the final, possibly localized,
                        // TargetFile value.
                        this.OnPropertyChanged("TargetFile");
                        this.SelectedTrayNum = dict.Get<uint>("paperTrayId");
                        this._comment = dict.Get<string>("Comment");
                    }

                    // If the saved target file was not in the list, isConTargetFile keeps its
                    // value and Load reports the missing target.
                    Logger.Info("Get ui calib lut info success.");
                    callback.Invoke(true);
                }
                else
                {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    callback.Invoke(false);
                }
            });
        }

        /// <summary>
        /// Stores the constructor arguments and defaults, then reads the device's feeder trays.
        /// Each value set here can be overwritten by Load.
        /// </summary>
        private void InitParams(bool isTarget, CalibACQSCreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "")
        {
            this.IsTarget = isTarget;
            this.Factory = factory;
            this.IotId = iotId;
            this.CalibModeId = (uint)startType;
            // CalibModeId is set first and then Starter. The Starter setter sets the control
            // enable flags for the start mode.
            this.Starter = startType;
            this._printer = printer;
            this._type = calibType;
            this.LutName = lutName;

            // Starting values until Load replaces them with the stored output tray and the LUT
            // copy and scan defaults.
            this.SelectedOutputTrayValue = 2;
            this.CopyCount = 11;
            this.InputValue = 3;

            this.CalibFilePath = string.Empty;

            this.TrayMSIProps = new PropDict();

            this.ScanAdjustFile = string.Empty;
            this.MesDevice = string.Empty;

            // Algorithm and TargetFile start empty. Setting TargetFile also clears
            // DisplayTargetFileName.
            this.ScreenType = VALUE200DOT;
            this.Algorithm = string.Empty;
            this.TargetFile = string.Empty;

            if (DeviceInfo.FindDeviceById(this.IotId).EngineType == UPD_ENGINE.VALIANT)
            {
                this.ACQSMeasureID = ((uint)CEP_MEASURETOOL.CALIB_MEASURETOOL_ACQS_INTERNAL).ToString();
            }
            // Takes the feeder tray list of the first device whose Id matches. If none matches,
            // the placeholder list from the field initializer stays.
            foreach (var device in DeviceInfo.Items)
            {
                if (device.Id == this.IotId)
                {
                    this.FeederTray = device.FeederTrays;
                    break;
                }
            }

            // HCF and MSI trays are left out of the selectable trays.
            foreach (FeederTrayItemModel tray in this.FeederTray)
            {
                if (COMM_TRAY.TRAY_HCF != tray.SourceType && COMM_TRAY.TRAY_MSI != tray.SourceType)
                {
                    this.TrayCollection.Add(tray);
                }
            }

            // The default tray is the first entry of FeederTray, which can be an HCF or MSI tray
            // not offered in TrayCollection. An empty list falls back to tray number 1.
            if (this.FeederTray != null && this.FeederTray.Count > 0)
            {
                this.SelectedTrayNum = this.FeederTray[0].Number;
            }
            else
            {
                this.SelectedTrayNum = (uint)1;
            }
        }

        /// <summary>
        /// Builds the settings stored with the saved LUT. Algorithm and ScreenType must hold
        /// numeric strings, or uint.Parse throws.
        /// </summary>
        private PropDict SetCalibUIParams()
        {
            PropDict prop = new PropDict();
            prop.Set<uint>("CalibAlgoId", uint.Parse(this.Algorithm));
            prop.Set<uint>("MesDeviceId", this.OrgMesDevice);
            prop.Set<uint>("ScreenId", uint.Parse(this.ScreenType));
            prop.Set<uint>("TrayId", this.SelectedTrayNum);
            prop.Set<uint>("OutputTypeId", this.SelectedOutputTrayValue);
            prop.Set<string>("ScanAdjustName", this.ScanAdjustFile);
            prop.Set<string>("TargetName", this.OrgTargetFileName);
            prop.Set<uint>("DensityType", (uint)AppSettings.Current.CurrentStatMode);
            prop.Set<bool>("IsEyeOneReaderUse", false);
            // The calibration type is always written as ACQS, whatever _type holds.
            prop.Set<uint>("CalibType", (uint)CALIB_TYPE.ACQS);

            // Example: Algorithm "3", CopyCount 11 and InputValue 3 give Lut3DFwaPrintDef 11,
            // Lut3DFwaPrintUser 11 and Lut3DFwaFwaScanDef 3. Other algorithms write the same
            // values under the 1D keys.
            if (this.Algorithm.Equals(3.ToString()))
            {
                prop.Set<uint>("Lut3DFwaPrintDef", (uint)this.CopyCount);
                prop.Set<uint>("Lut3DFwaPrintUser", (uint)this.CopyCount);
                prop.Set<uint>("Lut3DFwaFwaScanDef", (uint)this.InputValue);
            }
            else
            {
                prop.Set<uint>("Lut1DFwaPrintDef", (uint)this.CopyCount);
                prop.Set<uint>("Lut1DFwaPrintUser", (uint)this.CopyCount);
                prop.Set<uint>("Lut1DFwaFwaScanDef", (uint)this.InputValue);
            }

            return prop;
        }
    }
}
