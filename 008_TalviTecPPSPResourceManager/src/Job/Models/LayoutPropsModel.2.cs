/*
 * Holds the layout (imposition) settings of one print job as key/value pairs and exposes each one
 * as a bindable property for a settings dialog. Values live in the base model's original and
 * modified dictionaries, and most setters write through SetValue, which also records each key's
 * prior value in PropertyStateDict so SaveState can push an undo snapshot; Undo and Redo later
 * replay those snapshots through UpdateModified. Many setters cascade: size setters re-derive the
 * sheet direction, binding-method changes reset paper sizes and repeat counts, and
 * UpdateItemsEnabled recomputes the IsEnable_* flags from BookBind, BindOrientation and
 * BindTemplate. Load and SaveLayoutProps call job services asynchronously and report through
 * completion callbacks, and after the user confirms a warning, SaveLayoutProps calls itself again
 * with a different option number.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Most properties read from the dictionaries with Get and write with SetValue, so they are
    /// saved and undoable; the IsEnable_* and OutsideTrim flags instead sit in plain fields that
    /// only drive the UI and are never put into the dictionaries.
    /// </summary>
    public class LayoutPropsModel : PropsDialogModel, IUndorable
    {
        /// <summary>
        /// Job whose props are loaded and saved; AutoCalculateRepeatCount falls back to it when its
        /// jobId argument is 0.
        /// </summary>
        private uint _jobId;

        /// <summary>
        /// Chains to the dictionary constructor with an empty PropDict, so the BookBind and
        /// sheet-size reads there find no keys; the job id is stored afterwards.
        /// </summary>
        public LayoutPropsModel(uint jobId)
            : this(new PropDict())
        {
            _jobId = jobId;
        }
        /// <summary>
        /// The enable fields all start true and are recomputed by the *EnableCheck methods, which
        /// only run while BookBind, BindOrientation and BindTemplate are all non-negative; until
        /// then the flags keep their last values.
        /// </summary>
        private bool _IsEnable_BleedWidth = true; // 裁ち落とし量 入力菜単の制御.
        private bool _IsEnable_CropMark = true; // 印刷判別面の制御 for   裁断線, 位置決め部.
        private bool _IsEnable_Printing_Surface = true; // 印刷判別面 入力欄の制御
        private bool _IsEnable_TomboMark_PositionMode = true; // トンボ位置調整モード
        private bool _IsEnable_Position_CropMark = true; // 中綴じ 位置決め部
        private bool _IsEnable_Fold_CropMark = true; // 裁断線 入力欄の制御
        private bool _IsEnable_Repeat_CropMark = true; // 印刷判別面のトリム, 位置決め線入力欄の制御
        private bool _IsEnable_Back_Mark = true; // 背表紙マーク
        /// <summary>
        /// Backs OutsideTrim, which both PageMarkEnableCheck and the mark setters (through
        /// PrintPageNumberOutsideTrim_UpdateEnable) overwrite, so whichever ran last decides the
        /// value.
        /// </summary>
        private bool _outsideTrim = true; // trim内外
        private bool _IsEnable_Back_Signature = true; // 背丁番号
        private bool _IsEnable_impositionJobInformation = true; // 面付けジョブ情報/フォントサイズにも
        private bool _IsEnable_ColorStrip = true; // カラーストリップの制御
        /// <summary>
        /// Raw flag; the public getter masks it to false whenever IsEnable_InsertWhitePaper is
        /// false for the current binding method.
        /// </summary>
        private bool _IsAutoInsertBlankPagePosition = true;
        private bool _IsEnable_Creep = true; // 折り込み / 用紙幅ゆがみはずし のズレ制御
        private bool _IsEnable_CreepTotal = true; // 折り込み / ページ・データ計
        private bool _IsEnable_ImageShift = true; // 折り込み / 画像のトータルズレ制御
        private bool _IsEnable_Groove = true; // 溝幅
        private bool _IsEnable_Spine = true; // 背厚
        /// <summary>
        /// Guard for SetDefaultImpositionMode, so its NonTemplate-to-EditTemplate switch happens at
        /// most once per instance.
        /// </summary>
        public bool IsInitDefaultImpositionMode = false;

        /// <summary>
        /// Rebuilt by UpdateSettingList as a grouped, filtered view over _settingItemListAll; it
        /// stays null until UpdateSettingList first runs.
        /// </summary>
        private ListCollectionView _settingItemList;
        private ObservableCollection<ImpositionSettingItemModel> _settingItemListAll = new ObservableCollection<ImpositionSettingItemModel>();

        /// <summary>
        /// When set before InitializeProps, the incoming dictionary is copied into
        /// ImpositionTemplatetDict, and RemoveNoModifiedKeys then keeps the template's keys in the
        /// save payload even if they were not edited.
        /// </summary>
        public bool IsTemplateImport = false;
        public PropDict ImpositionTemplatetDict;
        private ObservableCollection<ImpositionPropertyUnit> _propertyUnitList = new ObservableCollection<ImpositionPropertyUnit>();

        /// <summary>
        /// Each entry is a dictionary snapshot of values to restore; both stacks are created with a
        /// limit argument of 5.
        /// </summary>
        public StackWithLimit<PropDict> UndoStack = new StackWithLimit<PropDict>(5);
        public StackWithLimit<PropDict> RedoStack = new StackWithLimit<PropDict>(5);
        /// <summary>
        /// Written by UpdateModified from NeedUpdateLayout each time an undo or redo snapshot is
        /// applied.
        /// </summary>
        protected bool _needUpdateLayout = true;
        /// <summary>
        /// Collects the value each key had before its first change since the last SaveState;
        /// SaveState merges it after the modified values into the snapshot and then replaces it
        /// with a new empty dictionary.
        /// </summary>
        protected PropDict PropertyStateDict = new PropDict();

        /// <summary>
        /// Order matters here: the original dictionary is set first so the later lookups see it,
        /// the paper lists depend on whether the first device is cut-sheet, and the output-paper
        /// observer's SetDefault runs last so it receives the sizes just read from the dictionary.
        /// </summary>
        public LayoutPropsModel(PropDict dict)
        {
            SetOriginalDict(dict);

            // Every device check in this class reads the first entry of DeviceInfo.Items.
            _paperSizeCollection = DeviceInfo.Items[0].IsCutSheet ?
                PaperSizeInfoHelper.GetOutputPaperSizeList() : PaperSizeInfoHelper.GetOutputPaperSizeListForContSheet();
            _fixedCustomSizePaperSizeCollection = new List<PaperSizeItemModel>();
            // SingleOrDefault gives null when no fixed-custom entry exists, so the list can then
            // hold one null, and it throws when more than one entry matches.
            _fixedCustomSizePaperSizeCollection.Add(_paperSizeCollection.SingleOrDefault(f => PaperSizeInfoHelper.IsFixedCustomSize(f)));
            FinishedPaperSizeCollection = PaperSizeInfoHelper.GetFinishedPaperSizeList();
            BindingObserver = new BookBindingObserver();
            SettingObserver = new ImpositionSettingObserver();
            // Keys absent from the dictionary leave the observer's default method and
            // SheetSizeConfig's values untouched.
            if (dict.Contains("BookBind"))
            {
                var bookBind = ImpositionUtil.ToEnum<BookBindingEnum.Method>(dict.Get<string>("BookBind"));
                BindingObserver.SetDefaultMethod(bookBind);
            }
            SheetSizeConfig = new SheetSizeModel();
            if (dict.Contains("SheetSizeWidth"))
            {
                SheetSizeConfig.Width = dict.Get<uint>("SheetSizeWidth");
            }
            if (dict.Contains("SheetSizeHeight"))
            {
                SheetSizeConfig.Height = dict.Get<uint>("SheetSizeHeight");
            }
            // SheetSizeConfig is the same object later updated by the SheetSizeWidth and
            // SheetSizeHeight setters before each observer Update call.
            SettingObserver.OutputPaperSize.SetDefault(SheetSizeConfig);
        }

        /// <summary>
        /// Both observers are created once in the constructor and are pushed new values by setters
        /// such as BookBind, BindOrientation, Duplex, EvenRotate and RotationAngle.
        /// </summary>
        public BookBindingObserver BindingObserver { get; private set; }

        public ImpositionSettingObserver SettingObserver { get; private set; }

        public SheetSizeModel SheetSizeConfig { get; private set; }

        public uint JobId
        {
            get
            {
                return _jobId;
            }

            set
            {
                _jobId = value;
            }
        }

        /// <summary>
        /// Each Pagination* property maps onto the dictionary key of the same name, and writes go
        /// through SetValue so they are captured for undo.
        /// </summary>
        public string PaginationPreString { get { return Get<string>("PaginationPreString"); } set { SetValue("PaginationPreString", value); } }
        public string PaginationPostString { get { return Get<string>("PaginationPostString"); } set { SetValue("PaginationPostString", value); } }
        public string PaginationFontName { get { return Get<string>("PaginationFontName"); } set { SetValue("PaginationFontName", value); } }
        public string PaginationRangeMode { get { return Get<string>("PaginationRangeMode"); } set { SetValue("PaginationRangeMode", value); } }
        public string PaginationRange { get { return Get<string>("PaginationRange"); } set { SetValue("PaginationRange", value); } }
        public string PaginationMode { get { return Get<string>("PaginationMode"); } set { SetValue("PaginationMode", value); } }
        public string PaginationTemplate { get { return Get<string>("PaginationTemplate"); } set { SetValue("PaginationTemplate", value); } }
        public string PaginationRscSet { get { return Get<string>("PaginationRscSet"); } set { SetValue("PaginationRscSet", value); } }

        public COMM_AUTOINSERT_POS AutoInsertWhitePaperPosition
        {
            get { return Get<COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition"); }
            set { SetValue("AutoInsertWhitePaperPosition", value); }
        }

        public bool IsAutoInsertBlankPagePosition
        {
            // Example: with the backing field true but the binding method DoubleGateFold, this
            // returns false because white-paper insertion is not enabled for folds.
            get { return IsEnable_InsertWhitePaper ? _IsAutoInsertBlankPagePosition : false; }
            private set
            {
                _IsAutoInsertBlankPagePosition = value;
                OnPropertyChanged("IsAutoInsertBlankPagePosition");
            }
        }

        public COMM_N_UP_LAYOUT NupLayout { get { return Get<COMM_N_UP_LAYOUT>("NupLayout"); } set { SetValue("NupLayout", value); } }
        public COMM_FASICLE_MODE FascicleMode { get { return Get<COMM_FASICLE_MODE>("FascicleMode"); } set { SetValue("FascicleMode", value); } }

        private List<PaperSizeItemModel> _paperSizeCollection { get; set; }
        private List<PaperSizeItemModel> _fixedCustomSizePaperSizeCollection { get; set; }
        /// <summary>
        /// For custom-layout binding methods only the fixed-custom entry is offered, so no standard
        /// size can be chosen there.
        /// </summary>
        public List<PaperSizeItemModel> PaperSizeCollection
        {
            get
            {
                return IsCategoryOfCustom ? _fixedCustomSizePaperSizeCollection : _paperSizeCollection;
            }

            // The setter discards its value; the list always comes from the two private lists and
            // IsCategoryOfCustom.
            private set
            {
            }
        }

        public List<PaperSizeItemModel> FinishedPaperSizeCollection { get; private set; }

        private PaperSizeItemModel _selectedOutputPaperSize;
        public PaperSizeItemModel SelectedOutputPaperSize
        {
            get
            {
                return _selectedOutputPaperSize;
            }

            set
            {
                // Nulls are ignored so a binding that clears the selection leaves the stored sizes
                // alone; a non-null entry is applied to the dictionary through SetPaperSize.
                if (value == null) return;
                _selectedOutputPaperSize = value;
                OnPropertyChanged("SelectedOutputPaperSize");
                SetPaperSize(_selectedOutputPaperSize);
            }
        }

        private COMM_FITTING _selectedFittingMethod;

        public COMM_FITTING SelectedFittingMethod
        {
            get
            {
                return _selectedFittingMethod;
            }

            set
            {
                _selectedFittingMethod = value;
                OnPropertyChanged("SelectedFittingMethod");
                FittingMethod = value;

                // Keeps Fitting in step with the method: any method other than None turns Fitting
                // on, None turns it off.
                if (value != COMM_FITTING.None)
                {
                    Fitting = true;
                }
                else
                {
                    Fitting = false;
                }
            }
        }

        /// <summary>
        /// Copies a paper-size entry into FixedForm, SheetSizeName and the sheet dimensions.
        /// Fixed-custom entries keep the current width and height; on continuous-sheet devices the
        /// entry's dimensions are oriented by SheetDirection instead of copied as they are.
        /// Custom-layout bindings then replace the size with the layout default and derive the
        /// direction from it.
        /// </summary>
        private void SetPaperSize(PaperSizeItemModel paperSize)
        {
            // FixedForm stores the numeric enum value that EnumExtentions.GetValue returns,
            // converted to text; ResetOutputPaperSize and InitSelectedPaperSizeItem look entries
            // up by this same text form.
            FixedForm = EnumExtentions.GetValue(paperSize.PaperSizeValue).ToString();
            SheetSizeName = paperSize.PaperSizeName;
            if (!PaperSizeInfoHelper.IsFixedCustomSize(paperSize))
            {
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    SheetSize_SwapWH(paperSize);
                }
                else
                {
                    SheetSizeWidth = paperSize.nPaperSizeWidth;
                    SheetSizeHeight = paperSize.nPaperSizeHeight;
                }
            }
            if (IsCategoryOfCustom)
            {
                SetDefaultPaperSizeOfCustomLayout();
                SetCustomSheetDirection();
            }
        }

        private PaperSizeItemModel _selectedFinishSize;
        public PaperSizeItemModel SelectedFinishSize
        {
            get
            {
                return _selectedFinishSize;
            }

            set
            {
                if (value == null) return;
                _selectedFinishSize = value;
                OnPropertyChanged("SelectedFinishSize");
                SetFinishSize(_selectedFinishSize);
            }
        }

        /// <summary>
        /// Same steps as SetPaperSize but for the finished size, and without the custom-layout
        /// default step.
        /// </summary>
        private void SetFinishSize(PaperSizeItemModel finishSize)
        {
            FinishFixedForm = EnumExtentions.GetValue(finishSize.PaperSizeValue).ToString();
            FinishedSizeName = finishSize.PaperSizeName;
            if (!PaperSizeInfoHelper.IsFixedCustomSize(finishSize))
            {
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    FinishSheetSize_SwapWH(finishSize);
                }
                else
                {
                    FinishedSizeWidth = finishSize.nPaperSizeWidth;
                    FinishedSizeHeight = finishSize.nPaperSizeHeight;
                }
            }
        }

        /// <summary>
        /// Only a user-defined finished size is fetched from the service; for any other selection
        /// completed receives true at once. The service gets the job id and the merged dictionary,
        /// and on success the returned size is oriented, clamped and written back.
        /// SelectedFinishSize must be non-null when this is called.
        /// </summary>
        public void UpdateFinishedSize(Action<bool> completed, bool setOriginal = false)
        {
            if (SelectedFinishSize.PaperSizeValue != COMM_MEDIA_SIZE.UserDefinition)
            {
                completed(true);
                return;
            }

            var args = new PropDict();
            args.Add("JobId", JobId);
            args.Add("LayoutPropsData", GetMergedDict());
            ServiceLocator.Job.GetFinishedSize(args, (ret, props) =>
            {
                if (ret == PrintService.ServiceResult.Success)
                {
                    uint width = props.Get<uint>("FinishedSizeWidth");
                    uint height = props.Get<uint>("FinishedSizeHeight");

                    // Width is made the shorter side. Example on a cut-sheet device without
                    // PaperSizeLimitBreak: a reply of 300000 by 200000 becomes width 200000 and
                    // height 300000, then width is clamped to 187200 while height stays inside
                    // 5669 to 374400.
                    if (width > height)
                    {
                        var tmp = height;
                        height = width;
                        width = tmp;
                    }

                    if (width < MinFinishedSizeWidth)
                    {
                        width = MinFinishedSizeWidth;
                    }
                    if (width > MaxFinishedSizeWidth)
                    {
                        width = MaxFinishedSizeWidth;
                    }
                    if (height < MinFinishedSizeHeight)
                    {
                        height = MinFinishedSizeHeight;
                    }
                    if (height > MaxFinishedSizeHeight)
                    {
                        height = MaxFinishedSizeHeight;
                    }

                    // Set is used rather than SetValue, so these writes are not recorded in
                    // PropertyStateDict and do not run UpdateFinishSheetDirection; change
                    // notifications are raised by hand below.
                    Set("FinishedSizeWidth", width);
                    Set("FinishedSizeHeight", height);

                    // With setOriginal the normalized size also becomes the baseline in the
                    // original dictionary, so it no longer counts as a modification.
                    if (setOriginal)
                    {
                        _originalDict.Set("FinishedSizeWidth", width);
                        _originalDict.Set("FinishedSizeHeight", height);
                    }

                    LayoutModified = true;
                    OnPropertyChanged("FinishedSizeWidth");
                    OnPropertyChanged("FinishedSizeHeight");
                }
                // completed runs on success and failure alike; on failure nothing is written.
                completed(ret == ServiceResult.Success);
            });
        }

        /// <summary>
        /// The four size bounds depend on the first device: continuous-sheet devices get
        /// engine-dependent values and cut-sheet devices fixed ones, and for the maximums
        /// PaperSizeLimitBreak raises both cut-sheet limits to the same figure. UpdateFinishedSize
        /// clamps service results against them.
        /// </summary>
        public uint MinFinishedSizeWidth
        {
            get
            {
                // 連続紙
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    switch (DeviceInfo.Items[0].EngineType)
                    {
                        case UPD_ENGINE.Electronic_Inkjet:
                        case UPD_ENGINE.B2_Roller:
                        case UPD_ENGINE.Electronic_Inkjet_Schedule:
                            return 43200;
                        default:
                            return 43200;
                    }
                }
                // カット紙
                else
                {
                    return 5669;
                }
            }
        }
        /// <summary>
        /// On continuous sheets the three listed engine types get a larger maximum than all other
        /// engines.
        /// </summary>
        public uint MaxFinishedSizeWidth
        {
            get
            {
                // 連続紙
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    switch (DeviceInfo.Items[0].EngineType)
                    {
                        case UPD_ENGINE.Electronic_Inkjet:
                        case UPD_ENGINE.B2_Roller:
                        case UPD_ENGINE.Electronic_Inkjet_Schedule:
                            return 309600;
                        default:
                            return 280800;
                    }
                }
                // カット紙
                else
                {
                    if (SystemConfiguration.Current.PaperSizeLimitBreak)
                    {
                        return 680315;
                    }
                    else
                    {

                        return 187200;
                    }
                }
            }
        }
        public uint MinFinishedSizeHeight
        {
            get
            {
                // 連続紙
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    switch (DeviceInfo.Items[0].EngineType)
                    {
                        case UPD_ENGINE.Electronic_Inkjet:
                        case UPD_ENGINE.B2_Roller:
                        case UPD_ENGINE.Electronic_Inkjet_Schedule:
                            return 43200;
                        default:
                            return 43200;
                    }
                }
                // カット紙
                else
                {
                    return 5669;
                }
            }
        }
        public uint MaxFinishedSizeHeight
        {
            get
            {
                // 連続紙
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    switch (DeviceInfo.Items[0].EngineType)
                    {
                        case UPD_ENGINE.Electronic_Inkjet:
                        case UPD_ENGINE.B2_Roller:
                        case UPD_ENGINE.Electronic_Inkjet_Schedule:
                            return 504000;
                        default:
                            return 439200;
                    }
                }
                // カット紙
                else
                {
                    if (SystemConfiguration.Current.PaperSizeLimitBreak)
                    {
                        return 680315;
                    }
                    else
                    {
                        return 374400;
                    }
                }
            }
        }

        /// <summary>
        /// Holds the paper-size enum value as text, as written by SetPaperSize.
        /// </summary>
        public string FixedForm
        {
            get { return Get<string>("FixedForm"); }
            set { SetValue("FixedForm", value); }
        }

        /// <summary>
        /// The setter stores the direction and then re-orients the current width and height to
        /// match it; the re-orientation only acts for non-custom layouts on continuous-sheet
        /// devices.
        /// </summary>
        public COMM_SHEET_DIRECTION SheetDirection
        {
            get { return Get<COMM_SHEET_DIRECTION>("SheetDirection"); }
            set
            {
                SetValue("SheetDirection", value);
                SheetSize_SwapWHImpl(SheetSizeWidth, SheetSizeHeight);
            }
        }

        /// <summary>
        /// Derives SheetDirection for custom-layout bindings from the sheet's shape. Example:
        /// 172800 wide by 259200 high gives FeedDirection, and the reverse gives VerticalDirection;
        /// the Default method is always FeedDirection. Because this returns early outside the
        /// custom-layout category, the re-orientation inside the SheetDirection setter does nothing
        /// when called from here.
        /// </summary>
        private void SetCustomSheetDirection()
        {
            var bookBind = (BookBindingEnum.Method)BookBind;
            if (!bookBind.CategoryOf(BookBindingEnum.Category.CustomLayout))
            {
                return;
            }

            COMM_SHEET_DIRECTION sheetDirection =
                SheetSizeHeight > SheetSizeWidth ? COMM_SHEET_DIRECTION.FeedDirection : COMM_SHEET_DIRECTION.VerticalDirection;
            // デフォルトは縦長
            if (bookBind.Is(BookBindingEnum.Method.Default))
            {
                sheetDirection = COMM_SHEET_DIRECTION.FeedDirection;
            }
            SheetDirection = sheetDirection;
        }

        public string FinishFixedForm
        {
            get { return Get<string>("FinishFixedForm"); }
            set { SetValue("FinishFixedForm", value); }
        }

        /// <summary>
        /// Finish-size counterpart of SheetDirection; its re-orientation acts on continuous-sheet
        /// devices regardless of binding category.
        /// </summary>
        public COMM_FINISH_SHEET_DIRECTION FinishSheetDirection
        {
            get { return Get<COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection"); }
            set
            {
                SetValue("FinishSheetDirection", value);
                FinishSheetSize_SwapWHImpl(FinishedSizeWidth, FinishedSizeHeight);
            }
        }

        public COMM_FINISH_ROTATE FinishedRotate
        {
            get { return COMM_FINISH_ROTATE.Normal; }
            set { SetValue("FinishedRotate", value); }
        }

        public COMM_FITTING FittingMethod
        {
            get { return Get<COMM_FITTING>("FittingMethod"); }
            set { SetValue("FittingMethod", value); }
        }

        public uint ImpositionMagnification
        {
            get { return Get<uint>("ImpositionMagnification"); }
            set { SetValue("ImpositionMagnification", value); }
        }

        /// <summary>
        /// Also updates the settings observer so its RotationAngle entry follows the stored angle.
        /// </summary>
        public COMM_ROTATE RotationAngle
        {
            get { return Get<COMM_ROTATE>("RotationAngle"); }
            set
            {
                SetValue("RotationAngle", value);
                SettingObserver.RotationAngle.Update(value);
            }
        }

        public COMM_CROP_REGI_MARK_TYPE CropRegiMarkType
        {
            get { return Get<COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType"); }
            set { SetValue("CropRegiMarkType", value); }
        }

        public COMM_TOMBO_MARK_PRINT_SIDE TomboMarkPrintSide
        {
            get { return Get<COMM_TOMBO_MARK_PRINT_SIDE>("TomboMarkPrintSide"); }
            set { SetValue("TomboMarkPrintSide", value); }
        }
        public COMM_TOMBO_MARK_POSITION_MODE TomboMarkPositionMode
        {
            get { return Get<COMM_TOMBO_MARK_POSITION_MODE>("TomboMarkPositionMode"); }
            set { SetValue("TomboMarkPositionMode", value); }
        }

        public uint BackSignatureFontSize
        {
            get { return Get<uint>("BackSignatureFontSize"); }
            set { SetValue("BackSignatureFontSize", value); }
        }

        public uint JobInformationFontSize
        {
            get { return Get<uint>("JobInformationFontSize"); }
            set { SetValue("JobInformationFontSize", value); }
        }

        public bool PaginationTotalPagePrint
        {
            get { return Get<bool>("PaginationTotalPagePrint"); }
            set { SetValue("PaginationTotalPagePrint", value); }
        }

        /// <summary>
        /// Keeps IsAutoInsertBlankPagePosition in step; that property raises its own change
        /// notification.
        /// </summary>
        public bool AutoInsertWhitePaper
        {
            get { return Get<bool>("AutoInsertWhitePaper"); }
            set
            {
                SetValue("AutoInsertWhitePaper", value);
                IsAutoInsertBlankPagePosition = value;
            }
        }

        /// <summary>
        /// A change raises VisibilityChangedEventHandler through PageFrameVisibleChanged so
        /// listeners can re-read PageFrameVisible.
        /// </summary>
        public bool PageFrame
        {
            get { return Get<bool>("PageFrame"); }
            set
            {
                SetValue("PageFrame", value);
                PageFrameVisibleChanged();
            }
        }

        public Visibility PageFrameVisible
        {
            get
            {
                var bookBind = (BookBindingEnum.Method)BookBind;
                // Catalog binding hides the frame even when PageFrame is true.
                return bookBind == BookBindingEnum.Method.Catalog ? Visibility.Collapsed : (PageFrame ? Visibility.Visible : Visibility.Collapsed);
            }
        }

        public bool LayoutRepeatAutoCalculatation { get { return Get<bool>("LayoutRepeatAutoCalculatation"); } set { SetValue("LayoutRepeatAutoCalculatation", value); } }
        public bool Fitting { get { return Get<bool>("Fitting"); } set { SetValue("Fitting", value); } }
        public bool FlipBackCover { get { return Get<bool>("FlipBackCover"); } set { SetValue("FlipBackCover", value); } }
        public bool PageSizeErrStop { get { return Get<bool>("PageSizeErrStop"); } set { SetValue("PageSizeErrStop", value); } }
        /// <summary>
        /// CropRegiMark, PositioningRegiMark and FoldRegiMark each recompute OutsideTrim on change,
        /// because OutsideTrim is derived from which of these marks are on.
        /// </summary>
        public bool CropRegiMark
        {
            get { return Get<bool>("CropRegiMark"); }
            set
            {
                SetValue("CropRegiMark", value);
                PrintPageNumberOutsideTrim_UpdateEnable(BookBind);
            }
        }

        /// <summary>
        /// For stitch and catalog bindings, turning CropPage on disables the positioning mark and
        /// turning it off enables it.
        /// </summary>
        public bool CropPage
        {
            get { return Get<bool>("CropPage"); }
            set
            {
                SetValue("CropPage", value);
                PositioningRegiMark_UpdateEnable(BookBind);
            }
        }

        public bool PositioningRegiMark
        {
            get { return Get<bool>("PositioningRegiMark"); }
            set
            {
                SetValue("PositioningRegiMark", value);
                PrintPageNumberOutsideTrim_UpdateEnable(BookBind);
            }
        }

        public bool FoldRegiMark
        {
            get { return Get<bool>("FoldRegiMark"); }
            set
            {
                SetValue("FoldRegiMark", value);
                PrintPageNumberOutsideTrim_UpdateEnable(BookBind);
            }
        }

        public bool RepeatRegiMark { get { return Get<bool>("RepeatRegiMark"); } set { SetValue("RepeatRegiMark", value); } }

        public bool BackMark { get { return Get<bool>("BackMark"); } set { SetValue("BackMark", value); } }
        public bool BackSignature { get { return Get<bool>("BackSignature"); } set { SetValue("BackSignature", value); } }
        public bool ImpositionJobInformation { get { return Get<bool>("ImpositionJobInformation"); } set { SetValue("ImpositionJobInformation", value); } }
        public bool ImpositionColorPatch { get { return Get<bool>("ImpositionColorPatch"); } set { SetValue("ImpositionColorPatch", value); } }

        /// <summary>
        /// The creep-total and image-shift enable flags both depend on CreepSetting, so both are
        /// recomputed on every change.
        /// </summary>
        public bool CreepSetting
        {
            get { return Get<bool>("CreepSetting"); }
            set
            {
                SetValue("CreepSetting", value);
                CreepEnableCheck();
                ImageShiftEnableCheck();
            }
        }

        public bool BleedInsert { get { return Get<bool>("BleedInsert"); } set { SetValue("BleedInsert", value); } }

        public int PaginationStartPage { get { return Get<int>("PaginationStartPage"); } set { SetValue("PaginationStartPage", value); } }
        public int PaginationEndPage { get { return Get<int>("PaginationEndPage"); } set { SetValue("PaginationEndPage", value); } }
        public int PaginationStartNumber { get { return Get<int>("PaginationStartNumber"); } set { SetValue("PaginationStartNumber", value); } }
        public int PaginationDistanceX { get { return Get<int>("PaginationDistanceX"); } set { SetValue("PaginationDistanceX", value); } }
        public int PaginationDistanceY { get { return Get<int>("PaginationDistanceY"); } set { SetValue("PaginationDistanceY", value); } }

        public int NumberOfFascicle { get { return Get<int>("NumberOfFascicle"); } set { SetValue("NumberOfFascicle", value); } }

        /// <summary>
        /// The repeat counts feed PageMarkEnableCheck (a 1 by 1 layout disables the repeat crop
        /// mark), hence the full UpdateItemsEnabled call.
        /// </summary>
        public int LayoutRepeatY
        {
            get { return Get<int>("LayoutRepeatY"); }
            set
            {
                SetValue("LayoutRepeatY", value);
                UpdateItemsEnabled();
            }
        }

        public int LayoutRepeatX
        {
            get { return Get<int>("LayoutRepeatX"); }
            set
            {
                SetValue("LayoutRepeatX", value);
                UpdateItemsEnabled();
            }
        }

        public int TomboMarkOffsetX { get { return Get<int>("TomboMarkOffsetX"); } set { SetValue("TomboMarkOffsetX", value); } }
        public int TomboMarkOffsetY { get { return Get<int>("TomboMarkOffsetY"); } set { SetValue("TomboMarkOffsetY", value); } }

        /// <summary>
        /// Recomputes LayoutRepeatX and LayoutRepeatY from the sheet and finished sizes. For a
        /// user-defined finished size, unless noGetOriginalSize is set, the trim box is first read
        /// from the service and the user must confirm it; otherwise the calculation runs at once on
        /// the stored sizes. A jobId of 0 falls back to the instance's job id.
        /// </summary>
        public void AutoCalculateRepeatCount(bool noGetOriginalSize, uint jobId = 0)
        {
            if (!noGetOriginalSize && SelectedFinishSize.PaperSizeValue == COMM_MEDIA_SIZE.UserDefinition)
            {
                var args = new PropDict();
                args.Add("JobId", jobId > 0 ? jobId : _jobId);
                args.Add("IotId", DeviceInfo.Items[0].Id);
                ServiceLocator.Job.GetUserDefinitionSize(args, (result, res) =>
                {
                    if (result != ServiceResult.Success)
                    {
                        AsyncMessage.ShowErrorMessage(null, "getUserDefinitionSize_AutoCalcRepeat_Error");
                        return;
                    }

                    // A missing key is taken as 0.
                    uint trimBoxX = res.Contains("TrimBoxSize_X") ? res.Get<uint>("TrimBoxSize_X") : 0;
                    uint trimBoxY = res.Contains("TrimBoxSize_Y") ? res.Get<uint>("TrimBoxSize_Y") : 0;

                    var args2 = new List<object>();
                    // The trim size is converted to UI units only for the confirmation text. The
                    // stored size uses the raw service values.
                    args2.Add(InternationalPreference.Current.ConvertCepToUi((int)trimBoxX, 2));
                    args2.Add(InternationalPreference.Current.ConvertCepToUi((int)trimBoxY, 2));
                    args2.Add(InternationalPreference.Current.CurrentUnit);
                    AsyncMessage.ShowMessageQuestion((s, e) =>
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            // Reached only after the user answers Yes.
                            FinishedSizeHeight = trimBoxY;
                            FinishedSizeWidth = trimBoxX;
                            // FirstOrDefault gives null when no entry passes IsCustomSize, and the
                            // SelectedFinishSize setter ignores null, so the previous selection
                            // then stays.
                            SelectedFinishSize = FinishedPaperSizeCollection.FirstOrDefault(x => PaperSizeInfoHelper.IsCustomSize(x));

                            _autoCalculateRepeatCount(
                                SheetSizeHeight,
                                SheetSizeWidth,
                                FinishedSizeHeight,
                                FinishedSizeWidth);
                        }
                    }, "UserDefinitionSize_AutoCalcRepeat_ConfirmationMessage", args2.ToArray());
                });
            }
            else
            {
                _autoCalculateRepeatCount(
                    SheetSizeHeight,
                    SheetSizeWidth,
                    FinishedSizeHeight,
                    FinishedSizeWidth);
            }
        }
        /// <summary>
        /// Orients the sheet and finished sizes by their direction settings, counts how many items
        /// fit along each axis up to the cap, then shrinks the pair until its product fits. Zero
        /// finished dimensions are replaced by those of the selected finished size. Results are
        /// written with SetValue, which skips the LayoutRepeatX/Y setters and their
        /// UpdateItemsEnabled; LayoutPropsChanged runs only when a count actually changed.
        /// </summary>
        private void _autoCalculateRepeatCount(
            uint inSheetSizeHeight,
            uint inSheetSizeWidth,
            uint inFinishedSizeHeight,
            uint inFinishedSizeWidth)
        {
            uint inSheetToPrintSizeHeight = 0;
            uint inSheetToPrintSizeWidth = 0;
            uint inItemSizeHeight = 0;
            uint inItemSizeWidth = 0;
            LayoutPropsHelper.SwitchSizeByDirection((uint)SheetDirection, inSheetSizeHeight, inSheetSizeWidth, ref inSheetToPrintSizeHeight, ref inSheetToPrintSizeWidth);
            inFinishedSizeWidth = (inFinishedSizeWidth == 0) ? SelectedFinishSize.nPaperSizeWidth : inFinishedSizeWidth;
            inFinishedSizeHeight = (inFinishedSizeHeight == 0) ? SelectedFinishSize.nPaperSizeHeight : inFinishedSizeHeight;
            LayoutPropsHelper.SwitchSizeByDirection((uint)FinishSheetDirection, inFinishedSizeHeight, inFinishedSizeWidth, ref inItemSizeHeight, ref inItemSizeWidth);
            int nMaxRepeatableCount = MaxRepeatCount;
            int nRepeatCountX;
            if (IsBookletSpecified(ImpositionUtil.ToEnum<BookBindingEnum.Method>(BookBind.ToString())))
            { // 折り部馬補正（x軸）
                // Booklet bindings count across half the sheet width. Example: a printable width
                // of 200000 is counted as 100000 here.
                nRepeatCountX = LayoutPropsHelper.GetRepeatableCount(inSheetToPrintSizeWidth / 2, inItemSizeWidth, nMaxRepeatableCount);
            }
            else
            {
                nRepeatCountX = LayoutPropsHelper.GetRepeatableCount(inSheetToPrintSizeWidth, inItemSizeWidth, nMaxRepeatableCount);
            }
            int nRepeatCountY = LayoutPropsHelper.GetRepeatableCount(inSheetToPrintSizeHeight, inItemSizeHeight, nMaxRepeatableCount);
            // Example with a cap of 10: counts of 4 and 3 give 12, so FitToMax lowers them to 3 by
            // 3.
            FitToMax(ref nRepeatCountX, ref nRepeatCountY, nMaxRepeatableCount);

            // Unchanged counts end here, so no undo snapshot is saved and no layout event is
            // raised.
            if (nRepeatCountX == LayoutRepeatX && nRepeatCountY == LayoutRepeatY)
                return;

            SetValue("LayoutRepeatX", nRepeatCountX);
            SetValue("LayoutRepeatY", nRepeatCountY);
            LayoutPropsChanged();
        }

        /// <summary>
        /// Recursively lowers the larger count by one, or y on a tie, until x times y is at most
        /// max. Example with max 8: 5x5, 5x4, 4x4, 4x3, 3x3, then 3x2 = 6 stops.
        /// </summary>
        private void FitToMax(ref int x, ref int y, int max)
        {
            if (x * y <= max)
            {
                return;
            }
            if (x > y)
            {
                x -= 1;
            }
            else
            {
                y -= 1;
            }
            FitToMax(ref x, ref y, max);
        }

        public int MaxRepeatCount
        {
            get
            {
                return GetMaxRepeatableCount();
            }
        }

        /// <summary>
        /// Picks the repeat cap by binding method: booklet bindings use a cap per BindTemplate
        /// layout, gang-up bindings (Nup, CutStack) the placeable page count, the listed special
        /// folds their own constants, and every other case, including an unlisted booklet template,
        /// keeps MAX_REPEATABLE_COUNT.
        /// </summary>
        private int GetMaxRepeatableCount()
        {
            int maxRepeatableCount = ImpositionConstants.MAX_REPEATABLE_COUNT;
            // BookBind is turned into its string form and parsed back to get the enum value.
            BookBindingEnum.Method method = ImpositionUtil.ToEnum<BookBindingEnum.Method>(BookBind.ToString());
            if (IsBookletSpecified(method))
            {
                var bindTemplate = ImpositionUtil.ToEnum<CommonImpositionEnum.BIND_TEMPLATE>(BindTemplate.ToString());
                switch (bindTemplate)
                {
                    case CommonImpositionEnum.BIND_TEMPLATE.LAYOUT_2X1:
                        maxRepeatableCount = ImpositionConstants.MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1;
                        break;
                    case CommonImpositionEnum.BIND_TEMPLATE.LAYOUT_2X2:
                        maxRepeatableCount = ImpositionConstants.MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2;
                        break;
                    case CommonImpositionEnum.BIND_TEMPLATE.LAYOUT_4X2:
                        maxRepeatableCount = ImpositionConstants.MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2;
                        break;
                    case CommonImpositionEnum.BIND_TEMPLATE.LAYOUT_2UP_UD:
                        maxRepeatableCount = ImpositionConstants.MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD;
                        break;
                    case CommonImpositionEnum.BIND_TEMPLATE.LAYOUT_2UP_LR:
                        maxRepeatableCount = ImpositionConstants.MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR;
                        break;
                    case CommonImpositionEnum.BIND_TEMPLATE.LAYOUT_4UP_N:
                        maxRepeatableCount = ImpositionConstants.MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N;
                        break;
                    case CommonImpositionEnum.BIND_TEMPLATE.LAYOUT_4UP_Z:
                        maxRepeatableCount = ImpositionConstants.MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z;
                        break;
                    default:
                        break;
                }
            }
            else if (IsGangupSpecified(method))
            {
                maxRepeatableCount = ImpositionConstants.MAX_PLACABLE_PAGE_COUNT;
            }
            else
            {
                switch (method)
                {
                    case BookBindingEnum.Method.DoubleGateFold:
                        maxRepeatableCount = ImpositionConstants.MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD;
                        break;
                    case BookBindingEnum.Method.CFold:
                        maxRepeatableCount = ImpositionConstants.MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD;
                        break;
                    case BookBindingEnum.Method.DoubleParallelFold:
                        maxRepeatableCount = ImpositionConstants.MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD;
                        break;
                    case BookBindingEnum.Method.ZFold:
                        maxRepeatableCount = ImpositionConstants.MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD;
                        break;
                    case BookBindingEnum.Method.AccordionFold:
                        maxRepeatableCount = ImpositionConstants.MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD;
                        break;
                    default:
                        break;
                }
            }
            return maxRepeatableCount;
        }

        /// <summary>
        /// Returns how many times val fits into maxRepeatCount by integer division; e.g. val 3 with
        /// a cap of 10 gives 3. A val of zero throws DivideByZeroException.
        /// </summary>
        public int GetInterlockMaxRepeatCount(int val, int maxRepeatCount)
        {
            return Convert.ToInt32(Math.Floor(Convert.ToDouble(maxRepeatCount / val)));
        }

        private int GetInterlockMaxRepeatCount(int val)
        {
            return GetInterlockMaxRepeatCount(val, MaxRepeatCount);
        }
        /// <summary>
        /// SaddleStitch, SideStitch and Catalog count as booklet here; this drives the halved sheet
        /// width in the repeat calculation and the per-template caps.
        /// </summary>
        private static bool IsBookletSpecified(BookBindingEnum.Method method)
        {
            switch (method)
            {
                case BookBindingEnum.Method.SaddleStitch:
                case BookBindingEnum.Method.SideStitch:
                case BookBindingEnum.Method.Catalog:
                    return true;
                default:
                    return false;
            }
        }
        private static bool IsGangupSpecified(BookBindingEnum.Method bookBind)
        {
            return (bookBind == BookBindingEnum.Method.Nup || bookBind == BookBindingEnum.Method.CutStack);
        }

        /// <summary>
        /// Removes, in place, every key not named in ImpositionUpdatePropsList and returns the same
        /// dictionary.
        /// </summary>
        public static PropDict DeleteIgnoreKey(PropDict jobPrintOptionPropData)
        {
            foreach (var p in jobPrintOptionPropData.item)
            {
                if (!ImpositionUpdatePropsList.Contains(p.key))
                {
                    jobPrintOptionPropData.Remove(p.key);
                }
            }
            return jobPrintOptionPropData;
        }

        /// <summary>
        /// A new array is built on each access, and DeleteIgnoreKey runs a linear Contains over it
        /// once per key.
        /// </summary>
        public static string[] ImpositionUpdatePropsList
        {
            get
            {
                var list = new string[]
                {
                    #region 既存面付け

                    // 出力ブラウザ
                    "VariablePrintMode",
                    "FormName",
                    "FormOrder",
                    "EraseWhiteBackground",
                    "FormAngle",
                    "FormPositionWidth",
                    "FormPositionLength",
                    "FormFitting",
                    "WaterMark",
                    "WaterMarkName",
                    "WaterMarkPosition",
                    "WaterMarkOrder",

                    "DuplexMode",
                    "ImpositionAutoDuplex",

                    "FormJobMapping",

                    "ImpositionVariablePrintMode",
                    "ImpositionFormName",
                    "ImpositionFormOrder",
                    "ImpositionEraseWhiteBackground",
                    "ImpositionFormAngle",
                    "ImpositionFormPositionWidth",
                    "ImpositionFormPositionLength",
                    "ImpositionFormFitting",
                    "ImpositionWaterMark",
                    "ImpositionWaterMarkName",
                    "ImpositionWaterMarkPosition",
                    "ImpositionWaterMarkOrder",

                    "ImpositionFormJobMapping",

                    // 面付けレイアウト
                    "ImpositionMode",
                    "ImpositionCustomMode",
                    "ImpositionTemplate",

                    "BookBind",
                    "Duplex",
                    "BindOrientation",

                    "BindTemplate",
                    "LayoutRepeatY",
                    "LayoutRepeatX",
                    "EvenRotate",

                    "NupLayout",
                    "RepeatFlipHalf",
                    "FlipBackCover",

                    // Page/Shtes/Size
                    "FixedForm",
                    "SheetSizeWidth",
                    "SheetSizeHeight",
                    "SheetSizeName",
                    "SheetDirection",

                    "FinishFixedForm",
                    "FinishedSizeHeight",
                    "FinishedSizeWidth",
                    "FinishedSizeName",
                    "FinishSheetDirection",

                    "Fitting",
                    "FittingMethod",
                    "ImpositionMagnification",
                    "RotationAngle",

                    // マーク
                    "CropRegiMark",
                    "CropRegiMarkType",

                    "ImpositionJobInformation",
                    "JobInformationFontSize",

                    "ImpositionColorPatch",

                    "TomboMarkPrintSide",

                    // 中綴じの場合
                    "TomboMarkPositionMode",

                    "CropPage",
                    "FoldRegiMark",
                    "RepeatRegiMark",
                    "TomboMarkOffsetX",
                    "TomboMarkOffsetY",

                    // 中綴じの場合
                    "BackMark",

                    // 中綴じの場合
                    "BackSignature",
                    "BackSignatureFontSize",

                    // 中綴じ・ブックレット、開ける中綴じ
                    "PrintPageNumberOutsideTrim",

                    // 中綴じ・ブックレットの場合
                    "PositioningRegiMark",

                    // 中綴じ・ブックレット、開ける中綴じと カタログ綴じの場合
                    "BleedSize",

                    "InvalidSizeWidth",
                    "InvalidSizeLength",

                    // 折り
                    "BindingMargin",
                    "GapY",
                    "GapX",
                    "CreepTotalOffset",
                    "CreepInitialOffsetX",

                    "CreepSetting",

                    "BackMargin",

                    // 折り
                    "BleedInsert",

                    "PageFrame",
                    "PageSizeErrStop",

                    // 折り
                    "LayoutOrientation",

                    // 折り
                    "LayoutAdjustOffsetFrontX",
                    "LayoutAdjustOffsetFrontY",
                    "LayoutAdjustOffsetBackX",
                    "LayoutAdjustOffsetBackY",

                    // 中綴じ・ブックレット、開ける中綴じ
                    "AutoInsertWhitePaperPosition",

                    "FascicleMode",
                    "MaxNumberOfFascicle",
                    "NumberOfFascicle",

                    #endregion

                    #region 新設面付け

                    // ページ付け
                    "ImpositionPaginationMode",
                    "ImpositionPaginationTemplate",
                    "ImpositionPaginationStartPage",
                    "ImpositionPaginationEndPage",
                    "ImpositionPaginationStartNumber",
                    "ImpositionPaginationTotalPagePrint",
                    "ImpositionPaginationPreString",
                    "ImpositionPaginationPostString",
                    "ImpositionPaginationFontName",
                    "ImpositionPaginationFontSize",
                    "ImpositionPaginationFontColor",
                    "ImpositionPaginationBackground",
                    "ImpositionPaginationBackgroundColor",
                    "ImpositionPaginationFrontPosition",
                    "ImpositionPaginationBackPosition",
                    "ImpositionPaginationDistanceX",
                    "ImpositionPaginationDistanceY",

                    // 柱, 奇数／偶数ページ付け
                    "PaginationMode",
                    "PaginationTemplate",
                    "PaginationStartPage",
                    "PaginationEndPage",
                    "PaginationStartNumber",
                    "PaginationTotalPagePrint",
                    "PaginationPreString",
                    "PaginationPostString",
                    "PaginationFontName",
                    "PaginationFontSize",
                    "PaginationFontColor",
                    "PaginationBackground",
                    "PaginationBackgroundColor",
                    "PaginationFrontPosition",
                    "PaginationBackPosition",
                    "PaginationDistanceX",
                    "PaginationDistanceY",

                    "ExceptionPage",
                    "AddFrontCover",
                    "AddBackCover",
                    #endregion
                };
                return list;
            }
        }

        /// <summary>
        /// True for Nup and CutStack, the same test GetMaxRepeatableCount uses for the
        /// placeable-page cap.
        /// </summary>
        public bool IsGangupSpecified()
        {
            var method = ImpositionUtil.ToEnum<BookBindingEnum.Method>(BookBind.ToString());
            return IsGangupSpecified(method);
        }

        public uint PaginationFontSize { get { return Get<uint>("PaginationFontSize"); } set { SetValue("PaginationFontSize", value); } }
        public uint PaginationFontColor { get { return Get<uint>("PaginationFontColor"); } set { SetValue("PaginationFontColor", value); } }
        public uint PaginationBackGround { get { return Get<uint>("PaginationBackGround"); } set { SetValue("PaginationBackGround", value); } }
        public uint PaginationBackGroundColor { get { return Get<uint>("PaginationBackGroundColor"); } set { SetValue("PaginationBackGroundColor", value); } }
        public uint PaginationFrontPosition { get { return Get<uint>("PaginationFrontPosition"); } set { SetValue("PaginationFrontPosition", value); } }
        public uint PaginationBackPosition { get { return Get<uint>("PaginationBackPosition"); } set { SetValue("PaginationBackPosition", value); } }

        /// <summary>
        /// Each write also updates SheetSizeConfig and the output-paper observer, re-derives the
        /// custom direction when the fixed-custom entry is selected, and then re-derives
        /// SheetDirection for continuous sheets. UpdateSheetDirection writes through SetValue, so
        /// this does not loop back into SheetSize_SwapWHImpl.
        /// </summary>
        public uint SheetSizeWidth
        {
            get { return Get<uint>("SheetSizeWidth"); }
            set
            {
                SetValue("SheetSizeWidth", value);
                SheetSizeConfig.Width = value;
                SettingObserver.OutputPaperSize.Update(SheetSizeConfig);
                if (PaperSizeInfoHelper.IsFixedCustomSize(SelectedOutputPaperSize))
                {
                    SetCustomSheetDirection();
                }
                UpdateSheetDirection();
            }
        }
        public uint SheetSizeHeight
        {
            get { return Get<uint>("SheetSizeHeight"); }
            set
            {
                SetValue("SheetSizeHeight", value);
                SheetSizeConfig.Height = value;
                SettingObserver.OutputPaperSize.Update(SheetSizeConfig);
                if (PaperSizeInfoHelper.IsFixedCustomSize(SelectedOutputPaperSize))
                {
                    SetCustomSheetDirection();
                }
                UpdateSheetDirection();
            }
        }

        public string SheetSizeName { get { return Get<string>("SheetSizeName"); } set { SetValue("SheetSizeName", value); } }

        /// <summary>
        /// Each finished-size write re-derives FinishSheetDirection on continuous-sheet devices.
        /// </summary>
        public uint FinishedSizeWidth
        {
            get { return Get<uint>("FinishedSizeWidth"); }
            set
            {
                SetValue("FinishedSizeWidth", value);
                UpdateFinishSheetDirection();
            }
        }
        public uint FinishedSizeHeight
        {
            get { return Get<uint>("FinishedSizeHeight"); }
            set
            {
                SetValue("FinishedSizeHeight", value);
                UpdateFinishSheetDirection();
            }
        }

        public string FinishedSizeName { get { return Get<string>("FinishedSizeName"); } set { SetValue("FinishedSizeName", value); } }

        public uint BleedSize { get { return Get<uint>("BleedSize"); } set { SetValue("BleedSize", value); } }
        public uint VirtualPageSize { get { return Get<uint>("VirtualPageSize"); } set { SetValue("VirtualPageSize", value); } }
        public int BindingMargin { get { return Get<int>("BindingMargin"); } set { SetValue("BindingMargin", value); } }
        public int BackMargin { get { return Get<int>("BackMargin"); } set { SetValue("BackMargin", value); } }
        public int GapY { get { return Get<int>("GapY"); } set { SetValue("GapY", value); } }
        public int GapX { get { return Get<int>("GapX"); } set { SetValue("GapX", value); } }
        public int CreepTotalOffset { get { return Get<int>("CreepTotalOffset"); } set { SetValue("CreepTotalOffset", value); } }
        public int CreepInitialOffsetY { get { return Get<int>("CreepInitialOffsetY"); } set { SetValue("CreepInitialOffsetY", value); } }
        public int CreepInitialOffsetX { get { return Get<int>("CreepInitialOffsetX"); } set { SetValue("CreepInitialOffsetX", value); } }
        public uint BlankSpaceUpAndDown { get { return Get<uint>("BlankSpaceUpAndDown"); } set { SetValue("BlankSpaceUpAndDown", value); } }
        public uint BlankSpaceRightAndLeft { get { return Get<uint>("BlankSpaceRightAndLeft"); } set { SetValue("BlankSpaceRightAndLeft", value); } }
        public string BindFoldPrintType { get { return Get<string>("BindFoldPrintType"); } set { SetValue("BindFoldPrintType", value); } }

        /// <summary>
        /// Treats "0" and "1", and "2" and "3", as interchangeable pairs. Example: prev "0" to next
        /// "1" keeps Templates, while prev "1" to next "2" resets Templates to "0".
        /// </summary>
        private bool KeepSelectedPosition(string prev, string next)
        {
            bool result = false;
            if (prev.Equals("0") && next.Equals("1")) { result = true; }
            if (prev.Equals("1") && next.Equals("0")) { result = true; }
            if (prev.Equals("2") && next.Equals("3")) { result = true; }
            if (prev.Equals("3") && next.Equals("2")) { result = true; }
            return result;
        }
        public void UpdateTemplatesByPrintType(string prev, string next)
        {
            var templates = Templates;
            Templates = KeepSelectedPosition(prev, next) ? templates : "0";
        }

        /// <summary>
        /// A change re-runs UpdateItemsEnabled.
        /// </summary>
        public string Templates
        {
            get { return Get<string>("Templates"); }
            set
            {
                SetValue("Templates", value);
                UpdateItemsEnabled();
            }
        }

        public int MaxNumberOfFascicle { get { return Get<int>("MaxNumberOfFascicle"); } set { SetValue("MaxNumberOfFascicle", value); } }
        public bool PrintPageNumberOutsideTrim { get { return Get<bool>("PrintPageNumberOutsideTrim"); } set { SetValue("PrintPageNumberOutsideTrim", value); } }
        public Visibility FacicleModeVisibility
        {
            get
            {
                // Visible only when BookBind is 1 or 3.
                return (BookBind == 1 || BookBind == 3) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool IsEnable_BleedWidth { get { return _IsEnable_BleedWidth; } set { _IsEnable_BleedWidth = value; OnPropertyChanged("IsEnable_BleedWidth"); } }

        /// <summary>
        /// Custom-layout bindings hide the bleed size; every other method shows it.
        /// </summary>
        public Visibility BleedSizeVisibility
        {
            get
            {
                var bookBind = (BookBindingEnum.Method)BookBind;
                return bookBind.CategoryOf(BookBindingEnum.Category.CustomLayout) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public bool IsEnable_CropMark { get { return _IsEnable_CropMark; } set { _IsEnable_CropMark = value; OnPropertyChanged("IsEnable_CropMark"); } }

        /// <summary>
        /// Returns false when none of the crop, positioning, fold and repeat marks is on, whatever
        /// the stored flag says.
        /// </summary>
        public bool IsEnable_Printing_Surface
        {
            get
            {
                if (!CropRegiMark && !PositioningRegiMark && !FoldRegiMark && !RepeatRegiMark)
                {
                    return false;
                }
                return _IsEnable_Printing_Surface;
            }
            set
            {
                _IsEnable_Printing_Surface = value;
                OnPropertyChanged("IsEnable_Printing_Surface");
            }
        }

        /// <summary>
        /// For Normal, Nup, Repeat and CutStack the control shows only when Duplex is 1 or 2;
        /// Custom and Default hide it; all other methods show it.
        /// </summary>
        public Visibility PrintingSurfaceVisibility
        {
            get
            {
                switch ((BookBindingEnum.Method)BookBind)
                {
                    case BookBindingEnum.Method.Normal:
                    case BookBindingEnum.Method.Nup:
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                        return (Duplex == 1 || Duplex == 2) ? Visibility.Visible : Visibility.Collapsed;
                    case BookBindingEnum.Method.Custom:
                    case BookBindingEnum.Method.Default:
                        return Visibility.Collapsed;
                    default:
                        return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Shown only for methods in the Booklet category, the same test
        /// PositioningCropMarkVisibility uses.
        /// </summary>
        public Visibility AllSignaturesVisibility
        {
            get
            {
                var bookBind = (BookBindingEnum.Method)BookBind;
                return bookBind.CategoryOf(BookBindingEnum.Category.Booklet) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool IsEnable_TomboMark_PositionMode { get { return _IsEnable_TomboMark_PositionMode; } set { _IsEnable_TomboMark_PositionMode = value; OnPropertyChanged("IsEnable_TomboMark_PositionMode"); } }

        public bool IsEnable_PositioningRegiMark { get { return _IsEnable_Position_CropMark; } set { _IsEnable_Position_CropMark = value; OnPropertyChanged("IsEnable_PositioningRegiMark"); } }

        public Visibility PositioningCropMarkVisibility
        {
            get
            {
                var bookBind = (BookBindingEnum.Method)BookBind;
                return bookBind.CategoryOf(BookBindingEnum.Category.Booklet) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool IsEnable_Fold_CropMark { get { return _IsEnable_Fold_CropMark; } set { _IsEnable_Fold_CropMark = value; OnPropertyChanged("IsEnable_Fold_CropMark"); } }

        /// <summary>
        /// Fold and repeat mark controls, and the outside-trim page number, are hidden for Normal,
        /// Nup, Repeat, CutStack and Custom and shown for every other method.
        /// </summary>
        public Visibility FoldRegiMarkVisibility
        {
            get
            {
                var ret = Visibility.Visible;
                switch ((BookBindingEnum.Method)BookBind)
                {
                    case BookBindingEnum.Method.Normal:
                    case BookBindingEnum.Method.Nup:
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                    case BookBindingEnum.Method.Custom:
                        ret = Visibility.Collapsed;
                        break;
                    default:
                        ret = Visibility.Visible;
                        break;
                }
                return ret;
            }
        }

        public bool IsEnable_Repeat_CropMark { get { return _IsEnable_Repeat_CropMark; } set { _IsEnable_Repeat_CropMark = value; OnPropertyChanged("IsEnable_Repeat_CropMark"); } }

        public Visibility RepeatRegiMarkVisibility
        {
            get
            {
                var ret = Visibility.Visible;
                switch ((BookBindingEnum.Method)BookBind)
                {
                    case BookBindingEnum.Method.Normal:
                    case BookBindingEnum.Method.Nup:
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                    case BookBindingEnum.Method.Custom:
                        ret = Visibility.Collapsed;
                        break;
                    default:
                        ret = Visibility.Visible;
                        break;
                }
                return ret;
            }
        }

        public bool IsEnable_Back_Mark { get { return _IsEnable_Back_Mark; } set { _IsEnable_Back_Mark = value; OnPropertyChanged("IsEnable_Back_Mark"); } }

        public bool OutsideTrim { get { return _outsideTrim; } set { _outsideTrim = value; OnPropertyChanged("OutsideTrim"); } }

        public bool IsEnable_Back_Signature { get { return _IsEnable_Back_Signature; } set { _IsEnable_Back_Signature = value; OnPropertyChanged("IsEnable_Back_Signature"); } }

        /// <summary>
        /// Back mark, binding margin and back margin controls share the stitch test: SaddleStitch
        /// or SideStitch.
        /// </summary>
        public Visibility BackMarkVisibility
        {
            get
            {
                return IsStitchBookletBookBind(BookBind) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool IsEnable_ImpositionJobInformation { get { return _IsEnable_impositionJobInformation; } set { _IsEnable_impositionJobInformation = value; OnPropertyChanged("IsEnable_ImpositionJobInformation"); } }

        public Visibility MarkAddJobInfomationVisibility
        {
            get
            {
                var bookBind = (BookBindingEnum.Method)BookBind;
                return bookBind.CategoryOf(BookBindingEnum.Category.CustomLayout) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility AddmarkPrintPageNumberOutsideTrimVisibility
        {
            get
            {
                var ret = Visibility.Visible;
                switch ((BookBindingEnum.Method)BookBind)
                {
                    case BookBindingEnum.Method.Normal:
                    case BookBindingEnum.Method.Nup:
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                    case BookBindingEnum.Method.Custom:
                        ret = Visibility.Collapsed;
                        break;
                    default:
                        ret = Visibility.Visible;
                        break;
                }
                return ret;
            }
        }

        public bool IsEnable_ColorStrip { get { return _IsEnable_ColorStrip; } set { _IsEnable_ColorStrip = value; OnPropertyChanged("IsEnable_ColorStrip"); } }

        public bool IsEnable_Creep { get { return _IsEnable_Creep; } set { _IsEnable_Creep = value; OnPropertyChanged("IsEnable_Creep"); } }
        public bool IsEnable_CreepTotal { get { return _IsEnable_CreepTotal; } set { _IsEnable_CreepTotal = value; OnPropertyChanged("IsEnable_CreepTotal"); } }
        public bool IsEnable_ImageShift { get { return _IsEnable_ImageShift; } set { _IsEnable_ImageShift = value; OnPropertyChanged("IsEnable_ImageShift"); } }
        public bool IsEnable_Groove { get { return _IsEnable_Groove; } set { _IsEnable_Groove = value; OnPropertyChanged("IsEnable_Groove"); } }
        public bool IsEnable_Spine { get { return _IsEnable_Spine; } set { _IsEnable_Spine = value; OnPropertyChanged("IsEnable_Spine"); } }

        /// <summary>
        /// Creep controls show only for SaddleStitch and Catalog.
        /// </summary>
        public Visibility CleepVisibility
        {
            get
            {
                var bookBind = (BookBindingEnum.Method)BookBind;
                return (bookBind.Is(BookBindingEnum.Method.SaddleStitch) || bookBind.Is(BookBindingEnum.Method.Catalog)) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility BindingMarginVisibility
        {
            get
            {
                return IsStitchBookletBookBind(BookBind) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility BackMarginVisibility
        {
            get
            {
                return IsStitchBookletBookBind(BookBind) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Each *EnableCheck method skips its work while BookBind, BindOrientation or BindTemplate
        /// is negative, leaving its flags unchanged.
        /// </summary>
        private void BleedWidthEnableCheck()
        {
            if (BookBind >= 0 && BindOrientation >= 0 && BindTemplate >= 0)
            {
                IsEnable_BleedWidth = LayoutPropsHelper.CanEditBleed(BookBind, BindOrientation, BindTemplate);
            }
        }

        /// <summary>
        /// Recomputes every mark-related enable flag from the LayoutPropsHelper rules. The repeat
        /// crop mark is forced off for a 1 by 1 layout, the positioning mark also depends on
        /// CropPage, and OutsideTrim depends on which marks are currently on.
        /// </summary>
        private void PageMarkEnableCheck()
        {
            if (BookBind >= 0 && BindOrientation >= 0 && BindTemplate >= 0)
            {
                IsEnable_Printing_Surface = LayoutPropsHelper.CanPrintingSurface(BookBind, BindOrientation, BindTemplate);
                IsEnable_Fold_CropMark = LayoutPropsHelper.CanEditFoldCropMark(BookBind, BindOrientation, BindTemplate);
                IsEnable_CropMark = LayoutPropsHelper.CanEditCropMark(BookBind, BindOrientation, BindTemplate);
                if (LayoutRepeatX == 1 && LayoutRepeatY == 1)
                {
                    IsEnable_Repeat_CropMark = false;
                }
                else
                {
                    IsEnable_Repeat_CropMark = LayoutPropsHelper.CanEditRepeatCropMark(BookBind, BindOrientation, BindTemplate);
                }
                IsEnable_PositioningRegiMark = LayoutPropsHelper.CanEditPositionCropMark(BookBind, BindOrientation, BindTemplate, CropPage);
                IsEnable_Back_Mark = LayoutPropsHelper.CanEditBackMark(BookBind, BindOrientation, BindTemplate);
                IsEnable_Back_Signature = LayoutPropsHelper.CanEditBackSignature(BookBind, BindOrientation, BindTemplate);
                IsEnable_ColorStrip = LayoutPropsHelper.CanEditColorStrip(BookBind, BindOrientation, BindTemplate);
                IsEnable_ImpositionJobInformation = LayoutPropsHelper.CanEditJobInfo(BookBind, BindOrientation, BindTemplate);
                OutsideTrim = LayoutPropsHelper.CanEditPageNumberOutsideTrim(BookBind, BindOrientation, BindTemplate, CropRegiMark, PositioningRegiMark, FoldRegiMark, BookBindingEnumExtension.IsSpecialBookBind(BookBind));
                IsEnable_TomboMark_PositionMode = LayoutPropsHelper.CanTomboMarkPositionMode(BookBind);
            }
        }

        private void GrooveEnableCheck()
        {
            if (BookBind >= 0 && BindOrientation >= 0 && BindTemplate >= 0)
            {
                IsEnable_Groove = LayoutPropsHelper.CanEditGroove(BookBind, BindOrientation, BindTemplate);
            }
        }

        private void SpineEnableCheck()
        {
            if (BookBind >= 0 && BindOrientation >= 0 && BindTemplate >= 0)
            {
                IsEnable_Spine = LayoutPropsHelper.CanEditSpine(BookBind, BindOrientation, BindTemplate);
            }
        }

        /// <summary>
        /// CreepTotal starts disabled and is enabled only when creep itself is editable, BookBind
        /// is not 2 and CreepSetting is on.
        /// </summary>
        private void CreepEnableCheck()
        {
            if (BookBind >= 0 && BindOrientation >= 0 && BindTemplate >= 0)
            {
                IsEnable_Creep = LayoutPropsHelper.CanEditCreep(BookBind, BindOrientation, BindTemplate);
                IsEnable_CreepTotal = false;
                if (IsEnable_Creep && (BookBind != 2))
                {
                    IsEnable_CreepTotal = CreepSetting;
                }
            }
        }

        /// <summary>
        /// Image shift needs both the image-shift and the creep rules to allow it, plus
        /// CreepSetting on.
        /// </summary>
        private void ImageShiftEnableCheck()
        {
            if (BookBind >= 0 && BindOrientation >= 0 && BindTemplate >= 0)
            {
                IsEnable_ImageShift
                    = LayoutPropsHelper.CanEditImageShift(BookBind, BindOrientation, BindTemplate) && LayoutPropsHelper.CanEditCreep(BookBind, BindOrientation, BindTemplate) && CreepSetting;
            }
        }

        /// <summary>
        /// Every mode other than NonTemplate enables the imposition settings.
        /// </summary>
        public bool IsEnable_ImpositionSetting
        {
            get { return ImpositionMode.IsNot(COMM_SETTING_TEMPLATE_MODE.NonTemplate); }
        }

        /// <summary>
        /// Stored as the enum's numeric value in text form and parsed back on each read.
        /// </summary>
        public COMM_SETTING_TEMPLATE_MODE ImpositionMode
        {
            get { return ImpositionUtil.ToEnum<COMM_SETTING_TEMPLATE_MODE>(Get<string>("ImpositionMode")); }
            set
            {
                // Switching from Template to EditTemplate copies the whole current state, original
                // overlaid with modified, into the modified dictionary, so every value counts as
                // edited from then on.
                if (ImpositionMode == COMM_SETTING_TEMPLATE_MODE.Template && value == COMM_SETTING_TEMPLATE_MODE.EditTemplate)
                {
                    // 編集エディットモドへの現在値の設定
                    var imposPropDict2 = new PropDict();
                    imposPropDict2.Merge(_originalDict);
                    imposPropDict2.Merge(_modifiedDict);
                    MergeModifyDict(imposPropDict2);
                }

                SetValue("ImpositionMode", EnumExtentions.GetValue(value).ToString());
            }
        }

        /// <summary>
        /// Runs once per instance: a NonTemplate job is switched to EditTemplate and the resulting
        /// modified values are merged into PropertyStateDict, so the next SaveState snapshot
        /// includes them.
        /// </summary>
        public void SetDefaultImpositionMode()
        {
            if (!IsInitDefaultImpositionMode)
            {
                if (ImpositionMode == COMM_SETTING_TEMPLATE_MODE.NonTemplate)
                {
                    ImpositionMode = COMM_SETTING_TEMPLATE_MODE.EditTemplate;
                    PropertyStateDict.Merge(_modifiedDict);
                }
                IsInitDefaultImpositionMode = true;
            }
        }

        /// <summary>
        /// Write-only; its value is read back only as part of the dictionary when saving.
        /// </summary>
        private COMM_IMP_CUSTOM_MODE ImpositionCustomMode
        {
            set { SetValue("ImpositionCustomMode", EnumExtentions.GetValue(value).ToString()); }
        }

        public string JobRscSetName { get { return Get<string>("JobRscSetName"); } set { SetValue("JobRscSetName", value); } }
        /// <summary>
        /// Gives "" when the key is absent, which CheckImpositionTemplate treats as no template
        /// chosen.
        /// </summary>
        public string ImpositionTemplate
        {
            get
            {
                return Contains("ImpositionTemplate") ? Get<string>("ImpositionTemplate") : "";
            }
            set { SetValue("ImpositionTemplate", value); }
        }

        /// <summary>
        /// In Template mode an empty template name shows a warning and returns false; every other
        /// case returns true.
        /// </summary>
        public bool CheckImpositionTemplate()
        {
            if (ImpositionMode.Is(COMM_SETTING_TEMPLATE_MODE.Template) && ImpositionTemplate == "")
            {
                AsyncMessage.ShowWarningMessage(null, 1, "imposition_template_not_selected_error");
                return false;
            }
            return true;
        }

        public uint ImpositionPaginationMode { get { return Get<uint>("ImpositionPaginationMode"); } set { SetValue("ImpositionPaginationMode", value); } }

        protected int ImpositionResourceId
        {
            get { return 2; }
        }

        public ObservableCollection<ImpositionSettingItemModel> SettingItemListAll
        {
            get { return _settingItemListAll; }
            set { _settingItemListAll = value; }
        }

        public ListCollectionView SettingItemList
        {
            get { return _settingItemList; }
        }

        public ObservableCollection<ImpositionPropertyUnit> PropertyUnitList
        {
            get { return _propertyUnitList; }
            set { _propertyUnitList = value; }
        }

        /// <summary>
        /// Set true by UpdateFinishedSize, Undo, Redo and LayoutPropsChanged; nothing in this class
        /// sets it back to false.
        /// </summary>
        [DefaultValue(false)]
        public bool LayoutModified { get; set; }

        public bool TemplateNotExist { get; private set; }

        /// <summary>
        /// Finds the output and finished entries from the stored form and name and writes the
        /// backing fields directly, so the setters' SetPaperSize and SetFinishSize do not rewrite
        /// the stored sizes.
        /// </summary>
        protected void InitSelectedPaperSizeItem()
        {
            _selectedOutputPaperSize = PaperSizeInfoHelper.GetPaperSizeBy(FixedForm, SheetSizeName, PaperSizeCollection);
            OnPropertyChanged("SelectedOutputPaperSize");

            _selectedFinishSize = PaperSizeInfoHelper.GetPaperSizeBy(FinishFixedForm, FinishedSizeName, FinishedPaperSizeCollection);
            OnPropertyChanged("SelectedFinishSize");
        }

        /// <summary>
        /// When Fitting is off, the baseline FittingMethod becomes None and any edited
        /// FittingMethod is dropped, so the selector shows None.
        /// </summary>
        protected void InitSelectedFittingMethod()
        {
            if (!Fitting)
            {
                _originalDict.Set("FittingMethod", COMM_FITTING.None);
                _modifiedDict.Remove("FittingMethod");
            }
            _selectedFittingMethod = FittingMethod;
            OnPropertyChanged("SelectedFittingMethod");
        }

        /// <summary>
        /// Unlike InitSelectedFittingMethod, this leaves the dictionaries alone and only syncs the
        /// selector with Fitting.
        /// </summary>
        protected void UpdateSelectedFittingMethod()
        {
            if (Fitting)
            {
                _selectedFittingMethod = FittingMethod;
            }
            else
            {
                _selectedFittingMethod = COMM_FITTING.None;
            }
            OnPropertyChanged("SelectedFittingMethod");
        }

        /// <summary>
        /// Loads the job's layout props, then sets up enable flags, selections and change flags in
        /// that order. On failure it shows a template-missing warning when the service said so,
        /// otherwise a generic error, and reports false.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            TemplateNotExist = false;
            LoadImpositionProps(_jobId, res =>
            {
                if (!res)
                {
                    if (TemplateNotExist)
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, "jobProps_template_notExist");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                    completed(res);
                    return;
                }

                UpdateItemsEnabled();
                InitSelectedPaperSizeItem();
                InitSelectedFittingMethod();
                ResetSettingItemListChanged();
                completed(true);
            });
        }

        /// <summary>
        /// On success the service's dictionary becomes the original dictionary. A failed call
        /// records TemplateNotExist from the reply when present, and an empty reply counts as
        /// failure without touching any state.
        /// </summary>
        protected void LoadImpositionProps(uint jobId, Action<bool> completed)
        {
            ResourceProxy.GetLayoutPropsData(jobId, (res, dict) =>
            {
                if (res != ServiceResult.Success)
                {
                    TemplateNotExist = (dict != null && dict.Contains("TemplateNotExist")) ? dict.Get<bool>("TemplateNotExist") : false;
                    completed(false);
                    return;
                }
                // A successful call that returns no items is still treated as a failure.
                if (dict.item.Length == 0)
                {
                    completed(false);
                    return;
                }
                base.SetOriginalDict(dict);
                completed(true);
            });
        }

        /// <summary>
        /// Sets up from a dictionary given by the caller instead of the service. SheetSizeConfig is
        /// copied from the stored sizes here, since the constructor read it only from its own
        /// dictionary.
        /// </summary>
        public void InitializeProps(PropDict dict, Action<bool> completed)
        {
            base.SetOriginalDict(dict);

            // テンプレートインポートの際のみ
            if (this.IsTemplateImport)
            {
                this.ImpositionTemplatetDict = new PropDict();
                this.ImpositionTemplatetDict.Merge(dict);
            }

            InitSelectedPaperSizeItem();
            SheetSizeConfig.Width = SheetSizeWidth;
            SheetSizeConfig.Height = SheetSizeHeight;
            UpdateItemsEnabled();

            // Pending modifications lead to Reset before the fitting selector is initialized.
            if (_modifiedDict != null && _modifiedDict.Length > 0)
            {
                Reset();
            }

            InitSelectedFittingMethod();
            completed(true);
        }

        /// <summary>
        /// Extra pairs merged into the save payload after unmodified keys are stripped, so they are
        /// always sent.
        /// </summary>
        public PropDict AdditionalStoredDict { private get; set; }

        /// <summary>
        /// Starts a save with option 0; later attempts after a confirmation use options 1 to 4.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            var option = (int)0;
            SaveLayoutProps(option, completed);
        }

        /// <summary>
        /// Each attempt reloads the job's props first, so the payload is built on the server's
        /// current values. Template values overwrite only keys already present in the reloaded
        /// dictionary. The payload then holds only modified or template keys, plus ImpositionMode
        /// and ImpositionCustomMode.
        /// </summary>
        private void SaveLayoutProps(int option, Action<bool> completed)
        {
            // カスタムテンプレートを編集する場合は選択中の編集テンプレートを保存する
            if (ImpositionMode.Is(COMM_SETTING_TEMPLATE_MODE.EditTemplate))
            {
                // EditTemplate saves are flagged SelectedAutoSave before the payload is built, so
                // the flag is part of it.
                ImpositionCustomMode = COMM_IMP_CUSTOM_MODE.SelectedAutoSave;
            }

            LoadImpositionProps(_jobId, result =>
            {
                if (!result)
                {
                    completed(result);
                    return;
                }

                if (ImpositionTemplatetDict != null)
                {
                    foreach (var p in ImpositionTemplatetDict.item)
                    {
                        if (_originalDict.Contains(p.key))
                        {
                            _originalDict.Set(p.key, p.val);
                        }
                    }
                }

                var templateDict = ImpositionTemplatetDict;
                var props = RemoveNoModifiedKeys(GetMergedDict());

                if (AdditionalStoredDict != null)
                {
                    props.Merge(AdditionalStoredDict);
                }

                // RemoveNoModifiedKeys clears ImpositionTemplatetDict; it is put back when the save
                // does not succeed, so a retry through SaveLayoutProps re-applies template values.
                ServiceLocator.Job.SetJobPrintOptionProps(SystemConfiguration.Current.ClientUniqueID, _jobId, props, option, res =>
                {
                    // The raw result is kept in SaveLayoutPropsResult for callers to inspect.
                    SaveLayoutPropsResult = res;
                    if (res != JobPropServiceResult.Success)
                    {
                        ImpositionTemplatetDict = templateDict;
                    }
                    props = DeleteIgnoreKey(props);

                    // 正常終了
                    if (res == JobPropServiceResult.Success)
                    {
                        ResetSettingItemListChanged();
                        completed(true);
                    }

                    // ジョブ走行中で変更が不可
                    else if (res == JobPropServiceResult.JobRunning)
                    {
                        // JobRunning, RerenderRequest, DeletePageTrim and DeleteTrimRaster each
                        // ask the user; OK repeats the whole save with option 1, 2, 3 or 4
                        // respectively, and any other answer ends with false.
                        AsyncMessage.ShowWarningMessage((s, e) =>
                        {
                            var resp = e.result;
                            if (AsyncMessageResult.OK == resp)
                            {
                                SaveLayoutProps(1, completed);
                            }
                            else
                            {
                                completed(false);
                            }
                        }, "jobProps_setJobProps_DeleteRun", _jobId);
                    }

                    // PageLayout,MonoRipData削除を削除
                    else if (res == JobPropServiceResult.RerenderRequest)
                    {
                        AsyncMessage.ShowWarningMessage((s, e) =>
                        {
                            var resp = e.result;
                            if (AsyncMessageResult.OK == resp)
                            {
                                SaveLayoutProps(2, completed);
                            }
                            else
                            {
                                completed(false);
                            }
                        }, "jobProps_setJobProps_DeleteRaster");
                    }

                    // 印刷位置調整データ削除
                    else if (res == JobPropServiceResult.DeletePageTrim)
                    {
                        AsyncMessage.ShowWarningMessage((s, e) =>
                        {
                            var resp = e.result;
                            if (AsyncMessageResult.OK == resp)
                            {
                                SaveLayoutProps(3, completed);
                            }
                            else
                            {
                                completed(false);
                            }
                        }, "jobProps_setJobProps_DeletePageTrc");
                    }

                    // 上記2件の削除
                    else if (res == JobPropServiceResult.DeleteTrimRaster)
                    {
                        AsyncMessage.ShowWarningMessage((s, e) =>
                        {
                            var resp = e.result;
                            if (AsyncMessageResult.OK == resp)
                            {
                                SaveLayoutProps(4, completed);
                            }
                            else
                            {
                                completed(false);
                            }
                        }, "jobProps_setJobProps_DeletePageTrcAndRun");
                    }

                    // その他：ここには来ないハズ
                    else
                    {
                        Logger.Error("SetJobProps failed: id={0}", _jobId);
                        completed(false);
                    }
                });
            });
        }

        public JobPropServiceResult SaveLayoutPropsResult { get; set; }

        #region Undo an Redo

        /// <summary>
        /// Both stacks are created with the object, so the null checks matter only if a caller
        /// replaces these public fields.
        /// </summary>
        public bool CanUndo()
        {
            return UndoStack != null && UndoStack.Any();
        }

        public bool CanRedo()
        {
            return RedoStack != null && RedoStack.Any();
        }

        public event EventHandler UndoStackStateChanged;
        public event EventHandler RedoStackStateChanged;
        public event EventHandler DeleteUndoRedoRequest;

        public bool IsEmpty(PropDict dict)
        {
            return dict == null || dict.Length == 0;
        }

        /// <summary>
        /// Does nothing when there is neither a modified value nor a recorded prior value.
        /// Otherwise the snapshot is built from the modified values with PropertyStateDict merged
        /// after them, and PropertyStateDict starts over empty.
        /// </summary>
        public void SaveState()
        {
            if (IsEmpty(_modifiedDict) && IsEmpty(PropertyStateDict))
            {
                return;
            }

            // A new change invalidates the redo history.
            RedoStack.Clear();
            {
                var modDict = new PropDict();
                modDict.Merge(_modifiedDict);
                modDict.Merge(PropertyStateDict);
                UndoStack.Push(modDict);
                PropertyStateDict = new PropDict();
            }

            if (null != UndoStackStateChanged)
            {
                UndoStackStateChanged(this, new StackStateChangedEventArgs { LatestChange = true, Execute = Undo });
            }
        }

        /// <summary>
        /// Clears only this object's stacks; DeleteAllUndoRedo instead raises DeleteUndoRedoRequest
        /// for listeners.
        /// </summary>
        public void DeleteUndoRedo()
        {
            UndoStack.Clear();
            RedoStack.Clear();
        }

        public void DeleteAllUndoRedo()
        {
            if (null != DeleteUndoRedoRequest)
            {
                DeleteUndoRedoRequest(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Pushes the current modified values onto the redo stack, pops the previous snapshot, lets
        /// SetImpositionSpecialPages restore special pages when the binding method differs, and
        /// then applies the snapshot and refreshes selections, enable flags, listeners and the
        /// setting list.
        /// </summary>
        public void Undo()
        {
            if (!CanUndo())
            {
                return;
            }

            var modDict = new PropDict();
            modDict.Merge(_modifiedDict);
            RedoStack.Push(modDict);

            if (null != RedoStackStateChanged)
            {
                RedoStackStateChanged(this, new StackStateChangedEventArgs { Execute = Redo });
            }

            var pop = UndoStack.Pop();
            LayoutModified = true;
            SetImpositionSpecialPages(pop, result =>
            {
                if (result)
                {
                    UpdateModified(pop);
                    UpdateImpositionProps();
                    LayoutChanged();
                    UpdateSettingListDisplayContents();
                }
            });
        }

        /// <summary>
        /// Acts only when the snapshot's BookBind differs from the current one: it raises
        /// BookBindChanged and, if the snapshot has a non-empty SpecialPageList, restores that list
        /// on the server. Completed always receives true; SpecialPageChanged fires only when the
        /// server call succeeds, after Completed.
        /// </summary>
        public void SetImpositionSpecialPages(PropDict pop, Action<bool> Completed)
        {
            if (IsBookBindModified(pop))
            {
                if (null != BookBindChanged)
                {
                    BookBindChanged(this, EventArgs.Empty);
                }

                if (ContainSpecialPages(pop))
                {
                    uint jobId = JobId;
                    var specialPageList = pop.Get<PropArray>("SpecialPageList");
                    ImpositionEditSpecialPageModel.SetImpositionSpecialPageList(jobId, specialPageList, (ret, res) =>
                    {
                        Completed(true);
                        if (ret)
                        {
                            SpecialPageChanged(this, new EventArgs<PropDict>(res));
                        }
                    });
                    return;
                }
            }
            Completed(true);
        }

        private bool ContainSpecialPages(PropDict dict)
        {
            if (!dict.Contains("SpecialPageList"))
            {
                return false;
            }
            var specialPageList = dict.Get<PropArray>("SpecialPageList");
            if (specialPageList.Length == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Mirror of Undo, except that a binding-method change deletes all special pages instead of
        /// restoring a list.
        /// </summary>
        public void Redo()
        {
            if (!CanRedo())
            {
                return;
            }
            var modDict = new PropDict();
            modDict.Merge(_modifiedDict);
            UndoStack.Push(modDict);
            if (null != UndoStackStateChanged)
            {
                UndoStackStateChanged(this, new StackStateChangedEventArgs { Execute = Undo });
            }

            var pop = RedoStack.Pop();
            LayoutModified = true;
            DeleteImpositionSpecialPages(pop, result =>
            {
                if (result)
                {
                    UpdateModified(pop);
                    UpdateImpositionProps();
                    LayoutChanged();
                    UpdateSettingListDisplayContents();
                }
            });
        }

        public void DeleteImpositionSpecialPages(PropDict pop, Action<bool> Completed)
        {
            if (IsBookBindModified(pop))
            {
                if (null != BookBindChanged)
                {
                    BookBindChanged(this, EventArgs.Empty);
                }

                uint jobId = JobId;
                ImpositionEditSpecialPageModel.DeleteImpositionAllSpecialPages(jobId, (ret, res) =>
                {
                    if (ret)
                    {
                        SpecialPageChanged(this, new EventArgs<PropDict>(res));
                    }
                    Completed(true);
                });
                return;
            }
            Completed(true);
        }

        /// <summary>
        /// Compares the snapshot's BookBind text with the current value's ToString; a missing key
        /// counts as unchanged.
        /// </summary>
        private bool IsBookBindModified(PropDict dict)
        {
            if (!dict.Contains("BookBind"))
            {
                return false;
            }
            if (dict.Get<string>("BookBind") == BookBind.ToString())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Ignores null or empty snapshots. Otherwise it records whether a layout refresh is
        /// needed, calls Reset, and writes every snapshot pair with Set, which records no prior
        /// values.
        /// </summary>
        private void UpdateModified(PropDict pop)
        {
            if (pop == null || pop.Length == 0)
            {
                return;
            }

            _needUpdateLayout = NeedUpdateLayout(pop);

            Reset();
            foreach (var p in pop.item)
            {
                Set(p.key, p.val);
            }
        }

        private void UpdateImpositionProps()
        {
            // 出力紙
            InitSelectedPaperSizeItem();
            UpdateSelectedFittingMethod();
            UpdateItemsEnabled();
            IsAutoInsertBlankPagePosition = AutoInsertWhitePaper;

            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                BindingObserver.SetMethod((BookBindingEnum.Method)BookBind);
                NotifyEvent(ImpositionProperyStateChanged);
            }
        }

        /// <summary>
        /// Returns false if any key that is absent or differs from the current state is one of the
        /// excluded keys, otherwise true. Example: a snapshot changing only PageFrame gives false,
        /// as does one changing GapX and PageFrame; one changing only GapX gives true.
        /// </summary>
        private bool NeedUpdateLayout(PropDict dict)
        {
            bool ret = true;
            foreach (var p in dict.item)
            {
                if (!Contains(p.key) || !object.Equals(p.val, Get<object>(p.key)))
                {
                    if (ExclusionKey(p.key))
                    {
                        ret = false;
                    }
                }
            }

            return ret;
        }

        private bool ExclusionKey(string key)
        {
            string[] ret = { "JobRecListName", "JobRecListComment", "PageFrame", "ImpositionModel" };
            return ret.Contains(key);
        }

        /// <summary>
        /// Removes, in place, each key not in _modifiedDict (or also not in ImpositionTemplatetDict
        /// when one is set), except ImpositionMode and ImpositionCustomMode. It clears
        /// ImpositionTemplatetDict as a side effect, so template keys are kept for one save only.
        /// </summary>
        public PropDict RemoveNoModifiedKeys(PropDict dict)
        {
            var removeKeys = new List<string>();
            foreach (var p in dict.item)
            {
                if (ImpositionTemplatetDict == null)
                {
                    if (!_modifiedDict.Contains(p.key))
                    {
                        removeKeys.Add(p.key);
                    }
                }
                else
                {
                    if (!(ImpositionTemplatetDict.Contains(p.key) || _modifiedDict.Contains(p.key)))
                    {
                        removeKeys.Add(p.key);
                    }
                }
            }

            // 面付モードモードとカスタムモードは常に設定する
            var nonRemoveKeys = new string[]
            {
                "ImpositionMode",
                "ImpositionCustomMode",
            };
            foreach (var k in removeKeys)
            {
                if (!nonRemoveKeys.Contains(k))
                {
                    dict.Remove(k);
                }
            }
            ImpositionTemplatetDict = null;
            return dict;
        }

        /// <summary>
        /// Original values overlaid by modified ones; when Modified is false only the originals are
        /// returned.
        /// </summary>
        public PropDict GetMergedDict()
        {
            var merged = new PropDict();
            merged.Merge(_originalDict);
            if (Modified)
            {
                merged.Merge(_modifiedDict);
            }
            return merged;
        }

        public void MergeOriginalDict(PropDict dict)
        {
            _originalDict.Merge(dict);
        }

        /// <summary>
        /// Treats incoming values as already saved: each key leaves the modified set and becomes
        /// the new original, added or overwritten.
        /// </summary>
        public void MergeJobPropDict(PropDict dict)
        {
            // remove modified items, those parameters are already overwrite
            foreach (var p in dict.item)
            {
                if (_modifiedDict.Contains(p.key))
                {
                    _modifiedDict.Remove(p.key);
                }

                if (!_originalDict.Contains(p.key))
                {
                    _originalDict.Add(p.key, p.val);
                }
                else
                {
                    _originalDict.Set(p.key, p.val);
                }
            }
        }

        public void MergeModifyDict(PropDict dict)
        {
            _modifiedDict.Merge(dict);
        }

        /// <summary>
        /// Besides the given keys, the two barcode selection names are always notified.
        /// </summary>
        public void PropertyChange(string[] keys)
        {
            keys.ToList().ForEach(x => OnPropertyChanged(x)); // PropertyChanged
            OnPropertyChanged("SelectedBarcodeCutMarkPrinting");
            OnPropertyChanged("SelectedBarcodeCutMarkOrigin");
        }

        #endregion

        #region Table Layout,and Bind

        public event EventHandler<EventArgs> LayoutPropsChangedEventHandler;

        public bool EdittingLayoutInfo { get { return _edittingLayoutInfo; } set { _edittingLayoutInfo = value; } }

        private bool _edittingLayoutInfo = false;

        /// <summary>
        /// Entry point after a layout edit; while EdittingLayoutInfo is true it does nothing.
        /// Otherwise it saves an undo snapshot, refreshes the finished size before telling
        /// listeners (only when one is subscribed), refreshes the setting list and pins the mode to
        /// EditTemplate.
        /// </summary>
        public void LayoutPropsChanged()
        {
            if (EdittingLayoutInfo)
                return;

            SaveState();
            if (null != LayoutPropsChangedEventHandler)
            {
                // The handler is raised inside the callback, after any service round trip, whether
                // or not that call succeeded.
                UpdateFinishedSize(_ =>
                {
                    LayoutModified = true;
                    LayoutPropsChangedEventHandler(this, new System.EventArgs());
                });
            }
            UpdateSettingListDisplayContents();
            // Through the ImpositionMode setter, leaving Template mode copies the whole state into
            // the modified dictionary.
            ImpositionMode = COMM_SETTING_TEMPLATE_MODE.EditTemplate; // エディットモード固定
            OnPropertyChanged("ImpositionMode");
        }

        public event EventHandler<EventArgs> VisibilityChangedEventHandler;

        public void PageFrameVisibleChanged()
        {
            if (null != VisibilityChangedEventHandler)
            {
                VisibilityChangedEventHandler(this, new EventArgs());
            }
        }

        public event EventHandler BookBindChanged;

        public event EventHandler<EventArgs<PropDict>> SpecialPageChanged;

        protected void SpecialPageChangedEvent(PropDict res)
        {
            SpecialPageChanged(this, new EventArgs<PropDict>(res));
        }

        /// <summary>
        /// Stored as text; int.Parse throws when the stored text is not an integer. The setter
        /// pushes the method to the binding observer and raises BookBindChanged.
        /// </summary>
        public int BookBind
        {
            get
            {
                return int.Parse(Get<string>("BookBind"));
            }
            set
            {
                SetValue("BookBind", value.ToString());
                BindingObserver.SetMethod((BookBindingEnum.Method)value);

                if (null != BookBindChanged)
                {
                    BookBindChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// If the job has special pages, they go into PropertyStateDict together with ExceptionPage
        /// = true so the next undo snapshot can restore them; then all are deleted on the server
        /// and ExceptionPage is cleared. callback runs on both paths, whatever the deletion result.
        /// </summary>
        public void InvokeSpecialPageMethod(System.Action callback)
        {
            ImpositionEditSpecialPageModel.GetImpositionSpecialPageList(JobId, (b, dict) =>
            {
                if (dict.Contains("SpecialPageList"))
                {
                    if (b && dict.Get<PropArray>("SpecialPageList").item != null)
                    {
                        dict.Add("ExceptionPage", true);
                        PropertyStateDict.Merge(dict);
                        uint jobId = JobId;
                        ImpositionEditSpecialPageModel.DeleteImpositionAllSpecialPages(jobId, (r, res) =>
                        {
                            if (r)
                            {
                                SpecialPageChanged(this, new EventArgs<PropDict>(res));
                            }
                            ExceptionPage = false;
                            callback();
                        });
                        return;
                    }
                }
                callback();
            });
        }

        /// <summary>
        /// When LayoutPropsHelper reports that the step between the two methods needs it, sizes,
        /// custom sheet count, relative page count and rotation are reset first. The remaining
        /// steps always run, ending with UpdateItemsEnabled once every value is in place.
        /// </summary>
        public void UpdateSettingByBookBindChanged(int prev, int next)
        {
            if (LayoutPropsHelper.BindingMethodChanged(prev, next))
            {
                ResetOutputPaperSize();
                ResetFinishedSize();
                NumberOfCustomSheet = 1;
                NumberOfRelativePage = 1;
                RotationAngle = COMM_ROTATE.None;
            }

            SetAutoInsertPositionLast(next);
            SetFittingMethod();
            SpecialToDuplex();
            ResetBindTempteSelection();
            ResetLayoutRepeat();
            UpdateItemsEnabled();
        }

        /// <summary>
        /// Non-booklet, non-CutStack bindings get the LAST position, written with SetValue so it is
        /// recorded for undo without going through the property setter.
        /// </summary>
        private void SetAutoInsertPositionLast(int bind)
        {
            if (BookBindingEnumExtension.IsBookletBind(bind))
            {
                return;
            }
            if (((BookBindingEnum.Method)bind).Is(BookBindingEnum.Method.CutStack))
            {
                return;
            }
            SetValue("AutoInsertWhitePaperPosition", COMM_AUTOINSERT_POS.LAST);
        }

        /// <summary>
        /// For the listed methods, including the enum's zero value, a Duplex of 2 becomes 1; other
        /// values stay.
        /// </summary>
        private void SpecialToDuplex()
        {
            var bind = (BookBindingEnum.Method)BookBind;
            BookBindingEnum.Method[] targets =
            {
                default(BookBindingEnum.Method),
                BookBindingEnum.Method.Repeat,
                BookBindingEnum.Method.CutStack,
                BookBindingEnum.Method.Custom,
                BookBindingEnum.Method.Default
            };
            if (!targets.Any(c => c == bind))
            {
                return;
            }
            if (Duplex == 2)
            {
                Duplex = 1;
            }
        }

        /// <summary>
        /// Custom-layout bindings always get the Custom fitting method with fitting on.
        /// </summary>
        private void SetFittingMethod()
        {
            if (IsCategoryOfCustom)
            {
                FittingMethod = COMM_FITTING.Custom;
                Fitting = true;
            }
        }
        /// <summary>
        /// Stored as text and parsed back; the setter informs the observer and re-runs
        /// UpdateItemsEnabled.
        /// </summary>
        public int BindOrientation { get { return int.Parse(Get<string>("BindOrientation")); } set { SetValue("BindOrientation", value.ToString()); SettingObserver.BindOrientation.Update(value); UpdateItemsEnabled(); } }
        public int Duplex
        {
            get { return Get<int>("Duplex"); }
            set
            {
                SetValue("Duplex", value);
                SettingObserver.Duplex.Update(value);

                var bookBind = (BookBindingEnum.Method)BookBind;
                // Turning duplex off for Normal or GangUp category bindings forces the tombo marks
                // onto the face side.
                if (value == 0)
                {
                    if (bookBind.CategoryOf(BookBindingEnum.Category.Normal) || bookBind.CategoryOf(BookBindingEnum.Category.GangUp))
                    {
                        TomboMarkPrintSide = COMM_TOMBO_MARK_PRINT_SIDE.Face;
                    }
                }

                UpdateItemsEnabled();
            }
        }
        /// <summary>
        /// Falls back to Duplex when no DuplexMode key exists; a stored DuplexMode is text parsed
        /// as uint.
        /// </summary>
        public uint DuplexMode { get { return Contains("DuplexMode") ? uint.Parse(Get<string>("DuplexMode")) : (uint)Duplex; } }
        public string PrintPositionBasis { get { return Get<string>("PrintPositionBasis"); } }
        public bool ImpositionAutoDuplex { get { return Contains("ImpositionAutoDuplex") ? Get<bool>("ImpositionAutoDuplex") : false; } }
        public bool EvenRotate { get { return Get<bool>("EvenRotate"); } set { SetValue("EvenRotate", value); SettingObserver.EvenRotate.Update(value); } }

        private void ResetBindTempteSelection()
        {
            BindTemplate = 0;
        }

        /// <summary>
        /// Changing the template resets the repeat counts to 1 by 1, since the repeat cap for
        /// booklets depends on the template.
        /// </summary>
        public int BindTemplate
        {
            get { return int.Parse(Get<string>("BindTemplate")); }
            set
            {
                SetValue("BindTemplate", value.ToString());
                ResetLayoutRepeat();
                UpdateItemsEnabled();
            }
        }
        public bool RepeatFlipHalf { get { return Get<bool>("RepeatFlipHalf"); } set { SetValue("RepeatFlipHalf", value); } }
        public uint NumberOfRelativePage
        {
            get { return Get<uint>("NumberOfRelativePage"); }
            set
            {
                SetValue("NumberOfRelativePage", value);
                SettingObserver.NumberOfRelativePage.Update(value);
            }
        }
        public uint NumberOfCustomSheet
        {
            get { return Get<uint>("NumberOfCustomSheet"); }
            set
            {
                SetValue("NumberOfCustomSheet", value);
                SettingObserver.NumberOfCustomSheet.Update(value);
            }
        }
        /// <summary>
        /// Returns how many sheets of the current height fit into the length InchToCep gives for
        /// 80, rounded down, and lowers NumberOfCustomSheet to that if it is larger. Example: if
        /// that length were 10.5 times SheetSizeHeight, the result is 10. With no output size
        /// selected, the current count is returned unchanged.
        /// </summary>
        public uint MaximumSheetCount()
        {
            if (SelectedOutputPaperSize == null)
            {
                return NumberOfCustomSheet;
            }
            int maxSheetLengthCEP = ConvertUnitUtility.InchToCep(80d);
            double maxSheetValue = Math.Floor((double)maxSheetLengthCEP / (double)SheetSizeHeight);
            if (NumberOfCustomSheet > maxSheetValue)
            {
                NumberOfCustomSheet = (uint)maxSheetValue;
            }
            return (uint)maxSheetValue;
        }
        public uint InvalidSizeWidth { get { return Get<uint>("InvalidSizeWidth"); } set { SetValue("InvalidSizeWidth", value); } }
        public uint InvalidSizeLength { get { return Get<uint>("InvalidSizeLength"); } set { SetValue("InvalidSizeLength", value); } }
        public uint LayoutOrientation { get { return Get<uint>("LayoutOrientation"); } set { SetValue("LayoutOrientation", value); } }
        public uint LayoutAdjustOffsetFrontX { get { return Get<uint>("LayoutAdjustOffsetFrontX"); } set { SetValue("LayoutAdjustOffsetFrontX", value); } }
        public uint LayoutAdjustOffsetFrontY { get { return Get<uint>("LayoutAdjustOffsetFrontY"); } set { SetValue("LayoutAdjustOffsetFrontY", value); } }
        public uint LayoutAdjustOffsetBackX { get { return Get<uint>("LayoutAdjustOffsetBackX"); } set { SetValue("LayoutAdjustOffsetBackX", value); } }
        public uint LayoutAdjustOffsetBackY { get { return Get<uint>("LayoutAdjustOffsetBackY"); } set { SetValue("LayoutAdjustOffsetBackY", value); } }

        /// <summary>
        /// Tied to BookBind 4 only.
        /// </summary>
        public bool IsEnable_SpecialTwoSidePrint { get { return BookBind == 4; } }

        public Visibility SpecialTwoSidePrintVisibility
        {
            get
            {
                return (!IsEnable_SpecialTwoSidePrint) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility DuplexVisibility
        {
            get
            {
                var ret = Visibility.Visible;
                switch ((BookBindingEnum.Method)BookBind)
                {
                    case BookBindingEnum.Method.Normal:
                    case BookBindingEnum.Method.Nup:
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                    case BookBindingEnum.Method.Custom:
                    case BookBindingEnum.Method.Default:
                        ret = Visibility.Visible;
                        break;
                    default:
                        ret = Visibility.Collapsed;
                        break;
                }
                return ret;
            }
        }
        /// <summary>
        /// Even-page rotation shows only for Nup, Repeat and CutStack.
        /// </summary>
        public Visibility EvenRotateVisibility
        {
            get
            {
                var ret = Visibility.Visible;
                switch ((BookBindingEnum.Method)BookBind)
                {
                    case BookBindingEnum.Method.Nup:
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                        ret = Visibility.Visible;
                        break;
                    default:
                        ret = Visibility.Collapsed;
                        break;
                }
                return ret;
            }
        }

        /// <summary>
        /// Always collapsed on continuous-sheet devices; otherwise shown for SaddleStitch,
        /// SideStitch and Catalog.
        /// </summary>
        public Visibility EvenFlipBackCoverVisibility
        {
            get
            {
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Collapsed;
                }
                var ret = Visibility.Visible;
                switch ((BookBindingEnum.Method)BookBind)
                {
                    case BookBindingEnum.Method.SaddleStitch:
                    case BookBindingEnum.Method.SideStitch:
                    case BookBindingEnum.Method.Catalog:
                        ret = Visibility.Visible;
                        break;
                    default:
                        ret = Visibility.Collapsed;
                        break;
                }
                return ret;
            }
        }

        public Visibility RepeatFlipHalfVisibility
        {
            get
            {
                var ret = Visibility.Visible;
                switch ((BookBindingEnum.Method)BookBind)
                {
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                        ret = Visibility.Visible;
                        break;
                    default:
                        ret = Visibility.Collapsed;
                        break;
                }
                return ret;
            }
        }

        public Visibility BindOrientationVisibility
        {
            get
            {
                var ret = Visibility.Visible;
                switch ((BookBindingEnum.Method)BookBind)
                {
                    case BookBindingEnum.Method.SaddleStitch:
                    case BookBindingEnum.Method.SideStitch:
                    case BookBindingEnum.Method.Catalog:
                        ret = Visibility.Visible;
                        break;
                    default:
                        ret = Visibility.Collapsed;
                        break;
                }
                return ret;
            }
        }

        public Visibility BindTemplateVisibility
        {
            get
            {
                var ret = Visibility.Visible;
                switch ((BookBindingEnum.Method)BookBind)
                {
                    case BookBindingEnum.Method.SaddleStitch:
                    case BookBindingEnum.Method.SideStitch:
                        ret = Visibility.Visible;
                        break;
                    default:
                        ret = Visibility.Collapsed;
                        break;
                }
                return ret;
            }
        }

        public Visibility TemplateListVisibility
        {
            get
            {
                var ret = Visibility.Visible;
                switch ((BookBindingEnum.Method)BookBind)
                {
                    case BookBindingEnum.Method.SaddleStitch:
                    case BookBindingEnum.Method.SideStitch:
                        ret = Visibility.Visible;
                        break;
                    default:
                        ret = Visibility.Collapsed;
                        break;
                }
                return ret;
            }
        }

        /// <summary>
        /// Repeat counts are editable for every method except Normal.
        /// </summary>
        public bool IsEnable_LayoutRepeat
        {
            get
            {
                bool ret = true;
                BookBindingEnum.Method Method = (BookBindingEnum.Method)BookBind;
                if (Method == BookBindingEnum.Method.Normal)
                {
                    ret = false;
                }
                else
                {
                    ret = true;
                }

                return ret;
            }
        }

        /// <summary>
        /// Page order shows only for Nup.
        /// </summary>
        public Visibility PageOrderVisibility
        {
            get
            {
                Visibility ret = Visibility.Visible;
                BookBindingEnum.Method Method = (BookBindingEnum.Method)BookBind;
                if (Method == BookBindingEnum.Method.Nup)
                {
                    ret = Visibility.Visible;
                }
                else
                {
                    ret = Visibility.Collapsed;
                }
                return ret;
            }
        }

        public bool IsEnable_NumberOfCustomSheet
        {
            get
            {
                bool ret = true;
                BookBindingEnum.Method Method = (BookBindingEnum.Method)BookBind;
                if (Method == BookBindingEnum.Method.Custom)
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
                return ret;
            }
        }

        /// <summary>
        /// Booklet, gang-up, Repeat and Custom methods allow automatic white-paper insertion; folds
        /// and any other method do not.
        /// </summary>
        public bool IsEnable_InsertWhitePaper
        {
            get
            {
                var bind = (BookBindingEnum.Method)BookBind;
                switch (bind)
                {
                    case BookBindingEnum.Method.SaddleStitch:
                    case BookBindingEnum.Method.SideStitch:
                    case BookBindingEnum.Method.Catalog:
                    case BookBindingEnum.Method.Nup:
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                    case BookBindingEnum.Method.Custom:
                        return true;

                    case BookBindingEnum.Method.DoubleGateFold:
                    case BookBindingEnum.Method.DoubleParallelFold:
                    case BookBindingEnum.Method.ZFold:
                    case BookBindingEnum.Method.AccordionFold:
                    default:
                        return false;
                }
            }
        }

        public Visibility AutoInsertWhitePaperPositionVisibility
        {
            get
            {
                // Shown for booklet bindings and for BookBind 6.
                if (!BookBindingEnumExtension.IsBookletBind(BookBind) && (BookBind != 6))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Recomputes every enable flag and then raises OnPropertyChanged with a null name, which
        /// WPF binding treats as every property changed, so the computed Visibility getters are
        /// re-read too.
        /// </summary>
        protected void UpdateItemsEnabled()
        {
            BleedWidthEnableCheck();
            PageMarkEnableCheck();
            GrooveEnableCheck();
            SpineEnableCheck();
            CreepEnableCheck();
            ImageShiftEnableCheck();

            OnPropertyChanged("IsEnable_BarcodeCutMarkPrintSide");
            OnPropertyChanged(null);
        }

        /// <summary>
        /// Writes through SetValue, so the LayoutRepeatX/Y setters and their UpdateItemsEnabled are
        /// skipped; callers run UpdateItemsEnabled themselves.
        /// </summary>
        public void ResetLayoutRepeat()
        {
            SetValue("LayoutRepeatX", 1);
            SetValue("LayoutRepeatY", 1);
        }

        /// <summary>
        /// Chooses Custom for custom-layout bindings, Custom with the A4Port2up display name and
        /// vertical direction on continuous-sheet devices, and A4Port otherwise, then applies it
        /// through SetPaperSize. GetPaperSizeBy searches PaperSizeCollection, which is already
        /// narrowed for custom layouts.
        /// </summary>
        private void ResetOutputPaperSize()
        {
            COMM_MEDIA_SIZE paperSize;
            string rscModelName = string.Empty;
            if (IsCategoryOfCustom)
            {
                paperSize = COMM_MEDIA_SIZE.Custom;
            }
            else if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                paperSize = COMM_MEDIA_SIZE.Custom;
                rscModelName = PaperSizeInfoHelper.A4Port2up_PaperSizeDisplayName;
                SetValue("SheetDirection", COMM_SHEET_DIRECTION.VerticalDirection);
            }
            else
            {
                paperSize = COMM_MEDIA_SIZE.A4Port;
            }

            _selectedOutputPaperSize = PaperSizeInfoHelper.GetPaperSizeBy(EnumExtentions.GetValue(paperSize).ToString(), rscModelName, PaperSizeCollection);
            OnPropertyChanged("SelectedOutputPaperSize");
            SetPaperSize(_selectedOutputPaperSize);
        }

        /// <summary>
        /// Custom-layout bindings and standalone mode select the fixed-custom finished entry;
        /// otherwise the Copy entry. On continuous-sheet devices non-custom bindings also reset the
        /// finish direction to vertical before SetFinishSize.
        /// </summary>
        private void ResetFinishedSize()
        {
            if (IsCategoryOfCustom)
            {
                _selectedFinishSize = FinishedPaperSizeCollection.SingleOrDefault(f => PaperSizeInfoHelper.IsFixedCustomSize(f));
            }
            else
            {
                if (ServiceLocator.Standalone)
                {
                    _selectedFinishSize = FinishedPaperSizeCollection.SingleOrDefault(f => PaperSizeInfoHelper.IsFixedCustomSize(f));
                }
                else
                {
                    _selectedFinishSize = FinishedPaperSizeCollection.SingleOrDefault(f => f.PaperSizeValue.Is(COMM_MEDIA_SIZE.Copy));
                }
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    // [ADD] 連続体仕上り用紙排紙方向の更新
                    SetValue("FinishSheetDirection", COMM_FINISH_SHEET_DIRECTION.VerticalDirection);
                }
            }
            OnPropertyChanged("SelectedFinishSize");
            SetFinishSize(_selectedFinishSize);
        }

        /// <summary>
        /// The Default method gets 0 by 0; every other case gets 259200 by 172800. Both values go
        /// through the size setters, so observers and directions are updated too.
        /// </summary>
        public void SetDefaultPaperSizeOfCustomLayout()
        {
            int _sheetWidth = 0;
            int _sheetHeight = 0;
            switch (DeviceInfo.Items[0].EngineType)
            {
                case UPD_ENGINE.Electronic_Inkjet:
                case UPD_ENGINE.B2_Roller:
                case UPD_ENGINE.Electronic_Inkjet_Schedule:
                    _sheetWidth = 259200;  // 長辺
                    _sheetHeight = 172800; // 短辺
                    break;
                default:
                    _sheetWidth = 259200;  // 長辺
                    _sheetHeight = 172800; // 短辺
                    break;
            }

            var bookBind = (BookBindingEnum.Method)BookBind;
            if (bookBind.Is(BookBindingEnum.Method.Default))
            {
                _sheetWidth = (int)(0);  // 長辺
                _sheetHeight = (int)(0); // 短辺
            }

            SheetSizeWidth = (uint)_sheetWidth;
            SheetSizeHeight = (uint)_sheetHeight;
        }

        /// <summary>
        /// Clears the Changed flag of each property unit, not of the setting items;
        /// ForceClearImpositionSettingItemsChanged handles the items.
        /// </summary>
        public void ResetSettingItemListChanged()
        {
            foreach (var obj in PropertyUnitList)
            {
                // 設定リストの変更フラグをリセットする.
                obj.Changed = false;
            }
            OnPropertyChanged("SettingItemList");
        }

        /// <summary>
        /// Deletes all special pages of the job and, in the callback, exits the imposer for the job
        /// whatever the deletion result.
        /// </summary>
        public void ExitImposer()
        {
            var props = new PropDict();
            props.Add("JobId", JobId);
            props.Add("ClientId", SystemConfiguration.Current.ClientUniqueID);
            props.Add("DeleteAll", true);
            ServiceLocator.Job.DeleteImpositionSpecialPages(props, (resp, dict) =>
            {
                ImpositionProcess.ExitImposer(JobId);
            });
        }

        /// <summary>
        /// Raises LayoutPropsChangedEventHandler without saving state; Undo and Redo use it after
        /// applying a snapshot.
        /// </summary>
        public void LayoutChanged()
        {
            if (null != LayoutPropsChangedEventHandler)
            {
                LayoutPropsChangedEventHandler(this, new EventArgs());
            }
        }

        /// <summary>
        /// The first write of a key is not recorded. Later writes record the old value for undo
        /// only when it actually differs, and a second change before SaveState keeps the value
        /// recorded at the first. oldVal must not be null, since CompareTo is called on it.
        /// </summary>
        protected void SetValue<T>(string key, T val) where T : IComparable
        {
            if (!Contains(key))
            {
                Set(key, val);
                return;
            }

            var oldVal = Get<T>(key);
            if (oldVal.CompareTo(val) == 0)
            {
                return;
            }
            if (!PropertyStateDict.Contains(key))
            {
                PropertyStateDict.Set(key, oldVal);
            }
            Set(key, val);
        }

        /// <summary>
        /// Writes straight into PropertyStateDict, replacing any prior value SetValue recorded for
        /// the key.
        /// </summary>
        public void SetPropertyStateDict<T>(string key, T val)
        {
            PropertyStateDict.Set(key, val);
        }

        public bool Barcode
        {
            get { return Get<bool>("Barcode"); }
            set
            {
                SetValue("Barcode", value);
            }
        }
        public bool CutMark { get { return Get<bool>("CutMark"); } set { SetValue("CutMark", value); } }
        public COMM_BARCODE_CUTMARK_ORIGIN BarcodeCutMarkOrigin { get { return (COMM_BARCODE_CUTMARK_ORIGIN)Get<uint>("BarcodeCutMarkOrigin"); } set { SetValue("BarcodeCutMarkOrigin", (uint)value); } }
        public COMM_BARCODE_CUTMARK_PRINT_SIDE BarcodeCutMarkPrintSide { get { return (COMM_BARCODE_CUTMARK_PRINT_SIDE)Get<uint>("BarcodeCutMarkPrintSide"); } set { SetValue("BarcodeCutMarkPrintSide", (uint)value); } }
        public string BarcodeContet
        {
            // A lookup that raises ArgumentException is read as "".
            get { try { return Get<string>("BarcodeContent"); } catch (ArgumentException) { return ""; } }
            set { SetValue("BarcodeContent", value); }
        }
        public bool BarcodeTextPrint { get { return Get<bool>("BarcodeTextPrint"); } set { SetValue("BarcodeTextPrint", value); } }
        public int BarcodeOffsetX { get { return Get<int>("BarcodeOffsetX"); } set { SetValue("BarcodeOffsetX", value); } }
        public int BarcodeOffsetY { get { return Get<int>("BarcodeOffsetY"); } set { SetValue("BarcodeOffsetY", value); } }
        public int CutMarkWidth { get { return (int)Get<uint>("CutMarkWidth"); } set { SetValue("CutMarkWidth", (uint)value); } }
        public int CutMarkHeight { get { return (int)Get<uint>("CutMarkHeight"); } set { SetValue("CutMarkHeight", (uint)value); } }
        public int CutMarkOffsetX { get { return Get<int>("CutMarkOffSetX"); } set { SetValue("CutMarkOffSetX", value); } }
        public int CutMarkOffsetY { get { return Get<int>("CutMarkOffSetY"); } set { SetValue("CutMarkOffSetY", value); } }

        protected event EventHandler ImpositionProperyStateChanged;

        private void NotifyEvent(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Written with Set, not SetValue, so changes record no prior value for undo.
        /// </summary>
        public bool ExceptionPage
        {
            get
            {
                return Contains("ExceptionPage") ? Get<bool>("ExceptionPage") : false;
            }

            set { Set("ExceptionPage", value); }
        }

        /// <summary>
        /// Only stitch and catalog bindings are affected; CropPage on disables the positioning
        /// mark.
        /// </summary>
        private void PositioningRegiMark_UpdateEnable(int bookBind)
        {
            if (IsStitchBookletBookBind(bookBind)
                || IsCatalogBookletBind(bookBind))
            {
                IsEnable_PositioningRegiMark = !CropPage;
            }
        }

        /// <summary>
        /// For stitch bindings OutsideTrim is on if any of the crop, positioning or fold marks is
        /// on; for special bindings only crop and fold count; other bindings leave it unchanged.
        /// </summary>
        private void PrintPageNumberOutsideTrim_UpdateEnable(int bookBind)
        {
            if (IsStitchBookletBookBind(bookBind))
            {
                OutsideTrim = CropRegiMark || PositioningRegiMark || FoldRegiMark;
            }
            else if (BookBindingEnumExtension.IsSpecialBookBind(bookBind))
            {
                OutsideTrim = CropRegiMark || FoldRegiMark;
            }

        }

        private bool IsStitchBookletBookBind(int bookBind)
        {
            var bookBindMethod = (BookBindingEnum.Method)bookBind;
            return bookBindMethod.Is(BookBindingEnum.Method.SaddleStitch)
                || bookBindMethod.Is(BookBindingEnum.Method.SideStitch);
        }

        private bool IsCatalogBookletBind(int bookBind)
        {
            var bookBindMethod = (BookBindingEnum.Method)bookBind;
            return bookBindMethod.Is(BookBindingEnum.Method.Catalog);
        }

        public bool RepeatAuto { get { return Get<bool>("RepeatAuto"); } set { SetValue("RepeatAuto", value); } }
        public bool RepeatAllowRotate { get { return Get<bool>("RepeatAllowRotate"); } set { SetValue("RepeatAllowRotate", value); } }
        public bool RepeatLayoutEvenly { get { return Get<bool>("RepeatLayoutEvenly"); } set { SetValue("RepeatLayoutEvenly", value); } }
        public uint RepeatMarginWidth { get { return Get<uint>("RepeatMarginWidth"); } set { SetValue("RepeatMarginWidth", value); } }
        public uint RepeatMarginLength { get { return Get<uint>("RepeatMarginLength"); } set { SetValue("RepeatMarginLength", value); } }
        /// <summary>
        /// Used to narrow the paper list, skip direction handling and force Custom fitting for
        /// custom-layout bindings.
        /// </summary>
        public bool IsCategoryOfCustom
        {
            get
            {
                var bind = (BookBindingEnum.Method)BookBind;
                return bind.CategoryOf(BookBindingEnum.Category.CustomLayout);
            }
        }

        public bool IsCategoryOfBooklet
        {
            get
            {
                var bind = (BookBindingEnum.Method)BookBind;
                return bind.CategoryOf(BookBindingEnum.Category.Booklet);
            }
        }

        /// <summary>
        /// A unit counts as a duplicate only when its name is already in the list and its category
        /// is the sheet or trim accordion; duplicates in other categories are added again.
        /// </summary>
        private bool IsDuplicateProperty(ImpositionSettingItemModel settingItem)
        {
            if (!SettingItemListAll.Any(s => s.PropertyName == settingItem.PropertyName))
            {
                return false;
            }

            var category = new[]
            {
                ApplicationStrings.impEditSheet_sheet_accordion,
                ApplicationStrings.impEditSheet_trim_accordion,
            };
            return category.Contains(settingItem.PropertyUnit.Category);
        }

        /// <summary>
        /// Rebuilds SettingItemListAll from PropertyUnitList; the first item built for each unit is
        /// used only for the duplicate test.
        /// </summary>
        public void CreateSettingList()
        {
            if (SettingItemListAll.Any())
            {
                SettingItemListAll.Clear();
            }
            foreach (var obj in PropertyUnitList)
            {
                var setting = new ImpositionSettingItemModel(BookBind, obj);
                if (IsDuplicateProperty(setting))
                {
                    continue;
                }
                SettingItemListAll.Add(new ImpositionSettingItemModel(BookBind, obj));
            }
        }

        /// <summary>
        /// Builds the list on first use, applies the per-method visibility rules, then creates a
        /// new view grouped by Title and filtered on IsVisible, and clears the selection. Items the
        /// rules do not match keep whatever IsVisible they had after ParseControls.
        /// </summary>
        public void UpdateSettingList()
        {
            if (!SettingItemListAll.Any())
            {
                CreateSettingList();
            }

            // 設定項目一覧の表示対象を更新
            foreach (var item in SettingItemListAll)
            {
                item.ParseControls(BookBind, item.PropertyUnit);
                if (item.PropertyName == ApplicationStrings.PreviewOrientation_Title)
                {
                    item.IsVisible = !IsCategoryOfCustom;
                }
                else if (BookBind == 12 && item.PropertyName == ApplicationStrings.Layout_NumberOfRelativePage_Title)
                {
                    item.IsVisible = false;
                }
                else if (BookBind == 13 && item.PropertyUnit.Menu == ApplicationStrings.Imposition_SelectPaper_title)
                {
                    item.IsVisible = false;
                }
            }
            _settingItemList = new ListCollectionView(SettingItemListAll);
            _settingItemList.GroupDescriptions.Add(new PropertyGroupDescription("Title"));
            _settingItemList.Filter = value => ((ImpositionSettingItemModel)value).IsVisible;
            OnPropertyChanged("SettingItemList");
            SelectedSettingItem = null;
        }

        /// <summary>
        /// Same visibility pass as UpdateSettingList but keeps the existing view and selection.
        /// </summary>
        public void UpdateSettingListDisplayContents()
        {
            foreach (var item in SettingItemListAll)
            {
                item.ParseControls(BookBind, item.PropertyUnit);
                if (item.PropertyName == ApplicationStrings.PreviewOrientation_Title)
                {
                    item.IsVisible = !IsCategoryOfCustom;
                }
                else if (BookBind == 12 && item.PropertyName == ApplicationStrings.Layout_NumberOfRelativePage_Title)
                {
                    item.IsVisible = false;
                }
                else if (BookBind == 13 && item.PropertyUnit.Menu == ApplicationStrings.Imposition_SelectPaper_title)
                {
                    item.IsVisible = false;
                }
            }
            OnPropertyChanged("SettingItemList");
        }

        private ImpositionSettingItemModel _selectedSettingItem;
        public ImpositionSettingItemModel SelectedSettingItem
        {
            get
            {
                return _selectedSettingItem;
            }
            set { _selectedSettingItem = value; OnPropertyChanged("SelectedSettingItem"); }
        }

        /// <summary>
        /// Acts only for non-custom bindings on continuous-sheet devices. For the fixed-custom
        /// entry the current stored size is used instead of the entry's dimensions, so user-entered
        /// values are re-oriented rather than replaced.
        /// </summary>
        private void SheetSize_SwapWH(PaperSizeItemModel psModel)
        {
            if (!IsCategoryOfCustom && DeviceInfo.Items[0].IsContinuousSheet)
            {
                uint size_width = psModel.nPaperSizeWidth;
                uint size_height = psModel.nPaperSizeHeight;
                if (PaperSizeInfoHelper.IsFixedCustomSize(psModel))
                {
                    // カスタムサイズ識別用のカスタムサイズ名称が選択の場合の入れ替えた幅高さをＵＩで設定する値として取得
                    size_width = this.SheetSizeWidth;
                    size_height = this.SheetSizeHeight;
                }
                SheetSize_SwapWHImpl(size_width, size_height);
            }
        }

        /// <summary>
        /// Puts the longer side in the height for FeedDirection and in the width otherwise.
        /// Example: 100000 by 200000 with VerticalDirection becomes width 200000 and height 100000.
        /// </summary>
        private void SheetSize_SwapWHImpl(uint width, uint height)
        {
            if (!IsCategoryOfCustom && DeviceInfo.Items[0].IsContinuousSheet)
            {
                uint width_port = Math.Max(width, height);
                uint height_landscape = Math.Min(width, height);

                if (SheetDirection == COMM_SHEET_DIRECTION.FeedDirection)
                {
                    SheetSizeWidth = height_landscape;
                    SheetSizeHeight = width_port;
                }
                else
                {
                    SheetSizeWidth = width_port;
                    SheetSizeHeight = height_landscape;
                }
            }
        }

        /// <summary>
        /// Finish-size counterpart of SheetSize_SwapWH, applied on continuous-sheet devices
        /// regardless of binding category.
        /// </summary>
        private void FinishSheetSize_SwapWH(PaperSizeItemModel psModel)
        {
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                // 仕上りサイズの入れ替え
                uint size_width = psModel.nPaperSizeWidth;
                uint size_height = psModel.nPaperSizeHeight;
                if (PaperSizeInfoHelper.IsFixedCustomSize(psModel))
                {
                    // カスタムサイズ識別用のカスタムサイズ名称が選択の場合の入れ替えた幅高さをＵＩで設定する値として取得
                    size_width = this.FinishedSizeWidth;
                    size_height = this.FinishedSizeHeight;
                }
                // 仕上りサイズを入れ替える
                FinishSheetSize_SwapWHImpl(size_width, size_height);
            }
        }

        /// <summary>
        /// VerticalDirection puts the longer side in the height and any other value puts it in the
        /// width. Example: 300000 by 100000 with VerticalDirection becomes width 100000 and height
        /// 300000.
        /// </summary>
        private void FinishSheetSize_SwapWHImpl(uint width, uint height)
        {
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                uint width_port = Math.Max(width, height);
                uint height_landscape = Math.Min(width, height);

                if (FinishSheetDirection == COMM_FINISH_SHEET_DIRECTION.VerticalDirection)
                {
                    FinishedSizeWidth = height_landscape;
                    FinishedSizeHeight = width_port;
                }
                else
                {
                    FinishedSizeWidth = width_port;
                    FinishedSizeHeight = height_landscape;
                }
            }
        }

        /// <summary>
        /// Width at most height gives FeedDirection, wider gives VerticalDirection, so a square
        /// sheet is FeedDirection. It writes through SetValue and only when the value differs, so
        /// the SheetDirection setter and its re-orientation are not re-entered.
        /// </summary>
        private void UpdateSheetDirection()
        {
            if (!IsCategoryOfCustom && DeviceInfo.Items[0].IsContinuousSheet)
            {
                COMM_SHEET_DIRECTION newVal = COMM_SHEET_DIRECTION.VerticalDirection;
                if (SheetSizeWidth <= SheetSizeHeight)
                {
                    newVal = COMM_SHEET_DIRECTION.FeedDirection;
                }

                if (SheetDirection != newVal)
                {
                    SetValue("SheetDirection", newVal);
                }
            }
        }
        /// <summary>
        /// For the finished size, width at most height gives VerticalDirection and wider gives
        /// FeedDirection; like UpdateSheetDirection, it writes through SetValue only on a change.
        /// </summary>
        private void UpdateFinishSheetDirection()
        {
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                var newVal = COMM_FINISH_SHEET_DIRECTION.FeedDirection;
                if (FinishedSizeWidth <= FinishedSizeHeight)
                {
                    newVal = COMM_FINISH_SHEET_DIRECTION.VerticalDirection;
                }

                if (FinishSheetDirection != newVal)
                {
                    SetValue("FinishSheetDirection", newVal);
                }
            }
        }

        public bool IsSaddleStitchBookBind()
        {
            var method = ImpositionUtil.ToEnum<BookBindingEnum.Method>(BookBind.ToString());
            return method == BookBindingEnum.Method.SaddleStitch;
        }

        /// <summary>
        /// Clears Changed on each changed setting item and refreshes its display text.
        /// </summary>
        public void ForceClearImpositionSettingItemsChanged()
        {
            SettingItemListAll.Where(x => x.Changed).ToList().ForEach(i => { i.Changed = false; i.UpdateDisplayContent(); });
        }

        #endregion
    }
}
