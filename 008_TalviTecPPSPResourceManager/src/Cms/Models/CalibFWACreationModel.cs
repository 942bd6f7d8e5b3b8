using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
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
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.ResourceManager.PPSP.Cms;
using System.Runtime.InteropServices;

namespace TalviTec.PPSP.ResourceManager.Cms.Models {
    /// <summary>
    /// FWA calibration creation model
    /// </summary>
    public class CalibFWACreationModel : PropsDialogModel {

        public bool isConTargetFile = false;
        public bool isConScan = false;
        private const string OK = "OK";
        private const string RETURN = "Return";
        private const string NONE = "1";
        private const string SELECTED = "2";
        private const string VALUE200DOT = "5";

        private uint _fbNum = 0;
        private string _comment = string.Empty;

        private string _printer = string.Empty;
        public CalibProgressFactory progressFactory;


        private const int ERROR_MEASUREDATA_WHITEDIFF = 5031; // 異動値差が大きい
        private const int ERROR_TIFF_REGIMARK = 5203;         // UIレジマーク範囲外
        private const int DIFF_PAPER_WHITE = 5501;            // 紙白点差異チェック異常
        private const int ERROR_3D_TARGET_FILE = 5502;        // Fiery 3DLUT targetファイル不正エラー
        private const int ERROR_3D_MEASURE_FILE_READ = 5503;  // Fiery 3DLUT 測定データファイル(.txt)読込みエラー
        private const int ERROR_3D_MEASURE_IOT = 5504;        // Fiery 3DLUT IOT取得エラー
        private const int ERROR_OUTOFRANGE_HUE = 5992;        // 測定値がほぼ同色（色相値絶対値差が20以内と画像処理装置を疑う。）
        private const int ERROR_OUTOFRANGE_LAB = 5995;        // 測定値がなす角を測定できない。
        private const int TARGET_MISMATCH = 6017;
        private const int READ_TARGETFILE = 8104;
        private CALIB_TYPE _type = CALIB_TYPE.FWA;

