/*
 * Holds the settings for creating a calibration table and loads them from the print service. The
 * constructor sets default values and builds the list of feeder trays that can be used for the
 * given printer. Load then runs three requests, each started from the previous callback: the
 * target list, the printer's initial data and, when a LUT name was given, the saved LUT settings.
 * GetModifiedDict merges the changed and original keyed values and overwrites a few keys before
 * returning the dictionary. Apply only reports success.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using static TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// 校正テーブル作成（測色器 / 測色ファイル）画面のモデル。
    /// Load でプリンターの初期値・ターゲット一覧を取得し、更新・確認印刷では保存済みLUTの設定を読む。
    /// 依頼に使う値は基底のキー付きの値に置き、GetModifiedDict で取り出す。
    /// </summary>
    public class CalibCreationModel : PropsDialogModel
    {
        /// <summary>ターゲットファイルが存在するか（ないとき Load 失敗の理由になる）</summary>
        public bool isConTargetFile = false;

        /// <summary>スキャン調整なし</summary>
        private const string NONE = "1";

        /// <summary>スキャン調整あり</summary>
        private const string SELECTED = "2";

        /// <summary>スクリーン既定値</summary>
        private const string VALUE200DOT = "5";

        /// <summary>
        /// Sent as fbNum by GetModifiedDict. It starts at 0 and changes only through FBNum.
        /// </summary>
        private uint _fbNum = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="isTarget">ターゲット作成か</param>
        /// <param name="factory">ファクトリー</param>
        /// <param name="iotId">プリンターID</param>
        /// <param name="command">新規 / 更新 / 確認印刷</param>
        /// <param name="printer">プリンター名</param>
        /// <param name="lutName">更新・確認印刷のLUT名</param>
        public CalibCreationModel(bool isTarget, CalibCreationFactory factory, uint iotId, CEP_CALIB_CALIBMODE command, string printer, string lutName = "")
        {
            // These values go into the base keyed storage, not into plain fields, so they are
            // among the values GetModifiedDict can return.
            this.IsTarget = isTarget;
            this.Factory = factory;
            this.IotId = iotId;
            // The same command is kept twice: as a numeric mode in the keyed storage and as the
            // enum Starter.
            this.CalibModeId = (uint)command;
            this.Starter = command;
            this.Printer = printer;
            this.LutName = lutName;

            // 初期値（Load で保存値に置き換える）
            SelectedOutputTrayValue = 2;    // Print Surface Face Up
            // These defaults remain for target creation, or when the initial data has no items.
            // Otherwise SetInitData and the saved LUT settings replace them.
            CopyCount = 1;
            InputValue = 1;
            CalibFilePath = string.Empty;
            TrayMSIProps = new PropDict();
            ScanAdjustFile = string.Empty;
            MesDevice = string.Empty;
            ScreenType = VALUE200DOT;
            Algorithm = string.Empty;
            TargetFile = string.Empty;

            // Takes the trays of the device whose Id equals IotId. If no device matches,
            // FeederTray keeps the list created by its initializer.
            foreach (var deviceInfo in DeviceInfo.Items)
            {
                if (deviceInfo.Id == this.IotId)
                {
                    FeederTray = deviceInfo.FeederTrays;
                    break;
                }
            }
            // MSI とインサーターは校正印刷に使わない
            foreach (FeederTrayItemModel trayItem in FeederTray)
            {
                if (COMM_TRAY.TRAY_MSI != trayItem.SourceType && COMM_TRAY.TRAY_INTERPOSER_2 != trayItem.SourceType)
                {
                    TrayCollection.Add(trayItem);
                }
            }
            // The default is FeederTray[0], taken from the unfiltered list, or 1 when that list is
            // null or empty.
            SelectedTrayNum = (FeederTray != null && FeederTray.Count > 0) ? FeederTray[0].Number : 1;
        }

        #region プロパティ

        private uint _width = 119055;
        public uint Width
        {
            get { return _width; }
            set { _width = value; this.OnPropertyChanged("Width"); }
        }

        private uint _height = 158400;
        public uint Height
        {
            get { return _height; }
            set { _height = value; this.OnPropertyChanged("Height"); }
        }

        public CalibCreationFactory Factory { get; set; }

        public string Printer { get; set; }

        /// <summary>
        /// Filled only from the saved LUT settings in Load. It is not part of the keyed request
        /// values.
        /// </summary>
        public string Comment { get; set; } = string.Empty;

        /// <summary>
        /// A plain field, neither keyed nor notified. GetModifiedDict adds it explicitly as fbNum.
        /// </summary>
        public uint FBNum
        {
            get { return _fbNum; }
            set { _fbNum = value; }
        }

        public uint CalibModeId
        {
            get { return Get<uint>("CalibModeId"); }
            set { Set<uint>("CalibModeId", value); }
        }

        public string LutName
        {
            get { return Get<string>("LutName"); }
            set { Set<string>("LutName", value); }
        }

        public bool IsTarget
        {
            get { return Get<bool>("IsTarget"); }
            set { Set<bool>("IsTarget", value); }
        }

        public uint IotId
        {
            get { return Get<uint>("IotId"); }
            set { Set<uint>("IotId", value); }
        }

        public uint SelectedOutputTrayValue
        {
            get { return Get<uint>("SelectedOutputTrayValue"); }
            set { Set<uint>("SelectedOutputTrayValue", value); }
        }

        public int CopyCount
        {
            get { return Get<int>("CopyCount"); }
            set { Set<int>("CopyCount", value); }
        }

        public int InputValue
        {
            get { return Get<int>("InputValue"); }
            set { Set<int>("InputValue", value); }
        }

        public string CalibFilePath
        {
            get { return Get<string>("CalibFilePath"); }
            set { Set<string>("CalibFilePath", value); }
        }

        public string MesDevice
        {
            get { return Get<string>("MesDevice"); }
            set { Set<string>("MesDevice", value); }
        }

        public string ScreenType
        {
            get { return Get<string>("ScreenType"); }
            set { Set<string>("ScreenType", value); }
        }

        public string Algorithm
        {
            get { return Get<string>("Algorithm"); }
            set { Set<string>("Algorithm", value); }
        }

        public string TargetFile
        {
            get { return Get<string>("TargetFile"); }
            set
            {
                Set<string>("TargetFile", value);
                // Every assignment also overwrites DisplayTargetFileName, so the localized name
                // set by FindTarget becomes the display name as well.
                DisplayTargetFileName = value;
            }
        }

        /// <summary>
        /// The saved target file name. FindTarget compares it with FileName, and it is cleared
        /// together with TargetFile when the target is missing.
        /// </summary>
        public string OrgTargetFileName { get; set; } = string.Empty;

        public string DisplayTargetFileName { get; set; } = string.Empty;

        /// <summary>
        /// Stored under the key TrayId, the same key name that SetInitData reads from the service
        /// reply.
        /// </summary>
        public uint SelectedTrayNum
        {
            get { return Get<uint>("TrayId"); }
            set { Set<uint>("TrayId", value); }
        }

        public PropDict TrayMSIProps
        {
            get { return Get<PropDict>("TrayMSIProps"); }
            set { Set<PropDict>("TrayMSIProps", value); }
        }

        public string ScanAdjustFile
        {
            get { return Get<string>("ScanAdjustFile"); }
            set { Set<string>("ScanAdjustFile", value); }
        }

        /// <summary>
        /// Starts at NONE. While it equals NONE, GetModifiedDict blanks ScanAdjustFile.
        /// </summary>
        private string _selectedScanValue = NONE;
        public string SelectedScanValue
        {
            get { return _selectedScanValue; }
            set { _selectedScanValue = value; this.OnPropertyChanged("SelectedScanValue"); }
        }

        /// <summary>測色の方法（CALIB_DEVICE の値の文字列）</summary>
        public string DeviceId { get; set; } = ((uint)CALIB_DEVICE.CALIB_UNNECESSARY).ToString();

        /// <summary>測色ファイルの置き場所（CALIB_FILE_SOURCE）</summary>
        public uint SourceType { get; set; } = (uint)CALIB_FILE_SOURCE.CALIB_CLIENT;

        /// <summary>チャート印刷後に測色（Start）を許可する</summary>
        public bool IsLoadEnabled { get; set; }

        public Visibility IsMesDeviceShow { get; set; } = Visibility.Visible;

        public Visibility IsMesDeviceLabelShow { get; set; } = Visibility.Collapsed;

        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems { get; set; } = new ObservableCollection<CalibComboboxItemModel>();

        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems { get; set; } = new ObservableCollection<CalibComboboxItemModel>();

        public FeederTrayListModel FeederTray { get; set; } = new FeederTrayListModel(1);

        public ObservableCollection<FeederTrayItemModel> TrayCollection { get; set; } = new ObservableCollection<FeederTrayItemModel>();

        /// <summary>
        /// Copy count values read in SetInitData. The User and Def values of the 3D or 1D set
        /// decide CopyCount.
        /// </summary>
        public uint Lut3Di1Pro2PrintMax { get; set; }
        public uint Lut3Di1Pro2PrintMin { get; set; }
        public uint Lut3Di1Pro2PrintDef { get; set; }
        public uint Lut3Di1Pro2PrintUser { get; set; }
        public uint Lut1Di1Pro2PrintMax { get; set; }
        public uint Lut1Di1Pro2PrintMin { get; set; }
        public uint Lut1Di1Pro2PrintDef { get; set; }
        public uint Lut1Di1Pro2PrintUser { get; set; }

        private bool _deviceEnabled = true;
        public bool DeviceEnabled
        {
            get { return _deviceEnabled; }
            set { _deviceEnabled = value; this.OnPropertyChanged("DeviceEnabled"); }
        }

        private bool _screenEnabled = true;
        public bool ScreenEnabled
        {
            get { return _screenEnabled; }
            set { _screenEnabled = value; this.OnPropertyChanged("ScreenEnabled"); }
        }

        private bool _preferredEnabled = true;
        public bool PreferredEnabled
        {
            get { return _preferredEnabled; }
            set { _preferredEnabled = value; this.OnPropertyChanged("PreferredEnabled"); }
        }

        private bool _targetEnabled = true;
        public bool TargetEnabled
        {
            get { return _targetEnabled; }
            set { _targetEnabled = value; this.OnPropertyChanged("TargetEnabled"); }
        }

        private bool _trayEnabled = true;
        public bool TrayEnabled
        {
            get { return _trayEnabled; }
            set { _trayEnabled = value; this.OnPropertyChanged("TrayEnabled"); }
        }

        private CEP_CALIB_CALIBMODE _starter;
        public CEP_CALIB_CALIBMODE Starter
        {
            get { return _starter; }
            set { _starter = value; this.OnPropertyChanged("Starter"); }
        }

        #endregion

        /// <summary>
        /// 依頼に使う値（変更値＋元の値）を返す
        /// </summary>
        public PropDict GetModifiedDict()
        {
            // Original entries are copied only for keys not already present, so an edited value
            // wins over its original. The merged result stays in _modifiedDict for later calls.
            if (_originalDict.item != null)
            {
                foreach (PropKeyValue o in _originalDict.item)
                {
                    if (!_modifiedDict.Contains(o.key))
                    {
                        _modifiedDict.Add(o.key, o.val);
                    }
                }
            }
            // スキャン調整なしならファイル名は送らない
            if (NONE.Equals(SelectedScanValue))
            {
                _modifiedDict.Set("ScanAdjustFile", string.Empty);
            }
            // 表示名ではなく保存名を送る
            _modifiedDict.Set("TargetFile", OrgTargetFileName);
            // StatMode and fbNum are always set last and overwrite any value the merge brought in.
            _modifiedDict.Set("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            _modifiedDict.Set("fbNum", _fbNum);
            return _modifiedDict;
        }

        /// <summary>
        /// ターゲット一覧と初期値を取得する。LUT名があれば（更新・確認印刷）保存済みの設定を読む。
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // The initial data request carries IsTarget and IotId. The target list request carries
            // only IotId.
            PropDict reqInfo = new PropDict();
            reqInfo.Add("IsTarget", IsTarget);
            reqInfo.Add("IotId", IotId);

            PropDict reqTargetFileInfo = new PropDict();
            reqTargetFileInfo.Add("IotId", IotId);

            // completed is called once on every path: false when any request fails, otherwise true
            // or the target check result.
            ServiceLocator.Cms.GetCalTargetList(reqTargetFileInfo, (resultTarget, arry) =>
            {
                if (ResourceResult.OK != resultTarget)
                {
                    Logger.Error("Get calib target list failed.");
                    completed(false);
                    return;
                }
                ServiceLocator.Cms.GetCalibInitData(reqInfo, (result, dict) =>
                {
                    if (CmsResResult.OK != result || dict == null)
                    {
                        Logger.Error("Get calib init data failed.");
                        completed(false);
                        return;
                    }
                    // For target creation, or when the reply holds no items, the constructor
                    // defaults remain.
                    if (!IsTarget && dict.item != null)
                    {
                        SetInitData(dict);
                    }

                    if (string.IsNullOrEmpty(LutName))
                    {
                        // 新規：ターゲット未指定、または一覧にあるとき有効。ないときは選び直させる
                        isConTargetFile = string.IsNullOrEmpty(OrgTargetFileName) || FindTarget(arry);
                        if (!isConTargetFile)
                        {
                            TargetEnabled = true;
                            TargetFile = string.Empty;
                            OrgTargetFileName = string.Empty;
                            Logger.Error("TargetFile is not exist.");
                        }
                        // Success is reported even when the target was missing. isConTargetFile
                        // tells the caller which case it was.
                        completed(true);
                        return;
                    }

                    // 更新・確認印刷：保存済みLUTの設定を読む
                    PropDict reqGetLutInfo = new PropDict();
                    reqGetLutInfo.Add("IotId", IotId);
                    reqGetLutInfo.Add("lutName", LutName);
                    reqGetLutInfo.Set("StatMode", (uint)AppSettings.Current.CurrentStatMode);
                    ResourceProxy.GetUICalibLutInfo(reqGetLutInfo, (lutResult, lutDict) =>
                    {
                        if (!lutResult.Equals(ResourceResult.OK))
                        {
                            // ターゲットの有無ではなく取得失敗として扱う
                            isConTargetFile = true;
                            Logger.Error("Get UI Calib Lut Info failed.");
                            completed(false);
                            return;
                        }
                        // When lutDict is null, the values from SetInitData stay and FindTarget
                        // checks the target name from the initial data.
                        if (lutDict != null)
                        {
                            // Ids are turned into strings so that they compare with the Value of
                            // the combo box items. mesDeviceId is read as int, the other ids as
                            // uint.
                            ScreenType = lutDict.Get<uint>("screenId").ToString();
                            Algorithm = lutDict.Get<uint>("CalibAlgoId").ToString();
                            MesDevice = lutDict.Get<int>("mesDeviceId").ToString();
                            ScanAdjustFile = lutDict.Get<string>("ScanAdjustFileName");
                            // An empty scan adjustment file name selects NONE; any other name
                            // selects SELECTED.
                            SelectedScanValue = string.IsNullOrEmpty(ScanAdjustFile) ? NONE : SELECTED;
                            TargetFile = lutDict.Get<string>("TargetFileName");
                            OrgTargetFileName = lutDict.Get<string>("TargetFileName");
                            SelectedTrayNum = lutDict.Get<uint>("paperTrayId");
                            Comment = lutDict.Get<string>("Comment");
                        }
                        // Here a missing target makes Load fail, unlike in the new-table branch
                        // above.
                        isConTargetFile = FindTarget(arry);
                        // Notifies after FindTarget so that the view shows the final, possibly
                        // localized, name.
                        OnPropertyChanged("TargetFile");
                        if (!isConTargetFile)
                        {
                            Logger.Error("TargetFile is not exist.");
                        }
                        completed(isConTargetFile);
                    });
                });
            });
        }

        /// <summary>
        /// 画面の値は GetModifiedDict で依頼に使うので、ここでは反映しない
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// 初期値（測色器・アルゴリズム・スクリーン・トレイ・ターゲット・部数）を設定する
        /// </summary>
        private void SetInitData(PropDict dict)
        {
            MesDeviceItems.Clear();
            // The choices come from the MesDevice array, each labeled with the name of its
            // CEP_MEASURETOOL value.
            FillItems(MesDeviceItems, dict, "MesDevice", v => EnumUtility.GetString((CEP_MEASURETOOL)v));
            if (MesDeviceItems.Count > 0)
            {
                string mesDevice = dict.Contains("MesDeviceId") ? dict.Get<uint>("MesDeviceId").ToString() : null;
                // Example: MesDeviceId 3 with choices "1" and "3" selects "3". Without that key,
                // or with an id not among the choices, the first choice is used.
                MesDevice = MesDeviceItems.Any(i => i.Value == mesDevice) ? mesDevice : MesDeviceItems[0].Value;
            }
            // 測色器が1つだけなら選択肢ではなくラベルで見せる
            IsMesDeviceShow = MesDeviceItems.Count > 1 ? Visibility.Visible : Visibility.Collapsed;
            // With no choices at all, the label is shown rather than the list.
            IsMesDeviceLabelShow = MesDeviceItems.Count > 1 ? Visibility.Collapsed : Visibility.Visible;

            AlgorithmItems.Clear();
            FillItems(AlgorithmItems, dict, "Algorithm", v => EnumUtility.GetString((CEP_CALIB_CALIBALGO)v));
            if (AlgorithmItems.Count > 0)
            {
                // Same rule as the device: a saved algorithm that is not among the choices falls
                // back to the first choice.
                string algo = dict.Get<uint>("CalibAlgoId").ToString();
                Algorithm = AlgorithmItems.Any(i => i.Value == algo) ? algo : AlgorithmItems[0].Value;
            }

            // These values are read unconditionally and replace the constructor defaults,
            // including the output tray.
            ScreenType = dict.Get<uint>("ScreenId").ToString();
            SelectedTrayNum = dict.Get<uint>("TrayId");
            TargetFile = dict.Get<string>("TargetName");
            OrgTargetFileName = dict.Get<string>("TargetName");
            ScanAdjustFile = dict.Get<string>("ScanAdjustName");
            SelectedScanValue = string.IsNullOrEmpty(ScanAdjustFile) ? NONE : SELECTED;
            SelectedOutputTrayValue = dict.Get<uint>("OutputTypeId");

            Lut3Di1Pro2PrintMax = dict.Get<uint>("Lut3Di1Pro2PrintMax");
            Lut3Di1Pro2PrintMin = dict.Get<uint>("Lut3Di1Pro2PrintMin");
            Lut3Di1Pro2PrintDef = dict.Get<uint>("Lut3Di1Pro2PrintDef");
            Lut3Di1Pro2PrintUser = dict.Get<uint>("Lut3Di1Pro2PrintUser");
            Lut1Di1Pro2PrintMax = dict.Get<uint>("Lut1Di1Pro2PrintMax");
            Lut1Di1Pro2PrintMin = dict.Get<uint>("Lut1Di1Pro2PrintMin");
            Lut1Di1Pro2PrintDef = dict.Get<uint>("Lut1Di1Pro2PrintDef");
            Lut1Di1Pro2PrintUser = dict.Get<uint>("Lut1Di1Pro2PrintUser");

            // ユーザー値 0 は未設定なので既定値を使う
            bool is3D = Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.CBm1Di3Pro).ToString());
            // Example: with the CBm1Di3Pro algorithm, User 0 and Def 3, CopyCount becomes 3, and
            // with User 2 it becomes 2. Any other algorithm, including an empty one, uses the 1D
            // values.
            uint user = is3D ? Lut3Di1Pro2PrintUser : Lut1Di1Pro2PrintUser;
            uint def = is3D ? Lut3Di1Pro2PrintDef : Lut1Di1Pro2PrintDef;
            CopyCount = (int)(user == 0 ? def : user);
        }

        /// <summary>
        /// 値の配列（uint）を Value / Name の選択肢にする
        /// </summary>
        private static void FillItems(ObservableCollection<CalibComboboxItemModel> items, PropDict dict, string key, Func<uint, string> name)
        {
            // A missing key, a null array or null items leave the list unchanged. SetInitData has
            // cleared it just before.
            if (!dict.Contains(key))
            {
                return;
            }
            PropArray array = dict.Get<PropArray>(key);
            if (array == null || array.item == null)
            {
                return;
            }
            // Each element is cast to uint. Value is its decimal string, which is what the
            // selected ids are compared with.
            foreach (uint value in array.item.Cast<uint>())
            {
                PropDict item = new PropDict();
                item.Add("Value", value.ToString());
                item.Add("Name", name(value));
                items.Add(new CalibComboboxItemModel(item));
            }
        }

        /// <summary>
        /// ターゲット一覧に保存名があれば、表示名を現在の言語の名前にする
        /// </summary>
        private bool FindTarget(PropArray arry)
        {
            // A missing list counts as target not found.
            if (arry == null || arry.item == null)
            {
                return false;
            }
            foreach (PropDict dictInfo in arry.item)
            {
                // The match is by exact, case-sensitive saved file name, and the first match wins.
                if (OrgTargetFileName == dictInfo.Get<string>("FileName"))
                {
                    TemplateItemModel model = new TemplateItemModel();
                    // The TargetFile setter also updates the display name. OrgTargetFileName keeps
                    // the saved name that the request sends.
                    TargetFile = model.GetCurrentLocaleName(dictInfo, OrgTargetFileName);
                    return true;
                }
            }
            return false;
        }
    }
}
