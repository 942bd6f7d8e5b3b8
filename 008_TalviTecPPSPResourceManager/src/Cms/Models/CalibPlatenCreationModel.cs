/*
 * Holds the state of a dialog that sets up a platen calibration for one device, and drives the
 * service calls that fill and check that state. Construction fixes the device, start mode and tray
 * defaults. Load then chains three fetches: the target list, the initial calibration data and the
 * scanner adjust list. It fills the combo items and fields, and then either finishes at once for
 * device mode or fetches saved LUT settings through GetCalibLutInfo. The isConTargetFile and
 * isConScanner flags record whether stored file names were found in the fetched lists.
 * CalcUICalibLutPreCheck sends the settings built by GetModifiedDict for a precheck and turns
 * warnings and failures into messages.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models {
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.Printer.Models;
    using TalviTec.PPSP.Framework.Queue.Models;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Localizability;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using TalviTec.PPSP.Services;
    using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
    using static TalviTec.PPSP.Services.CommonInfoEnum;
    using static TalviTec.PPSP.Services.UPRTStructuresEnum;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Resources;
    using System.Text;

    /// <summary>
    /// Properties that use Get and Set keep their values in the inherited property store under
    /// string keys. The rest are backed by fields declared here and raise OnPropertyChanged
    /// themselves.
    /// </summary>
    public class CalibPlatenCreationModel : PropsDialogModel {
        /// <summary>
        /// All setup is done by InitParams, so the model is ready for Load as soon as construction
        /// returns. lutName defaults to empty and is later passed to GetCalibLutInfo as the lutName
        /// entry.
        /// </summary>
        public CalibPlatenCreationModel(bool isTarget, CalibPlatenCreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "") {
            this.InitParams(isTarget, factory, iotId, startType, printer, calibType, lutName);
        }

        #region Const

        private const string OK = "OK";

        private const string RETURN = "Return";

        /// <summary>
        /// NONE and SELECTED are the two values SelectedScanValue takes: NONE while no scanner
        /// adjust file is chosen, and SELECTED once one is. Load also assigns the same strings as
        /// the literals "1" and "2".
        /// </summary>
        private const string NONE = "1";

        private const string SELECTED = "2";

        /// <summary>
        /// Initial ScreenType set by InitParams; Load and GetCalibLutInfo replace it with the
        /// screen id from the service.
        /// </summary>
        private const string VALUE200DOT = "5";

        private const int READ_TARGETFILE = 8104;

        /// <summary>
        /// Measuring tool id that Load offers as the only MesDevice item outside target mode, and
        /// sets as both MesDevice and OrgMesDevice.
        /// </summary>
        private const uint CEP_MEASURETOOL_VL50 = 104;

        /// <summary>
        /// Default SelectedOutputTrayValue set by InitParams; outside target mode Load overwrites
        /// it from OutputTypeId.
        /// </summary>
        private const uint OUTPUT_FACEDOWN_OK = 2;

        /// <summary>
        /// Local algorithm ids used when comparing or assigning Algorithm strings. The combo item
        /// names in Load come from the enum of the same name in CEPCalibSeqStructures, which is
        /// named in full there because this nested type hides it. FXSINGLE is the Algorithm that
        /// Load sets, and GetModifiedDict forces PlatenMode to 0 while it is selected.
        /// </summary>
        public enum CEP_CALIB_CALIBALGO : uint {
            FXSINGLE = 1,
            FXBALANCE = 2,
            FX3D = 3,
            FX4D = 4,
            FFSINGLE = 11,
            FFGRAY = 12
        }
        #endregion

        /// <summary>
        /// These become true when Load or GetCalibLutInfo finds the stored target file or scanner
        /// adjust file in the lists fetched from the service, or when the name is empty. Nothing in
        /// this class sets them back to false, so they start false and only rise.
        /// </summary>
        public bool isConTargetFile;
        public bool isConScanner;
        private bool _isPrevSave = false;
        private CALIB_TYPE _type      = CALIB_TYPE.FWA;
        private CalibPlatenCreationFactory _factory;

        #region For Recalculation Mode 

        /// <summary>
        /// _orgMesDevice keeps the numeric measuring tool id beside the string MesDevice that the
        /// combo value uses.
        /// </summary>
        private uint _orgMesDevice;
        private string _lutName    = string.Empty;
        private string _printer    = string.Empty;
        private uint _lut1DPlatenPrintMax;
        private uint _lut1DPlatenPrintMin;
        private uint _lut1DPlatenPrintDef;
        private uint _lut1DPlatenPrintUser;

        private ObservableCollection<CalibComboboxItemModel> _mesDeviceItems = new ObservableCollection<CalibComboboxItemModel>();
        private ObservableCollection<CalibComboboxItemModel> _algorithmItems = new ObservableCollection<CalibComboboxItemModel>();

        /// <summary>
        /// _orgTargetFileName holds the file name as the service knows it, while TargetFile may be
        /// replaced by a locale display name. GetModifiedDict sends this original name.
        /// </summary>
        private string _orgTargetFileName    = string.Empty;
        private string _displayTargetFileName = string.Empty;

        /// <summary>
        /// InitParams replaces this with the matching device's FeederTrays. If no device has IotId,
        /// this initial list stays in place.
        /// </summary>
        private FeederTrayListModel _feederTray = new FeederTrayListModel(1);

        /// <summary>
        /// Trays offered for selection. InitParams fills it with every feeder tray except bypass
        /// and MSI ones.
        /// </summary>
        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();

        /// <summary>
        /// The enabled flags start true and are reset by the Starter setter. Load also re-enables
        /// the target and scan inputs in device mode when a stored name is not found.
        /// </summary>
        private bool _deviceEnabled = true;

        private bool _screenEnabled = true;

        private bool _preferredEnabled = true;

        private bool _targetEnabled = true;

        private bool _trayEnabled = true;

        private bool _isLoadEnabled = true;

        /// <summary>
        /// Feedback count sent by GetModifiedDict; any value above zero turns the two CRSP device
        /// modes into their IU counterparts there.
        /// </summary>
        private uint _fbNum;

        #endregion

        private ObservableCollection<string> _scanAdjustFiles = new ObservableCollection<string>();

        private string _selectedScanValue         = NONE;

        /// <summary>
        /// Starts at -1 and changes only through the CurrentStep setter.
        /// </summary>
        private int _currentStep                      = -1;

        /// <summary>
        /// InitParams assigns Starter through its setter, so the enabled flags match the start type
        /// rather than this default.
        /// </summary>
        private CEP_CALIB_CALIBMODE _starter          = CEP_CALIB_CALIBMODE.FX_CALIB_CRSP_DEVICE;

        private bool _isScanEnabled                   = true;

        /// <summary>
        /// Platen size defaults, kept when the init data carries no PlatenminSize100X or
        /// PlatenminSize100Y. Load overwrites these fields directly, without raising change
        /// notification.
        /// </summary>
        private uint _width = 119055;

        private uint _height = 158400;

        #region Properties

        public bool IsPrevSave
        {
            get { return this._isPrevSave; }
            set { this._isPrevSave = value; }
        }

        public string LutName {
            get {
                return this._lutName;
            }

            set {
                this._lutName = value;
                this.OnPropertyChanged("LutName");
            }
        }

        public string Printer {
            get {
                return this._printer;
            }

            set {
                this._printer = value;
                this.OnPropertyChanged("Printer");
            }
        }

        public CalibPlatenCreationFactory Factory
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
        /// Load reads this to choose between the device mode path and the GetCalibLutInfo path, and
        /// GetModifiedDict may rewrite it when FbNum is above zero.
        /// </summary>
        public uint CalibModeId
        {
            get
            {
                return this.Get<uint>("CalibModeId");
            }

            set
            {
                this.Set("CalibModeId", value);
            }
        }

        public bool IsTarget {
            get {
                return this.Get<bool>("IsTarget");
            }

            set {
                this.Set<bool>("IsTarget", value);
            }
        }

        public uint IotId {
            get {
                return this.Get<uint>("IotId");
            }

            set {
                this.Set<uint>("IotId", value);
            }
        }

        public int CopyCount {
            get {
                return this.Get<int>("CopyCount");
            }

            set {
                this.Set<int>("CopyCount", value);
            }
        }

        public string CalibFilePath {
            get {
                return this.Get<string>("CalibFilePath");
            }

            set {
                this.Set<string>("CalibFilePath", value);
            }
        }

        public string MesDevice {
            get {
                return this.Get<string>("MesDevice");
            }

            set {
                this.Set<string>("MesDevice", value);
            }
        }

        /// <summary>
        /// Numeric counterpart of MesDevice; Load sets both to the same tool id.
        /// </summary>
        public uint OrgMesDevice {
            get {
                return this._orgMesDevice;
            }

            set {
                this._orgMesDevice = value;
                this.OnPropertyChanged("OrgMesDevice");
            }
        }

        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems {
            get {
                return this._mesDeviceItems;
            }

            set {
                this._mesDeviceItems = value;
            }
        }

        public string ScreenType {
            get {
                return this.Get<string>("ScreenType");
            }

            set {
                this.Set<string>("ScreenType", value);
            }
        }

        public string Algorithm {
            get {
                return this.Get<string>("Algorithm");
            }

            set {
                this.Set<string>("Algorithm", value);
            }
        }

        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems {
            get {
                return this._algorithmItems;
            }

            set {
                this._algorithmItems = value;
            }
        }

        /// <summary>
        /// Setting TargetFile also copies the value into DisplayTargetFileName. So a locale name
        /// assigned in Load or GetCalibLutInfo becomes the display name, while OrgTargetFileName
        /// keeps the raw file name.
        /// </summary>
        public string TargetFile {
            get {
                return this.Get<string>("TargetFile");
            }

            set {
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
        /// Stored under the key TrayId rather than under the property name.
        /// </summary>
        public uint SelectedTrayNum {
            get {
                return this.Get<uint>("TrayId");
            }

            set {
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

        public uint SelectedOutputTrayValue {
            get {
                return this.Get<uint>("SelectedOutputTrayValue");
            }

            set {
                this.Set<uint>("SelectedOutputTrayValue", value);
            }
        }

        public bool DeviceEnabled
        {
            get
            {
                return this._deviceEnabled;
            }

            set
            {
                this._deviceEnabled = value;
                this.OnPropertyChanged("DeviceEnabled");
            }
        }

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

        public bool IsLoadEnabled
        {
            get
            {
                return this._isLoadEnabled;
            }

            set
            {
                this._isLoadEnabled = value;
                this.OnPropertyChanged("IsLoadEnabled");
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

        public ObservableCollection<string> ScanAdjustFiles
        {
            get
            {
                return this._scanAdjustFiles;
            }

            set
            {
                this._scanAdjustFiles = value;
                this.OnPropertyChanged("ScanAdjustFiles");
            }
        }

        /// <summary>
        /// Name of the scanner adjust file. An empty value pairs with SelectedScanValue NONE, in
        /// which case GetModifiedDict sends an empty ScanAdjustFile.
        /// </summary>
        public string ScanAdjustFile {
            get {
                return this.Get<string>("ScanAdjustFile");
            }

            set {
                this.Set<string>("ScanAdjustFile", value);
            }
        }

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

        public int CurrentStep
        {
            get
            {
                return this._currentStep;
            }

            set
            {
                this._currentStep = value;
                this.OnPropertyChanged("CurrentStep");
            }
        }

        public uint Lut1DPlatenPrintMax
        {
            get
            {
                return this._lut1DPlatenPrintMax;
            }

            set
            {
                this._lut1DPlatenPrintMax = value;
                this.OnPropertyChanged("Lut1DPlatenPrintMax");
            }
        }

        public uint Lut1DPlatenPrintMin
        {
            get
            {
                return this._lut1DPlatenPrintMin;
            }

            set
            {
                this._lut1DPlatenPrintMin = value;
                this.OnPropertyChanged("Lut1DPlatenPrintMin");
            }
        }

        public uint Lut1DPlatenPrintDef
        {
            get
            {
                return this._lut1DPlatenPrintDef;
            }

            set
            {
                this._lut1DPlatenPrintDef = value;
                this.OnPropertyChanged("Lut1DPlatenPrintDef");
            }
        }

        public uint Lut1DPlatenPrintUser
        {
            get
            {
                return this._lut1DPlatenPrintUser;
            }

            set
            {
                this._lut1DPlatenPrintUser = value;
                this.OnPropertyChanged("Lut1DPlatenPrintUser");
            }
        }

        public uint FbNum
        {
            get
            {
                return this._fbNum;
            }

            set
            {
                this._fbNum = value;
                this.OnPropertyChanged("FbNum");
            }
        }

        public bool IsScanEnabled
        {
            get
            {
                return this._isScanEnabled;
            }

            set
            {
                this._isScanEnabled = value;
                this.OnPropertyChanged("IsScanEnabled");
            }
        }

        public CEP_CALIB_CALIBMODE Starter
        {
            get
            {
                return this._starter;
            }

            set
            {
                this._starter = value;
                this.OnPropertyChanged("Starter");

                // Device mode opens every input, and the two platen modes lock every input except
                // the tray. Any other mode leaves the flags as they were.
                switch (this.Starter)
                {
                    case CEP_CALIB_CALIBMODE.FX_CALIB_CRSP_DEVICE:
                        this.DeviceEnabled = true;
                        this.ScreenEnabled = true;
                        this.PreferredEnabled = true;
                        this.TargetEnabled = true;
                        this.TrayEnabled = true;
                        this.IsScanEnabled = true;
                        break;
                    case CEP_CALIB_CALIBMODE.FX_CALIB_CRSP_DEVICE_PLATEN:
                    case CEP_CALIB_CALIBMODE.FX_CALIB_CRSP_PLATEN:
                        this.DeviceEnabled = false;
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        this.IsScanEnabled = false;
                        break;
                }
            }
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

        #endregion

        /// <summary>
        /// Builds the settings dictionary from the inherited _modifiedDict, first copying in each
        /// original entry whose key is not already there so the result holds the full set. Changed
        /// keys keep their values because Add runs only for missing keys. Algorithm must be
        /// non-null, since Equals is called on it; InitParams and Load always give it a string.
        /// </summary>
        public PropDict GetModifiedDict()
        {
            if (this._originalDict.item != null)
            {
                foreach (PropKeyValue keyValue in this._originalDict.item)
                {
                    if (!this._modifiedDict.Contains(keyValue.key))
                    {
                        this._modifiedDict.Add(keyValue.key, keyValue.val);
                    }
                }
            }

            // The feedback count is written under both FeedbackNum and fbNum.
            this._modifiedDict.Set("FeedbackNum", this.FbNum);
            // Algorithm holds the id as text, so FXSINGLE matches only the string "1".
            if (this.Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.FXSINGLE).ToString()))
            {
                this._modifiedDict.Set("PlatenMode", (uint)0);
            }

            this._modifiedDict.Set("TargetFile", this.OrgTargetFileName);
            this._modifiedDict.Set("fbNum", this.FbNum);
            // With a feedback count, device modes move to their IU form. For example, FbNum 2 in
            // FX_CALIB_CRSP_DEVICE becomes FX_CALIB_IU_DEVICE. The change stays on the model, so
            // later calls see the IU mode and no longer enter these branches.
            if (this.FbNum > 0 && this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.FX_CALIB_CRSP_DEVICE)
            {
                this.CalibModeId = (uint)CEP_CALIB_CALIBMODE.FX_CALIB_IU_DEVICE;
            }
            else if (this.FbNum > 0 && this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.FX_CALIB_CRSP_DEVICE_PLATEN)
            {
                this.CalibModeId = (uint)CEP_CALIB_CALIBMODE.FX_CALIB_IU_DEVICE_PLATEN;
            }

            // ScanAdjustFile can still hold a name while NONE is chosen, so the choice decides and
            // the sent entry is blanked.
            if (NONE.Equals(this.SelectedScanValue))
            {
                this._modifiedDict.Set("ScanAdjustFile", string.Empty);
            }

            // StatMode is read from the current application settings on every call, not kept from
            // the stored dictionaries.
            this._modifiedDict.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            return this._modifiedDict;
        }

        /// <summary>
        /// Runs three service calls in a chain, each started from the previous callback: the target
        /// list, the initial calibration data, then the scanner adjust list. Every path ends in
        /// exactly one call of completed. The first failed call gives false. Device mode gives true
        /// after matching the stored names, and other modes take their result from GetCalibLutInfo.
        /// </summary>
        public override void Load(Action<bool> completed) {
            PropDict reqInfo = new PropDict();
            reqInfo.Add<bool>("IsTarget", this.IsTarget);
            reqInfo.Add<uint>("IotId", this.IotId);

            PropDict reqTargetInfo = new PropDict();
            reqTargetInfo.Add<uint>("IotId", this.IotId);

            PropDict reqScannerInfo = new PropDict();

            // The target list arrives first as arry and is held by the nested callbacks for the
            // name matching further down.
            ServiceLocator.Cms.GetCalTargetList(reqTargetInfo, delegate(ResourceResult resultTarget, PropArray arry)
            {
                if (resultTarget == ResourceResult.OK)
                {
                    ServiceLocator.Cms.GetCalibInitData(reqInfo, delegate(CmsResResult result, PropDict dict)
                    {
                        if (result == CmsResResult.OK)
                        {
                            // The scanner request is filled only here, so it is never sent when
                            // the init data call fails.
                            reqScannerInfo.Add<uint>("IotId", IotId);
                            ResourceProxy.GetCalScannerAdjustList(reqScannerInfo, delegate(ResourceResult resultScanner, PropArray arryScanner)
                            {
                                if (resultScanner == ResourceResult.OK)
                                {
                                    // A null item leaves every field as InitParams set it, but the
                                    // flow still goes on to the mode checks.
                                    if (dict.item != null)
                                    {
                                        // Outside target mode, the combos and fields are filled
                                        // from the init data. In target mode they keep the
                                        // InitParams values, so TargetFile and ScanAdjustFile stay
                                        // empty.
                                        if (!this.IsTarget)
                                        {
                                            MesDeviceItems.Clear();
                                            PropDict mesNVL = new PropDict();
                                            mesNVL.Add("Value", CEP_MEASURETOOL_VL50.ToString());
                                            mesNVL.Add("Name", EnumUtility.GetString((CEP_MEASURETOOL)CEP_MEASURETOOL_VL50));
                                            MesDeviceItems.Add(new CalibComboboxItemModel(mesNVL));
                                            this.MesDevice = CEP_MEASURETOOL_VL50.ToString();
                                            this.OrgMesDevice = CEP_MEASURETOOL_VL50;

                                            AlgorithmItems.Clear();
                                            PropArray algorithms = dict.Get<PropArray>("Algorithm");

                                            // Each algorithm entry is cast to uint and turned into
                                            // its text id for Value and a display name for Name. A
                                            // null or empty array leaves AlgorithmItems empty.
                                            if (algorithms != null && algorithms.Length > 0)
                                            {
                                                IEnumerable<string> algorithmNos = algorithms.item.Select(x => ((uint)x).ToString());
                                                PropDict algorithmNV = new PropDict();
                                                foreach (string algorithmNo in algorithmNos)
                                                {
                                                    algorithmNV = new PropDict();
                                                    algorithmNV.Add("Value", algorithmNo);
                                                    algorithmNV.Add("Name", EnumUtility.GetString((TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBALGO)uint.Parse(algorithmNo)));
                                                    AlgorithmItems.Add(new CalibComboboxItemModel(algorithmNV));
                                                }
                                            }

                                            // The default is FXSINGLE whether or not the service
                                            // listed it.
                                            this.Algorithm = ((uint)CEP_CALIB_CALIBALGO.FXSINGLE).ToString();
                                            this.ScreenType = dict.Get<uint>("ScreenId").ToString();
                                            this.SelectedTrayNum = dict.Get<uint>("TrayId");
                                            this.TargetFile = dict.Get<string>("TargetName");
                                            this.OrgTargetFileName = dict.Get<string>("TargetName");
                                            // With no stored target name, a paper kind string is
                                            // used: the coated one for a color engine and the
                                            // uncoated one otherwise. It goes into
                                            // OrgTargetFileName too, so it is what GetModifiedDict
                                            // sends unless the list match below changes it.
                                            if (string.Empty.Equals(this.TargetFile))
                                            {
                                                var di = DeviceInfo.FindDeviceById(IotId);
                                                if (di.EngineType == UPD_ENGINE.COLOR)
                                                {
                                                    TargetFile = ComboStrings.PaperKind_Kind_CoatedPaper;
                                                    OrgTargetFileName = ComboStrings.PaperKind_Kind_CoatedPaper;
                                                }
                                                else
                                                {
                                                    TargetFile = ComboStrings.PaperKind_Kind_UnCoatedPaper;
                                                    OrgTargetFileName = ComboStrings.PaperKind_Kind_UnCoatedPaper;
                                                }
                                            }

                                            this.ScanAdjustFile = dict.Get<string>("ScannerAdjustName");
                                            // "1" and "2" are the same values as NONE and
                                            // SELECTED.
                                            if (string.Empty.Equals(this.ScanAdjustFile))
                                            {
                                                this.SelectedScanValue = "1";
                                            }
                                            else
                                            {
                                                this.SelectedScanValue = "2";
                                            }

                                            this.SelectedOutputTrayValue = dict.Get<uint>("OutputTypeId");
                                            this.Lut1DPlatenPrintMax = dict.Get<uint>("Lut1DPlatenPrintMax");
                                            this.Lut1DPlatenPrintMin = dict.Get<uint>("Lut1DPlatenPrintMin");
                                            this.Lut1DPlatenPrintDef = dict.Get<uint>("Lut1DPlatenPrintDef");
                                            this.Lut1DPlatenPrintUser = dict.Get<uint>("Lut1DPlatenPrintUser");

                                            // A user copy count of 0 falls back to the default.
                                            // User 0 with Def 3 gives CopyCount 3, while User 5
                                            // gives 5.
                                            if (this.Lut1DPlatenPrintUser == 0)
                                            {
                                                this.CopyCount = (int)this.Lut1DPlatenPrintDef;
                                            }
                                            else
                                            {
                                                this.CopyCount = (int)this.Lut1DPlatenPrintUser;
                                            }
                                        }

                                        // Sizes are scaled by 1440/254, multiplying first so the
                                        // integer division drops only the final fraction: 2540
                                        // becomes 2540 * 1440 / 254 = 14400. The product is a
                                        // uint, so an input above 2,982,616 wraps before the
                                        // division.
                                        if (dict.Contains("PlatenminSize100X"))
                                        {
                                            this._width = (dict.Get<uint>("PlatenminSize100X") * 1440) / 254;
                                        }

                                        if (dict.Contains("PlatenminSize100Y"))
                                        {
                                            this._height = (dict.Get<uint>("PlatenminSize100Y") * 1440) / 254;
                                        }
                                    }

                                    Logger.Info("Get calib init data success.");
                                    // Device mode finishes here without asking for saved LUT
                                    // settings; every other mode goes on to GetCalibLutInfo.
                                    if (this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.FX_CALIB_CRSP_DEVICE)
                                    {
                                        // Empty names count as consistent, since there is nothing
                                        // to look up.
                                        if (string.Empty.Equals(this.TargetFile) && string.Empty.Equals(this.ScanAdjustFile))
                                        {
                                            this.isConTargetFile = true;
                                            this.isConScanner = true;
                                        }
                                        else
                                        {
                                            if (string.Empty.Equals(this.TargetFile))
                                            {
                                                this.isConTargetFile = true;
                                            }
                                            else if (arry.item != null)
                                            {
                                                // The stored raw name is matched against FileName in
                                                // the target list. On a hit, TargetFile switches to
                                                // the entry's current locale name while
                                                // OrgTargetFileName keeps the raw one.
                                                foreach (PropDict print in (Array)arry.item)
                                                {
                                                    if (this.OrgTargetFileName == print.Get<string>("FileName"))
                                                    {
                                                        this.isConTargetFile = true;
                                                        TemplateItemModel target = new TemplateItemModel();
                                                        this.TargetFile = target.GetCurrentLocaleName(print, this.OrgTargetFileName);
                                                        break;
                                                    }
                                                }
                                            }

                                            // A stored target that is not in the list is cleared,
                                            // and the target input is enabled so another can be
                                            // chosen.
                                            if (!this.isConTargetFile)
                                            {
                                                this.TargetEnabled = true;
                                                this.TargetFile = string.Empty;
                                                this.OrgTargetFileName = string.Empty;
                                            }

                                            // The scanner adjust file follows the same rule: an
                                            // empty or found name counts as consistent. Otherwise
                                            // the name is cleared and SelectedScanValue goes back
                                            // to NONE.
                                            if (string.Empty.Equals(this.ScanAdjustFile))
                                            {
                                                this.isConScanner = true;
                                                this.SelectedScanValue = NONE;
                                            }
                                            else if (arryScanner.item != null)
                                            {
                                                foreach (PropDict scanner in (Array)arryScanner.item)
                                                {
                                                    if (this.ScanAdjustFile == scanner.Get<string>("FileName"))
                                                    {
                                                        this.isConScanner = true;
                                                        this.SelectedScanValue = SELECTED;
                                                        break;
                                                    }
                                                }
                                            }

                                            if (!this.isConScanner)
                                            {
                                                this.IsScanEnabled = true;
                                                this.ScanAdjustFile = string.Empty;
                                                this.SelectedScanValue = NONE;
                                            }
                                        }

                                        // In device mode the result is true even when a stored
                                        // name was missing and has been cleared.
                                        completed(true);
                                        return;
                                    }

                                    // The fetched lists travel in the request, so GetCalibLutInfo
                                    // can match the saved names against them without fetching
                                    // again.
                                    PropDict initDataProp = new PropDict();
                                    initDataProp.Add("IotId", this.IotId);
                                    initDataProp.Add("lutName", this._lutName);
                                    initDataProp.Add("arryTargetFile", arry);
                                    initDataProp.Add("arryScannerFile", arryScanner);

                                    this.GetCalibLutInfo(initDataProp, delegate(bool getInfoRet)
                                    {
                                        // On failure both flags are set true before false is
                                        // reported.
                                        if (!getInfoRet)
                                        {
                                            this.isConTargetFile = true;
                                            this.isConScanner = true;

                                            Logger.Error("Get UI Calib Lut Info failed.");
                                            completed(false);
                                            return;
                                        }

                                        // An empty scanner adjust name is enough for success here,
                                        // whatever isConTargetFile holds.
                                        if (string.Empty.Equals(this.ScanAdjustFile))
                                        {
                                            this.isConScanner = true;
                                            completed(true);
                                            return;
                                        }

                                        // Otherwise both stored names must have been found. A name
                                        // missing from its list gives false, and unlike device
                                        // mode the fields are not cleared.
                                        if (this.isConTargetFile && this.isConScanner)
                                        {
                                            completed(true);
                                            return;
                                        }

                                        completed(false);
                                        return;
                                    });

                                    return;
                                }

                                Logger.Error("Get calib init data failed.");
                                completed(false);
                            });

                            return;
                        }

                        Logger.Error("Get UI Calib Lut Info failed.");
                        completed(false);
                    });
                }
                else
                {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Reports success at once without sending anything. The settings leave this model through
        /// CalcUICalibLutPreCheck, which builds them with GetModifiedDict.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Stores the result of GetModifiedDict in _modifiedDict and sends it for a precheck.
        /// callback gets true when the check passes without warnings or the user accepts the
        /// warning. It gets false when the user declines, or when the check fails after an error
        /// message has been requested.
        /// </summary>
        public void CalcUICalibLutPreCheck(Action<bool> callback)
        {
            this._modifiedDict = this.GetModifiedDict();
            ResourceProxy.CalcUICalibLutPreCheck(this._modifiedDict, delegate(ResourceResult preChecktResult, PropDict dict)
            {
                if (preChecktResult == ResourceResult.OK)
                {
                    // A missing or empty WarnList counts as a plain pass.
                    if (dict.Contains("WarnList"))
                    {
                        if (dict.Get<PropArray>("WarnList").Length > 0)
                        {
                            PropArray arry = dict.Get<PropArray>("WarnList");
                            // Warning ids become names joined by the punctuation_Comma string; ids
                            // 4 and 7 give the name of 4, the comma, then the name of 7. The comma
                            // is left out by comparing each id with the last id's value, so ids 3,
                            // 5, 3 give name3 name5, name3, with the comma only after 5.
                            IEnumerable<uint> warnLists = arry.item.Select(x => (uint)x);
                            StringBuilder messageStr = new StringBuilder();
                            foreach (uint id in warnLists)
                            {
                                messageStr.Append(EnumUtility.GetString((CalibCalcMismatchType)id));
                                if (id != (uint)((Array)arry.item).GetValue(arry.Length - 1))
                                {
                                    messageStr.Append(ApplicationStrings.punctuation_Comma);
                                }
                            }

                            // OK accepts the listed mismatches and passes the check. Any other
                            // answer returns false, so the LUT settings can be changed and checked
                            // again.
                            AsyncMessage.ShowWarningMessage((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    callback(true);
                                }
                                else
                                {
                                    Logger.Warn("Calculation LUT settings again.");
                                    callback(false);
                                }
                            }, 12, "calibCreation_TargetFile_Matching_warning", messageStr.ToString());
                        }
                        else
                        {
                            callback(true);
                        }
                    }
                    else
                    {
                        callback(true);
                    }
                }
                else
                {
                    // A failed precheck carries its scan or measure reason as the resource
                    // result value. Every branch shows its message and then calls back false.
                    switch (preChecktResult)
                    {
                        case ResourceResult.CalibResReadTagetFile:
                            Logger.Error("Calculation LUT precheck failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_readTargetFileFailed_error");
                            break;
                        case ResourceResult.CalibCalcIotInfoInvalid:
                            Logger.Error("Calculation LUT precheck failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_gettingInfoFailed_error");
                            break;
                        case ResourceResult.CalibCalcMesdeviceInvalid:
                            Logger.Error("Calculation LUT precheck failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_colorMeasurementNotClear");
                            break;
                        case ResourceResult.CalibResReadScanAdjustFile:
                            Logger.Error("Calculation LUT precheck failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_scanAdjustFileFailed_error");
                            break;
                        case ResourceResult.CalibCalcTargetMismatch:
                            Logger.Error("Calculation LUT CalibCalcTargetMismatch failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_targetMismatch_error");
                            break;
                        case ResourceResult.CalibMesAlgoMidmatchScanadj:
                            Logger.Error("Calculation LUT CalibMesAlgoMidmatchScanadj failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_mesAlgoMismatchScanadj_error");
                            break;
                        case ResourceResult.CalibResReadScannerFile:
                            Logger.Error("Calculation LUT CalibResReadScannerFile failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_readScannerfileFailed_error");
                            break;
                        // Any result not listed above falls back to the general precheck message.
                        default:
                            Logger.Error("Calculation LUT precheck failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_precheck_error");
                            break;
                    }

                    // Every failure branch ends here, so callback gets false exactly once, after
                    // its message has been requested.
                    callback(false);
                }
            });
        }

        /// <summary>
        /// Fetches the saved LUT settings for props (IotId, lutName and the two lists from Load)
        /// and copies them onto the model. The saved target and scanner adjust names are matched
        /// against the lists in the same way Load does. callback gets true for any OK result, even
        /// with a null dict, and false otherwise.
        /// </summary>
        private void GetCalibLutInfo(PropDict props, Action<bool> callback)
        {
            // StatMode is written into the caller's dictionary itself, so props changes as a side
            // effect.
            props.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);

            ResourceProxy.GetUICalibLutInfo(props, (result, dict) =>
            {
                if (result.Equals(ResourceResult.OK))
                {
                    if (dict != null)
                    {
                        this.ScreenType = dict.Get<uint>("screenId").ToString();
                        this.Algorithm = dict.Get<uint>("CalibAlgoId").ToString();
                        this.ScanAdjustFile = dict.Get<string>("ScannerAdjustFileName");
                        // The scan choice follows the name: a non-empty name gives SELECTED, and
                        // an empty or null one gives NONE.
                        if (!string.IsNullOrEmpty(this.ScanAdjustFile))
                        {
                            this.SelectedScanValue = SELECTED;
                        }
                        else
                        {
                            this.SelectedScanValue = NONE;
                        }

                        this.TargetFile = dict.Get<string>("TargetFileName");
                        this.OrgTargetFileName = dict.Get<string>("TargetFileName");

                        // With a null item no match is tried, and isConTargetFile keeps its
                        // earlier value.
                        if (props.Get<PropArray>("arryTargetFile").item != null)
                        {
                            foreach (PropDict targetDict in (Array)props.Get<PropArray>("arryTargetFile").item)
                            {
                                if (this.OrgTargetFileName == targetDict.Get<string>("FileName"))
                                {
                                    this.isConTargetFile = true;
                                    TemplateItemModel target = new TemplateItemModel();
                                    this.TargetFile = target.GetCurrentLocaleName(targetDict, this.OrgTargetFileName);
                                    break;
                                }
                            }
                        }

                        // Scanner matching runs only when the scanner list has items, so an empty
                        // name is marked consistent only in that case. Load's callback treats an
                        // empty name as success either way.
                        if (props.Get<PropArray>("arryScannerFile").item != null)
                        {
                            if (string.Empty.Equals(this.ScanAdjustFile))
                            {
                                this.isConScanner = true;
                                this.SelectedScanValue = NONE;
                            }
                            else
                            {
                                foreach (PropDict scannerAdj in (Array)props.Get<PropArray>("arryScannerFile").item)
                                {
                                    if (this.ScanAdjustFile == scannerAdj.Get<string>("FileName"))
                                    {
                                        this.isConScanner = true;
                                        this.SelectedScanValue = SELECTED;
                                        break;
                                    }
                                }
                            }
                        }

                        // Change notification for TargetFile is raised explicitly after the locale
                        // name swap.
                        this.OnPropertyChanged("TargetFile");
                        // The tray comes from paperTrayId and replaces the one InitParams chose.
                        this.SelectedTrayNum = dict.Get<uint>("paperTrayId");
                    }

                    Logger.Info("Get ui calib lut info success.");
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
        /// Sets every value the dialog starts from. Starter goes through its setter, so the enabled
        /// flags are set here to match the start type.
        /// </summary>
        private void InitParams(
            bool isTarget,
            CalibPlatenCreationFactory factory,
            uint iotId,
            CEP_CALIB_CALIBMODE startType,
            string printer,
            CALIB_TYPE calibType,
            string lutName = "")
        {
            this.IsTarget = isTarget;
            this.Factory = factory;
            this.IotId = iotId;
            this.CalibModeId = (uint)startType;
            this.Starter = startType;
            this.Printer = printer;
            this._type = calibType;
            this.LutName = lutName;
            this.SelectedOutputTrayValue = (uint)OUTPUT_FACEDOWN_OK;
            // These defaults stay in place wherever Load does not overwrite them, for example
            // CopyCount 1 in target mode.
            this.CopyCount = 1;
            this.CalibFilePath = string.Empty;
            this.TrayMSIProps = new PropDict();
            this.ScanAdjustFile = string.Empty;
            this.MesDevice = string.Empty;
            this.ScreenType = VALUE200DOT;
            this.Algorithm = string.Empty;
            // Every string property starts empty rather than null. Algorithm.Equals in
            // GetModifiedDict needs a non-null value.
            this.TargetFile = string.Empty;

            // The first device whose Id equals IotId supplies the feeder trays.
            foreach (DeviceInfo device in DeviceInfo.Items)
            {
                if (device.Id == this.IotId)
                {
                    this.FeederTray = device.FeederTrays;
                    break;
                }
            }

            // Bypass and MSI trays are left out of TrayCollection.
            foreach (FeederTrayItemModel item in this.FeederTray)
            {
                if (COMM_TRAY.TRAY_BYPASS != item.SourceType && COMM_TRAY.TRAY_MSI != item.SourceType)
                {
                    this.TrayCollection.Add(item);
                }
            }

            // The selected tray is the first entry of the full FeederTray list, which may be a
            // bypass or MSI tray that TrayCollection does not contain. An empty list falls back to
            // tray 1.
            if (this.FeederTray != null && this.FeederTray.Count > 0)
            {
                this.SelectedTrayNum = this.FeederTray[0].Number;
            }
            else
            {
                this.SelectedTrayNum = 1;
            }
        }
    }
}