        [DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();

        [DllImport("user32.dll")]
        public static extern IntPtr SetActiveWindow(IntPtr window);
       /// <summary>
        /// Init
        /// </summary>
        public CalibFWACreationModel(bool isTarget, CalibFWACreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "") {
            InitParams(isTarget, factory, iotId, startType, printer, calibType, lutName);
        }

        #region ============ Framework Properties ===========

        private uint _width = 119055;
        /// <summary>
        /// Width
        /// </summary>
        public uint Width {
            get {
                return _width;
            }
            set {
                _width = value;
                this.OnPropertyChanged("Width");
            }
        }

        private uint _height = 158400;
        /// <summary>
        /// Height
        /// </summary>
        public uint Height {
            get {
                return _height;
            }
            set {
                _height = value;
                this.OnPropertyChanged("Height");
            }
        }

        private bool _isPrevSave;
        /// <summary>
        /// is PreSave or Save
        /// </summary>
        public bool IsPrevSave {
            get {
                return _isPrevSave;
            }
            set {
                _isPrevSave = value;
            }
        }

        private CalibFWACreationFactory _factory;
        /// <summary>
        /// factory
        /// </summary>
        public CalibFWACreationFactory Factory {
            get {
                return _factory;
            }
            set {
                _factory = value;
            }
        }

        /// <summary>
        /// CalibModeId
        /// </summary>
        public uint CalibModeId {
            get {
                return Get<uint>("CalibModeId");
            }
            set {
                Set<uint>("CalibModeId", value);
            }
        }

        /// <summary>
        /// LutName
        /// </summary>
        public string LutName {
            get {
                return Get<string>("LutName");
            }
            set {
                Set<string>("LutName", value);
            }
        }
        /// <summary>
        /// IsTarget
        /// </summary>
        public bool IsTarget {
            get {
                return Get<bool>("IsTarget");
            }
            set {
                Set<bool>("IsTarget", value);
            }
        }
        /// <summary>
        /// IotId
        /// </summary>
        public uint IotId {
            get {
                return Get<uint>("IotId");
            }
            set {
                Set<uint>("IotId", value);
            }
        }

        /// <summary>
        /// OutputTray
        /// </summary>
        public uint SelectedOutputTrayValue {
            get {
                return Get<uint>("SelectedOutputTrayValue");
            }
            set {
                Set<uint>("SelectedOutputTrayValue", value);
            }
        }

        /// <summary>
        /// copyCount
        /// </summary>
        public int CopyCount {
            get {
                return Get<int>("CopyCount");
            }
            set {
                Set<int>("CopyCount", value);
            }
        }

        /// <summary>
        /// inputValue
        /// </summary>
        public int InputValue {
            get {
                return Get<int>("InputValue");
            }
            set {
                Set<int>("InputValue", value);
            }
        }

        /// <summary>
        /// CalibFilePath
        /// </summary>
        public string CalibFilePath {
            get {
                return Get<string>("CalibFilePath");
            }
            set {
                Set<string>("CalibFilePath", value);
            }
        }

        /// <summary>
        /// MesDevice
        /// </summary>
        public string MesDevice {
            get {
                return Get<string>("MesDevice");
            }
            set {
                Set<string>("MesDevice", value);
            }
        }

        private uint _orgMesDevice = 0;
        /// <summary>
        /// OrgMesDevice
        /// </summary>
        public uint OrgMesDevice {
            get {
                return _orgMesDevice;
            }
            set {
                _orgMesDevice = value;
                this.OnPropertyChanged("OrgMesDevice");
            }
        }

        /// <summary>
        /// FWAMeasureID
        /// </summary>
        public string FWAMeasureID {
            get {
                return Get<string>("FWAMeasureID");
            }
            set {
                Set<string>("FWAMeasureID", value);
            }
        }

        private ObservableCollection<CalibComboboxItemModel> _mesDeviceItems = new ObservableCollection<CalibComboboxItemModel>();
        /// <summary>
        /// MesDeviceItems
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems {
            get {
                return _mesDeviceItems;
            }
            set {
                _mesDeviceItems = value;
            }
        }

        /// <summary>
        /// ScreenType
        /// </summary>
        public string ScreenType {
            get {
                return Get<string>("ScreenType");
            }
            set {
                Set<string>("ScreenType", value);
            }
        }

        /// <summary>
        /// Algorithm
        /// </summary>
        public string Algorithm {
            get {
                return Get<string>("Algorithm");
            }
            set {
                Set<string>("Algorithm", value);
            }
        }

        private ObservableCollection<CalibComboboxItemModel> _algorithmItems = new ObservableCollection<CalibComboboxItemModel>();
        /// <summary>
        /// AlgorithmItems
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems {
            get {
                return _algorithmItems;
            }
            set {
                _algorithmItems = value;
            }
        }

        /// <summary>
        /// TargetFile
        /// </summary>
        public string TargetFile {
            get {
                return Get<string>("TargetFile");
            }
            set {
                Set<string>("TargetFile", value);
                DisplayTargetFileName = value;
            }
        }

        private string _orgTargetFileName = string.Empty;
        /// <summary>
        /// OrgTargetFileName
        /// </summary>
        public string OrgTargetFileName {
            get {
                return _orgTargetFileName;
            }
            set {
                _orgTargetFileName = value;
            }
        }

        private string _displayTargetFileName = string.Empty;
        /// <summary>
        /// DisplayTargetFileName
        /// </summary>
        public string DisplayTargetFileName {
            get {
                return _displayTargetFileName;
            }
            set {
                _displayTargetFileName = value;
            }
        }

        // Input Paper Properties
        /// <summary>
        /// Selected Tray Number
        /// </summary>
        public uint SelectedTrayNum {
            get {
                return Get<uint>("TrayId");
            }
            set {
                Set<uint>("TrayId", value);
            }
        }

        private FeederTrayListModel _feederTray = new FeederTrayListModel(1);
        /// <summary>
        /// Feeder tray
        /// </summary>
        public FeederTrayListModel FeederTray {
            get {
                return _feederTray;
            }
            set {
                _feederTray = value;
            }
        }

        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();
        /// <summary>
        /// tray Collection
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayCollection {
            get {
                return _trayCollection;
            }
            set {
                _trayCollection = value;
            }
        }

        private bool _deviceEnabled = true;
        public bool DeviceEnabled {
            get {
                return _deviceEnabled;
            }
            set {
                _deviceEnabled = value;
                this.OnPropertyChanged("DeviceEnabled");
            }
        }

        private bool _screenEnabled = true;
        public bool ScreenEnabled {
            get {
                return _screenEnabled;
            }
            set {
                _screenEnabled = value;
                this.OnPropertyChanged("ScreenEnabled");
            }
        }

        private bool _preferredEnabled = true;
        public bool PreferredEnabled {
            get {
                return _preferredEnabled;
            }
            set {
                _preferredEnabled = value;
                this.OnPropertyChanged("PreferredEnabled");
            }
        }

        private bool _targetEnabled = true;
        public bool TargetEnabled {
            get {
                return _targetEnabled;
            }
            set {
                _targetEnabled = value;
                this.OnPropertyChanged("TargetEnabled");
            }
        }

        private bool _trayEnabled = true;
        public bool TrayEnabled {
            get {
                return _trayEnabled;
            }
            set {
                _trayEnabled = value;
                this.OnPropertyChanged("TrayEnabled");
            }
        }
        public PropDict TrayMSIProps {
            get {
                return Get<PropDict>("TrayMSIProps");
            }
            set {
                Set<PropDict>("TrayMSIProps", value);
            }
        }

        public string ScanAdjustFile {
            get {
                return Get<string>("ScanAdjustFile");
            }
            set {
                Set<string>("ScanAdjustFile", value);
            }
        }

        private string _selectedScanValue = NONE;
        public string SelectedScanValue {
            get {
                return _selectedScanValue;
            }
            set {
                _selectedScanValue = value;
                this.OnPropertyChanged("SelectedScanValue");
            }
        }

        private bool _isScanEnabled = true;
        public bool IsScanEnabled {
            get {
                return _isScanEnabled;
            }
            set {
                _isScanEnabled = value;
                this.OnPropertyChanged("IsScanEnabled");
            }
        }

        private CEP_CALIB_CALIBMODE _starter = CEP_CALIB_CALIBMODE.LUTFILE;
        public CEP_CALIB_CALIBMODE Starter {
            get {
                return _starter;
            }
            set {
                _starter = value;
                this.OnPropertyChanged("Starter");

                // IOTYESLUTFILE and IOTYESPM lock everything but the tray. Any other mode leaves
                // the enabled flags as they were.
                switch (Starter) {
                    case CEP_CALIB_CALIBMODE.LUTFILE:
                        DeviceEnabled = true;
                        ScreenEnabled = true;
                        PreferredEnabled = true;
                        TargetEnabled = true;
                        TrayEnabled = true;
                        IsScanEnabled = true;
                        break;

                    case CEP_CALIB_CALIBMODE.IOTYESLUTFILE:
                        DeviceEnabled = false;
                        ScreenEnabled = false;
                        PreferredEnabled = false;
                        TargetEnabled = false;
                        TrayEnabled = true;
                        IsScanEnabled = false;
                        break;

                    case CEP_CALIB_CALIBMODE.IOTYESPM:
                        DeviceEnabled = false;
                        ScreenEnabled = false;
                        PreferredEnabled = false;
                        TargetEnabled = false;
                        TrayEnabled = true;
                        IsScanEnabled = false;
                        break;
                }
            }
        }

        private uint _lut1DFwaPrintMax;
        public uint Lut1DFwaPrintMax {
            get {
                return _lut1DFwaPrintMax;
            }
            set {
                _lut1DFwaPrintMax = value;
                this.OnPropertyChanged("Lut1DFwaPrintMax");
            }
        }

        private uint _lut1DFwaPrintMin;
        public uint Lut1DFwaPrintMin {
            get {
                return _lut1DFwaPrintMin;
            }
            set {
                _lut1DFwaPrintMin = value;
                this.OnPropertyChanged("Lut1DFwaPrintMin");
            }
        }

        private uint _lut1DFwaPrintDef;
        public uint Lut1DFwaPrintDef {
            get {
                return _lut1DFwaPrintDef;
            }
            set {
                _lut1DFwaPrintDef = value;
                this.OnPropertyChanged("Lut1DFwaPrintDef");
            }
        }

        private uint _lut1DFwaPrintUser;
        public uint Lut1DFwaPrintUser {
            get {
                return _lut1DFwaPrintUser;
            }
            set {
                _lut1DFwaPrintUser = value;
                this.OnPropertyChanged("Lut1DFwaPrintUser");
            }
        }

        private uint _lut1DFwaFwaScanDef;
        public uint Lut1DFwaFwaScanDef {
            get {
                return _lut1DFwaFwaScanDef;
            }
            set {
                _lut1DFwaFwaScanDef = value;
                this.OnPropertyChanged("Lut1DFwaFwaScanDef");
            }
        }

        private uint _lut3DFwaPrintMax;
        public uint Lut3DFwaPrintMax {
            get {
                return _lut3DFwaPrintMax;
            }
            set {
                _lut3DFwaPrintMax = value;
                this.OnPropertyChanged("Lut3DFwaPrintMax");
            }
        }

        private uint _lut3DFwaPrintMin;
        public uint Lut3DFwaPrintMin {
            get {
                return _lut3DFwaPrintMin;
            }
            set {
                _lut3DFwaPrintMin = value;
                this.OnPropertyChanged("Lut3DFwaPrintMin");
            }
        }

        private uint _lut3DFwaPrintDef;
        public uint Lut3DFwaPrintDef {
            get {
                return _lut3DFwaPrintDef;
            }
            set {
                _lut3DFwaPrintDef = value;
                this.OnPropertyChanged("Lut3DFwaPrintDef");
            }
        }

        private uint _lut3DFwaPrintUser;
        public uint Lut3DFwaPrintUser {
            get {
                return _lut3DFwaPrintUser;
            }
            set {
                _lut3DFwaPrintUser = value;
                this.OnPropertyChanged("Lut3DFwaPrintUser");
            }
        }

        private uint _lut3DFwaFwaScanDef;
        public uint Lut3DFwaFwaScanDef {
            get {
                return _lut3DFwaFwaScanDef;
            }
            set {
                _lut3DFwaFwaScanDef = value;
                this.OnPropertyChanged("Lut3DFwaFwaScanDef");
            }
        }
        #endregion

        /// <summary>
        /// GetModifiedProps
        /// </summary>
        public PropDict GetModifiedDict() {
            // Values from the original settings are copied in only for keys the user has not
            // changed, so edits take priority. The fields after this loop are always overwritten,
            // whatever either dictionary held.
            if (_originalDict.item != null) {
                foreach (PropKeyValue o in _originalDict.item) {
                    if (!_modifiedDict.Contains(o.key)) {
                        _modifiedDict.Add(o.key, o.val);
                    }
                }
            }
            if (!_modifiedDict.Contains("FeedbackNum")){
                _modifiedDict.Add("FeedbackNum", _fbNum);
            } else {
                _modifiedDict.Set("FeedbackNum", _fbNum);
            }
            // With no scan-adjust file chosen, the request is sent an empty name even if a file
            // name is still loaded in the property.
            if (NONE.Equals(SelectedScanValue)) {
                _modifiedDict.Set("ScanAdjustFile", string.Empty);
            }
            // The request needs the stored target file name, not the localized display name that
            // TargetFile may hold after Load.
            _modifiedDict.Set("TargetFile", OrgTargetFileName);
            _modifiedDict.Set("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            _modifiedDict.Set("fbNum", _fbNum);
            // The mode changes only while a feedback number is set and only from LUTFILE or
            // IOTYESLUTFILE. Once it has moved to a feedback mode neither test matches again, so
            // calling this method more than once is harmless.
            if (_fbNum > 0 && CalibModeId == (Int32)CEP_CALIB_CALIBMODE.LUTFILE) {
                CalibModeId = (Int32)CEP_CALIB_CALIBMODE.FBLUTFILE;
            }else if (_fbNum > 0 && CalibModeId == (Int32)CEP_CALIB_CALIBMODE.IOTYESLUTFILE) {
                CalibModeId = (Int32)CEP_CALIB_CALIBMODE.FBIOTYESLUTFILE;
            }
            return _modifiedDict;
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed) {
            PropDict reqInfo = new PropDict();
            reqInfo.Add("IsTarget", IsTarget);
            reqInfo.Add("IotId", IotId);

            PropDict reqTargetFileInfo = new PropDict();
            reqTargetFileInfo.Add("IotId", IotId);

            PropDict reqScanInfo = new PropDict();
            // Load runs in steps: first the target list, then the initial settings, then,
            // depending on the mode, either the saved table info or the scan-adjust list.
            // completed is called exactly once on every path through these steps.
            ServiceLocator.Cms.GetCalTargetList(reqTargetFileInfo, (resultTarget, arry) => {
                if (ResourceResult.OK == resultTarget) {
                    ServiceLocator.Cms.GetCalibInitData(reqInfo, (result, dict) => {
                        if (CmsResResult.OK == result) {
                            if(dict.item != null) {
                                // Default values come from the initial settings only when this is
                                // not the target screen. The existence checks below run in every
                                // case.
                                if (IsTarget == false) {
                                    MesDeviceItems.Clear();
                                    switch (_type) {
                                        case CALIB_TYPE.FWA:
                                            PropDict FWAdict = new PropDict();
                                            FWAdict = new PropDict();
                                            FWAdict.Add("Value", ((uint)CEP_MEASURETOOL.FWASENSOR).ToString());
                                            FWAdict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.FWASENSOR));
                                            MesDeviceItems.Add(new CalibComboboxItemModel(FWAdict));
                                            break;
                                        default:
                                            break;
                                    }

                                    if (MesDeviceItems.Count > 0) {
                                        MesDevice = MesDeviceItems[0].Value;
                                    }
                                    OrgMesDevice = (uint)CEP_MEASURETOOL.FWASENSOR;


                                    AlgorithmItems.Clear();
                                    uint calibAlgoValue = dict.Get<uint>("CalibAlgoId");
                                    bool hasCalibAlgoValue = false;
                                    PropArray testArray = dict.Get<PropArray>("Algorithm");
                                    if(testArray != null && testArray.Length > 0) {
                                        var testItems = testArray.item.Select(x => ((UInt32)x).ToString());
                                        var testItemMode = new PropDict();
                                        foreach (string testInfo in testItems) {
                                            testItemMode = new PropDict();
                                            testItemMode.Add("Value", testInfo);
                                            testItemMode.Add("Name", EnumUtility.GetString((CEP_CALIB_CALIBALGO)UInt32.Parse(testInfo)));
                                            AlgorithmItems.Add(new CalibComboboxItemModel(testItemMode));
                                            if (calibAlgoValue == UInt32.Parse(testInfo)) {
                                                Algorithm = calibAlgoValue.ToString();
                                                hasCalibAlgoValue = true;
                                            }
                                        }
                                    }
                                    // Falls back to the first algorithm when the saved one is not
                                    // offered. If the service returns no algorithms at all,
                                    // Algorithm keeps its current value.
                                    if (!hasCalibAlgoValue && AlgorithmItems.Count > 0) {
                                        Algorithm = AlgorithmItems[0].Value;
                                    }

                                    ScreenType = dict.Get<uint>("ScreenId").ToString();

                                    SelectedTrayNum = dict.Get<uint>("TrayId");

                                    TargetFile = dict.Get<string>("TargetName");
                                    OrgTargetFileName = dict.Get<string>("TargetName");
                                    // With no saved target, the default paper kind depends on
                                    // whether the engine is internal: coated paper for internal,
                                    // uncoated otherwise.
                                    if (string.Empty.Equals(TargetFile)) {
                                        if(DeviceInfo.FindDeviceById(IotId).EngineType == UPD_ENGINE.INTERNAL) {
                                            TargetFile = ComboStrings.PaperKind_Kind_CoatedPaper;
                                            OrgTargetFileName = ComboStrings.PaperKind_Kind_CoatedPaper;
                                        } else {
                                            TargetFile = ComboStrings.PaperKind_Kind_UnCoatedPaper;
                                            OrgTargetFileName = ComboStrings.PaperKind_Kind_UnCoatedPaper;
                                        }
                                    }

                                    ScanAdjustFile = dict.Get<string>("ScanAdjustName");
                                    if (string.Empty.Equals(ScanAdjustFile)) {
                                        SelectedScanValue = NONE;
                                    } else {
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

                                    // For each algorithm, a user copy count of 0 means it was
                                    // never set, so the default count is used instead. The scan
                                    // input always takes the default value.
                                    if (Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.THDFWA).ToString())) {
                                        if (Lut3DFwaPrintUser == 0) {
                                            CopyCount = (int)Lut3DFwaPrintDef;
                                        } else {
                                            CopyCount = (int)Lut3DFwaPrintUser;
                                        }
                                        InputValue = (int)Lut3DFwaFwaScanDef;
                                    } else {
                                        if (Lut1DFwaPrintUser == 0) {
                                            CopyCount = (int)Lut1DFwaPrintDef;
                                        } else {
                                            CopyCount = (int)Lut1DFwaPrintUser;
                                        }
                                        InputValue = (int)Lut1DFwaFwaScanDef;
                                    }
                                }

                                // In LUTFILE mode a missing target or scan file is not an error.
                                // The field is cleared and the user picks again, so completed gets
                                // true.
                                if(CalibModeId == (Int32)CEP_CALIB_CALIBMODE.LUTFILE) {
                                    if (string.Empty.Equals(TargetFile)) {
                                        isConTargetFile = true;
                                    } else if(arry.item != null) {
                                        foreach (PropDict dictInfo in arry.item) {
                                            // The list is matched on the stored file name.
                                            // TargetFile is then replaced with the name shown for
                                            // the current locale.
                                            if (OrgTargetFileName == dictInfo.Get<string>("FileName")) {
                                                isConTargetFile = true;
                                                TemplateItemModel model = new TemplateItemModel();
                                                TargetFile = model.GetCurrentLocaleName(dictInfo, OrgTargetFileName);
                                                break;
                                            }
                                        }
                                    }
                                    if (!isConTargetFile) {
                                        TargetEnabled = true;
                                        TargetFile = string.Empty;
                                        OrgTargetFileName = string.Empty;
                                        Logger.Error("TargetFile is not exist.");
                                        completed(true);
                                    } else if (string.Empty.Equals(ScanAdjustFile)) {
                                        isConScan = true;
                                        SelectedScanValue = NONE;
                                        completed(true);
                                    } else {
                                        reqScanInfo.Add("IotId", IotId);
                                        // This uses the target name as the service sent it, not
                                        // the localized TargetFile.
                                        reqScanInfo.Add("TargetFileName", dict.Get<string>("TargetName"));
                                        reqScanInfo.Add("StarterType", (uint)CEP_CALIB_CALIBMODE.IOTNOLUTFILE);
                                        ServiceLocator.Cms.GetCalScanAdjustList(reqScanInfo, (resultScan, arryScan) => {
                                            if (ResourceResult.OK == resultScan) {
                                                Logger.Info("Get calib init data success.");
                                                if (arryScan.item != null) {
                                                    foreach (PropDict dictScanInfo in arryScan.item) {
                                                        if (ScanAdjustFile == dictScanInfo.Get<string>("FileName")) {
                                                            isConScan = true;
                                                            SelectedScanValue = SELECTED;
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (!isConScan) {
                                                    IsScanEnabled = true;
                                                    ScanAdjustFile = string.Empty;
                                                    SelectedScanValue = NONE;
                                                }
                                                completed(true);
                                            } else {
                                                Logger.Error("Get UI Calib Lut Info failed.");
                                                completed(false);
                                            }
                                        });
                                    }
                                } else {
                                    PropDict reqGetLutInfo = new PropDict();
                                    reqGetLutInfo.Add("IotId", IotId);
                                    reqGetLutInfo.Add("lutName", LutName);
                                    reqGetLutInfo.Add("arryTargetFile", arry);
                                    GetCalibLutInfo(reqGetLutInfo, (getInfoRet) => {
                                        if (!getInfoRet) {
                                            // Both flags are set on failure, so later checks of
                                            // these fields do not report a missing file as well.
                                            isConTargetFile = true;
                                            isConScan = true;
                                            Logger.Error("Get UI Calib Lut Info failed.");
                                            completed(false);
                                        } else {
                                            if (!isConTargetFile) {
                                                Logger.Error("TargetFile is not exist.");
                                                completed(false);
                                            }else if (string.Empty.Equals(ScanAdjustFile)) {
                                                isConScan = true;
                                                SelectedScanValue = NONE;
                                                completed(true);
                                            } else {
                                                reqScanInfo.Add("IotId", IotId);
                                                reqScanInfo.Add("TargetFileName", OrgTargetFileName);
                                                reqScanInfo.Add("StarterType", (uint)CEP_CALIB_CALIBMODE.IOTNOLUTFILE);
                                                ServiceLocator.Cms.GetCalScanAdjustList(reqScanInfo, (resultScan, arryScan) => {
                                                    if (ResourceResult.OK == resultScan) {
                                                        Logger.Info("Get calib init data success.");
                                                        if(arryScan.item != null) {
                                                            foreach (PropDict dictScanInfo in arryScan.item) {
                                                                if (ScanAdjustFile.Equals(dictScanInfo.Get<string>("FileName"))) {
                                                                    isConScan = true;
                                                                    SelectedScanValue = SELECTED;
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        if (!isConScan) {
                                                            Logger.Error("ScanFile is not exist.");
                                                            completed(false);
                                                        } else {
                                                            completed(true);
                                                        }
                                                    } else {
                                                        isConTargetFile = true;
                                                        isConScan = true;
                                                        Logger.Error("Get calib ScanAdjustList Info failed.");
                                                        completed(false);
                                                    }
                                                });
                                            }
                                        }
                                    });
                                }
                                // calib
                                if (dict.Contains("FWAminSize100X")) {
                                    // FWAminSize100X is treated as hundredths of a millimetre and
                                    // turned into twips (1440 per inch, 2540 hundredths of a
                                    // millimetre per inch, so 1440/254 over tenths). The multiply
                                    // runs first so integer division drops only the final
                                    // fraction; for example 21000 gives 21000 * 1440 / 254 =
                                    // 119055, the default width. A raw value above about 2.98
                                    // million overflows uint before the divide.
                                    _width = dict.Get<uint>("FWAminSize100X") * 1440 / 254;
                                }

                                if (dict.Contains("FWAminSize100Y")) {
                                    // Same conversion as the width: 27940 * 1440 / 254 = 158400,
                                    // the default height. The backing field is set directly, so no
                                    // Height change notification is raised here.
                                    _height = dict.Get<uint>("FWAminSize100Y") * 1440 / 254;
                                }
                            } else {
                                Logger.Error("Get calib init data failed.");
                                completed(false);
                            }
                        } else {
                            Logger.Error("Get calib init data failed.");
                            completed(false);
                        }
                    });
                } else {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">CallBack</param>
        public override void Apply(Action<bool> completed) {
            completed(true);
        }

        public void CalcUICalibLutPreCheck(Action<bool> callback) {
            _modifiedDict = GetModifiedDict();

            // Call service
            ResourceProxy.CalcUICalibLutPreCheck(_modifiedDict, (preChecktResult, dict) => {
                switch (preChecktResult) {
                    case ResourceResult.OK:{
                            if (dict.Contains("WarnList") && dict.Get<PropArray>("WarnList").Length > 0) {
                                PropArray warnList = dict.Get<PropArray>("WarnList");
                                var targetFileMismatchArray = warnList.item.Select(x => ((UInt32)x));
                                StringBuilder sb = new StringBuilder();
                                int index = 0;
                                foreach (var result in targetFileMismatchArray) {
                                    sb.Append(EnumUtility.GetString((CalibCalcMismatchType)result));
                                    // The comma is skipped only after the entry in the last
                                    // position.
                                    if (++index < warnList.Length) {
                                        sb.Append(ApplicationStrings.punctuation_Comma);
                                    }                           
                                }
                                // Warnings are not fatal. The user can accept them with Yes and
                                // continue, and any other answer reports false so the settings can
                                // be changed first.
                                AsyncMessage.ShowWarningMessage((send, e) => {
                                    AsyncMessageResult result = e.result;
                                    if (result == AsyncMessageResult.Yes) {
                                        callback(true);
                                    } else {
                                        Logger.Warn("Calculation LUT settings again.");
                                        callback(false);
                                    }
                                }, 12, "calibCreation_TargetFile_Matching_warning", sb.ToString());
                            } else {
                                callback(true);
                            }
                            break;
                        }
                    case ResourceResult.CalibResReadTagetFile: {
                            Logger.Error($"Calculation LUT precheck failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_readTargetFileFailed_error");
                            callback(false);
                            break;
                        }
                    case ResourceResult.CalibCalcIotInfoInvalid:{
                            Logger.Error($"Calculation LUT precheck failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_gettingInfoFailed_error");
                            callback(false);
                            break;
                        }
                    case ResourceResult.CalibCalcMesdeviceInvalid:{
                            Logger.Error($"Calculation LUT precheck failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_colorMeasurementNotClear");
                            callback(false);
                            break;
                        }
                    case ResourceResult.CalibResReadScanAdjustFile:{
                            Logger.Error($"Calculation LUT precheck failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_scanAdjustFileFailed_error");
                            callback(false);
                            break;
                        }
                    case ResourceResult.CalibCalcTargetMismatch:{
                            Logger.Error($"Calculation LUT CalibCalcTargetMismatch failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_targetMismatch_error");
                            callback(false);
                            break;
                        }
                    case ResourceResult.CalibMesAlgoMidmatchScanadj:{
                            Logger.Error($"Calculation LUT CalibMesAlgoMidmatchScanadj failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_mesAlgoMismatchScanadj_error");
                            callback(false);
                            break;
                        }
                    case ResourceResult.CalibResReadScannerFile:{
                            Logger.Error($"Calculation LUT CalibResReadScannerFile failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_readScannerfileFailed_error");
                            callback(false);
                            break;
                        }
                    default: {
                            Logger.Error($"Calculation LUT precheck failed.");
                            AsyncMessage.ShowErrorMessage(null, "calib_precheck_error");
                            callback(false);
                            break;
                        }
                }
            });
        }

        /// <summary>
        /// Start calib LUT
        /// </summary>
        public void StartLUTFile(string path, Action<bool, string> callback) {
            if (progressFactory != null) {
                progressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_calculation_txt);
                progressFactory.SetButtonEnable(false);
            }

            _modifiedDict = GetModifiedDict();
            _modifiedDict.Set("ColorimetryFilePath", path);

            // Call service
            ResourceProxy.CalibStartCalc(_modifiedDict, (startResult, dict) => {
                switch (startResult) {
                    case ResourceResult.OK:
                        // Setting IsAutoWindowClose before closing marks this close as one the
                        // program asked for, separate from the user closing the window.
                        if (progressFactory != null) {
                            progressFactory.IsAutoWindowClose = true;
                            ((Window)progressFactory.DialogView).Close();
                        }
                        CalibViewResultsFactory calibViewResultsFactory = new CalibViewResultsFactory(IotId, dict, _fbNum, CalibModeId);
                        // The results dialog gets the current feedback number and mode, so a
                        // repeat run is shown together with its history.
                        calibViewResultsFactory.ShowDialog((resultRet, RepeatFbNum) => {
                            if (!BUTTON_TYPE.CANCEL.ToString().Equals(resultRet)) {
                                if (BUTTON_TYPE.PREVSAVE.ToString().Equals(resultRet)) {
                                    IsPrevSave = true;
                                } else if (BUTTON_TYPE.SAVE.ToString().Equals(resultRet)) {
                                    IsPrevSave = false;
                                }

                                if (RepeatFbNum != null) {
                                    // A repeat request from the results dialog stores the new
                                    // feedback number and locks the device, screen, preferred and
                                    // target inputs. It reports failure with no file name so the
                                    // caller measures again instead of saving. The next
                                    // GetModifiedDict writes this number out and may switch the
                                    // mode to its feedback variant.
                                    _fbNum = (uint)RepeatFbNum;
                                    this.DeviceEnabled = false;
                                    this.ScreenEnabled = false;
                                    this.PreferredEnabled = false;
                                    this.TargetEnabled = false;
                                    this.TrayEnabled = true;
                                    callback(false, null);
                                    return;
                                }

                                string screen = EnumUtility.GetString((COMM_SCREEN_TYPE)UInt32.Parse(ScreenType));
                                string algorithm = EnumUtility.GetString((CEP_CALIB_CALIBALGO)UInt32.Parse(Algorithm));
                                string paper = EnumUtility.GetString((COMM_TRAY)SelectedTrayNum);
                                string sensor = EnumUtility.GetString((CEP_MEASURETOOL)UInt32.Parse(MesDevice));

                                CalibSaveAssignFactory calibSaveAssignFactory = new CalibSaveAssignFactory(
                                    IotId, _printer, screen, algorithm, DisplayTargetFileName, paper, SelectedTrayNum, CalibModeId, _fbNum, _isPrevSave, sensor, ScanAdjustFile, MesDevice, SetCalibUIParams(), LutName, _comment);
                                // Remember the window that is active now so focus can go back to
                                // it after the save dialog closes.
                                IntPtr activeDialog = GetActiveWindow();
                                calibSaveAssignFactory.ShowDialog((saveRet, filename) => {
                                    SetActiveWindow(activeDialog);
                                    // A returned file name means the table was saved. Any other
                                    // result that is not Return, including a cancel, still reports
                                    // success with no name.
                                    if (filename != null) {
                                        callback(true, (string)filename);
                                    } else if (BUTTON_TYPE.RETURN.ToString().Equals(saveRet)) {
                                        // Choosing Return from the save dialog reruns the whole
                                        // calculation with the same measurement path and forwards
                                        // its outcome to the original caller. Every further Return
                                        // adds another nested run, and GetModifiedDict runs again
                                        // each time, so any changed feedback number is carried
                                        // into the rerun.
                                        this.StartLUTFile(path, (ret, name) => {
                                            callback(ret, name);
                                        });
                                    } else {
                                        callback(true, null);
                                    }
                                });
                            } else {
                                callback(true, null);
                            }
                        });
                        break;
                    default:
                        Logger.Error($"Calib start calc failed.");
                        string certainDetailError = "calibCreation_calcUICalibLut_error";
                        // Each test checks that dict is present first. The
                        // calcResult codes are tested in order and the first match wins; an
                        // unknown code keeps the general calculation message.
                        if (dict != null && dict.Contains("Target_Mismatch") && dict.Get<int>("Target_Mismatch") == TARGET_MISMATCH) {
                            certainDetailError = "calibCreation_Target_Mismatch_error";
                        } else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == DIFF_PAPER_WHITE) {// 明度差 > 1  L*値の変化が平均で1以上異なったとき
                            certainDetailError = "calibCreation_diffPaperWhite_error";
                        } else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_MEASUREDATA_WHITEDIFF) {// 明度差が大きい L*値が所定値以上離れている場合
                            certainDetailError = "calibCreation_measureDataWhiteDiff_error";
                        } else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_TIFF_REGIMARK) {// UIレジマーク範囲外 UIから出力されたTIFF画像内にて初期のレジマーク値が正しく読み取れない場合
                            certainDetailError = "calibCreation_tiffRegiMark_error";
                        } else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_LAB) {// 測定値がなす角を測定できない。 7階調目をloop　ならなかった場合 パッチ１：中間調（緑）② L*a*b* 値は入力不適合な値としてエラー返却
                            certainDetailError = "calibCreation_outOfRangeLab_error";
                        } else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_HUE) {// 測定値がほぼ同色（色相値絶対値差が20以内と画像処理装置を疑う。）中間色Ｒ色相角比較(回転角 の+20以上と-20以下の値 ) パッチ１：中間調（緑）② L*a*b* 値は入力不適合な値としてエラー返却
                            certainDetailError = "calibCreation_outOfRangeHue_error";
                        } else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_TARGET_FILE) {// 1.Fiery 3DLUT targetファイル不正エラー
                            certainDetailError = "calibCreation_3dTargetFile_error";
                        } else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_MEASURE_FILE_READ) {// 2.Fiery 3DLUT 測定データファイル(.txt)読込みエラー
                            certainDetailError = "calibCreation_3dMeasureFileRead_error";
                        } else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_MEASURE_IOT) {// 3.Fiery 3DLUT IOT取得エラー
                            certainDetailError = "calibCreation_3dMeasureIot_error";
                        }

                        // The progress window closes only after the error message is dismissed,
                        // and only then does the caller get failure.
                        AsyncMessage.ShowErrorMessage((s, e) => {
                            if (progressFactory != null) {
                                progressFactory.IsAutoWindowClose = true;
                                ((Window)progressFactory.DialogView).Close();
                            }
                            callback(false, null);
                        }, certainDetailError);
                        break;
                }
            });
        }

