/*
 * 用紙ライブラリの用紙属性画面 (StockLibPropView) のモデル。
 * 一覧の用紙 (StockResourceListItemModel) の属性を読み込み、編集値を SetStkResourceList で保存する。
 * 用紙が null のときは新規作成。トレイが指定されたときは、保存した用紙をそのトレイに割り当てる。
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// Edits one stock as a flat PropDict. Load copies the item's fields into the original
    /// dictionary, property setters write changes through the base Set, and Apply sends both
    /// dictionaries merged. Load must run before any dictionary-backed property is read.
    /// </summary>
    public class StockLibPropModel : PropsDialogModel
    {
        #region Fields

        /// <summary>
        /// Replaced by a fresh item in Load when null, so it is non-null afterwards. Outside Load,
        /// only IsStockPrePrint reads it.
        /// </summary>
        private StockResourceListItemModel _distItem;
        /// <summary>
        /// Used only after a successful save, to assign the saved stock to _tray.
        /// </summary>
        private readonly StockLibMgrModel _listModel;
        /// <summary>
        /// Null when the dialog is not opened from a tray. It decides both the tray assignment in
        /// Apply and the StockVisible/StockDisableVisible pair.
        /// </summary>
        private readonly FeederTrayItemModel _tray;
        private readonly PrinterResourceCommonModel _common = new PrinterResourceCommonModel();
        private readonly uint _iotid;

        // 新規登録モード：true, 編集モード：false
        private bool _bNewFlag;

        private PaperSizeListModel _paperSizeList;
        private PaperSizeItemModel _selectedPaperSizeItem;
        /// <summary>
        /// Starts as an empty list and is replaced only through CalibrationAll.
        /// </summary>
        private StockCalibListModel _calibrationAll = new StockCalibListModel();
        private StockCalibListItemModel _selectedCalibItem;
        private readonly ObservableCollection<string> _stockTypeAll = new ObservableCollection<string>();
        private readonly ObservableCollection<string> _calibTypeAll = new ObservableCollection<string>();

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StockLibPropModel(StockResourceListItemModel item, StockLibMgrModel model, FeederTrayItemModel tray = null)
        {
            _distItem = item;
            _listModel = model;
            _tray = tray;
            // The device id comes from the first entry of DeviceInfo.Items, and both the paper
            // size list and the save request use it. With no devices, this index access throws
            // before the dialog exists.
            _iotid = DeviceInfo.Items[0].Id;

            // Enum.GetValues returns the values sorted by number, and StockType maps a chosen
            // string back through its position here. A position therefore equals the PaperType
            // code only while the enum values run 0, 1, 2 without gaps. Two types with the same
            // display text resolve to the first.
            foreach (CommonInfoEnum.COMM_CONV_MEDIA_TYPE type in Enum.GetValues(typeof(CommonInfoEnum.COMM_CONV_MEDIA_TYPE)))
            {
                _stockTypeAll.Add(_common.PaperType_String((uint)type));
            }
        }

        #region Load / Apply

        public override void Load(Action<bool> completed)
        {
            // The mode is fixed here, not in the constructor, so StockEnable and StockReadVisible
            // give their new-stock answers only after Load.
            _bNewFlag = (_distItem == null);

            PropDict list = new PropDict();
            if (_bNewFlag)
            {
                // A new stock's other fields come from an item built on an empty PropDict; only
                // the name (the current dated string) and the comment are filled in here.
                _distItem = new StockResourceListItemModel(new PropDict());
                _distItem.StockName = InternationalPreference.Current.getCurrentDatedString();
                _distItem.StockComment = string.Empty;
            }
            // These keys are the ones the properties read and write, and together they form the
            // record Apply sends. A key left out here would be absent from the save unless a
            // setter adds it.
            list.Add("StockName", _distItem.StockName);
            // Null text fields are stored as empty strings, so the loaded record holds no null
            // text.
            list.Add("StockComment", _distItem.StockComment ?? string.Empty);
            list.Add("PaperSizeId", _distItem.PaperSizeId);
            list.Add("PaperWidthValue", _distItem.PaperWidthValue);
            list.Add("PaperLengthValue", _distItem.PaperLengthValue);
            list.Add("PaperType", _distItem.PaperType);
            list.Add("PaperTypeCustom", _distItem.PaperTypeCustom ?? string.Empty);
            list.Add("TabbedType", _distItem.TabbedType);
            list.Add("PaperNum", _distItem.PaperNum);
            list.Add("PaperPinHole", _distItem.PaperPinHole);
            list.Add("PaperGloss", _distItem.PaperGloss);
            list.Add("PaperGsm", _distItem.PaperGsm);
            list.Add("PaperColor", _distItem.PaperColor);
            list.Add("PaperColorCustom", _distItem.PaperColorCustom ?? string.Empty);
            list.Add("PaperCoat", _distItem.PaperCoat);
            list.Add("PaperCoatType", _distItem.PaperCoatType);
            list.Add("PrePrintUse", _distItem.PrePrintUse);
            list.Add("PaperGrain", _distItem.PaperGrain);
            list.Add("CalibType", _distItem.CalibType);
            list.Add("CalibName", _distItem.CalibName ?? string.Empty);
            // _modifiedDict starts empty on each Load, so edits from an earlier session are
            // dropped.
            _originalDict = list;
            _modifiedDict = new PropDict();

            // This has to follow the dictionary setup, because the callback compares sizes against
            // PaperSizeId, which reads those dictionaries.
            _paperSizeList = new PaperSizeListModel(_iotid);
            _paperSizeList.LoadAsync(result =>
            {
                if (result)
                {
                    foreach (PaperSizeItemModel size in _paperSizeList)
                    {
                        // The first size whose code equals the stored PaperSizeId is chosen; if
                        // none matches or the list fails to load, the selection stays unset. The
                        // field is set directly, not through SelectedPaperSizeItem, so no Set call
                        // is made and the stored width and length stay as loaded.
                        if ((uint)size.PaperSizeValue == PaperSizeId)
                        {
                            _selectedPaperSizeItem = size;
                            break;
                        }
                    }
                }
                // The result of the size list load becomes the result of the whole Load, so a
                // failed list reports failure even though the dictionaries are ready.
                completed(result);
            });
        }

        public override void Apply(Action<bool> completed)
        {
            PropDict list = new PropDict();
            // Originals go in first and edits second, so an edited key overrides its loaded value
            // while untouched keys keep the loaded ones.
            list.Merge(_originalDict);
            list.Merge(_modifiedDict);

            // The log uses the merged name, which is the edited one if it changed. It is written
            // before the request, so it appears even when the save fails.
            ConsoleLogGenerator.Current.AddLog(
                _bNewFlag ? ConsoleLogType.OPERATION_PRTRSC_STOCKLIB_NEW : ConsoleLogType.OPERATION_PRTRSC_STOCKLIB_EDIT,
                list.Get<string>("StockName"));

            ServiceLocator.Printer.SetStkResourceList(_iotid, list, res =>
            {
                // Success is read from the bResult entry of the reply dictionary. On failure,
                // neither the tray assignment nor the refresh happens.
                if (!res.Get<bool>("bResult"))
                {
                    AsyncMessage.ShowErrorMessage(null, "stockRes_ResourceList_Edit_Error", list.Get<string>("StockName"));
                    completed(false);
                    return;
                }
                // トレイから開いたときは、保存した用紙をそのトレイに割り当てる
                if (_tray != null)
                {
                    // AssignStockToTray gets the saved record and a one-item tray list. It takes
                    // no callback here, so completed(true) does not depend on its outcome.
                    _listModel.AssignStockToTray(list, new List<FeederTrayItemModel> { _tray });
                }
                // 一覧を更新し、保存した用紙を選択する (StockLibPropCfModel と同じ通知)
                PropDict args = new PropDict();
                args.Add("SelResName", list.Get<string>("StockName"));
                ServiceLocator.Event.DispatchEvent(new ServerEvent { type = "StockLib_Refresh", args = args });
                completed(true);
            });
        }

        #endregion

        #region Properties

        public PaperSizeListModel PaperSizeList
        {
            get { return _paperSizeList; }
            // Replacing the list leaves SelectedPaperSizeItem as it was, still pointing at an item
            // of the previous list.
            set { _paperSizeList = value; OnPropertyChanged("PaperSizeList"); }
        }

        public string StockName
        {
            get { return Get<string>("StockName"); }
            set { Set("StockName", value); OnPropertyChanged("StockName"); }
        }

        public string StockComment
        {
            get { return Get<string>("StockComment"); }
            set { Set("StockComment", value); OnPropertyChanged("StockComment"); }
        }

        /// <summary>
        /// This is private and read-only: the size code changes only through SelectedPaperSizeItem.
        /// </summary>
        private uint PaperSizeId
        {
            get { return Get<uint>("PaperSizeId"); }
        }

        public PaperSizeItemModel SelectedPaperSizeItem
        {
            get { return _selectedPaperSizeItem; }
            set
            {
                _selectedPaperSizeItem = value;
                // A null selection changes no stored value, but the size properties below still
                // raise change notifications.
                if (value != null)
                {
                    // The enum code is stored as uint. For the custom size only the code changes,
                    // so a width and length entered earlier stay in place.
                    Set("PaperSizeId", (uint)value.PaperSizeValue);
                    // 定形サイズは用紙サイズの幅・長さを引き継ぐ
                    if (value.PaperSizeValue != CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM)
                    {
                        Set("PaperWidthValue", value.nPaperSizeWidth);
                        Set("PaperLengthValue", value.nPaperSizeHeight);
                    }
                }
                OnPropertyChanged("SelectedPaperSizeItem");
                // The name, both dimensions and IsStockPaperSizeCustom derive from the values just
                // stored, so they are re-announced.
                OnPropertyChanged("PaperSizeName");
                OnPropertyChanged("PaperSizeWidth");
                OnPropertyChanged("PaperSizeHeight");
                OnPropertyChanged("IsStockPaperSizeCustom");
            }
        }

        public string PaperSizeName
        {
            get { return _common.PaperId_String(PaperSizeId); }
            // This setter is empty, as are those on StockColorName, StockCoatName, CoatType and
            // StockGrainName. Values written back by a binding are dropped, and the text always
            // follows the stored code.
            set { }
        }

        public string PaperSizeWidth
        {
            // The getter converts the stored PaperWidthValue for display with ConvertCepToUi. The
            // setter converts typed text back with ConvertUiToCep and stores the result as uint;
            // the height works the same way on PaperLengthValue.
            get { return InternationalPreference.Current.ConvertCepToUi((int)Get<uint>("PaperWidthValue"), 2u); }
            set { Set("PaperWidthValue", (uint)InternationalPreference.Current.ConvertUiToCep(value)); OnPropertyChanged("PaperSizeWidth"); }
        }

        public string PaperSizeHeight
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)Get<uint>("PaperLengthValue"), 2u); }
            set { Set("PaperLengthValue", (uint)InternationalPreference.Current.ConvertUiToCep(value)); OnPropertyChanged("PaperSizeHeight"); }
        }

        public string PaperUnit
        {
            get { return InternationalPreference.Current.CurrentUnit; }
        }

        public ObservableCollection<string> StockTypeAll
        {
            get { return _stockTypeAll; }
        }

        public uint StockTypeIndex
        {
            get { return Get<uint>("PaperType"); }
            set
            {
                // StockType, StockTypeValue and IsStockTypeCustom all derive from PaperType, so
                // all three are re-announced.
                Set("PaperType", value);
                OnPropertyChanged("StockTypeIndex");
                OnPropertyChanged("StockType");
                OnPropertyChanged("StockTypeValue");
                OnPropertyChanged("IsStockTypeCustom");
            }
        }

        public string StockType
        {
            get { return _common.PaperType_String(StockTypeIndex); }
            set
            {
                // Text not found in StockTypeAll gives -1 and is ignored without any notification,
                // leaving PaperType as it was.
                int index = _stockTypeAll.IndexOf(value);
                if (index >= 0)
                {
                    StockTypeIndex = (uint)index;
                }
            }
        }

        /// <summary>
        /// 用紙種類の表示値。独自 (CUSTOM) のときは独自名称。
        /// </summary>
        public string StockTypeValue
        {
            // When the type is CUSTOM, the user's own name is shown instead of the fixed type
            // text, so one bound field serves both cases.
            get { return IsStockTypeCustom ? StockTypeCustom : StockType; }
            set
            {
                // The branch depends on the current PaperType, so the type must be switched to
                // CUSTOM through StockTypeIndex before a custom name can be written here.
                if (IsStockTypeCustom)
                {
                    StockTypeCustom = value;
                }
                else
                {
                    StockType = value;
                }
            }
        }

        public string StockTypeCustom
        {
            get { return Get<string>("PaperTypeCustom"); }
            set { Set("PaperTypeCustom", value); OnPropertyChanged("StockTypeCustom"); OnPropertyChanged("StockTypeValue"); }
        }

        public string TabbedType
        {
            get { return Get<uint>("TabbedType").ToString(); }
            set
            {
                uint tabbed;
                // Text that is not a whole non-negative number fails TryParse and is ignored with
                // no notification. For example, "2" stores 2, while "-1" or "a" leave TabbedType
                // unchanged; the drilled, gloss, color, coat and grain setters follow the same
                // rule.
                if (uint.TryParse(value, out tabbed))
                {
                    Set("TabbedType", tabbed);
                    OnPropertyChanged("TabbedType");
                    OnPropertyChanged("TabbedName");
                    // The tab type decides whether a sheet count applies, so IsStockSheetNum is
                    // re-announced.
                    OnPropertyChanged("IsStockSheetNum");
                }
            }
        }

        public string TabbedName
        {
            // The stored uint is cast to int and then to COMM_MEDIA_TABBED to look up the display
            // name.
            get { return EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_TABBED)(int)Get<uint>("TabbedType")); }
        }

        public double SheetsNum
        {
            // The count is exposed as a double. The setter casts back to uint, which drops any
            // fraction, so 12.9 is stored as 12; WeightValue converts PaperGsm the same way.
            get { return Get<uint>("PaperNum"); }
            set { Set("PaperNum", (uint)value); OnPropertyChanged("SheetsNum"); }
        }

        public string StockDrilledIndex
        {
            get { return Get<uint>("PaperPinHole").ToString(); }
            set
            {
                uint drilled;
                if (uint.TryParse(value, out drilled))
                {
                    Set("PaperPinHole", drilled);
                    OnPropertyChanged("StockDrilledIndex");
                    OnPropertyChanged("StockDrilledType");
                }
            }
        }

        public string StockDrilledType
        {
            get { return _common.PaperDrilled_String(Get<uint>("PaperPinHole")); }
        }

        public string StockGlossIndex
        {
            get { return Get<uint>("PaperGloss").ToString(); }
            set
            {
                uint gloss;
                if (uint.TryParse(value, out gloss))
                {
                    Set("PaperGloss", gloss);
                    OnPropertyChanged("StockGlossIndex");
                }
            }
        }

        public double WeightValue
        {
            get { return Get<uint>("PaperGsm"); }
            set { Set("PaperGsm", (uint)value); OnPropertyChanged("WeightValue"); }
        }

        public string StockColorId
        {
            get { return Get<uint>("PaperColor").ToString(); }
            set
            {
                uint color;
                if (uint.TryParse(value, out color))
                {
                    Set("PaperColor", color);
                    OnPropertyChanged("StockColorId");
                    OnPropertyChanged("StockColorName");
                    // A color change can switch between the fixed name and the custom text, so
                    // StockColorName and IsStockColorCustom are re-announced.
                    OnPropertyChanged("IsStockColorCustom");
                }
            }
        }

        public string StockColorName
        {
            get { return IsStockColorCustom ? StockColorCustom : _common.PaperColor_String(Get<uint>("PaperColor")); }
            set { }
        }

        public string StockColorCustom
        {
            get { return Get<string>("PaperColorCustom"); }
            // StockColorName is re-announced even when the color is not the custom one, although
            // it only shows this text in that case.
            set { Set("PaperColorCustom", value); OnPropertyChanged("StockColorCustom"); OnPropertyChanged("StockColorName"); }
        }

        /// <summary>
        /// 用紙色の見本画像。色ごとの画像リソースはないため、なし。
        /// </summary>
        public BitmapImage StockColorImage
        {
            get { return null; }
        }

        public int StockCoatSide
        {
            // PaperCoat is read and written as int, while most other codes here are uint.
            // IsStockCoat and IsStockGloss both test it against zero.
            get { return Get<int>("PaperCoat"); }
            set { Set("PaperCoat", value); OnPropertyChanged("StockCoatSide"); OnPropertyChanged("IsStockCoat"); }
        }

        public string StockCoatType
        {
            get { return Get<uint>("PaperCoatType").ToString(); }
            set
            {
                uint coat;
                if (uint.TryParse(value, out coat))
                {
                    Set("PaperCoatType", coat);
                    OnPropertyChanged("StockCoatType");
                    OnPropertyChanged("StockCoatName");
                    // CoatType only repeats StockCoatName, so both are re-announced together with
                    // the code.
                    OnPropertyChanged("CoatType");
                }
            }
        }

        public string StockCoatName
        {
            get { return _common.PaperCoatedType_String(Get<uint>("PaperCoatType")); }
            set { }
        }

        public string CoatType
        {
            get { return StockCoatName; }
            set { }
        }

        public bool IsPrePrint
        {
            get { return Get<uint>("PrePrintUse") != 0; }
            // The value is stored as 1 or 0, and any non-zero stored value reads as true.
            set { Set("PrePrintUse", (uint)(value ? 1 : 0)); OnPropertyChanged("IsPrePrint"); }
        }

        public uint StockGrainIndex
        {
            get { return Get<uint>("PaperGrain"); }
        }

        public string StockGrain
        {
            // This is the text form of StockGrainIndex; only this text setter writes PaperGrain.
            get { return StockGrainIndex.ToString(); }
            set
            {
                uint grain;
                if (uint.TryParse(value, out grain))
                {
                    Set("PaperGrain", grain);
                    OnPropertyChanged("StockGrain");
                    OnPropertyChanged("StockGrainIndex");
                    OnPropertyChanged("StockGrainName");
                }
            }
        }

        public string StockGrainName
        {
            get { return _common.PaperGrain_String(StockGrainIndex); }
            set { }
        }

        public ObservableCollection<string> CalibTypeAll
        {
            get { return _calibTypeAll; }
        }

        public int StockCalibType
        {
            get { return Get<int>("CalibType"); }
        }

        public string StockCalibName
        {
            get { return Get<string>("CalibName"); }
        }

        public StockCalibListModel CalibrationAll
        {
            get { return _calibrationAll; }
            set { _calibrationAll = value; OnPropertyChanged("CalibrationAll"); }
        }

        public StockCalibListItemModel SelectedCalibItem
        {
            get { return _selectedCalibItem; }
            set
            {
                _selectedCalibItem = value;
                // A null item, or an item without a name, stores an empty CalibName. CalibType is
                // not touched by this selection.
                Set("CalibName", (value != null && value.CalibName != null) ? value.CalibName : string.Empty);
                OnPropertyChanged("SelectedCalibItem");
            }
        }

        /// <summary>
        /// トレイ割り当て欄はトレイから開いたときだけ表示する。
        /// </summary>
        public Visibility StockVisible
        {
            get { return (_tray != null) ? Visibility.Visible : Visibility.Collapsed; }
        }

        public Visibility StockDisableVisible
        {
            // This is always the opposite of StockVisible.
            get { return (_tray != null) ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// 既存の用紙の編集では名称を読み取り専用で表示する。
        /// </summary>
        public Visibility StockReadVisible
        {
            get { return _bNewFlag ? Visibility.Collapsed : Visibility.Visible; }
        }

        public bool IsStockPaperSizeCustom
        {
            // It is true only for the custom size code, which is also the case in which
            // SelectedPaperSizeItem keeps the width and length.
            get { return PaperSizeId == (uint)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM; }
        }

        public bool IsStockSheetNum
        {
            // Any tab type other than OFF enables the sheet count.
            get { return Get<uint>("TabbedType") != (uint)CommonInfoEnum.COMM_MEDIA_TABBED.OFF; }
        }

        public bool IsStockTypeCustom
        {
            // Choosing the CUSTOM entry of StockTypeAll stores its position, so it matches here
            // only under the gap-free ordering noted in the constructor.
            get { return StockTypeIndex == (uint)CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM; }
        }

        public bool IsStockColorCustom
        {
            get { return Get<uint>("PaperColor") == (uint)CommonInfoEnum.COMM_MEDIA_COLOR.STOCK_CUSTOM; }
        }

        public bool IsStockCoat
        {
            get { return StockCoatSide != 0; }
        }

        public bool IsStockDrilled
        {
            // Any drilling code other than DRILLED_NONE counts as drilled.
            get { return Get<uint>("PaperPinHole") != (uint)CommonInfoEnum.COMM_MEDIA_DRILLED.DRILLED_NONE; }
        }

        public bool IsStockGloss
        {
            // Gloss is offered only while a coat side is set.
            get { return IsStockCoat; }
        }

        public bool IsStockPrePrint
        {
            // This is false only when the product's IsPrePrintGrayOut flag is on and the loaded
            // item has PinHole set. It reads the loaded item, not the edited PaperPinHole value.
            get { return !(ProductDepend.Current.IsPrePrintGrayOut && _distItem != null && _distItem.PinHole); }
        }

        public bool IsWeightValue
        {
            // A weight of 0 counts as no weight entered.
            get { return Get<uint>("PaperGsm") != 0; }
        }

        /// <summary>
        /// 名称は新規作成のときだけ編集できる。
        /// </summary>
        public bool StockEnable
        {
            get { return _bNewFlag; }
        }

        #endregion
    }
}
