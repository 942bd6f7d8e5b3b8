/*
 * Backs a dialog that gathers FWA calibration settings for one printer device, runs the
 * calculation through the resource services and hands the result on to a results dialog and a save
 * dialog. The constructor fills defaults, the device's trays and the control enable flags. Load
 * then fetches the target-file list and the stored init data, fills the combo lists and values,
 * and checks that the chosen target and scan-adjust files still exist, reporting through its
 * completed callback. CalcUICalibLutPreCheck and StartLUTFile each merge the original and modified
 * property dictionaries and add the feedback number and statistics mode before calling the
 * services. A repeat request from the results dialog stores a new feedback number, and later calls
 * then switch normal modes to retake modes.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.ResourceManager.PPSP.Cms;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// FWACreationModel
    /// </summary>
    public class CalibFWACreationModel : PropsDialogModel
    {

        private const string OK = "OK";
        private const string RETURN = "Return";
        /// <summary>
        /// String codes held in SelectedScanValue. NONE means no scan-adjust file is used, and
        /// every outgoing dictionary then gets an empty ScanAdjustFile. SELECTED means a
        /// scan-adjust file name is chosen.
        /// </summary>
        private const string NONE = "1";
        private const string SELECTED = "2";
        /// <summary>
        /// Initial ScreenType, kept until Load or GetCalibLutInfo replaces it with the stored
        /// screen id.
        /// </summary>
        private const string VALUE200DOT = "5";
        /// <summary>
        /// Compared with the Target_Mismatch entry of a failed CalibStartCalc reply to choose the
        /// target-mismatch error message over the generic calculation error.
        /// </summary>
        private const int TARGET_MISMATCH = 0x1781;
        private const int READ_TARGETFILE = 0x1FA8;
        /// <summary>
        ///  Target files exist or not
        /// </summary>
        public bool isConTargetFile;
        /// <summary>
        /// Scan files exist or not
        /// </summary>
        public bool isConScan;

        /// <summary>
        ///  CalibProgressFactory progressFactory 
        /// </summary>
        public CalibProgressFactory progressFactory;
        /// <summary>
        /// Feedback run number. It is zero until the results dialog asks for a repeat run, and
        /// StartLUTFile then stores the returned number here. Every outgoing request dictionary
        /// carries it, and a nonzero value turns the normal FWA and SFWA modes into their retake
        /// forms.
        /// </summary>
        private uint _fbNum;
        /// <summary>
        /// Set from the button pressed in the results dialog, true for PREVSAVE and false for SAVE,
        /// and passed straight to the save dialog.
        /// </summary>
        private bool _isPrevSave;
        private CalibFWACreationFactory _factory;
        /// <summary>
        /// Comment text read by GetCalibLutInfo when an existing LUT is loaded. It is passed
        /// unchanged to the save dialog and is otherwise empty.
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        /// Printer name
        /// </summary>
        private string _printer = string.Empty;
        /// <summary>
        /// Selects which measuring devices Load offers. FWA adds one fixed device; ADJ and any
        /// other type leave the list empty, so MesDevice stays empty.
        /// </summary>
        private CALIB_TYPE _type = CALIB_TYPE.FWA;
        /// <summary>
        /// Defaults that stay in place unless the init data carries FWAminSize100X or
        /// FWAminSize100Y. In that case Load overwrites them with the converted values.
        /// </summary>
        private uint _width = 119055;
        private uint _height = 158400;

        /// <summary>
        /// Measuring device id taken from the stored init data. SetCalibUIParams saves this value
        /// as MesDeviceId, not the combo selection held in MesDevice.
        /// </summary>
        private uint _orgMesDevice;

        /// <summary>
        /// Print-count limits and defaults for the 1D algorithms, filled by Load. Load derives
        /// CopyCount and InputValue from either this group or the 3D group below, depending on
        /// whether Algorithm is the 3D full-FWA value.
        /// </summary>
        private uint _lut1DFwaPrintMax;

        private uint _lut1DFwaPrintMin;

        private uint _lut1DFwaPrintDef;

        private uint _lut1DFwaPrintUser;

        private uint _lut1DFwaFwaScanDef;

        /// <summary>
        /// The same five values for the 3D full-FWA algorithm, read by Load and used only when that
        /// algorithm is selected.
        /// </summary>
        private uint _lut3DFwaPrintMax;

        private uint _lut3DFwaPrintMin;

        private uint _lut3DFwaPrintDef;

        private uint _lut3DFwaPrintUser;

        private uint _lut3DFwaFwaScanDef;

        /// <summary>
        /// Measure device selection item list
        /// </summary>
        private ObservableCollection<CalibComboboxItemModel> _mesDeviceItems = new ObservableCollection<CalibComboboxItemModel>();

        /// <summary>
        /// Algorithm selection item list
        /// </summary>
        private ObservableCollection<CalibComboboxItemModel> _algorithmItems = new ObservableCollection<CalibComboboxItemModel>();

        /// <summary>
        /// The FeederTray list
        /// </summary>
        private FeederTrayListModel _feederTray = new FeederTrayListModel(1);

        /// <summary>
        /// Feeder tray items except dummy.
        /// </summary>
        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();

        /// <summary>
        /// Enable flags for the dialog's controls. All start true and are switched by the Starter
        /// setter and by a repeat request from the results dialog.
        /// </summary>
        private bool _deviceEnabled = true;
        private bool _screenEnabled = true;
        private bool _preferredEnabled = true;
        private bool _targetEnabled = true;
        private bool _trayEnabled = true;
        /// <summary>
        /// Starts at NONE. Load sets it according to whether a stored scan-adjust name exists and
        /// whether it is still listed.
        /// </summary>
        private string _selectedScanValue = NONE;
        private bool _isScanEnabled = true;

        /// <summary>
        /// Field default only. The constructor always assigns Starter from the start type, and that
        /// assignment also sets the enable flags.
        /// </summary>
        private CEP_CALIB_CALIBMODE _starter = CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NORMAL_FWA;
        /// <summary>
        /// Initializes a new instance of the CalibFWACreationModel class.
        /// </summary>
        public CalibFWACreationModel(bool isTarget, CalibFWACreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "")
        {
            // All initialisation is delegated to InitParams. No calibration service request is
            // made until Load is called.
            this.InitParams(isTarget, factory, iotId, startType, printer, calibType, lutName);
        }
        /// <summary>
        /// Gets or sets the  width
        /// </summary>
        public uint Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
                this.OnPropertyChanged("Width");

            }
        }



        /// <summary>
        /// Gets or sets the Height
        /// </summary>
        public uint Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                this.OnPropertyChanged("Height");

            }
        }
        /// <summary>
        /// Plain flag with no change notification. StartLUTFile sets it from the results dialog
        /// button, and the save dialog receives the same value through the backing field.
        /// </summary>
        public bool IsPrevSave
        {
            get
            {
                return _isPrevSave;
            }
            set
            {
                _isPrevSave = value;
            }
        }
        public CalibFWACreationFactory Factory
        {
            get
            {
                return _factory;
            }
            set
            {
                _factory = value;
            }
        }
        /// <summary>
        /// Gets or sets the calib mode id
        /// </summary>
        public uint CalibModeId
        {
            // Calibration mode as a number. It starts as the start type, and the pre-check and
            // calculation change it from a normal mode to the matching retake mode once _fbNum is
            // nonzero; Starter keeps the original start value.
            get { return this.Get<uint>(); }
            set { this.Set(value); }
        }

        /// <summary>
        /// Gets or sets the LutName.
        /// </summary>
        public string LutName
        {
            // Name of an existing LUT. Load sends it to GetUICalibLutInfo when the mode is not the
            // normal FWA mode, and StartLUTFile passes it to the save dialog.
            get { return this.Get<string>(); }
            set { this.Set(value); }

        }

        /// <summary>
        /// Gets or sets the IsTarget. if calibration target file is being created,"true" is set.
        /// </summary>
        public bool IsTarget
        {
            // When true, Load skips filling the device, algorithm, file, tray and count values
            // from the init data, so the constructor defaults remain.
            get { return this.Get<bool>(); }
            set { this.Set(value); }

        }


        /// <summary>
        /// Gets or sets the IotId
        /// </summary>
        public uint IotId
        {
            // Device id used in every service request and for looking up the engine type and the
            // feeder trays in DeviceInfo.
            get { return this.Get<uint>(); }

            set { this.Set(value); }
        }


        /// <summary>
        /// Gets or sets the SelectedOutputTrayValue
        /// </summary>
        public uint SelectedOutputTrayValue
        {
            // Output stacking type. It defaults to the main stacker and is overwritten by Load
            // from OutputTypeId.
            get { return this.Get<uint>(); }

            set { this.Set(value); }
        }


        /// <summary>
        /// Gets or sets the Count value which manages the UI of CountUI
        /// </summary>
        public int CopyCount
        {
            // Print count. It defaults to 11, Load replaces it from the user or default LUT print
            // value, and SetCalibUIParams saves it as both the Def and the User value.
            get { return this.Get<int>(); }
            set { this.Set(value); }
        }

        /// <summary>
        /// Gets or sets the InputValue value which manages the UI of InputValueUI
        /// </summary>
        public int InputValue
        {
            // Defaults to 3. Load replaces it with the FWA scan default of whichever LUT group
            // matches the selected algorithm.
            get { return this.Get<int>(); }
            set { this.Set(value); }
        }

        /// <summary>
        /// Gets or sets the location value for being saved 
        /// </summary>
        public string CalibFilePath
        {
            get { return this.Get<string>(); }

            set { this.Set(value); }

        }

        /// <summary>
        /// Gets or sets the value of the measure device
        /// </summary>
        public string MesDevice
        {
            // Combo selection holding a measuring tool value as a decimal string. StartLUTFile
            // parses it with uint.Parse, so it must be numeric when a result is to be saved.
            get { return this.Get<string>(); }

            set { this.Set(value); }

        }
        /// <summary>
        /// Gets or sets the original MesDevice
        /// </summary>
        public uint OrgMesDevice
        {
            get
            {
                return _orgMesDevice;
            }
            set
            {
                _orgMesDevice = value;
                this.OnPropertyChanged("OrgMesDevice");
            }
        }

        /// <summary>
        /// Gets or sets the value of the selected item
        /// </summary>
        public string FWAMeasureID
        {
            // Set in InitParams only for cluster engines, to the same measuring tool that Load
            // offers for the FWA type.
            get { return this.Get<string>(); }

            set { this.Set(value); }
        }


        /// <summary>
        /// Gets or sets the list of  MesDevicewithData
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get
            {
                return _mesDeviceItems;
            }
            set
            {
                _mesDeviceItems = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the Screen
        /// </summary>
        public string ScreenType
        {
            // Screen id as a decimal string. StartLUTFile and SetCalibUIParams both parse it with
            // uint.Parse.
            get { return this.Get<string>(); }

            set { this.Set(value); }

        }

        /// <summary>
        /// Gets or sets the type of Algorithm
        /// </summary>
        public string Algorithm
        {
            // Selected correction method as a decimal string of a CEP_CALIB_CALIBALGO value.
            // Comparing it with the 3D full-FWA value decides which LUT group Load reads and
            // SetCalibUIParams writes.
            get { return this.Get<string>(); }

            set { this.Set(value); }

        }

        /// <summary>
        /// Gets or set value for the list of the correction method 
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get { return _algorithmItems; }
            set
            {
                _algorithmItems = value;
            }
        }

        /// <summary>
        /// Gets or sets the filename of the target
        /// </summary>
        public string TargetFile
        {
            // Target file name. In Load an empty stored name is replaced by a paper-kind string,
            // and in the normal FWA mode a name missing from the target list is cleared.
            get { return this.Get<string>(); }

            set { this.Set(value); }

        }

        /// <summary>
        /// Gets or sets the TrayId (the value of selected value).
        /// </summary>
        public uint SelectedTrayNum
        {
            // Stored under the key TrayId rather than the property's own name, the same key that
            // the init data and SetCalibUIParams use for the tray.
            get { return this.Get<uint>("TrayId"); }

            set { this.Set<uint>("TrayId", value); }
        }


        /// <summary>
        /// Gets or sets the list of Feeder tray.
        /// </summary>
        public FeederTrayListModel FeederTray
        {
            // InitParams replaces this with the matching device's tray list and builds
            // TrayCollection from it once, so a later replacement does not change TrayCollection.
            get { return _feederTray; }
            set
            {
                _feederTray = value;
            }
        }

        /// <summary>
        /// Gets or sets the list of Feeder tray which is shown on combo box.
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            // Filled once by InitParams with every tray whose source type is neither
            // COMM_TRAY_CASSETTE_1000 nor COMM_TRAY_LCF_500.
            get { return _trayCollection; }
            set { _trayCollection = value; }
        }

        /// <summary>
        /// Gets or sets the DeviceEnabled which manages the status of Device
        /// </summary>
        public bool DeviceEnabled
        {
            get
            {
                return _deviceEnabled;
            }
            set
            {
                _deviceEnabled = value;
                this.OnPropertyChanged("DeviceEnabled");

            }
        }

        /// <summary>
        /// Gets or sets the ScreenEnabled which manages the status of Screen
        /// </summary>
        public bool ScreenEnabled
        {
            get
            {
                return _screenEnabled;
            }
            set
            {
                _screenEnabled = value;
                this.OnPropertyChanged("ScreenEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the PreferredEnabled which manages the status of Preferred
        /// </summary>
        public bool PreferredEnabled
        {
            get
            {
                return _preferredEnabled;
            }
            set
            {
                _preferredEnabled = value;
                this.OnPropertyChanged("PreferredEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the TargetEnable which manages the status of Target
        /// </summary>
        public bool TargetEnabled
        {
            get
            {
                return _targetEnabled;
            }
            set
            {
                _targetEnabled = value;
                this.OnPropertyChanged("TargetEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the TrayEnabled which manages the status of Tray
        /// </summary>
        public bool TrayEnabled
        {
            get
            {
                return _trayEnabled;
            }
            set
            {
                _trayEnabled = value;
                this.OnPropertyChanged("TrayEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the TrayMSIProps
        /// </summary>
        public PropDict TrayMSIProps
        {
            get { return this.Get<PropDict>(); }

            set { this.Set(value); }
        }


        /// <summary>
        /// Gets or sets the ScanAdjustFile 
        /// </summary>
        public string ScanAdjustFile
        {
            get { return this.Get<string>(); }

            set { this.Set(value); }
        }

        /// <summary>
        /// Gets or set the value of selected scanning selection item
        /// </summary>
        public string SelectedScanValue
        {
            get
            {
                return _selectedScanValue;
            }
            set
            {
                _selectedScanValue = value;
                this.OnPropertyChanged("SelectedScanValue");
            }
        }

        /// <summary>
        /// Gets or sets the value of the evnabled of the screen correction file
        /// </summary>
        public bool IsScanEnabled
        {
            get
            {
                return _isScanEnabled;
            }
            set
            {
                _isScanEnabled = value;
                this.OnPropertyChanged("IsScanEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the starter type 
        /// </summary>
        public CEP_CALIB_CALIBMODE Starter
        {
            get
            {
                return _starter;
            }
            set
            {
                _starter = value;
                this.OnPropertyChanged("Starter");
                // The switch reads the new value back through the getter. A mode that is not
                // listed leaves every enable flag as it was.
                switch (Starter)
                {
                    // Normal FWA: every control is editable, including the scan-adjust choice.
                    case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NORMAL_FWA:
                        DeviceEnabled = true;
                        ScreenEnabled = true;
                        PreferredEnabled = true;
                        TargetEnabled = true;
                        TrayEnabled = true;
                        IsScanEnabled = true;
                        break;
                    // Normal SFWA: only the tray stays editable; device, screen, preferred, target
                    // and scan-adjust controls are locked.
                    case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NORMAL_SFWA:
                        DeviceEnabled = false;
                        ScreenEnabled = false;
                        PreferredEnabled = false;
                        TargetEnabled = false;
                        TrayEnabled = true;
                        IsScanEnabled = false;
                        break;
                    // Mode value 8 gets the same locked layout as normal SFWA.
                    case (CEP_CALIB_CALIBMODE)8:
                        DeviceEnabled = false;
                        ScreenEnabled = false;
                        PreferredEnabled = false;
                        TargetEnabled = false;
                        TrayEnabled = true;
                        IsScanEnabled = false;
                        break;
                    default:
                        break;
                }
            }
        }




        /// <summary>
        /// Gets or sets the max value of 1D-FWA print LUT.
        /// </summary>
        public uint Lut1DFwaPrintMax
        {
            get
            {
                return _lut1DFwaPrintMax;
            }
            set
            {
                _lut1DFwaPrintMax = value;
                this.OnPropertyChanged("Lut1DFwaPrintMax");
            }
        }

        /// <summary>
        /// Gets or sets the minment value of 1D-FWA print LUT.
        /// </summary>
        public uint Lut1DFwaPrintMin
        {
            get
            {
                return _lut1DFwaPrintMin;
            }
            set
            {
                _lut1DFwaPrintMin = value;
                this.OnPropertyChanged("Lut1DFwaPrintMin");
            }
        }

        /// <summary>
        /// Gets or sets the default value of 1D-FWA print LUT.
        /// </summary>
        public uint Lut1DFwaPrintDef
        {
            get
            {
                return _lut1DFwaPrintDef;
            }
            set
            {
                _lut1DFwaPrintDef = value;
                this.OnPropertyChanged("Lut1DFwaPrintDef");
            }
        }

        /// <summary>
        /// Gets or sets the value which user input of 1D-FWA print LUT.
        /// </summary>
        public uint Lut1DFwaPrintUser
        {
            get
            {
                return _lut1DFwaPrintUser;
            }
            set
            {
                _lut1DFwaPrintUser = value;
                this.OnPropertyChanged("Lut1DFwaPrintUser");
            }
        }

        /// <summary>
        /// Gets or sets the value of 1D-FWA Fwa-scan LUT.
        /// </summary>
        public uint Lut1DFwaFwaScanDef
        {
            get
            {
                return _lut1DFwaFwaScanDef;
            }
            set
            {
                _lut1DFwaFwaScanDef = value;
                this.OnPropertyChanged("Lut1DFwaFwaScanDef");
            }
        }

        /// <summary>
        /// Gets or sets the max value of 3D-FWA print LUT.
        /// </summary>
        public uint Lut3DFwaPrintMax
        {
            get
            {
                return _lut3DFwaPrintMax;
            }
            set
            {
                _lut3DFwaPrintMax = value;
                this.OnPropertyChanged("Lut3DFwaPrintMax");
            }
        }

        /// <summary>
        /// Gets or sets the minment value of 3D-FWA print LUT.
        /// </summary>
        public uint Lut3DFwaPrintMin
        {
            get
            {
                return _lut3DFwaPrintMin;
            }
            set
            {
                _lut3DFwaPrintMin = value;
                this.OnPropertyChanged("Lut3DFwaPrintMin");
            }
        }

        /// <summary>
        /// Gets or sets the default value of 3D-FWA print LUT.
        /// </summary>
        public uint Lut3DFwaPrintDef
        {
            get
            {
                return _lut3DFwaPrintDef;
            }
            set
            {
                _lut3DFwaPrintDef = value;
                this.OnPropertyChanged("Lut3DFwaPrintDef");
            }
        }

        /// <summary>
        /// Gets or sets the value which user input of 3D-FWA print LUT.
        /// </summary>
        public uint Lut3DFwaPrintUser
        {
            get
            {
                return _lut3DFwaPrintUser;
            }
            set
            {
                _lut3DFwaPrintUser = value;
                this.OnPropertyChanged("Lut3DFwaPrintUser");
            }
        }

        /// <summary>
        /// Gets or sets the value of 3D-FWA Fwa-scan LUT.
        /// </summary>
        public uint Lut3DFwaFwaScanDef
        {
            get
            {
                return _lut3DFwaFwaScanDef;
            }
            set
            {
                _lut3DFwaFwaScanDef = value;
                this.OnPropertyChanged("Lut3DFwaFwaScanDef");
            }
        }



        /// <summary>
        /// Get the modified dictionary
        /// </summary>
        /// <returns>modified dict</returns>
        public PropDict GetModifiedDict()
        {
            // Copies each original entry whose key has not been modified, so user edits win and
            // untouched settings keep their stored values. For example, original {A:1, B:2} with
            // modified {B:5} gives {A:1, B:5}.
            if (_originalDict.item != null)
            {
                foreach (var items in _originalDict.item)
                {
                    if (!this._modifiedDict.Contains(items.key))
                    {
                        this._modifiedDict.Add(items.key, items.val);
                    }
                }
            }
            // The feedback number is written under the key FeedbackNum here, whereas the pre-check
            // and calculation requests write it under fbNum.
            if (!this._modifiedDict.Contains("FeedbackNum"))
            {
                this._modifiedDict.Add<uint>("FeedbackNum", this._fbNum);
            }
            else
            {
                this._modifiedDict.Set<uint>("FeedbackNum", this._fbNum);
            }
            // With no scan-adjust choice the file name is blanked, so the returned dictionary
            // carries no name even if ScanAdjustFile still holds one.
            if (NONE.Equals(SelectedScanValue))
            {
                _modifiedDict.Set<string>("ScanAdjustFile", string.Empty);
            }
            // Returns the shared modified dictionary itself, so the merged entries and the
            // feedback number stay in it for later requests.
            return this._modifiedDict;
        }
        /// <summary>
        /// Load 
        /// </summary>
        /// <param name="completed">completed flag</param>
        public override void Load(Action<bool> completed)
        {
            //Get init data
            PropDict calibInitInfo = new PropDict();
            // The init data request carries the target flag and the device id, and the target-list
            // request carries only the device id. reqScanInfo is filled later, only on the paths
            // that verify a scan-adjust file.
            calibInitInfo.Add<bool>("IsTarget", IsTarget);
            calibInitInfo.Add<uint>("IotId", IotId);
            PropDict tagetSearchInfo = new PropDict();
            tagetSearchInfo.Add<uint>("IotId", IotId);
            PropDict reqScanInfo = new PropDict();
            // Requests are chained. The target list comes first, and its entries are used later to
            // verify the target file in both mode branches; the init data follows. A failed result
            // at either step logs an error and ends with completed(false).
            ServiceLocator.Cms.GetCalTargetList(tagetSearchInfo, (resultTarget, arry) =>
            {
                if (ResourceResult.CMS_RESULT_SUCCESS == resultTarget)
                {
                    ServiceLocator.Cms.GetCalibInitData(calibInitInfo, (result, dict) =>
                    {
                        if (CmsResResult.CMS_RET_SUCCESS == result)
                        {
                            if (null != dict.item)
                            {
                                // if calibration target file is not being created:
                                if (!IsTarget)
                                {
                                    //set measure device items
                                    MesDeviceItems.Clear();
                                    // Only the FWA type offers a measuring device. If the list
                                    // ends up non-empty, its first entry becomes the selection.
                                    switch (_type)
                                    {
                                        case CALIB_TYPE.FWA:
                                            PropDict item4 = new PropDict();
                                            item4 = new PropDict();
                                            item4.Add<string>("Value", ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_DE_KEYENCE_SPECTOROM_VS1003).ToString());
                                            item4.Add<string>("Name", EnumUtility.GetString(CEP_MEASURETOOL.CEP_MEASURETOOL_DE_KEYENCE_SPECTOROM_VS1003));
                                            this.MesDeviceItems.Add(new CalibComboboxItemModel(item4));
                                            break;
                                        case CALIB_TYPE.ADJ:
                                            // do nothing
                                            break;
                                        default:
                                            break;
                                    }

                                    if (MesDeviceItems.Count > 0)
                                    {
                                        MesDevice = MesDeviceItems[0].Value;
                                    }
                                   
                                    // The stored algorithm id is selected only if it appears among
                                    // the offered algorithms; otherwise the first offered entry is
                                    // taken. For example, stored 4 with offered [2, 4] selects 4,
                                    // while stored 4 with offered [2, 3] selects 2.
                                    OrgMesDevice = dict.Get<uint>("MesDeviceId");
                                    AlgorithmItems.Clear();
                                    uint algorithm = dict.Get<uint>("CalibAlgoId");
                                    bool isExist = false;
                                    var arrayAlgorithm = dict.Get<PropArray>("Algorithm");
                                    if (null != arrayAlgorithm && arrayAlgorithm.Length > 0)
                                    {
                                        //change PropArray into object array
                                        var ary = ((object[])arrayAlgorithm.item).Select(x => ((uint)x).ToString());
                                        PropDict itemAlgorithm = new PropDict();
                                        foreach (var strItem in ary)
                                        {
                                            itemAlgorithm = new PropDict();
                                            itemAlgorithm.Add<string>("Value", strItem);
                                            itemAlgorithm.Add<string>("Name", EnumUtility.GetString((CEP_CALIB_CALIBALGO)uint.Parse(strItem)));
                                            AlgorithmItems.Add(new CalibComboboxItemModel(itemAlgorithm));
                                            if (algorithm == uint.Parse(strItem))
                                            {
                                                Algorithm = algorithm.ToString();
                                                isExist = true;
                                            }
                                        }
                                    }
                                    if (!isExist && AlgorithmItems.Count > 0)
                                    {
                                        // When the stored algorithm is not offered, the first
                                        // offered one is taken; with none offered, Algorithm keeps
                                        // its current value.
                                        Algorithm = AlgorithmItems[0].Value;
                                    }

                                    ScreenType = dict.Get<uint>("ScreenId").ToString();
                                    SelectedTrayNum = dict.Get<uint>("TrayId");
                                    TargetFile = dict.Get<string>("TargetName");
                                    // An empty stored target name is replaced by a paper-kind
                                    // string chosen by engine type: coated paper for cluster
                                    // engines, uncoated paper for all others.
                                    if (string.Empty.Equals(TargetFile)) {
                                        if (DeviceInfo.FindDeviceById(IotId).EngineType == UPD_ENGINE.UPD_ENGINE_CLUSTER)
                                        {
                                            TargetFile = ComboStrings.PaperKind_Kind_CoatedPaper;
                                        }
                                        else
                                        {
                                            TargetFile = ComboStrings.PaperKind_Kind_UnCoatedPaper;
                                        }
                                    }
                                    ScanAdjustFile = dict.Get<string>("ScanAdjustName");
                                    // The scan choice follows whether a scan-adjust name was
                                    // stored. The existence check further down may still reset it
                                    // to NONE.
                                    if (string.Empty.Equals(ScanAdjustFile))
                                    {
                                        SelectedScanValue = NONE;
                                    }
                                    else
                                    {
                                        SelectedScanValue = SELECTED;
                                    }
                                    SelectedOutputTrayValue = dict.Get<uint>("OutputTypeId");
                                    Lut3DFwaPrintMax = dict.Get<uint>("Lut3DFwaPrintMax");
                                    Lut3DFwaPrintMin = dict.Get<uint>("Lut3DFwaPrintMin");
                                    Lut3DFwaPrintDef = dict.Get<uint>("Lut3DFwaPrintDef");
                                    Lut3DFwaPrintUser = dict.Get<uint>("Lut3DFwaPrintUser");
                                    Lut3DFwaFwaScanDef = dict.Get<uint>("Lut3DFwaFwaScanDef");

                                   
                                    Lut1DFwaPrintMax = dict.Get<uint>("Lut1DFwaPrintMax");
                                    Lut1DFwaPrintMin = dict.Get<uint>("Lut1DFwaPrintMin");
                                    Lut1DFwaPrintDef = dict.Get<uint>("Lut1DFwaPrintDef");
                                    Lut1DFwaPrintUser = dict.Get<uint>("Lut1DFwaPrintUser");
                                    Lut1DFwaFwaScanDef = dict.Get<uint>("Lut1DFwaFwaScanDef");
                                    // CopyCount takes the user print value when it is nonzero,
                                    // else the default. The 3D group is used for the 3D full-FWA
                                    // algorithm and the 1D group for any other. For example,
                                    // Lut1DFwaPrintUser 0 with Lut1DFwaPrintDef 20 gives 20, and
                                    // User 15 gives 15. InputValue always takes the scan default
                                    // of the same group.
                                    if (Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.CEP_CALIB_CALIBALGO_3DICC_FULL_FWA).ToString()))
                                    {
                                        if (Lut3DFwaPrintUser == 0)
                                        {
                                            CopyCount = (int)Lut3DFwaPrintDef;
                                        }
                                        else
                                        {
                                            CopyCount = (int)Lut3DFwaPrintUser;
                                        }
                                        InputValue = (int)Lut3DFwaFwaScanDef;
                                    }
                                    else
                                    {
                                        if (Lut1DFwaPrintUser == 0)
                                        {
                                            CopyCount = (int)Lut1DFwaPrintDef;
                                        }
                                        else
                                        {
                                            CopyCount = (int)Lut1DFwaPrintUser;
                                        }
                                        InputValue = (int)Lut1DFwaFwaScanDef;
                                    }
                                }
                                // new mode.
                                if ((uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NORMAL_FWA == CalibModeId)
                                {
                                    // In the normal FWA mode, whatever IsTarget is, an empty
                                    // target name counts as present. Any other name must equal a
                                    // FileName in the target list fetched first.
                                    if (string.Empty.Equals(TargetFile))
                                    {
                                        isConTargetFile = true;
                                    }
                                    else
                                    {
                                        if (null != arry.item)
                                        {
                                            foreach (PropDict targetProp in ((object[])(arry.item)))
                                            {
                                                if (TargetFile == targetProp.Get<string>("FileName"))
                                                {
                                                    isConTargetFile = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                   
                                    // In this mode a missing target is not fatal. The name is
                                    // cleared, the target control is enabled and loading still
                                    // completes with true, so another file can be chosen.
                                    if (!isConTargetFile)
                                    {
                                        TargetEnabled = true;
                                        TargetFile = string.Empty;
                                        Logger.Error("TargetFile is not exist.");
                                        completed(true);
                                    }
                                    else
                                    {
                                        // Without a scan-adjust name there is nothing to verify,
                                        // so loading completes at once with the choice set to
                                        // NONE.
                                        if (string.Empty.Equals(ScanAdjustFile))
                                        {
                                            this.isConScan = true;
                                            SelectedScanValue = NONE;
                                            completed(true);
                                        }
                                        else
                                        {
                                            // Scan-adjust files are listed for the target name
                                            // stored in the init data, not for TargetFile, which
                                            // Load may have replaced.
                                            reqScanInfo.Add<uint>("IotId", IotId);
                                            reqScanInfo.Add<string>("TargetFileName", dict.Get<string>("TargetName"));
                                            reqScanInfo.Add<uint>("StarterType", 0x1);
                                            ServiceLocator.Cms.GetCalScanAdjustList(reqScanInfo, (resultScan, arryScan) =>
                                            {
                                                if (ResourceResult.CMS_RESULT_SUCCESS == resultScan)
                                                {
                                                    Logger.Info("Get calib init data success.");
                                                    if (null != arryScan.item)
                                                    {
                                                        foreach (PropDict scanProp in ((object[])(arryScan.item)))
                                                        {
                                                            if (ScanAdjustFile == scanProp.Get<string>("FileName"))
                                                            {
                                                                this.isConScan = true;
                                                                SelectedScanValue = SELECTED;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    // A stored scan-adjust file that is no longer listed
                                                    // is dropped. The choice goes back to NONE and the
                                                    // control is enabled, and loading still completes
                                                    // with true.
                                                    if (!isConScan)
                                                    {
                                                        IsScanEnabled = true;
                                                        ScanAdjustFile = string.Empty;
                                                        SelectedScanValue = NONE;
                                                    }
                                                    completed(true);
                                                }
                                                else
                                                {
                                                    Logger.Error("Get UI Calib Lut Info failed.");
                                                    completed(false);
                                                }
                                            });
                                        }

                                    }
                                }
                                else
                                {

                                    //Get ui data of calib lut
                                    PropDict rqInfo = new PropDict();
                                    // In any other mode the existing LUT named by LutName is read
                                    // through GetCalibLutInfo. The target list goes along so that
                                    // the existence check can set isConTargetFile.
                                    rqInfo.Add<uint>("IotId", IotId);
                                    rqInfo.Add<string>("lutName", LutName);
                                    rqInfo.Add<PropArray>("arryTargetFile", arry);
                                    GetCalibLutInfo(rqInfo, (getInfoRet => {
                                        // When reading the LUT information fails, both existence
                                        // flags are set true and loading ends with false.
                                        if (!getInfoRet)
                                        {
                                            isConTargetFile = true;
                                            isConScan = true;
                                            Logger.Error("Get UI Calib Lut Info failed.");
                                            completed(false);
                                        }
                                        else
                                        {
                                            // Unlike the normal FWA mode, a target or scan-adjust
                                            // file that is not listed here ends loading with false
                                            // instead of being cleared.
                                            if (!isConTargetFile)
                                            {
                                                Logger.Error("TargetFile is not exist.");
                                                completed(false);
                                            }
                                            else if (string.Empty.Equals(ScanAdjustFile))
                                            {
                                                isConScan = true;
                                                SelectedScanValue = NONE;
                                                completed(true);

                                            }
                                            else
                                            {
                                                // Here the scan-adjust list is requested for
                                                // TargetFile as it was set by GetCalibLutInfo.
                                                reqScanInfo.Add<uint>("IotId", IotId);
                                                reqScanInfo.Add<string>("TargetFileName", TargetFile);
                                                reqScanInfo.Add<uint>("StarterType", 0x1);
                                                ServiceLocator.Cms.GetCalScanAdjustList(reqScanInfo, (resultScan, arryScan) =>
                                                {
                                                    if (ResourceResult.CMS_RESULT_SUCCESS == resultScan)
                                                    {
                                                        Logger.Info("Get calib init data success.");
                                                        if (null != arryScan.item)
                                                        {
                                                            foreach (PropDict scanProp in ((object[])(arryScan.item)))
                                                            {
                                                                if (ScanAdjustFile.Equals(scanProp.Get<string>("FileName")))
                                                                {
                                                                    this.isConScan = true;
                                                                    SelectedScanValue = SELECTED;
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        // Reaching this point with isConScan still false
                                                        // means the name from the LUT information did not
                                                        // match any listed FileName.
                                                        if (!isConScan)
                                                        {
                                                            Logger.Error("ScanFile is not exist.");
                                                            completed(false);
                                                        }
                                                        else
                                                        {
                                                            completed(true);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        this.isConTargetFile = true;
                                                        this.isConScan = true;

                                                        Logger.Error("Get calib ScanAdjustList Info failed.");
                                                        completed(false);
                                                    }
                                                });
                                            }
                                        }
                                    })); 
                                }
                                // This runs once the branch above has issued its requests, not
                                // inside their callbacks. Each minimum size is multiplied by 1440
                                // and then divided by 254, so only the final quotient is
                                // truncated: 2540 gives 14400 and 100 gives 566. The backing
                                // fields are written directly, so Width and Height raise no change
                                // notification.
                                if (dict.Contains("FWAminSize100X"))
                                {
                                    this._width = dict.Get<uint>("FWAminSize100X") * 1440 / 254;
                                }
                                if (dict.Contains("FWAminSize100Y"))
                                {
                                    this._height = dict.Get<uint>("FWAminSize100Y") * 1440 / 254;

                                }
                            }
                            else
                            {
                                Logger.Error("Get calib init data failed.");
                                completed(false);
                            }
                        }
                        else
                        {
                            Logger.Error("Get calib init data failed.");
                            completed(false);
                        }
                    });
                }
                else
                {
                    // A failed target-list request ends loading before any init data is read.
                    Logger.Error("Get UI Calib Lut Info failed.");
                    completed(false);
                }
            });

        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed"> completed flag</param>
        public override void Apply(Action<bool> completed)
        {
            // Nothing is written on apply. The result is produced by StartLUTFile and the save
            // dialog instead.
            completed(true);
        }

        /// <summary>
        /// Calc lut pre check
        /// </summary>
        /// <param name="callback">callback flag</param>
        public void CalcUICalibLutPreCheck(Action<bool> callback)
        {
            // Same merge as GetModifiedDict: original entries whose keys are not yet modified are
            // copied into the shared modified dictionary.
            if (null != this._originalDict.item)
            {
                foreach (var items in this._originalDict.item)
                {
                    if (!this._modifiedDict.Contains(items.key))
                    {
                        this._modifiedDict.Add(items.key, items.val);
                    }
                }
            }
            // The feedback number goes under fbNum, added on the first call and overwritten on
            // later ones.
            if (this._modifiedDict.Contains("fbNum"))
            {
                this._modifiedDict.Set<uint>("fbNum", this._fbNum);
            }
            else
            {
                this._modifiedDict.Add<uint>("fbNum", this._fbNum);
            }
            // After a repeat request the mode moves from normal FWA or SFWA to its retake form.
            // Other modes, including a retake mode already set, stay unchanged, so repeating this
            // step in StartLUTFile changes nothing further.
            if (_fbNum > 0)
            {
                if ((uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NORMAL_FWA == CalibModeId)
                {
                    CalibModeId = (uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_RETAKE_FWA;
                }
                else if ((uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NORMAL_SFWA == CalibModeId)
                {
                    CalibModeId = (uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_RETAKE_SFWA;
                }
            }

            // The current statistics mode from the application settings is sent with the request
            // and replaces any earlier value.
            _modifiedDict.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            if (NONE.Equals(SelectedScanValue))
            {
                _modifiedDict.Set<string>("ScanAdjustFile", string.Empty);
            }
            // A successful result with a non-empty WarnList shows a warning and leaves the
            // decision to the user. Each known error code maps to its own error message and
            // callback(false).
            ResourceProxy.CalcUICalibLutPreCheck(this._modifiedDict, (preChecktResult, dict) =>
            {
                if (ResourceResult.CMS_RESULT_SUCCESS == preChecktResult)
                {
                    if (dict.Contains("WarnList") && dict.Get<PropArray>("WarnList").Length > 0)
                    {
                        //Warning message of repeating to get the target log
                        PropArray itemPropArray = dict.Get<PropArray>("WarnList");
                        // WarnList items are boxed uint values of CalibCalcMismatchType. Their
                        // display names are joined with a comma after every name but the one in
                        // the last position; for example, [1, 4, 2] gives three names with commas
                        // after the first two.
                        var ary = ((object[])itemPropArray.item).Select(x => (uint)x);
                        StringBuilder builder = new StringBuilder();
                        int index = 0;
                        //change PropArray into object array
                        foreach (uint i in ary)
                        {
                            builder.Append(EnumUtility.GetString((CalibCalcMismatchType)i));
                            if (++index < itemPropArray.Length)
                            {
                                builder.Append(ApplicationStrings.punctuation_Comma);
                            }
                        }                        
                        // Yes continues with callback(true). Any other answer logs a warning and
                        // returns false, so the settings can be changed before calculating again.
                        AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler
                        ((send, e) => {
                            var result = e.result;
                            //the button yes
                            if (result == AsyncMessageResult.YES)
                            {
                                //callback.Invoke(true) means change the flag of calc success to true;
                                callback.Invoke(true);
                            }
                            else
                            {
                                //negative logic;
                                Logger.Warn("Calculation LUT settings again.");
                                callback.Invoke(false);
                            }
                        }),
                        12, "calibCreation_TargetFile_Matching_warning", builder.ToString());
                    }
                    else
                    {
                        // No warnings were returned, so the pre-check passes directly.
                        callback.Invoke(true);
                    }
                }
                else if (ResourceResult.CMS_RESULT_NOT_EXIST_FILE == preChecktResult)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_fileNotExist_error");
                    callback.Invoke(false);
                }
                else if (ResourceResult.CMS_RESULT_GET_INFO_FAILED == preChecktResult)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_gettingInfoFailed_error");
                    callback.Invoke(false);
                }
                else if (ResourceResult.CMS_RESULT_DENSITY_NOT_CLEAR == preChecktResult)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_colorMeasurementNotClear");
                    callback.Invoke(false);
                }
                else if (ResourceResult.CMS_RESULT_NOT_EXIST_FILE_SCAN == preChecktResult)
                {
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_scanFileNotExist");
                    callback.Invoke(false);
                }
                else
                {
                    // Any result code not handled above gets the generic pre-check error.
                    Logger.Error("Calculation LUT precheck failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_precheck_error");
                    callback.Invoke(false);
                }
            });
        }
        
         /// <summary>
        /// Start to start lut file
        /// </summary>
        /// <param name="path">the path of the lut file</param>
        /// <param name="callback">callback flag</param>
        public void StartLUTFile(string path, Action<bool, string> callback)
        {
            //display  on Progress Bar
            if (progressFactory != null)
            {
                // If a progress window is attached through progressFactory, it shows the
                // calculation label and its buttons are disabled until the reply closes the
                // window.
                progressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_calculation_txt);
                progressFactory.SetButtonEnable(false);
            }
            // The merge and the feedback and mode updates repeat those of CalcUICalibLutPreCheck,
            // so this request is complete whether or not the pre-check ran first.
            if (null != _originalDict.item)
            {
                foreach (var items in _originalDict.item)
                {
                    if (!_modifiedDict.Contains(items.key))
                    {
                        _modifiedDict.Add(items.key, items.val);
                    }
                }
            }
            if (_modifiedDict.Contains("fbNum"))
            {
                _modifiedDict.Set<uint>("fbNum", this._fbNum);
            }
            else
            {
                _modifiedDict.Add<uint>("fbNum", this._fbNum);
            }
            if (_fbNum > 0)
            {
                if ((uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NORMAL_FWA == CalibModeId)
                {
                    CalibModeId = (uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_RETAKE_FWA;
                }
                else if ((uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_NORMAL_SFWA == CalibModeId)
                {
                    CalibModeId = (uint)CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_RETAKE_SFWA;
                }
            }
            // The colorimetry file path given by the caller is set only in this request.
            _modifiedDict.Set<string>("ColorimetryFilePath", path);
            _modifiedDict.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            if (NONE.Equals(SelectedScanValue))
            {
                _modifiedDict.Set<string>("ScanAdjustFile", string.Empty);
            }
            ResourceProxy.CalibStartCalc(this._modifiedDict, (startResult, dict) =>
            {
                if (null != progressFactory)
                {
                    // The progress window is closed as soon as any reply arrives, success or
                    // failure, before the results dialog or an error message appears.
                    progressFactory.IsAutoWindowClose = true;
                    ((Window)progressFactory.DialogView).Close(); 
                }
                //the start calib is COMPLETED    
                if (startResult == ResourceResult.CMS_RESULT_SUCCESS)
                {
                    // The results dialog receives the calculation output together with the current
                    // feedback number and the possibly changed retake mode.
                    CalibViewResultsFactory viewResult = new CalibViewResultsFactory(IotId, dict, _fbNum, CalibModeId);
                    viewResult.ShowDialog((resultRet, RepeatFbNum) =>
                    {
                        // Cancel ends with callback(true, null): finished, with no saved file
                        // name.
                        if (!BUTTON_TYPE.CANCEL.ToString().Equals(resultRet))
                        {
                            if (BUTTON_TYPE.PREVSAVE.ToString().Equals(resultRet))
                            {
                                IsPrevSave = true;
                            }
                            else if (BUTTON_TYPE.SAVE.ToString().Equals(resultRet))
                            {
                                IsPrevSave = false;
                            }
                            // repeat process
                            if (null != RepeatFbNum)
                            {
                                // A non-null RepeatFbNum starts another feedback run. The number
                                // is kept for the next requests, every control but the tray is
                                // locked, and the callback gets false with no file name.
                                this._fbNum = (uint)RepeatFbNum;
                                DeviceEnabled = false;
                                ScreenEnabled = false;
                                PreferredEnabled = false;
                                TargetEnabled = false;
                                TrayEnabled = true;
                                IsScanEnabled = false;
                                callback(false, null);
                            }
                            else
                            {
                                // Display names are built from the selected values. ScreenType,
                                // Algorithm and MesDevice must hold decimal numbers, because
                                // uint.Parse throws FormatException otherwise.
                                string screenType = EnumUtility.GetString((COMM_SCREEN_TYPE)uint.Parse(ScreenType));
                                string calibAlgo = EnumUtility.GetString((CEP_CALIB_CALIBALGO)uint.Parse(Algorithm));
                                string trayNumber = EnumUtility.GetString((COMM_TRAY)SelectedTrayNum);
                                string mesDevice = string.IsNullOrEmpty(MesDevice) ? string.Empty : EnumUtility.GetString((CEP_MEASURETOOL)uint.Parse(MesDevice));
                                // The save dialog receives both the display strings and the raw
                                // ids, plus the settings dictionary built by SetCalibUIParams and
                                // the comment read for an existing LUT.
                                CalibSaveAssignFactory assignSave = new CalibSaveAssignFactory(IotId, _printer, screenType, calibAlgo, TargetFile, trayNumber, SelectedTrayNum, CalibModeId, this._fbNum, _isPrevSave, mesDevice, ScanAdjustFile, MesDevice, this.SetCalibUIParams(), LutName, _comment);
                                assignSave.ShowDialog((saveRet, fileName) =>
                                {
                                    if (null != fileName)
                                    {                                      
                                        // A returned file name means the result was saved, and it
                                        // is passed on with true.
                                        callback(true, (string)fileName);
                                    }
                                    else
                                    {
                                        if (BUTTON_TYPE.RETURN.ToString().Equals(saveRet))
                                        {
                                            // Return from the save dialog reruns the whole
                                            // calculation with the same path, which reopens the
                                            // results dialog. That run's outcome is forwarded to
                                            // the original callback.
                                            this.StartLUTFile(path, (ret, name) =>
                                            {
                                                callback(ret, name);
                                            });
                                        }
                                        else
                                        {
                                            // Any other close without a file name ends as finished
                                            // with no file.
                                            callback(true, null);
                                        }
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
                    // The mismatch message is shown only when the reply holds Target_Mismatch
                    // equal to TARGET_MISMATCH. Any other failure gets the generic calculation
                    // error, and both end with callback(false, null).
                    if (dict != null && dict.Contains("Target_Mismatch") && dict.Get<int>("Target_Mismatch") == TARGET_MISMATCH)
                    {
                        AsyncMessage.ShowErrorMessage(null, "calibCreation_Target_Mismatch_error"); 
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "calibCreation_calcUICalibLut_error");
                    }
                    callback(false, null);
                }
            });
        }

        /// <summary>
        /// Get Calib Lut Info
        /// </summary>
        /// <param name="props">props value</param>
        /// <param name="callback">set the callback flag</param>
        private void GetCalibLutInfo(PropDict props, Action<bool> callback)
        {
            // The statistics mode is written into the caller's dictionary itself before it is
            // sent.
            props.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            ResourceProxy.GetUICalibLutInfo(props, (result, dict) =>
            {
                if (result.Equals(ResourceResult.CMS_RESULT_SUCCESS))
                {
                    // This reply uses its own key names (screenId, ScanAdjustFileName,
                    // TargetFileName, paperTrayId). Its values overwrite those Load may already
                    // have set from the init data.
                    if (dict != null)
                    {
                        ScreenType = dict.Get<uint>("screenId").ToString();
                        Algorithm = dict.Get<uint>("CalibAlgoId").ToString();
                        ScanAdjustFile = dict.Get<string>("ScanAdjustFileName");
                        // A null or empty scan-adjust name selects NONE; any other name selects
                        // SELECTED.
                        if (!string.IsNullOrEmpty(ScanAdjustFile))
                        {
                            SelectedScanValue = SELECTED;
                        }
                        else
                        {
                            SelectedScanValue = NONE;
                        }

                        TargetFile = dict.Get<string>("TargetFileName");
                        // isConTargetFile becomes true when TargetFile equals any FileName in the
                        // arryTargetFile list passed in. It is never set back to false here.
                        if (null != props.Get<PropArray>("arryTargetFile").item)
                        {
                            foreach (PropDict targetProp in ((object[])(props.Get<PropArray>("arryTargetFile").item)))
                            {
                                if (TargetFile.Equals(targetProp.Get<string>("FileName")))
                                {
                                    this.isConTargetFile = true;
                                }
                            }
                        }
                        this.OnPropertyChanged("TargetFile");
                        SelectedTrayNum = dict.Get<uint>("paperTrayId");                       
                        _comment = dict.Get<string>("Comment");
                    }
                    // Reports true for every successful reply, even one without a dictionary, in
                    // which case no values were read.
                    Logger.Info("Get ui calib lut info success.");
                    // result with success only;
                    callback(true);
                }
                else
                {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    callback(false);
                }
            });
        }

        /// <summary>
        /// Initializes the calibmodel
        /// </summary>
        /// <param name="isTarget">the falg of the value</param>
        /// <param name="factory">the factory of the calib</param> 
        /// <param name="iotId">the id of the flag</param>
        /// <param name="startType">start type of calib</param>
        /// <param name="printer">printer of calib</param>
        /// <param name="calibType">the value of the calib</param>
        /// <param name="lutName">the value of the lut</param>
        private void InitParams(bool isTarget, CalibFWACreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "")
        {
            IsTarget = isTarget;
            Factory = factory;
            IotId = iotId;
            // CalibModeId is set before Starter, and the Starter setter then applies the enable
            // flags for the start type.
            CalibModeId = (uint)startType;
            Starter = startType;
            _printer = printer;
            _type = calibType;
            LutName = lutName;
            // The defaults below hold until Load replaces them from stored data. CopyCount 11 and
            // InputValue 3 stay in effect when IsTarget makes Load skip that step.
            SelectedOutputTrayValue = (uint)COMM_EJSTACK_TYPE.COMM_EJSTACK_MAIN;
            CopyCount = 11;
            InputValue = 3;
            CalibFilePath = string.Empty;
            TrayMSIProps = new PropDict();
            ScanAdjustFile = string.Empty;
            MesDevice = string.Empty;
            ScreenType = VALUE200DOT;
            Algorithm = string.Empty;
            TargetFile = string.Empty;
            //set the FWA machine
            if (DeviceInfo.FindDeviceById(IotId).EngineType == UPD_ENGINE.UPD_ENGINE_CLUSTER)
            {
                // Only cluster engines get a preset measuring tool; for other engines FWAMeasureID
                // stays unset.
                FWAMeasureID = ((uint)CEP_MEASURETOOL.CEP_MEASURETOOL_DE_KEYENCE_SPECTOROM_VS1003).ToString();
            }
            // The feeder trays come from the first device whose Id equals IotId. Without a match,
            // the list created at field initialisation stays in place.
            foreach (var deviceInfoItem in DeviceInfo.Items)
            {
                if (deviceInfoItem.Id == IotId)
                {
                    FeederTray = deviceInfoItem.FeederTrays;
                    break;
                }
            }
            // Every tray except the COMM_TRAY_CASSETTE_1000 and COMM_TRAY_LCF_500 source types is
            // offered in the tray combo list.
            foreach (var item in this.FeederTray)
            {
                if (COMM_TRAY.COMM_TRAY_CASSETTE_1000 != item.SourceType && COMM_TRAY.COMM_TRAY_LCF_500 != item.SourceType)
                {
                    this.TrayCollection.Add(item);
                }
            }
            // The first tray of the full list becomes the initial selection, even when its type is
            // left out of TrayCollection. With no trays, tray number 1 is used.
            if (null != FeederTray && FeederTray.Count > 0)
            {
                SelectedTrayNum = FeederTray[0].Number;
            }
            else
            {
                SelectedTrayNum = 1;
            }
        }

        /// <summary>
        /// Set the UI params info
        /// </summary>
        /// <returns>the value of the dicitonary of the ui params</returns>
        private PropDict SetCalibUIParams()
        {
            // Builds the settings dictionary for the save dialog from the current choices, using
            // the same key names that Load reads from the init data.
            PropDict calibParams = new PropDict();
            // Algorithm and ScreenType must be decimal strings here. MesDeviceId takes the stored
            // OrgMesDevice rather than the combo selection.
            calibParams.Set<uint>("CalibAlgoId", uint.Parse(this.Algorithm));      
            calibParams.Set<uint>("MesDeviceId", OrgMesDevice);
            calibParams.Set<uint>("ScreenId", uint.Parse(this.ScreenType));
            calibParams.Set<uint>("TrayId", this.SelectedTrayNum);
            calibParams.Set<uint>("OutputTypeId", this.SelectedOutputTrayValue);       
            calibParams.Set<string>("ScanAdjustName", this.ScanAdjustFile);
            calibParams.Set<string>("TargetName", this.TargetFile);
            
            // DensityType carries the current statistics mode, while the IsEyeOneReaderUse flag
            // and CalibType are fixed values.
            calibParams.Set<uint>("DensityType", (uint)AppSettings.Current.CurrentStatMode);
            calibParams.Set<bool>("IsEyeOneReaderUse", false);
            calibParams.Set<uint>("CalibType", 1);
            // Only the group of the selected algorithm is written, with CopyCount as both the
            // default and the user print value. For example, CopyCount 11 and InputValue 3 with a
            // 1D algorithm give Lut1DFwaPrintDef 11, Lut1DFwaPrintUser 11 and Lut1DFwaFwaScanDef
            // 3.
            if (Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.CEP_CALIB_CALIBALGO_3DICC_FULL_FWA).ToString()))
            {
                calibParams.Set<uint>("Lut3DFwaPrintDef", (uint)CopyCount);
                calibParams.Set<uint>("Lut3DFwaPrintUser", (uint)CopyCount);
                calibParams.Set<uint>("Lut3DFwaFwaScanDef", (uint)InputValue);
            }
            else
            {
                calibParams.Set<uint>("Lut1DFwaPrintDef", (uint)CopyCount);
                calibParams.Set<uint>("Lut1DFwaPrintUser", (uint)CopyCount);
                calibParams.Set<uint>("Lut1DFwaFwaScanDef", (uint)InputValue);
            }

            return calibParams;
        }
    }
}