        private void GetCalibLutInfo(PropDict props, Action<bool> callback) {
            // StatMode is added to the caller's dictionary itself, which changes the request
            // object.
            props.Set("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            ResourceProxy.GetUICalibLutInfo(props, (result, dict) => {
                if (result.Equals(ResourceResult.OK)) {
                    if (dict != null) {
                        ScreenType = dict.Get<uint>("screenId").ToString();
                        Algorithm = dict.Get<uint>("CalibAlgoId").ToString();
                        ScanAdjustFile = dict.Get<string>("ScanAdjustFileName");
                        if (!string.IsNullOrEmpty(ScanAdjustFile)) {
                            SelectedScanValue = SELECTED;
                        } else {
                            SelectedScanValue = NONE;
                        }

                        TargetFile = dict.Get<string>("TargetFileName");
                        OrgTargetFileName = dict.Get<string>("TargetFileName");
                        // The loop has no break. If several list entries share the stored name,
                        // the last one sets the display name.
                        if(props.Get<PropArray>("arryTargetFile").item != null) {
                            foreach (PropDict dictInfo in props.Get<PropArray>("arryTargetFile").item) {
                                if (OrgTargetFileName.Equals(dictInfo.Get<string>("FileName"))) {
                                    isConTargetFile = true;
                                    TemplateItemModel model = new TemplateItemModel();
                                    TargetFile = model.GetCurrentLocaleName(dictInfo, OrgTargetFileName);
                                }
                            }
                        }
                        // Notifies again because TargetFile may have been replaced with the
                        // localized name, which then differs from the stored one.
                        OnPropertyChanged("TargetFile");

                        SelectedTrayNum = dict.Get<uint>("paperTrayId");
                        _comment = dict.Get<string>("Comment");
                    }
                    Logger.Info("Get ui calib lut info success.");
                    callback(true);
                } else {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    callback(false);
                }
            });
        }
        private void InitParams(bool isTarget, CalibFWACreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "") {
            this.IsTarget = isTarget;
            this.Factory = factory;
            this.IotId = iotId;
            this.CalibModeId = (uint)startType;
            // Setting Starter also sets the enabled state of the inputs, which depends on the
            // starting mode.
            this.Starter = startType;
            this._printer = printer;
            this._type = calibType;
            
            LutName = lutName;
            // These are the starting defaults. Load replaces them with the saved settings when not
            // on the target screen.
            SelectedOutputTrayValue = 2;    // Print Surface Face Up
            CopyCount = 11;
            InputValue = 3;
            CalibFilePath = string.Empty;
            TrayMSIProps = new PropDict();

            ScanAdjustFile = string.Empty;

            // Measuring Instrument：
            MesDevice = string.Empty;

            // Screen：
            ScreenType = VALUE200DOT;

            // Algorithm：
            Algorithm = string.Empty;

            // Target：
            TargetFile = string.Empty;

            // FWAMeasureID is set only for internal engines. For any other engine it keeps its
            // stored value.
            if (DeviceInfo.FindDeviceById(IotId).EngineType == UPD_ENGINE.INTERNAL) {
                FWAMeasureID = ((uint)CEP_MEASURETOOL.FWASENSOR).ToString();
            }

            foreach (var deviceInfo in DeviceInfo.Items) {
                if (deviceInfo.Id == this.IotId) {
                    FeederTray = deviceInfo.FeederTrays;
                    break;
                }
            }
            // MSI and inserter trays are not offered for calibration printing. This loop runs
            // before the null check below, so it expects FeederTray to be non-null.
            foreach (FeederTrayItemModel trayItem in FeederTray) {
                if (COMM_TRAY.TRAY_MSI != trayItem.SourceType && COMM_TRAY.TRAY_INTERPOSER_2 != trayItem.SourceType) { // MSI, Inserter
                    TrayCollection.Add(trayItem);
                }
            }
            if (FeederTray != null && FeederTray.Count > 0) {
                SelectedTrayNum = FeederTray[0].Number;
            } else {
                SelectedTrayNum = 1;
            }
        }

        /// <summary>
        /// Builds the settings saved along with the table. Algorithm and ScreenType must hold
        /// numeric text, or the parse throws.
        /// </summary>
        private PropDict SetCalibUIParams() {
            PropDict dict = new PropDict();
            dict.Set("CalibAlgoId",     UInt32.Parse(Algorithm));
            dict.Set("MesDeviceId",     OrgMesDevice);
            dict.Set("ScreenId",        UInt32.Parse(ScreenType));
            dict.Set("TrayId",          SelectedTrayNum);
            dict.Set("OutputTypeId",    SelectedOutputTrayValue);
            dict.Set("ScanAdjustName",  ScanAdjustFile);
            dict.Set("TargetName",      OrgTargetFileName);
            dict.Set("DensityType",     (uint)AppSettings.Current.CurrentStatMode);
            dict.Set("IsEyeOneReaderUse", false);
            dict.Set("CalibType", (uint)CALIB_TYPE.FWA);

            // The copy count is stored as both the default and the user value, so a later Load
            // gets back the same count.
            if (Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.THDFWA).ToString())) {
                dict.Set("Lut3DFwaPrintDef", (uint)CopyCount);
                dict.Set("Lut3DFwaPrintUser", (uint)CopyCount);
                dict.Set("Lut3DFwaFwaScanDef", (uint)InputValue);
            } else {
                dict.Set("Lut1DFwaPrintDef", (uint)CopyCount);
                dict.Set("Lut1DFwaPrintUser", (uint)CopyCount);
                dict.Set("Lut1DFwaFwaScanDef", (uint)InputValue);
            }
            return dict;
        }
    }
}
