/*
 * Keeps the imposition settings of one print job as keyed values in the base property dictionary,
 * with typed properties that read and write those keys and pass some changes on to the binding and
 * setting observers. Property setters that go through SetValue record each key's previous value,
 * and LayoutPropsChanged turns that record plus _modifiedDict into an undo snapshot; Undo and Redo
 * swap snapshots and reapply them. A set of enable checks and Visibility getters works out what
 * the settings screen shows from BookBind, BindOrientation and BindTemplate, and
 * UpdateItemsEnabled reruns them and refreshes every binding at once. Load and Apply go through
 * the job service: Apply reloads the stored values, lays the pending values over them, and
 * resubmits with another option code when the service asks for confirmation. The setting-item list
 * is built from PropertyUnitList and shown as a grouped view filtered on each item's IsVisible.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Printer.Models;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Job.Imposition;
    using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
    using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
    using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Foundation.Attrs;
    using static TalviTec.PPSP.Services.CommonInfoEnum;

    /// <summary>
    /// Settings model for one job's layout. The undo members further down (CanUndo, CanRedo, Undo,
    /// Redo, the two stack-state events) give it its IUndorable support. Most public properties are
    /// thin wrappers over dictionary keys, so adding a setting means adding a key-backed property
    /// and, if it affects what is shown or enabled, a call to UpdateItemsEnabled or an enable check
    /// from its setter.
    /// </summary>
    public class LayoutPropsModel : PropsDialogModel, IUndorable
    {
        /// <summary>
        /// Job that Load, Apply, Undo, Redo and the special-page calls act on. Only the jobId
        /// constructor and JobId set it, so a model built from a dictionary alone keeps the uint
        /// default of zero until JobId is assigned.
        /// </summary>
        private uint _jobId;
        /// <summary>
        /// Backing fields for the two size selections. InitSelectedPaperSizeItem and the reset
        /// methods assign them directly, so that only the change notification is raised; the public
        /// setters also copy the size into the dictionary keys.
        /// </summary>
        private PaperSizeItemModel _selectedOutputPaperSize;
        private PaperSizeItemModel _selectedFinishSize;
        /// <summary>
        /// Read only while IsEnable_InsertWhitePaper is true; otherwise the property reports false
        /// whatever this field holds.
        /// </summary>
        private bool _IsAutoInsertBlankPagePosition = true;
        /// <summary>
        /// Enable flags for individual controls, all starting true. The enable-check methods
        /// overwrite them only when BookBind, BindOrientation and BindTemplate are all
        /// non-negative, so a negative value in any of the three leaves the last computed flags in
        /// place.
        /// </summary>
        private bool _IsEnable_BleedWidth = true;
        private bool _IsEnable_CropMark = true;
        private bool _IsEnable_Position_CropMark = true;
        private bool _IsEnable_Fold_CropMark = true;
        private bool _IsEnable_Repeat_CropMark = true;
        private bool _IsEnable_Back_Mark = true;
        /// <summary>
        /// Written by both PageMarkEnableCheck and PrintPageNumberOutsideTrim_UpdateEnable, so
        /// whichever ran last decides the value.
        /// </summary>
        private bool _outsideTrim = true; // (AddmarkPrintPageNumberOutsideTrim)
        private bool _IsEnable_Back_Signature = true;
        private bool _IsEnable_impositionJobInformation = true;
        private bool _IsEnable_ColorStrip = true;
        private bool _IsCreep = true;
        private bool _IsCreepTotal = true;
        private bool _IsImageShift = true;
        private bool _IsGroove = true;
        private bool _IsSpine = true;
        /// <summary>
        /// Source items behind SettingItemList. CreateSettingList fills it from PropertyUnitList,
        /// and UpdateSettingList fills it on first use.
        /// </summary>
        private ObservableCollection<ImpositionSettingItemModel> _settingItemListAll = new ObservableCollection<ImpositionSettingItemModel>();
        /// <summary>
        /// Grouped, filtered view over _settingItemListAll. It stays null until UpdateSettingList
        /// builds it, so SettingItemList returns null before then.
        /// </summary>
        private ListCollectionView _settingItemList;
        /// <summary>
        /// Property units that CreateSettingList turns into setting items, one item per unit unless
        /// IsDuplicateProperty rejects it.
        /// </summary>
        private ObservableCollection<ImpositionPropertyUnit> _propertyUnitList = new ObservableCollection<ImpositionPropertyUnit>();
        /// <summary>
        /// Starts true. UpdateModified sets it from NeedUpdateLayout before it reapplies an undo or
        /// redo snapshot.
        /// </summary>
        protected bool _needUpdateLayout = true;
        /// <summary>
        /// Previous values recorded by SetValue since the last SaveState, keyed by property key;
        /// InvokeSpecialPageMethod can also merge the special-page list into it. SaveState folds it
        /// into the snapshot and then replaces it with an empty dictionary.
        /// </summary>
        protected PropDict PropertyStateDict = new PropDict();

        /// <summary>
        /// When true, InitializeProps keeps a copy of the values it is given so that
        /// SaveLayoutProps can lay them over the reloaded values.
        /// </summary>
        public bool IsTemplateImport = false;
        /// <summary>
        /// Copy made by InitializeProps on template import. SaveLayoutProps applies it only to keys
        /// the reloaded dictionary already has, and sets it to null once a save succeeds.
        /// </summary>
        public PropDict ImpositionTemplatetDict;

        /// <summary>
        /// Chains to the dictionary constructor with an empty dictionary, so no binding method or
        /// sheet size default is taken from input, and then records the job id.
        /// </summary>
        public LayoutPropsModel(uint jobId)
            : this(new PropDict())
        {
            _jobId = jobId;
        }

        /// <summary>
        /// Creates both observers before reading any input, because the BookBind and sheet-size
        /// defaults below are handed to them. Values are read straight from the dictionary instead
        /// of through the property setters, so nothing is recorded in PropertyStateDict and no
        /// change events are raised during construction.
        /// </summary>
        public LayoutPropsModel(PropDict dict)
            : base()
        {
            SetOriginalDict(dict);
            PaperSizeCollection = PaperSizeInfoHelper.GetOutputPaperSizeList();
            FinishedPaperSizeCollection = PaperSizeInfoHelper.GetFinishedPaperSizeList();
            BindingObserver = new BookBindingObserver();
            SettingObserver = new ImpositionSettingObserver();

            // Only a dictionary that carries BookBind changes the binding observer's default; the
            // stored text is converted to the method enum first.
            if (dict.Contains("BookBind"))
            {
                var method = dict.Get<string>("BookBind").ToEnum<BookBindingEnum.Method>();
                BindingObserver.SetDefaultMethod(method);
            }
            // Each dimension is copied only when its key is present; a missing key leaves that
            // dimension of the new SheetSizeModel at whatever the model starts with.
            SheetSizeConfig = new SheetSizeModel();
            if (dict.Contains("SheetSizeWidth"))
            {
                SheetSizeConfig.Width = dict.Get<uint>("SheetSizeWidth");
            }
            if (dict.Contains("SheetSizeHeight"))
            {
                SheetSizeConfig.Height = dict.Get<uint>("SheetSizeHeight");
            }
            // The observer gets the sheet size as its default, not as an update, matching the
            // BookBind handling above.
            SettingObserver.OutputPaperSize.SetDefault(SheetSizeConfig);
        }

        /// <summary>
        /// Told of the method on every BookBind assignment and, for custom layouts, again by
        /// UpdateImpositionProps after an undo or redo.
        /// </summary>
        public BookBindingObserver BindingObserver { get; private set; }

        /// <summary>
        /// Receives sheet size, rotation angle, orientation, duplex, even-rotate and page-count
        /// changes from the matching setters.
        /// </summary>
        public ImpositionSettingObserver SettingObserver { get; private set; }

        /// <summary>
        /// Mirror of SheetSizeWidth and SheetSizeHeight. The two setters and InitializeProps keep
        /// it in step with the dictionary values.
        /// </summary>
        public SheetSizeModel SheetSizeConfig { get; private set; }

        public uint JobId
        {
            get { return _jobId; }
            set { _jobId = value; }
        }

        /// <summary>
        /// Like most properties here, each pagination property maps to the key of the same name.
        /// The setter goes through SetValue, so setting an equal value does nothing and a real
        /// change records the previous value for the next undo snapshot.
        /// </summary>
        public string PaginationPreString
        {
            get { return Get<string>("PaginationPreString"); }
            set { SetValue("PaginationPreString", value); }
        }

        public string PaginationPostString
        {
            get { return Get<string>("PaginationPostString"); }
            set { SetValue("PaginationPostString", value); }
        }

        public string PaginationFontName
        {
            get { return Get<string>("PaginationFontName"); }
            set { SetValue("PaginationFontName", value); }
        }

        public string PaginationRangeMode
        {
            get { return Get<string>("PaginationRangeMode"); }
            set { SetValue("PaginationRangeMode", value); }
        }

        public string PaginationRange
        {
            get { return Get<string>("PaginationRange"); }
            set { SetValue("PaginationRange", value); }
        }

        public string PaginationMode
        {
            get { return Get<string>("PaginationMode"); }
            set { SetValue("PaginationMode", value); }
        }

        public string PaginationTemplate
        {
            get { return Get<string>("PaginationTemplate"); }
            set { SetValue("PaginationTemplate", value); }
        }

        public string PaginationRscSet
        {
            get { return Get<string>("PaginationRscSet"); }
            set { SetValue("PaginationRscSet", value); }
        }

        /// <summary>
        /// Also written directly by SetAutoInsertPositionLast when the binding method changes.
        /// </summary>
        public CommonInfoEnum.COMM_AUTOINSERT_POS AutoInsertWhitePaperPosition
        {
            get { return Get<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition"); }
            set { SetValue("AutoInsertWhitePaperPosition", value); }
        }

        /// <summary>
        /// Reports false whenever the current binding method does not allow inserting blank paper,
        /// whatever the stored flag. Because the check reads BookBind each time, changing the
        /// method alone can flip the result without the setter running.
        /// </summary>
        public bool IsAutoInsertBlankPagePosition
        {
            get
            {
                if (!IsEnable_InsertWhitePaper)
                {
                    return false;
                }
                else
                {
                    return _IsAutoInsertBlankPagePosition;
                }
            }
            private set
            {
                _IsAutoInsertBlankPagePosition = value;
                OnPropertyChanged("IsAutoInsertBlankPagePosition");
            }
        }

        public CommonInfoEnum.COMM_N_UP_LAYOUT NupLayout
        {
            get { return Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout"); }
            set { SetValue("NupLayout", value); }
        }

        public CommonInfoEnum.COMM_FASICLE_MODE FascicleMode
        {
            get { return Get<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode"); }
            set { SetValue("FascicleMode", value); }
        }

        /// <summary>
        /// Loaded once in the constructor; InitSelectedPaperSizeItem and ResetOutputPaperSize look
        /// entries up in it.
        /// </summary>
        public List<PaperSizeItemModel> PaperSizeCollection { get; private set; }

        public List<PaperSizeItemModel> FinishedPaperSizeCollection { get; private set; }

        /// <summary>
        /// A null value is ignored, so the previous selection and its sheet values stay. A non-null
        /// value is stored, announced, and then copied into the sheet keys by SetPaperSize.
        /// </summary>
        public PaperSizeItemModel SelectedOutputPaperSize
        {
            get { return _selectedOutputPaperSize; }
            set
            {
                if (value == null)
                {
                    return;
                }

                _selectedOutputPaperSize = value;
                OnPropertyChanged("SelectedOutputPaperSize");

                SetPaperSize(_selectedOutputPaperSize);
            }
        }

        /// <summary>
        /// Copies a chosen output size into the dictionary: FixedForm gets the size value converted
        /// by GetValue, as text. Width and height are copied only for sizes that are not a fixed
        /// custom size, so user-entered dimensions survive choosing such an entry. The width and
        /// height setters pass the size on to the setting observer.
        /// </summary>
        private void SetPaperSize(PaperSizeItemModel paperSize)
        {
            FixedForm = paperSize.PaperSizeValue.GetValue<CommonInfoEnum.COMM_MEDIA_SIZE>().ToString();
            SheetSizeName = paperSize.PaperSizeName;

            if (!PaperSizeInfoHelper.IsFixedCustomSize(paperSize))
            {
                SheetSizeWidth = paperSize.nPaperSizeWidth;
                SheetSizeHeight = paperSize.nPaperSizeHeight;
            }

            // For custom-layout methods the default sheet size then replaces whatever was copied
            // above, and the direction is recomputed from it.
            if (IsCategoryOfCustom)
            {
                SetDefaultPaperSizeOfCustomLayout();
                SetCustomSheetDirection();
            }
        }

        /// <summary>
        /// Same null rule as SelectedOutputPaperSize; a non-null value is copied into the
        /// finished-size keys by SetFinishSize.
        /// </summary>
        public PaperSizeItemModel SelectedFinishSize
        {
            get { return _selectedFinishSize; }
            set
            {
                if (value == null)
                {
                    return;
                }
                _selectedFinishSize = value;
                OnPropertyChanged("SelectedFinishSize");
                SetFinishSize(_selectedFinishSize);
            }
        }

        /// <summary>
        /// Finished-size counterpart of SetPaperSize. It has no custom-layout step and informs no
        /// observer, because the finished-size properties are plain key wrappers.
        /// </summary>
        private void SetFinishSize(PaperSizeItemModel finishSize)
        {
            FinishFixedForm = finishSize.PaperSizeValue.GetValue<CommonInfoEnum.COMM_MEDIA_SIZE>().ToString();
            FinishedSizeName = finishSize.PaperSizeName;
            if (!PaperSizeInfoHelper.IsFixedCustomSize(finishSize))
            {
                FinishedSizeWidth = finishSize.nPaperSizeWidth;
                FinishedSizeHeight = finishSize.nPaperSizeHeight;
            }
        }

        public string FixedForm
        {
            get { return Get<string>("FixedForm"); }
            set { SetValue("FixedForm", value); }
        }

        /// <summary>
        /// For custom-layout methods SetCustomSheetDirection derives this from the sheet size
        /// instead of leaving it to the user.
        /// </summary>
        public CommonInfoEnum.COMM_SHEET_DIRECTION SheetDirection
        {
            get { return Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection"); }
            set { SetValue("SheetDirection", value); }
        }

        /// <summary>
        /// Does nothing outside the custom-layout category. Otherwise the longer side decides:
        /// width 259200 and height 172800 gives LANDSCAPE, and swapping them gives PORTRAIT.
        /// </summary>
        private void SetCustomSheetDirection()
        {
            var bind = (BookBindingEnum.Method)this.BookBind;
            var isCustom = bind.CategoryOf(BookBindingEnum.Category.CustomLayout);
            if (!isCustom)
            {
                return;
            }
            // Strictly greater, so a square sheet counts as landscape.
            var isPortrait = SheetSizeHeight > SheetSizeWidth;

            var value = (isPortrait)
                ? CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT
                : CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE;

            // The Default method always gets PORTRAIT, whatever the sheet proportions.
            if (bind.Is(BookBindingEnum.Method.Default))
            {
                value = CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT;
            }
            SheetDirection = value;
        }

        public string FinishFixedForm
        {
            get { return Get<string>("FinishFixedForm"); }
            set { SetValue("FinishFixedForm", value); }
        }

        public CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION FinishSheetDirection
        {
            get { return Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection"); }
            set { SetValue("FinishSheetDirection", value); }
        }

        /// <summary>
        /// The getter always returns NONE and ignores the stored key. The setter still writes
        /// through SetValue, so a change is recorded for undo and is part of the saved dictionary.
        /// </summary>
        public CommonInfoEnum.COMM_FINISH_ROTATE FinishedRotate
        {
            get
            {
                // see: #337 rotation disabled
                return CommonInfoEnum.COMM_FINISH_ROTATE.UP;
            }
            set
            {
                SetValue("FinishedRotate", value);
            }
        }

        public CommonInfoEnum.COMM_FITTING FittingMethod
        {
            get { return Get<CommonInfoEnum.COMM_FITTING>("FittingMethod"); }
            set { SetValue("FittingMethod", value); }
        }

        /// <summary>
        /// The observer update runs even when SetValue skipped an equal value, so the observer
        /// always sees the latest assignment.
        /// </summary>
        public CommonInfoEnum.COMM_ROTATE RotationAngle
        {
            get { return Get<CommonInfoEnum.COMM_ROTATE>("RotationAngle"); }
            set
            {
                SetValue("RotationAngle", value);
                SettingObserver.RotationAngle.Update(value);
            }
        }

        public CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE CropRegiMarkType
        {
            get { return Get<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType"); }
            set { SetValue("CropRegiMarkType", value); }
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
        /// Also pushes the flag into IsAutoInsertBlankPagePosition so that the dependent control
        /// follows it; that getter still applies the binding-method gate.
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
        /// PageFrameVisible derives from this value, so the setter also raises
        /// VisibilityChangedEventHandler.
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

        /// <summary>
        /// Catalog always hides the page frame; any other method shows it only while PageFrame is
        /// set.
        /// </summary>
        public Visibility PageFrameVisible
        {
            get
            {
                var bind = (BookBindingEnum.Method)this.BookBind;
                if (bind == BookBindingEnum.Method.Catalog)
                {
                    return Visibility.Collapsed;
                }

                if (!PageFrame)
                {
                    return Visibility.Collapsed;
                }
                
                return Visibility.Visible;
            }
        }

        public bool LayoutRepeatAutoCalculatation
        {
            get { return Get<bool>("LayoutRepeatAutoCalculatation"); }
            set { SetValue("LayoutRepeatAutoCalculatation", value); }
        }

        public bool Fitting
        {
            get { return Get<bool>("Fitting"); }
            set { SetValue("Fitting", value); }
        }

        public bool PageSizeErrStop
        {
            get { return Get<bool>("PageSizeErrStop"); }
            set { SetValue("PageSizeErrStop", value); }
        }

        /// <summary>
        /// Flipping a crop, positioning or fold mark recomputes OutsideTrim for the current binding
        /// method; see PrintPageNumberOutsideTrim_UpdateEnable.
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
        /// For stitch booklets the positioning mark is enabled only while CropPage is off.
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

        public bool RepeatRegiMark
        {
            get { return Get<bool>("RepeatRegiMark"); }
            set { SetValue("RepeatRegiMark", value); }
        }

        public bool BackMark
        {
            get { return Get<bool>("BackMark"); }
            set { SetValue("BackMark", value); }
        }

        public bool BackSignature
        {
            get { return Get<bool>("BackSignature"); }
            set { SetValue("BackSignature", value); }
        }

        public bool ImpositionJobInformation
        {
            get { return Get<bool>("ImpositionJobInformation"); }
            set { SetValue("ImpositionJobInformation", value); }
        }

        public bool ImpositionColorPatch
        {
            get { return Get<bool>("ImpositionColorPatch"); }
            set { SetValue("ImpositionColorPatch", value); }
        }

        /// <summary>
        /// Creep total and image shift both depend on this flag, so both enable checks rerun after
        /// it changes.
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
        public bool BleedInsert
        {
            get { return Get<bool>("BleedInsert"); }
            set { SetValue("BleedInsert", value); }
        }

        public int PaginationStartPage
        {
            get { return Get<int>("PaginationStartPage"); }
            set { SetValue("PaginationStartPage", value); }
        }

        public int PaginationEndPage
        {
            get { return Get<int>("PaginationEndPage"); }
            set { SetValue("PaginationEndPage", value); }
        }

        public int PaginationStartNumber
        {
            get { return Get<int>("PaginationStartNumber"); }
            set { SetValue("PaginationStartNumber", value); }
        }

        public int PaginationDistanceX
        {
            get { return Get<int>("PaginationDistanceX"); }
            set { SetValue("PaginationDistanceX", value); }
        }

        public int PaginationDistanceY
        {
            get { return Get<int>("PaginationDistanceY"); }
            set { SetValue("PaginationDistanceY", value); }
        }

        public int NumberOfFascicle
        {
            get { return Get<int>("NumberOfFascicle"); }
            set { SetValue("NumberOfFascicle", value); }
        }

        /// <summary>
        /// Written directly through SetValue by AutoCalculateRepeatCount and ResetLayoutRepeat,
        /// bypassing these setters.
        /// </summary>
        public int LayoutRepeatY
        {
            get { return Get<int>("LayoutRepeatY"); }
            set { SetValue("LayoutRepeatY", value); }     
        }

        public int LayoutRepeatX
        {
            get { return Get<int>("LayoutRepeatX"); }
            set { SetValue("LayoutRepeatX", value); }
        }

        /// <summary>
        /// Works out how many finished pages fit across and along the sheet. Both sizes are first
        /// oriented by their direction, each count is capped by MaxRepeatCount, and then the pair
        /// is shrunk until the product fits the cap too. A result equal to the current X and Y is
        /// dropped; a new one is stored and announced through LayoutPropsChanged, which also takes
        /// an undo snapshot.
        /// </summary>
        public void AutoCalculateRepeatCount()
        {
            uint sheetLength = 0, sheetWidth = 0;
            uint finishedLength = 0, finishedWidth = 0;

            // SwitchSizeByDirection maps the stored height and width onto length and width for the
            // given direction, so the counts below compare sizes in the same orientation.
            LayoutPropsHelper.SwitchSizeByDirection((uint)SheetDirection,
                SheetSizeHeight, SheetSizeWidth,
                ref sheetLength, ref sheetWidth);

            LayoutPropsHelper.SwitchSizeByDirection((uint)FinishSheetDirection,
                FinishedSizeHeight, FinishedSizeWidth,
                ref finishedLength, ref finishedWidth);

            // Used both as the per-axis cap passed to GetRepeatableCount and as the product limit
            // for FitToMax.
            int columnCount = MaxRepeatCount;
            int rawsCount;

            // BookBind is turned into text and back into the method enum. For the three booklet
            // methods only half the sheet width is counted across.
            if (IsBookletSpecified(BookBind.ToString().ToEnum<BookBindingEnum.Method>()))
            {
                rawsCount = LayoutPropsHelper.GetRepeatableCount(sheetWidth / 2, finishedWidth, columnCount);
            }
            else
            {
                rawsCount = LayoutPropsHelper.GetRepeatableCount(sheetWidth, finishedWidth, columnCount);
            }
            var numOfColumn = LayoutPropsHelper.GetRepeatableCount(sheetLength, finishedLength, columnCount);

            // Each axis may reach the cap on its own; FitToMax then keeps their product within it
            // as well.
            FitToMax(ref rawsCount, ref numOfColumn, columnCount);

            // Chech Modified
            if (rawsCount == LayoutRepeatX && numOfColumn == LayoutRepeatY)
            {
                return;
            }

            // Both keys go through SetValue, so their previous values are in PropertyStateDict
            // when LayoutPropsChanged takes the snapshot.
            this.SetValue("LayoutRepeatX", rawsCount);
            this.SetValue("LayoutRepeatY", numOfColumn);
            LayoutPropsChanged();
        }

        /// <summary>
        /// Takes one from the larger count until x times y is within max. Example with max 64: x 8,
        /// y 10 gives 80, so y becomes 9 (72), then 8 (64), and it stops. On a tie the y count
        /// shrinks. Each step recurses once, so the depth equals the number of reductions.
        /// </summary>
        private void FitToMax(ref int x, ref int y, int max)
        {
            if (x * y <= max)
            {
                return;
            }

            if (x > y)
            {
                x = x - 1;
            }
            else
            {
                y = y - 1;
            }
            FitToMax(ref x, ref y, max);
        }

        /// <summary>
        /// Recomputed on every read from the current BookBind and BindTemplate.
        /// </summary>
        public int MaxRepeatCount
        {
            get { return GetMaxRepeatableCount(); }
        }

        /// <summary>
        /// Limit on repeated pages per sheet, 64 unless a rule below applies. Booklet methods take
        /// it from the bind template, the two gang-up methods use 32, and the listed fold methods
        /// use 16 or 21. For example, SaddleStitch with LAYOUT_2X2 gives 16.
        /// </summary>
        private int GetMaxRepeatableCount()
        {
            int maxCount = 64;
            var binding = (BookBindingEnum.Method)(this.BookBind).ToString().ToEnum<BookBindingEnum.Method>();
            if (IsBookletSpecified(binding))
            {
                // Bind templates not listed in the switch keep 64.
                var bindTemplate = ((BindTemplate).ToString()).ToEnum<CommonImpositionEnum.BIND_TEMPLATE>();
                switch (bindTemplate)
                {
                    case CommonImpositionEnum.BIND_TEMPLATE.LAYOUT_2X1: maxCount = 32; break;
                    case CommonImpositionEnum.BIND_TEMPLATE.LAYOUT_2X2: maxCount = 16; break;
                    case CommonImpositionEnum.BIND_TEMPLATE.LAYOUT_4X2: maxCount = 8; break;
                    case CommonImpositionEnum.BIND_TEMPLATE.LAYOUT_2UP_UD: maxCount = 16; break;
                    case CommonImpositionEnum.BIND_TEMPLATE.LAYOUT_2UP_LR: maxCount = 16; break;
                    case CommonImpositionEnum.BIND_TEMPLATE.LAYOUT_4UP_N: maxCount = 8; break;
                    case CommonImpositionEnum.BIND_TEMPLATE.LAYOUT_4UP_Z: maxCount = 8; break;
                }
            }
            else if (IsGangupSpecified(binding))
            {
                maxCount = 32;
            }
            else
            {
                // Methods not named here, and not booklet or gang-up, keep 64.
                switch (binding)
                {
                    case BookBindingEnum.Method.DoubleGateFold: maxCount = 16; break;
                    case BookBindingEnum.Method.CFold: maxCount = 21; break;
                    case BookBindingEnum.Method.DoubleParallelFold: maxCount = 21; break;
                    case BookBindingEnum.Method.ZFold: maxCount = 16; break;
                    case BookBindingEnum.Method.AccordionFold: maxCount = 16; break;
                }
            }

            return maxCount;
        }

        /// <summary>
        /// maxRepeatCount / val is integer division, so the result is already truncated before
        /// Math.Floor: 64 and 3 give 21. A val of zero throws DivideByZeroException.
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
        /// Fixed list of booklet methods used by the repeat-count code. IsBookletBind below asks
        /// the Booklet category instead.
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

        /// <summary>
        /// Nup and CutStack are the gang-up methods; they share one repeat limit.
        /// </summary>
        private static bool IsGangupSpecified(BookBindingEnum.Method bookBind)
        {
            return (bookBind == BookBindingEnum.Method.Nup || bookBind == BookBindingEnum.Method.CutStack);
        }

        /// <summary>
        /// Converts the current BookBind through its text form to the method enum before testing
        /// it.
        /// </summary>
        public bool IsGangupSpecified()
        {
            var bind = ((BookBind).ToString()).ToEnum<BookBindingEnum.Method>();

            return IsGangupSpecified(bind);
        }

        public uint PaginationFontSize
        {
            get { return Get<uint>("PaginationFontSize"); }
            set { SetValue("PaginationFontSize", value); }
        }

        public uint PaginationFontColor
        {
            get { return Get<uint>("PaginationFontColor"); }
            set { SetValue("PaginationFontColor", value); }
        }

        public uint PaginationBackGround
        {
            get { return Get<uint>("PaginationBackGround"); }
            set { SetValue("PaginationBackGround", value); }
        }

        public uint PaginationBackGroundColor
        {
            get { return Get<uint>("PaginationBackGroundColor"); }
            set { SetValue("PaginationBackGroundColor", value); }
        }

        public uint PaginationFrontPosition
        {
            get { return Get<uint>("PaginationFrontPosition"); }
            set { SetValue("PaginationFrontPosition", value); }
        }

        public uint PaginationBackPosition
        {
            get { return Get<uint>("PaginationBackPosition"); }
            set { SetValue("PaginationBackPosition", value); }
        }

        /// <summary>
        /// Keeps SheetSizeConfig and the setting observer in step with the stored width. When the
        /// selected output size is a fixed custom size, the sheet direction is recomputed at once,
        /// so typing a dimension can switch portrait and landscape.
        /// </summary>
        public uint SheetSizeWidth
        {
            get { return Get<uint>("SheetSizeWidth"); }
            set
            {
                SetValue("SheetSizeWidth", value);
                SheetSizeConfig.Width = value;
                SettingObserver.OutputPaperSize.Update(SheetSizeConfig);

                // Tests the current selection, not the value being set; SelectedOutputPaperSize
                // can still be null before the first selection.
                if (PaperSizeInfoHelper.IsFixedCustomSize(SelectedOutputPaperSize))
                {
                    SetCustomSheetDirection();
                }
            }
        }

        /// <summary>
        /// Height counterpart of SheetSizeWidth, with the same syncing and direction rule.
        /// </summary>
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
            }
        }

        public string SheetSizeName
        {
            get { return Get<string>("SheetSizeName"); }
            set { SetValue("SheetSizeName", value); }
        }

        public uint FinishedSizeWidth
        {
            get { return Get<uint>("FinishedSizeWidth"); }
            set { SetValue("FinishedSizeWidth", value); }
        }

        public uint FinishedSizeHeight
        {
            get { return Get<uint>("FinishedSizeHeight"); }
            set { SetValue("FinishedSizeHeight", value); }
        }

        public string FinishedSizeName
        {
            get { return Get<string>("FinishedSizeName"); }
            set { SetValue("FinishedSizeName", value); }
        }

        public uint BleedSize
        {
            get { return Get<uint>("BleedSize"); }
            set { SetValue("BleedSize", value); }
        }

        public uint VirtualPageSize
        {
            get { return Get<uint>("VirtualPageSize"); }
            set { SetValue("VirtualPageSize", value); }
        }

        public int BindingMargin
        {
            get { return Get<int>("BindingMargin"); }
            set { SetValue("BindingMargin", value); }
        }

        public int BackMargin
        {
            get { return Get<int>("BackMargin"); }
            set { SetValue("BackMargin", value); }
        }

        public int GapY
        {
            get { return Get<int>("GapY"); }
            set { SetValue("GapY", value); }
        }

        public int GapX
        {
            get { return Get<int>("GapX"); }
            set { SetValue("GapX", value); }
        }

        public int CreepTotalOffset
        {
            get { return Get<int>("CreepTotalOffset"); }
            set { SetValue("CreepTotalOffset", value); }
        }

        public int CreepInitialOffsetY
        {
            get { return Get<int>("CreepInitialOffsetY"); }
            set { SetValue("CreepInitialOffsetY", value); }
        }

        public int CreepInitialOffsetX
        {
            get { return Get<int>("CreepInitialOffsetX"); }
            set { SetValue("CreepInitialOffsetX", value); }
        }

        public uint BlankSpaceUpAndDown
        {
            get { return Get<uint>("BlankSpaceUpAndDown"); }
            set { SetValue("BlankSpaceUpAndDown", value); }
        }

        public uint BlankSpaceRightAndLeft
        {
            get { return Get<uint>("BlankSpaceRightAndLeft"); }
            set { SetValue("BlankSpaceRightAndLeft", value); }
        }

        public string BindFoldPrintType
        {
            get { return Get<string>("BindFoldPrintType"); }
            set { SetValue("BindFoldPrintType", value); }
        }

        /// <summary>
        /// True only for the pairs 0 and 1 or 2 and 3, in either order. For example, "2" to "3"
        /// keeps the template choice, while "1" to "2" does not.
        /// </summary>
        private bool KeepSelectedPosition(string prev, string next)
        {
            if (prev.Equals("0") && next.Equals("1"))
            {
                return true;
            }
            else if (prev.Equals("1") && next.Equals("0"))
            {
                return true;
            }
            else if (prev.Equals("2") && next.Equals("3"))
            {
                return true;
            }
            else if (prev.Equals("3") && next.Equals("2"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Keeps the current template when the print type changes within a pair and falls back to
        /// "0" otherwise. Either way the Templates setter runs, so the enable flags are recomputed
        /// even when the value is unchanged.
        /// </summary>
        public void UpdateTemplatesByPrintType(string prev, string next)
        {
            string current = Templates;
            Templates = (KeepSelectedPosition(prev, next)) ? current : "0";
        }

        /// <summary>
        /// UpdateItemsEnabled runs on every assignment, even when SetValue skipped an equal value.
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

        public int MaxNumberOfFascicle
        {
            get { return Get<int>("MaxNumberOfFascicle"); }
            set { SetValue("MaxNumberOfFascicle", value); }
        }

        public bool PrintPageNumberOutsideTrim
        {
            get { return Get<bool>("PrintPageNumberOutsideTrim"); }
            set { SetValue("PrintPageNumberOutsideTrim", value); }
        }

        /// <summary>
        /// Compares the raw BookBind value: the control is shown only for values 1 and 3.
        /// </summary>
        public Visibility FacicleModeVisibility
        {
            get
            {
                var currentBind = this.BookBind;
                if ((currentBind != 1) && (currentBind != 3))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        public bool IsEnable_BleedWidth
        {
            get { return _IsEnable_BleedWidth; }
            set
            {
                _IsEnable_BleedWidth = value;
                OnPropertyChanged("IsEnable_BleedWidth");
            }
        }

        /// <summary>
        /// Bleed size is hidden for every custom-layout method.
        /// </summary>
        public Visibility BleedSizeVisibility
        {
            get
            {
                var bind = (BookBindingEnum.Method)this.BookBind;
                return bind.CategoryOf(BookBindingEnum.Category.CustomLayout)
                    ? Visibility.Collapsed
                    : Visibility.Visible;
            }
        }

		public bool IsEnable_CropMark
        {
            get { return _IsEnable_CropMark; }
            set
            {
                _IsEnable_CropMark = value;
                OnPropertyChanged("IsEnable_CropMark");
            }
        }

        /// <summary>
        /// Shown only for methods in the Booklet category.
        /// </summary>
        public Visibility AllSignaturesVisibility
        {
            get
            {
                var bind = (BookBindingEnum.Method)this.BookBind;
                var isBooklet = bind.CategoryOf(BookBindingEnum.Category.Booklet);
                return (isBooklet) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool IsEnable_PositioningRegiMark
        {
            get { return _IsEnable_Position_CropMark; }
            set
            {
                _IsEnable_Position_CropMark = value;
                OnPropertyChanged("IsEnable_PositioningRegiMark");
            }
        }

        /// <summary>
        /// Same Booklet-category rule as AllSignaturesVisibility.
        /// </summary>
        public Visibility PositioningCropMarkVisibility
        {
            get
            {
                var bind = (BookBindingEnum.Method)this.BookBind;
                var isBooklet = bind.CategoryOf(BookBindingEnum.Category.Booklet);
                return (isBooklet) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool IsEnable_Fold_CropMark
        {
            get { return _IsEnable_Fold_CropMark; }
            set 
            { 
                _IsEnable_Fold_CropMark = value;
                OnPropertyChanged("IsEnable_Fold_CropMark");
            }
        }

        /// <summary>
        /// Hidden for Nup, Repeat, CutStack and Custom; shown for the booklet methods, Normal and
        /// any method the switch does not list.
        /// </summary>
        public Visibility FoldRegiMarkVisibility
        {
            get
            {
                Visibility visibility = Visibility.Visible;
                var bind = (BookBindingEnum.Method)this.BookBind;
                switch (bind)
                {
                    case BookBindingEnum.Method.Normal:
                    case BookBindingEnum.Method.SaddleStitch:
                    case BookBindingEnum.Method.SideStitch:
                    case BookBindingEnum.Method.Catalog:
                        visibility = Visibility.Visible;
                        break;

                    case BookBindingEnum.Method.Nup:
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                    case BookBindingEnum.Method.Custom:
                        visibility = Visibility.Collapsed;
                        break;

                    default:
                        visibility = Visibility.Visible;
                        break;
                }
                return visibility;
            }
        }

        public bool IsEnable_Repeat_CropMark
        {
            get { return _IsEnable_Repeat_CropMark; }
            set
            {
                _IsEnable_Repeat_CropMark = value;
                OnPropertyChanged("IsEnable_Repeat_CropMark");
            }
        }

        /// <summary>
        /// Same rule as FoldRegiMarkVisibility.
        /// </summary>
        public Visibility RepeatRegiMarkVisibility
        {
            get
            {
                Visibility visibility = Visibility.Visible;
                var bind = (BookBindingEnum.Method)this.BookBind;
                switch (bind)
                {
                    case BookBindingEnum.Method.Normal:
                    case BookBindingEnum.Method.SaddleStitch:
                    case BookBindingEnum.Method.SideStitch:
                    case BookBindingEnum.Method.Catalog:
                        visibility = Visibility.Visible;
                        break;

                    case BookBindingEnum.Method.Nup:
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                    case BookBindingEnum.Method.Custom:
                        visibility = Visibility.Collapsed;
                        break;

                    default:
                        visibility = Visibility.Visible;
                        break;
                }
                return visibility;
            }
        }

        public bool IsEnable_Back_Mark
        {
            get { return _IsEnable_Back_Mark; }
            set
            {
                _IsEnable_Back_Mark = value;
                OnPropertyChanged("IsEnable_Back_Mark");
            }
        }

        public bool OutsideTrim
        {
            get { return _outsideTrim; }
            set
            {
                _outsideTrim = value;
                OnPropertyChanged("OutsideTrim");
            }
        }

        public bool IsEnable_Back_Signature
        {
            get { return _IsEnable_Back_Signature; }
            set
            {
                _IsEnable_Back_Signature = value;
                OnPropertyChanged("IsEnable_Back_Signature");
            }
        }

        /// <summary>
        /// Shown only for SaddleStitch and SideStitch.
        /// </summary>
        public Visibility BackMarkVisibility
        {
            get
            {
                var bind = BookBind;
                return (this.IsStitchBookletBookBind(bind)) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool IsEnable_ImpositionJobInformation
        {
            get { return _IsEnable_impositionJobInformation; }
            set
            {
                _IsEnable_impositionJobInformation = value;
                OnPropertyChanged("IsEnable_ImpositionJobInformation");
            }
        }

        /// <summary>
        /// Hidden for every custom-layout method.
        /// </summary>
        public Visibility MarkAddJobInfomationVisibility
        {
            get
            {
                var bind = (BookBindingEnum.Method)this.BookBind;
                var isCustomLayout = bind.CategoryOf(BookBindingEnum.Category.CustomLayout);
                return (isCustomLayout) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Same rule as FoldRegiMarkVisibility: only the four gang-up and custom-style methods hide
        /// it.
        /// </summary>
        public Visibility AddmarkPrintPageNumberOutsideTrimVisibility
        {
            get
            {
                Visibility visibility = Visibility.Visible;
                var bind = (BookBindingEnum.Method)this.BookBind;
                switch (bind)
                {
                    case BookBindingEnum.Method.Normal:
                    case BookBindingEnum.Method.SaddleStitch:
                    case BookBindingEnum.Method.SideStitch:
                    case BookBindingEnum.Method.Catalog:
                        visibility = Visibility.Visible;
                        break;

                    case BookBindingEnum.Method.Nup:
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                    case BookBindingEnum.Method.Custom:
                        visibility = Visibility.Collapsed;
                        break;

                    default:
                        visibility = Visibility.Visible;
                        break;
                }
                return visibility;
            }
        }

        public bool IsEnable_ColorStrip
        {
            get { return _IsEnable_ColorStrip; }
            set
            {
                _IsEnable_ColorStrip = value;
                OnPropertyChanged("IsEnable_ColorStrip");
            }
        }

        public bool IsEnable_Creep
        {
            get { return _IsCreep; }
            set
            {
                _IsCreep = value;
                OnPropertyChanged("IsEnable_Creep");
            }
        }

        /// <summary>
        /// Creep controls are shown only for SaddleStitch and Catalog.
        /// </summary>
        public Visibility CleepVisibility
        {
            get
            {
                var bind = (BookBindingEnum.Method)this.BookBind;
                var visible = (bind.Is(BookBindingEnum.Method.SaddleStitch) || bind.Is(BookBindingEnum.Method.Catalog));
                return (visible) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool IsEnable_CreepTotal
        {
            get { return _IsCreepTotal; }
            set
            {
                _IsCreepTotal = value;
                OnPropertyChanged("IsEnable_CreepTotal");
            }
        }

        public bool IsEnable_ImageShift
        {
            get { return _IsImageShift; }
            set
            {
                _IsImageShift = value;
                OnPropertyChanged("IsEnable_ImageShift");
            }
        }

        public bool IsEnable_Groove
        {
            get { return _IsGroove; }
            set
            {
                _IsGroove = value;
                OnPropertyChanged("IsEnable_Groove");
            }
        }

        /// <summary>
        /// Shown only for the two stitch methods, like BackMarkVisibility.
        /// </summary>
        public Visibility BindingMarginVisibility
        {
            get
            {
                var bind = BookBind;
                return (this.IsStitchBookletBookBind(bind)) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool IsEnable_Spine
        {
            get { return _IsSpine; }
            set
            {
                _IsSpine = value;
                OnPropertyChanged("IsEnable_Spine");
            }
        }

        /// <summary>
        /// Compares the raw BookBind value: shown only when it equals 2.
        /// </summary>
        public Visibility BackMarginVisibility
        {
            get
            {
                var bind = BookBind;
                return (bind == 2) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Each enable check is skipped unless the binding, orientation and template values are all
        /// non-negative, leaving the previous flag unchanged. BindOrientation and BindTemplate are
        /// parsed from text on every read.
        /// </summary>
        private void BleedWidthEnableCheck()
        {
            // Margin/Bleed
            if ((BookBind >= 0) && (BindOrientation >= 0) && (BindTemplate >= 0))
            {
                IsEnable_BleedWidth = LayoutPropsHelper.CanEditBleed(BookBind, BindOrientation, BindTemplate);
            }
        }

        /// <summary>
        /// Sets every mark-related enable flag from the helper rules in one pass. The positioning
        /// mark also depends on CropPage, and OutsideTrim on the current mark choices and whether
        /// the method is a special fold.
        /// </summary>
        private void PageMarkEnableCheck()
        {
            if ((BookBind >= 0) && (BindOrientation >= 0) && (BindTemplate >= 0))
            {
                IsEnable_Fold_CropMark = LayoutPropsHelper.CanEditFoldCropMark(BookBind, BindOrientation, BindTemplate);
                IsEnable_CropMark = LayoutPropsHelper.CanEditCropMark(BookBind, BindOrientation, BindTemplate);
                IsEnable_Repeat_CropMark = LayoutPropsHelper.CanEditRepeatCropMark(BookBind, BindOrientation, BindTemplate);
                IsEnable_PositioningRegiMark = LayoutPropsHelper.CanEditPositionCropMark(BookBind, BindOrientation, BindTemplate, CropPage);
                IsEnable_Back_Mark = LayoutPropsHelper.CanEditBackMark(BookBind, BindOrientation, BindTemplate);
                IsEnable_Back_Signature = LayoutPropsHelper.CanEditBackSignature(BookBind, BindOrientation, BindTemplate);
                IsEnable_ColorStrip = LayoutPropsHelper.CanEditColorStrip(BookBind, BindOrientation, BindTemplate);
                IsEnable_ImpositionJobInformation = LayoutPropsHelper.CanEditJobInfo(BookBind, BindOrientation, BindTemplate);
                OutsideTrim = LayoutPropsHelper.CanEditPageNumberOutsideTrim(BookBind, BindOrientation, BindTemplate, CropRegiMark, PositioningRegiMark, FoldRegiMark, IsSpecialBookBind(BookBind));
            }
        }

        private void GrooveEnableCheck()
        {
            if ((BookBind >= 0) && (BindOrientation >= 0) && (BindTemplate >= 0))
            {
                IsEnable_Groove = LayoutPropsHelper.CanEditGroove(BookBind, BindOrientation, BindTemplate);
            }
        }

        private void SpineEnableCheck()
        {
            if ((BookBind >= 0) && (BindOrientation >= 0) && (BindTemplate >= 0))
            {
                IsEnable_Spine = LayoutPropsHelper.CanEditSpine(BookBind, BindOrientation, BindTemplate);
            }
        }

        /// <summary>
        /// Creep is enabled by the helper rule. Creep total starts disabled on each run and becomes
        /// enabled only when creep is editable, BookBind is not 2 and CreepSetting is on.
        /// </summary>
        private void CreepEnableCheck()
        {
            if ((BookBind >= 0) && (BindOrientation >= 0) && (BindTemplate >= 0))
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
        /// True for every template mode except DISABLE.
        /// </summary>
        public bool IsEnable_ImpositionSetting
        {
            get
            {
                return  (ImpositionMode != CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.OFF);
            }
        }

        /// <summary>
        /// Image shift needs the image-shift rule, the creep rule and CreepSetting all to hold.
        /// </summary>
        private void ImageShiftEnableCheck()
        {
            if ((BookBind >= 0) && (BindOrientation >= 0) && (BindTemplate >= 0))
            {
                IsEnable_ImageShift = LayoutPropsHelper.CanEditImageShift(BookBind, BindOrientation, BindTemplate) && LayoutPropsHelper.CanEditCreep(BookBind, BindOrientation, BindTemplate) && CreepSetting;
            }
        }

        /// <summary>
        /// Stored as text: the setter writes the enum converted by GetValue, and the getter parses
        /// the text back into the enum.
        /// </summary>
        public CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE ImpositionMode
        {
            get { return Get<string>("ImpositionMode").ToEnum<CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE>(); }
            set { SetValue("ImpositionMode", value.GetValue<CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE>().ToString()); }
        }

        /// <summary>
        /// Write-only; only SaveLayoutProps sets it, to NONE when the mode is LAYOUT_EDIT.
        /// </summary>
        private CommonInfoEnum.COMM_IMP_CUSTOM_MODE ImpositionCustomMode
        {
            set { SetValue("ImpositionCustomMode", value.GetValue<CommonInfoEnum.COMM_IMP_CUSTOM_MODE>().ToString()); }
        }

        public string JobRscSetName
        {
            get { return Get<string>("JobRscSetName"); }
            set { SetValue("JobRscSetName", value); }
        }

        public string ImpositionTemplateName
        {
            get { return Get<string>("ImpositionTemplateName"); }
            set { SetValue("ImpositionTemplateName", value); }
        }

        public uint ImpositionPaginationMode
        {
            get { return Get<uint>("ImpositionPaginationMode"); }
            set { SetValue("ImpositionPaginationMode", value); }
        }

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
        /// Set to true by Undo, by Redo, and by LayoutPropsChanged when a layout handler is
        /// subscribed; nothing in this class sets it back.
        /// </summary>
        [TalviTec.PPSP.Foundation.Attrs.DefaultValue(false)]
        public bool LayoutModified { get; set; }

        /// <summary>
        /// Set by LoadImpositionProps from the service reply when a load fails, so Load can pick
        /// the warning to show.
        /// </summary>
        public bool TemplateNotExist { get; private set; }

        /// <summary>
        /// Finds the list entries that match the stored form and name. It assigns the backing
        /// fields directly, so SetPaperSize and SetFinishSize do not run and the stored sizes are
        /// kept.
        /// </summary>
        protected void InitSelectedPaperSizeItem()
        {
            _selectedOutputPaperSize = PaperSizeInfoHelper.GetPaperSizeBy(FixedForm, SheetSizeName, PaperSizeCollection);
            OnPropertyChanged("SelectedOutputPaperSize");            

            _selectedFinishSize = PaperSizeInfoHelper.GetPaperSizeBy(FinishFixedForm, FinishedSizeName, FinishedPaperSizeCollection);
            OnPropertyChanged("SelectedFinishSize");
        }

        /// <summary>
        /// Clears TemplateNotExist, then loads the job's values. On failure it shows either the
        /// missing-template warning or a service error and reports false. On success it recomputes
        /// the enable flags, selects the stored sizes and clears the changed marks before reporting
        /// true.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            TemplateNotExist = false;
            LoadImpositionProps(_jobId, (bool res) =>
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
                ResetSettingItemListChanged();

                completed(true);
            });
        }

        /// <summary>
        /// Fetches the job's layout values. A service error copies the TemplateNotExist flag from
        /// the reply, false when the key is absent, and fails. An empty reply also fails. Otherwise
        /// the reply becomes the original dictionary through SetOriginalDict.
        /// </summary>
        protected void LoadImpositionProps(uint jobId, Action<bool> completed)
        {
            ResourceProxy.GetLayoutPropsData(jobId, (result, dict) =>
            {
                if (result != ServiceResult.OK)
                {
                    TemplateNotExist = (dict.Contains("TemplateNotExist"))
                                        ? dict.Get<bool>("TemplateNotExist")
                                        : false;

                    completed(false);
                    return;
                }

                if (dict.item.Length == 0)
                {
                    completed(false);
                    return;
                }

                SetOriginalDict(dict);

                completed(true);
            });
        }

        /// <summary>
        /// Sets up the model from a given dictionary instead of the service. The copy taken on
        /// template import is later laid over the reloaded values by SaveLayoutProps. Any pending
        /// modifications are dropped through Reset, so the given values apply unchanged. The
        /// callback is always told true.
        /// </summary>
        public void InitializeProps(PropDict dict, Action<bool> completed)
        {
            SetOriginalDict(dict);

            if (IsTemplateImport)
            {
                ImpositionTemplatetDict = new PropDict();
                ImpositionTemplatetDict.Merge(dict);
            }

            InitSelectedPaperSizeItem();
            // Sets SheetSizeConfig directly rather than through the size setters, so the setting
            // observer is not updated here and no previous values are recorded.
            SheetSizeConfig.Width = SheetSizeWidth;
            SheetSizeConfig.Height = SheetSizeHeight;
            UpdateItemsEnabled();

            if (_modifiedDict != null && _modifiedDict.Length > 0)
            { 
                Reset();
            }
            completed(true);
        }

        /// <summary>
        /// Extra values merged into the dictionary sent by SaveLayoutProps, after the original and
        /// modified values.
        /// </summary>
        public PropDict AdditionalStoredDict { private get; set; }

        /// <summary>
        /// Starts a save with option code 0; the service's reply can lead to resubmitting with
        /// another code.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            int option = 0;
            SaveLayoutProps(option, completed);
        }

        /// <summary>
        /// Saves the merged settings for _jobId. Every mode except DISABLE is saved as LAYOUT_EDIT
        /// with custom mode NONE. The stored values are reloaded first, so the original dictionary
        /// reflects the service's state before pending changes are laid over it. The three
        /// confirmation replies ask the user and, on OK, rerun this whole method, reload included,
        /// with option 1, 3 or 4.
        /// </summary>
        private void SaveLayoutProps(int option, Action<bool> completed)
        {
            // Normalises the mode before the dictionary is built; these writes go through SetValue
            // and so become part of the modified values.
            if ((ImpositionMode != CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.OFF) && (ImpositionMode != CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.LAYOUT_EDIT))
            {
                ImpositionMode = CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.LAYOUT_EDIT;
            }

            if (ImpositionMode == CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.LAYOUT_EDIT)
            {
                ImpositionCustomMode = CommonInfoEnum.COMM_IMP_CUSTOM_MODE.NONE;
            }
            
            // A failed reload ends the save with false and sends nothing.
            LoadImpositionProps(_jobId, (result) =>
            {
                if (!result)
                {
                    completed(result);
                    return;
                }

                // Only keys the reloaded dictionary already has are overwritten, so the import
                // cannot add keys. The copy is cleared once the save succeeds.
                if (ImpositionTemplatetDict != null)
                {
                    foreach (var pair in ImpositionTemplatetDict.item)
                    {
                        if (_originalDict.Contains(pair.key))
                        {
                            _originalDict.Set(pair.key, pair.val);
                        }
                    }
                }
                
                // Original values with the modified values merged in when Modified is set; see
                // GetMergedDict.
                var dict = GetMergedDict();

                if (AdditionalStoredDict != null)
                {
                    dict.Merge(AdditionalStoredDict);
                }

                // The client id from the system configuration goes with the request along with the
                // job id, the dictionary and the option code.
                ServiceLocator.Job.SetJobPrintOptionProps(SystemConfiguration.Current.ClientUniqueID, _jobId, dict, option, (res) =>
                {
                    SaveLayoutPropsResult = res;
                    if (res == JobPropServiceResult.OK)
                    {
                        // Changed marks are cleared only after a successful save.
                        ImpositionTemplatetDict = null;
                        ResetSettingItemListChanged();
                        completed(true);
                        return;
                    }

                    // Each confirmation reply shows a warning and waits. OK resubmits with that
                    // reply's option code; any other answer ends the save with false.
                    if (res == JobPropServiceResult.NeedRunDelete)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                SaveLayoutProps(1, completed);
                            }
                            else
                            {
                                completed(false);
                            }
                        }, "jobProps_setJobProps_DeleteRun", _jobId);
                        return;
                    }

                    if (res == JobPropServiceResult.NeedPageTrcDelete)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                SaveLayoutProps(3, completed);
                            }
                            else
                            {
                                completed(false);
                            }
                        }, "jobProps_setJobProps_DeletePageTrc");
                        return;
                    }

                    if (res == JobPropServiceResult.NeedRunAndPageTrcDelete)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                SaveLayoutProps(4, completed);
                            }
                            else
                            {
                                completed(false);
                            }
                        }, "jobProps_setJobProps_DeletePageTrcAndRun");
                        return;
                    }

                    // Any other result is logged and reported as a failure.
                    Logger.Error("SetJobProps failed: id={0}", _jobId);
                    completed(false);
                });
            });
        }

        /// <summary>
        /// Holds the last service result, written before the result is handled, so a caller can see
        /// which reply ended the save.
        /// </summary>
        public JobPropServiceResult SaveLayoutPropsResult { get; set; }

        /// <summary>
        /// False when the stack is null or holds no snapshot.
        /// </summary>
        public bool CanUndo()
        {
            return ((UndoStack != null) && UndoStack.Any());
        }

        public bool CanRedo()
        {
            return ((RedoStack != null) && RedoStack.Any());
        }

        public event EventHandler UndoStackStateChanged;

        public event EventHandler RedoStackStateChanged;

        /// <summary>
        /// Both stacks are created with a limit of 5 and hold PropDict snapshots of modified
        /// values.
        /// </summary>
        public StackWithLimit<PropDict> UndoStack = new StackWithLimit<PropDict>(5);

        public StackWithLimit<PropDict> RedoStack = new StackWithLimit<PropDict>(5);


        /// <summary>
        /// Treats a null dictionary and one with no entries alike.
        /// </summary>
        public bool IsEmpty(PropDict dict)
        {
            return (dict == null) || (dict.Length == 0);
        }

        /// <summary>
        /// Pushes one undo snapshot holding _modifiedDict merged with the previous values recorded
        /// since the last snapshot. Nothing is pushed when both are empty. A new snapshot always
        /// clears the redo stack, and listeners are told through UndoStackStateChanged with
        /// LatestChange set and Execute bound to Undo.
        /// </summary>
        public void SaveState()
        {
            if (IsEmpty(_modifiedDict) && IsEmpty(PropertyStateDict))
            {
                return;
            }

            RedoStack.Clear();
            var dict = new PropDict();
            dict.Merge(_modifiedDict);
            dict.Merge(PropertyStateDict);
            UndoStack.Push(dict);

            // A fresh dictionary, so the next snapshot records only later changes.
            PropertyStateDict = new PropDict();

            if (UndoStackStateChanged != null)
            {
                UndoStackStateChanged(this, new StackStateChangedEventArgs { LatestChange = true, Execute = this.Undo });
            }
        }

        /// <summary>
        /// Clears both histories without raising either stack-state event.
        /// </summary>
        public void DeleteUndoRedo()
        {
            UndoStack.Clear();
            RedoStack.Clear();
        }

        /// <summary>
        /// Saves the current modified values on the redo stack and applies the latest undo
        /// snapshot. Afterwards the selections and enable flags are refreshed and the layout event
        /// is raised. When the snapshot carries a different BookBind, BookBindChanged is raised,
        /// and a non-empty special-page list in the snapshot is first sent back to the service
        /// before the layout event.
        /// </summary>
        public void Undo()
        {
            if (!CanUndo())
            {
                return;
            }

            // A copy of _modifiedDict, so later edits do not change the saved redo state.
            var curMod = new PropDict();
            curMod.Merge(_modifiedDict);
            RedoStack.Push(curMod);

            if (RedoStackStateChanged != null)
            {
                RedoStackStateChanged(this, new StackStateChangedEventArgs { Execute = this.Redo });
            }

            var pop = UndoStack.Pop();

            // Replaces the current modified values with the snapshot's, then refreshes derived
            // state that reads them.
            UpdateModified(pop);
            UpdateImpositionProps();
            LayoutModified = true;

            if (IsBookBindModified(pop))
            {
                if (BookBindChanged != null)
                {
                    BookBindChanged(this, EventArgs.Empty);
                }

                // The layout event is raised from the service callback, only after the special
                // pages have been written.
                if (ContainSpecialPages(pop))
                {
                    uint jobId = JobId;
                    var specialPages = pop.Get<PropArray>("SpecialPageList");
                    ImpositionEditSpecialPageModel.SetImpositionSpecialPageList(jobId, specialPages, (res) =>
                    {
                        LayoutChanged();
                    });
                }
                else
                {
                    LayoutChanged();
                }

            }
            else
            {
                LayoutChanged();
            }
        }

        /// <summary>
        /// True only when the key is present and the array holds at least one entry.
        /// </summary>
        private bool ContainSpecialPages(PropDict dict)
        {
            if (!dict.Contains("SpecialPageList"))
            {
                return false;
            }

            var specialPages = dict.Get<PropArray>("SpecialPageList");

            if (specialPages.Length == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Mirror of Undo. The current modified values go to the undo stack, and the redo snapshot
        /// is applied. When BookBind differs, all special pages of the job are deleted before the
        /// layout event instead of being restored.
        /// </summary>
        public void Redo()
        {
            if (!CanRedo())
            {
                return;
            }
            var curMod = new PropDict();
            curMod.Merge(_modifiedDict);
            UndoStack.Push(curMod);

            if (UndoStackStateChanged != null)
            {
                UndoStackStateChanged(this, new StackStateChangedEventArgs { Execute = this.Undo });
            }

            var pop = RedoStack.Pop();

            UpdateModified(pop);
            UpdateImpositionProps();
            LayoutModified = true;

            if (IsBookBindModified(pop))
            {
                if (BookBindChanged != null)
                {
                    BookBindChanged(this, EventArgs.Empty);
                }

                uint jobId = JobId;
                ImpositionEditSpecialPageModel.DeleteImpositionAllSpecialPages(jobId, (res) =>
                {
                    LayoutChanged();
                });


            }
            else
            {
                LayoutChanged();
            }
        }

        /// <summary>
        /// Compares the snapshot's BookBind text with the current value as text: "3" against a
        /// current 3 counts as unchanged. A snapshot without the key never counts as a binding
        /// change.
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
        /// Does nothing for a null or empty snapshot. Otherwise it decides _needUpdateLayout while
        /// the current values are still in place, calls Reset, and then sets every key of the
        /// snapshot through Set, so the snapshot's values are applied without recording previous
        /// values.
        /// </summary>
        private void UpdateModified(PropDict pop)
        {
            if ((pop == null) || (pop.Length == 0))
            {
                return;
            }

            _needUpdateLayout = NeedUpdateLayout(pop);
            Reset();
            // apply poped value
            foreach (var pair in pop.item)
            {
                Set(pair.key, pair.val);            
            }
        }

        /// <summary>
        /// Re-selects the sizes and recomputes the enable flags from the reapplied values. The
        /// blank-page position flag is re-synced because UpdateModified set AutoInsertWhitePaper
        /// without going through its setter. Custom layouts also resend the method to the binding
        /// observer and raise ImpositionProperyStateChanged.
        /// </summary>
        private void UpdateImpositionProps()
        {
            InitSelectedPaperSizeItem();
            UpdateItemsEnabled();
            IsAutoInsertBlankPagePosition = AutoInsertWhitePaper;

            if (IsCategoryOfCustom)
            {
                BindingObserver.SetMethod((BookBindingEnum.Method)BookBind);
                NotifyEvent(ImpositionProperyStateChanged);
            }
        }

        /// <summary>
        /// Returns false when any key whose value differs from the current one, or is missing, is
        /// one of the exclusion keys. For example, a snapshot that changes only PageFrame gives
        /// false, and one that changes PageFrame and BindTemplate also gives false.
        /// </summary>
        private bool NeedUpdateLayout(PropDict dict)
        {
            bool needUpdate = true;
            foreach (var pair in dict.item)
            {
                if (!Contains(pair.key) || !object.Equals(pair.val, Get<object>(pair.key)))
                {
                    if (ExclusionKey(pair.key))
                    {
                        needUpdate = false;
                    }
                }
            }
            return needUpdate;
        }

        /// <summary>
        /// Keys whose change alone should not mark the layout for updating; see NeedUpdateLayout.
        /// </summary>
        private bool ExclusionKey(string key)
        {
            string[] exclusionKeys = new string[] { "JobRecListName", "JobRecListComment", "PageFrame", "ImpositionModel" };
            return exclusionKeys.Contains(key);
        }

        /// <summary>
        /// Builds a new dictionary from the original values and merges _modifiedDict after them
        /// only when Modified is set, so neither source dictionary is altered.
        /// </summary>
        public PropDict GetMergedDict()
        {
            var mergeDict = new PropDict();
            mergeDict.Merge(_originalDict);
            
            if (Modified)
            {
                mergeDict.Merge(_modifiedDict);
            }
            return mergeDict;
        }

        /// <summary>
        /// Adds values to the original dictionary, the baseline, rather than to the modified
        /// values, so they are not recorded for undo.
        /// </summary>
        public void MergeOriginalDict(PropDict dict)
        {
            _originalDict.Merge(dict);
        }

        /// <summary>
        /// Raised by LayoutPropsChanged and LayoutChanged; only LayoutPropsChanged also takes an
        /// undo snapshot.
        /// </summary>
        public event EventHandler<EventArgs> LayoutPropsChangedEventHandler;

        /// <summary>
        /// While true, LayoutPropsChanged does nothing, so no snapshot, event or list refresh
        /// happens.
        /// </summary>
        public bool EdittingLayoutInfo
        {
            get { return _edittingLayoutInfo; }
            set { _edittingLayoutInfo = value; }
        }

        private bool _edittingLayoutInfo = false;

        /// <summary>
        /// Commits a finished edit. It takes an undo snapshot, raises the layout event and
        /// refreshes the setting items. LayoutModified is set only when a handler is subscribed,
        /// and the snapshot is taken even when none is.
        /// </summary>
        public void LayoutPropsChanged()
        {
            if (EdittingLayoutInfo)
            {
                return;
            }

            SaveState();

            if (LayoutPropsChangedEventHandler != null)
            {
                LayoutModified = true;

                LayoutPropsChangedEventHandler(this, new EventArgs());
            }

            UpdateSettingListDisplayContents();
        }

        public event EventHandler<EventArgs> VisibilityChangedEventHandler;

        /// <summary>
        /// Raises the visibility event so that PageFrameVisible is read again.
        /// </summary>
        public void PageFrameVisibleChanged()
        {
            if (VisibilityChangedEventHandler != null)
            {
                VisibilityChangedEventHandler(this, new EventArgs());
            }
        }
        
        /// <summary>
        /// Raised by the BookBind setter on every assignment, and by Undo and Redo when a snapshot
        /// changes the method.
        /// </summary>
        public event EventHandler BookBindChanged;

        /// <summary>
        /// Stored as text and parsed on every read, so int.Parse throws when the stored text is not
        /// a number. The setter tells the binding observer and raises BookBindChanged even when
        /// SetValue skipped an equal value.
        /// </summary>
        public int BookBind
        {
            get { return int.Parse(Get<string>("BookBind")); }
            set
            {
                SetValue("BookBind", value.ToString());
                BindingObserver.SetMethod((BookBindingEnum.Method)value);

                if (BookBindChanged != null)
                {
                    BookBindChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Reads the job's special-page list and, when the read succeeded and carries the list,
        /// merges it into PropertyStateDict so the next snapshot holds it for Undo to restore. All
        /// special pages are then deleted, whatever the read returned, and the callback runs only
        /// after that deletion finishes.
        /// </summary>
        public void InvokeSpecialPageMethod(Action callback)
        {
            ImpositionEditSpecialPageModel.GetImpositionSpecialPageList(JobId,
                (result, compDict) =>
                {
                    if (compDict.Contains("SpecialPageList"))
                    {
                        // propety modifyed
                        if (result)
                        {
                            PropertyStateDict.Merge(compDict);
                        }
                    }

                    ImpositionEditSpecialPageModel.DeleteImpositionAllSpecialPages(JobId, (r) =>
                    {
                        callback.Invoke();
                    });
                });
        }

        /// <summary>
        /// Resets dependent settings after the binding method changes from prev to next. BookBind
        /// must already hold next, because most steps read the current method. A change that the
        /// helper counts as a method change also resets both sizes, the custom page counts and
        /// rotation. The template, and with it the repeat counts, is reset in every case.
        /// </summary>
        public void UpdateSettingByBookBindChanged(int prev, int next)
        {
            if (LayoutPropsHelper.BindingMethodChanged(prev, next))
            {
                ResetOutputPaperSize();
                ResetFinishedSize();

                NumberOfCustomSheet = 1;
                NumberOfRelativePage = 1;

                RotationAngle = CommonInfoEnum.COMM_ROTATE.ROTATE_0;
            }

            // The only step that takes the new method as an argument rather than reading BookBind.
            SetAutoInsertPositionLast(next);
            SetFittingMethod();
            SpecialToDuplex();
            // BindTemplate's setter already resets the repeat counts and recomputes the enable
            // flags; the two calls after it repeat that for the final state.
            ResetBindTempteSelection();
            ResetLayoutRepeat();

            UpdateItemsEnabled();
        }

        /// <summary>
        /// Moves blank-page insertion to LAST for any method that is neither a booklet nor
        /// CutStack. The key is written through SetValue, so IsAutoInsertBlankPagePosition is not
        /// touched.
        /// </summary>
        private void SetAutoInsertPositionLast(int bind)
        {
            if (IsBookletBind(bind))
            {
                return;
            }

            var method = (BookBindingEnum.Method)bind;
            if (method.Is(BookBindingEnum.Method.CutStack))
            {
                return;
            }
            SetValue("AutoInsertWhitePaperPosition", CommonInfoEnum.COMM_AUTOINSERT_POS.LAST);
        }

        /// <summary>
        /// For the listed single-sheet methods, a Duplex value of DOUBLE is changed to SIMPLEX;
        /// other values and other methods are left alone.
        /// </summary>
        private void SpecialToDuplex()
        {
            var bind = (BookBindingEnum.Method)this.BookBind;

            var targetMethods = new[]
            {
                BookBindingEnum.Method.Normal,
                BookBindingEnum.Method.Repeat,
                BookBindingEnum.Method.CutStack,
                BookBindingEnum.Method.Custom,
                BookBindingEnum.Method.Default
            };

            if (!(targetMethods.Any(c => c == bind)))
            {
                return;
            }

            if (Duplex == (int)CommonInfoEnum.COMM_DUPLEX.DUPLEX_2SIDES)
            {
                Duplex = (int)CommonInfoEnum.COMM_DUPLEX.DUPLEX_NO;
            }
        }

        /// <summary>
        /// Custom-layout methods always switch to PHYSICAL fitting; others keep their method.
        /// </summary>
        private void SetFittingMethod()
        {
            if (IsCategoryOfCustom)
            {
                FittingMethod = CommonInfoEnum.COMM_FITTING.PHYSICAL;
            }
        }

        /// <summary>
        /// Stored as text and parsed on every read. Each assignment also updates the setting
        /// observer and recomputes the enable flags, since the helper rules depend on orientation.
        /// </summary>
        public int BindOrientation
        {
            get { return int.Parse(Get<string>("BindOrientation")); }
            set
            {
                SetValue("BindOrientation", value.ToString());
                SettingObserver.BindOrientation.Update(value);
                UpdateItemsEnabled();
            }
        }

        public int Duplex
        {
            get { return Get<int>("Duplex"); }
            set { 
                SetValue("Duplex", value);
                SettingObserver.Duplex.Update(value);
            }
        }

        /// <summary>
        /// Falls back to Duplex when the key is absent; otherwise the stored text is parsed as
        /// uint.
        /// </summary>
        public uint DuplexMode
        {
            get
            {
                if (!Contains("DuplexMode"))
                {
                    return (uint)this.Duplex;
                }
                return uint.Parse(Get<string>("DuplexMode"));
            }
        }
        
        /// <summary>
        /// False when the key is absent, so reading it never depends on the key being present.
        /// </summary>
        public bool ImpositionAutoDuplex
        {
            get
            {
                if (!Contains("ImpositionAutoDuplex"))
                {
                    return false;
                }
                return Get<bool>("ImpositionAutoDuplex");
            }
        }

        public bool EvenRotate
        {
            get { return Get<bool>("EvenRotate"); }
            set { 
                SetValue("EvenRotate", value);
                SettingObserver.EvenRotate.Update(value);
            }
        }

        /// <summary>
        /// Template 0 is the value every method change returns to.
        /// </summary>
        private void ResetBindTempteSelection()
        {
            BindTemplate = 0;
        }

        /// <summary>
        /// Stored as text. Any new template resets the repeat counts to 1 by 1 and recomputes the
        /// enable flags.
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

        public bool RepeatFlipHalf
        {
            get { return Get<bool>("RepeatFlipHalf"); }
            set { SetValue("RepeatFlipHalf", value); }
        }

        /// <summary>
        /// The observer is informed on every assignment, including the reset to 1 after a method
        /// change.
        /// </summary>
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
        /// Upper limit for NumberOfCustomSheet, derived from the sheet height. With no output size
        /// selected, the current count is returned unchanged. Otherwise a larger current count is
        /// lowered to the limit, so reading the limit can change the setting.
        /// </summary>
        public uint MaximumSheetCount()
        {
            if (this.SelectedOutputPaperSize == null)
            {
                return this.NumberOfCustomSheet;
            }

            int cpiInMM = ConvertUnitUtility.InchToCep(80.0);

            // InchToCep(80.0) divided by the sheet height and floored. For example, a length 3.4
            // times the height gives 3.
            var maxHeight = Math.Floor(cpiInMM / (double)SheetSizeHeight);

            if (NumberOfCustomSheet > maxHeight)
            {
                NumberOfCustomSheet = (uint)maxHeight;
            }

            return (uint)maxHeight;
        }

        public uint InvalidSizeWidth
        {
            get { return Get<uint>("InvalidSizeWidth"); }
            set { SetValue("InvalidSizeWidth", value); }
        }

        public uint InvalidSizeLength
        {
            get { return Get<uint>("InvalidSizeLength"); }
            set { SetValue("InvalidSizeLength", value); }
        }

        public uint LayoutOrientation
        {
            get { return Get<uint>("LayoutOrientation"); }
            set { SetValue("LayoutOrientation", value); }
        }

        public uint LayoutAdjustOffsetFrontX
        {
            get { return Get<uint>("LayoutAdjustOffsetFrontX"); }
            set { SetValue("LayoutAdjustOffsetFrontX", value); }
        }

        public uint LayoutAdjustOffsetFrontY
        {
            get { return Get<uint>("LayoutAdjustOffsetFrontY"); }
            set { SetValue("LayoutAdjustOffsetFrontY", value); }
        }

        public uint LayoutAdjustOffsetBackX
        {
            get { return Get<uint>("LayoutAdjustOffsetBackX"); }
            set { SetValue("LayoutAdjustOffsetBackX", value); }
        }

        public uint LayoutAdjustOffsetBackY
        {
            get { return Get<uint>("LayoutAdjustOffsetBackY"); }
            set { SetValue("LayoutAdjustOffsetBackY", value); }
        }

        /// <summary>
        /// Enabled only for DoubleGateFold.
        /// </summary>
        public bool IsEnable_SpecialTwoSidePrint
        {
            get { return BookBind == (int)BookBindingEnum.Method.DoubleGateFold; }
        }

        public Visibility SpecialTwoSidePrintVisibility
        {
            get
            {
                if (!IsEnable_SpecialTwoSidePrint)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        /// <summary>
        /// Shown for the single-sheet, gang-up and custom methods; hidden for booklet and fold
        /// methods and any method not listed.
        /// </summary>
        public Visibility DuplexVisibility
        {
            get
            {
                Visibility visibility = Visibility.Visible;

                var bookBind = (BookBindingEnum.Method)BookBind;

                switch (bookBind)
                {
                    case BookBindingEnum.Method.Normal:
                    case BookBindingEnum.Method.Nup:
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                    case BookBindingEnum.Method.Custom:
                    case BookBindingEnum.Method.Default:
                        visibility = Visibility.Visible;
                        break;
                    default:
                        visibility = Visibility.Collapsed;
                        break;
                }
                return visibility;
            }
        }

        /// <summary>
        /// Shown only for Nup, Repeat and CutStack.
        /// </summary>
        public Visibility EvenRotateVisibility
        {
            get
            {
                Visibility visibility = Visibility.Visible;
                var bookBind = (BookBindingEnum.Method)BookBind;

                switch (bookBind)
                {
                    case BookBindingEnum.Method.Nup:
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                        visibility = Visibility.Visible;
                        break;
                    default:
                        visibility = Visibility.Collapsed;
                        break;
                }
                return visibility;
            }
        }

        /// <summary>
        /// Shown only for Repeat and CutStack.
        /// </summary>
        public Visibility RepeatFlipHalfVisibility
        {
            get
            {
                Visibility visibility = Visibility.Visible;
                var bookBind = (BookBindingEnum.Method)BookBind;

                switch (bookBind)
                {
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                        visibility = Visibility.Visible;
                        break;
                    default:
                        visibility = Visibility.Collapsed;
                        break;
                }
                return visibility;
            }
        }

        /// <summary>
        /// Shown only for the three booklet methods.
        /// </summary>
        public Visibility BindOrientationVisibility
        {
            get
            {
                Visibility visibility = Visibility.Visible;
                var bookBind = (BookBindingEnum.Method)BookBind;

                switch (bookBind)
                {
                    case BookBindingEnum.Method.SaddleStitch:
                    case BookBindingEnum.Method.SideStitch:
                    case BookBindingEnum.Method.Catalog:
                        visibility = Visibility.Visible;
                        break;
                    default:
                        visibility = Visibility.Collapsed;
                        break;
                }
                return visibility;
            }
        }

        /// <summary>
        /// Shown only for the two stitch methods; Catalog has no template choice here.
        /// </summary>
        public Visibility BindTemplateVisibility
        {
            get
            {
                Visibility visibility = Visibility.Visible;
                var bookBind = (BookBindingEnum.Method)BookBind;

                switch (bookBind)
                {
                    case BookBindingEnum.Method.SaddleStitch:
                    case BookBindingEnum.Method.SideStitch:
                        visibility = Visibility.Visible;
                        break;
                    default:
                        visibility = Visibility.Collapsed;
                        break;
                }
                return visibility;
            }
        }

        public Visibility TemplateListVisibility
        {
            get
            {
                Visibility visibility = Visibility.Visible;
                var bookBind = (BookBindingEnum.Method)BookBind;

                switch (bookBind)
                {
                    case BookBindingEnum.Method.SaddleStitch:
                    case BookBindingEnum.Method.SideStitch:
                        visibility = Visibility.Visible;
                        break;
                    default:
                        visibility = Visibility.Collapsed;
                        break;
                }
                return visibility;
            }
        }

        /// <summary>
        /// Disabled only for Normal; every other method, including ones not otherwise listed, can
        /// edit the repeat.
        /// </summary>
        public bool IsEnable_LayoutRepeat
        {
            get
            {
                bool isVisibility = true;
                var bookBind = (BookBindingEnum.Method)BookBind;

                if (bookBind == BookBindingEnum.Method.Normal)
                {
                    isVisibility = false;
                }
                else
                {
                    isVisibility = true;
                }
                return isVisibility;
            }
        }

        /// <summary>
        /// Shown only for Nup.
        /// </summary>
        public Visibility PageOrderVisibility
        {
            get
            {
                Visibility visibility = Visibility.Visible;
                var bookBind = (BookBindingEnum.Method)BookBind;

                if (bookBind == BookBindingEnum.Method.Nup)
                {
                    visibility = Visibility.Visible;
                }
                else
                {
                    visibility = Visibility.Collapsed;
                }
                return visibility;
            }
        }

        /// <summary>
        /// Enabled only for Custom.
        /// </summary>
        public bool IsEnable_NumberOfCustomSheet
        {
            get
            {
                bool isVisibility = true;
                var bookBind = (BookBindingEnum.Method)BookBind;

                if (bookBind == BookBindingEnum.Method.Custom)
                {
                    isVisibility = true;
                }
                else
                {
                    isVisibility = false;
                }
                return isVisibility;
            }
        }

        /// <summary>
        /// Enabled for booklet, gang-up and custom methods. The fold methods and any method not
        /// listed fall through to false.
        /// </summary>
        public bool IsEnable_InsertWhitePaper
        {
            get
            {
                bool isVisibility = true;
                var bookBind = (BookBindingEnum.Method)BookBind;
  
                switch (bookBind)
                {
                    case BookBindingEnum.Method.SaddleStitch:
                    case BookBindingEnum.Method.SideStitch:
                    case BookBindingEnum.Method.Catalog:
                    case BookBindingEnum.Method.Nup:
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                    case BookBindingEnum.Method.Custom:
                        isVisibility = true;
                        break;
                    case BookBindingEnum.Method.DoubleGateFold:
                    case BookBindingEnum.Method.DoubleParallelFold:
                    case BookBindingEnum.Method.ZFold:
                    case BookBindingEnum.Method.AccordionFold:
                    default:
                        isVisibility = false;
                        break;
                }
                return isVisibility;
            }
        }

        /// <summary>
        /// Shown for the Booklet category and for the raw BookBind value 6.
        /// </summary>
        public Visibility AutoInsertWhitePaperPositionVisibility
        {
            get
            {
                var bind = BookBind;
                return (this.IsBookletBind(bind) || (bind == 6)) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Runs every enable check in a fixed order. ImageShiftEnableCheck comes after
        /// CreepEnableCheck and reads the same creep state.
        /// </summary>
        protected void UpdateItemsEnabled()
        {
            BleedWidthEnableCheck();
            PageMarkEnableCheck();
            GrooveEnableCheck();
            SpineEnableCheck();
            CreepEnableCheck();
            ImageShiftEnableCheck();
            
            // A null property name tells WPF that every property changed, so all bindings re-read,
            // including the Visibility getters that raise no event of their own.
            OnPropertyChanged(null);
        }

        /// <summary>
        /// Sets both counts back to 1 by 1 through SetValue, with no snapshot or layout event,
        /// unlike AutoCalculateRepeatCount.
        /// </summary>
        public void ResetLayoutRepeat()
        {
            this.SetValue("LayoutRepeatX", 1);
            this.SetValue("LayoutRepeatY", 1);
        }

        /// <summary>
        /// Selects the CS entry for custom layouts and CS0297X0420 otherwise, then applies it
        /// through SetPaperSize, which also writes the custom default size and direction when
        /// relevant.
        /// </summary>
        private void ResetOutputPaperSize()
        {
            CommonInfoEnum.COMM_MEDIA_SIZE value = (IsCategoryOfCustom)
                ? CommonInfoEnum.COMM_MEDIA_SIZE.CS
                : CommonInfoEnum.COMM_MEDIA_SIZE.CS0297X0420;

            _selectedOutputPaperSize = PaperSizeInfoHelper.GetPaperSizeBy(value.GetValue<CommonInfoEnum.COMM_MEDIA_SIZE>().ToString(), "", PaperSizeCollection);
            OnPropertyChanged("SelectedOutputPaperSize");

            SetPaperSize(_selectedOutputPaperSize);
        }

        /// <summary>
        /// Custom layouts keep their finished size. Others select the single
        /// CS_Screen_image_pg_bounds entry, where SingleOrDefault throws when more than one entry
        /// matches, and apply it through SetFinishSize.
        /// </summary>
        private void ResetFinishedSize()
        {
            if (IsCategoryOfCustom)
            {
                return;
            }

            _selectedFinishSize = FinishedPaperSizeCollection
                .SingleOrDefault(_ => _.PaperSizeValue.Is(CommonInfoEnum.COMM_MEDIA_SIZE.CS_Screen_image_pg_bounds));

            OnPropertyChanged("SelectedFinishSize");

            SetFinishSize(_selectedFinishSize);
        }

        /// <summary>
        /// Writes the fixed default sheet size for custom layouts, or zero by zero for the Default
        /// method. Both go through the size setters, so the observer is updated and, for a fixed
        /// custom size selection, the direction is recomputed after each dimension, with the height
        /// write giving the final direction.
        /// </summary>
        public void SetDefaultPaperSizeOfCustomLayout()
        {
            var width = 259200;
            var height = 172800;
            var bind = (BookBindingEnum.Method)BookBind;
            if (bind.Is(BookBindingEnum.Method.Default))
            {
                width = 0;
                height = 0;
            }
            SheetSizeWidth = (uint)width;
            SheetSizeHeight = (uint)height;
        }

        /// <summary>
        /// Clears every unit's changed mark and refreshes the bound list. Load and a successful
        /// save call it.
        /// </summary>
        public void ResetSettingItemListChanged()
        {
            foreach (var property in PropertyUnitList)
            {
                property.Changed = false;
            }
            OnPropertyChanged("SettingItemList");
        }

        /// <summary>
        /// Asks the service to delete all special pages for the job, then exits the imposer in the
        /// callback whatever the service result.
        /// </summary>
        public void ExitImposer()
        {
            PropDict ppDetailDict = new PropDict();
            ppDetailDict.Add<uint>("JobId", JobId);
            ppDetailDict.Add<int>("ClientId", SystemConfiguration.Current.ClientUniqueID);
            ppDetailDict.Add<bool>("DeleteAll", true);

            ServiceLocator.Job.DeleteImpositionSpecialPages(ppDetailDict, 
                new Action<ServiceResult, PropDict>((ServiceResult resp, PropDict dict) =>
                {
                    ImpositionProcess.ExitImposer(JobId);
                }));
        }

        /// <summary>
        /// Raises the layout event only, without an undo snapshot or list refresh; Undo and Redo
        /// use it after restoring a snapshot.
        /// </summary>
        public void LayoutChanged()
        {
            if (LayoutPropsChangedEventHandler != null)
            {
                LayoutPropsChangedEventHandler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Central write path for recorded properties. A key not yet present is added without
        /// recording anything. An equal value, compared with CompareTo, is ignored. Otherwise the
        /// current value is kept in PropertyStateDict before the new one is set. A second change of
        /// the same key before SaveState keeps the value recorded at the first change.
        /// </summary>
        protected void SetValue<T>(string key, T val) where T: IComparable
        {
            if (!Contains(key))
            {
                Set(key, val);
                return;
            }

            T current = Get<T>(key);

            if (current.CompareTo(val) == 0)
            {
                return;
            }

            if (!PropertyStateDict.Contains(key))
            {
                PropertyStateDict.Set(key, current);
            }

            Set(key, val);
        }

        /// <summary>
        /// Raised by UpdateImpositionProps for custom layouts after an undo or redo.
        /// </summary>
        protected event EventHandler ImpositionProperyStateChanged;

        private void NotifyEvent(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        // SettingItem between
        public bool ImpositionExceptionPage
        {
            // Written through Set rather than SetValue, so its changes are not recorded in
            // PropertyStateDict.
            get { return Get<bool>("ImpositionExceptionPage"); }
            set { Set("ImpositionExceptionPage", value); }
        }

        /// <summary>
        /// Applies only to the two stitch methods; other methods keep the flag PageMarkEnableCheck
        /// gave them.
        /// </summary>
        private void PositioningRegiMark_UpdateEnable(int bookBind)
        {
            if (IsStitchBookletBookBind(bookBind))
            {
                IsEnable_PositioningRegiMark = !CropPage;
            }
        }

        /// <summary>
        /// Stitch booklets allow the outside-trim page number when any of the crop, positioning or
        /// fold marks is on. Special folds count only crop and fold marks. Other methods keep the
        /// previous value.
        /// </summary>
        private void PrintPageNumberOutsideTrim_UpdateEnable(int bookBind)
        {
            if (IsStitchBookletBookBind(bookBind))
            {
                OutsideTrim = CropRegiMark || PositioningRegiMark || FoldRegiMark;
            }
            else if (IsSpecialBookBind(bookBind))
            {
                OutsideTrim = CropRegiMark || FoldRegiMark;
            }
        }

        /// <summary>
        /// Category-based booklet test, unlike the fixed list in IsBookletSpecified.
        /// </summary>
        private bool IsBookletBind(int method)
        {
            var bind = (BookBindingEnum.Method)method;
            return bind.CategoryOf(BookBindingEnum.Category.Booklet);
        }

        /// <summary>
        /// True only for SaddleStitch and SideStitch.
        /// </summary>
        private bool IsStitchBookletBookBind(int bookBind)
        {
            var bind = (BookBindingEnum.Method)bookBind;
            return bind.Is(BookBindingEnum.Method.SaddleStitch) || bind.Is(BookBindingEnum.Method.SideStitch);
        }

        /// <summary>
        /// True for methods in the SpecialFold category.
        /// </summary>
        private bool IsSpecialBookBind(int bookBind)
        {
            var bind = (BookBindingEnum.Method)bookBind;
            return bind.CategoryOf(BookBindingEnum.Category.SpecialFold);
        }

        public bool RepeatAuto
        {
            get { return Get<bool>("RepeatAuto"); }
            set { SetValue("RepeatAuto", value); }
        }

        public bool RepeatAllowRotate
        {
            get { return Get<bool>("RepeatAllowRotate"); }
            set { SetValue("RepeatAllowRotate", value); }
        }

        public bool RepeatLayoutEvenly
        {
            get { return Get<bool>("RepeatLayoutEvenly"); }
            set { SetValue("RepeatLayoutEvenly", value); }
        }

        public uint RepeatMarginWidth
        {
            get { return Get<uint>("RepeatMarginWidth"); }
            set { SetValue("RepeatMarginWidth", value); }
        }

        public uint RepeatMarginLength
        {
            get { return Get<uint>("RepeatMarginLength"); }
            set { SetValue("RepeatMarginLength", value); }
        }

        /// <summary>
        /// True for methods in the CustomLayout category; read by the size, direction, fitting and
        /// setting-list code.
        /// </summary>
        public bool IsCategoryOfCustom
        {
            get
            {
                var bind = (BookBindingEnum.Method)BookBind;
                return bind.CategoryOf(BookBindingEnum.Category.CustomLayout);
            }
        }

        // settings for settings setting dialog of multi item
        private bool IsDuplicateProperty(ImpositionSettingItemModel settingItem)
        {
            // Allows a property name to appear twice unless the new item's category is one of the
            // two accordion titles. A name seen for the first time is always accepted, so within
            // those categories only the first unit with a given name is kept.
            if (!SettingItemListAll.Any(s => s.PropertyName == settingItem.PropertyName))
            {
                return false;
            }

            string[] containsTitle = new string[]
            {
                ApplicationStrings.impEditSheet_sheet_accordion,
                ApplicationStrings.impEditSheet_trim_accordion
            };

            return containsTitle.Contains(settingItem.PropertyUnit.Category);
        }

        /// <summary>
        /// Rebuilds the item list from PropertyUnitList for the current method, clearing any
        /// previous items first. Each unit is built once for the duplicate check and again for the
        /// item that is added.
        /// </summary>
        public void CreateSettingList()
        {
            if (SettingItemListAll.Any())
            {
                SettingItemListAll.Clear();
            }

            ImpositionSettingItemModel settingItem;
            foreach (var property in PropertyUnitList)
            {
                settingItem = new ImpositionSettingItemModel(BookBind, property);
                if (!IsDuplicateProperty(settingItem))
                {
                    SettingItemListAll.Add(new ImpositionSettingItemModel(BookBind, property));
                }
            }
        }

        /// <summary>
        /// Creates the items on first use, refreshes each one's controls for the current method and
        /// applies the visibility rules. It then builds a new view grouped by Title that shows only
        /// visible items. Items matched by no rule keep the visibility they have after
        /// ParseControls.
        /// </summary>
        public void UpdateSettingList()
        {
            if (!SettingItemListAll.Any())
            {
                CreateSettingList();
            }

            foreach (var settingItem in SettingItemListAll)
            {
                settingItem.ParseControls(BookBind, settingItem.PropertyUnit);
                // The preview orientation item is hidden for custom layouts, the relative page
                // count for Repeat, and the paper-selection menu for Custom.
                if (settingItem.PropertyName == ApplicationStrings.PreviewOrientation_Title)
                {
                    settingItem.IsVisible = !IsCategoryOfCustom;
                }
                else if (BookBind == (int)BookBindingEnum.Method.Repeat && (settingItem.PropertyName == ApplicationStrings.Layout_NumberOfRelativePage_Title))
                {
                    settingItem.IsVisible = false;
                }
                else if (BookBind == (int)BookBindingEnum.Method.Custom && (settingItem.PropertyUnit.Menu == ApplicationStrings.Imposition_SelectPaper_title))
                {
                    settingItem.IsVisible = false;
                }
            }

            // A new view each call, so bindings pick it up only through the change notification
            // below.
            _settingItemList = new ListCollectionView(SettingItemListAll);
            _settingItemList.GroupDescriptions.Add(new PropertyGroupDescription("Title"));
            _settingItemList.Filter = value =>
            {
                return ((ImpositionSettingItemModel)value).IsVisible;
            };
            OnPropertyChanged("SettingItemList");

            // Clears the selection because its item may no longer be in the new view.
            SelectedSettingItem = null;
        }

        /// <summary>
        /// Same refresh and visibility rules as UpdateSettingList, but it keeps the existing view
        /// and selection and does not create missing items. LayoutPropsChanged calls it after every
        /// committed edit.
        /// </summary>
        public void UpdateSettingListDisplayContents()
        {
            foreach (var settingItem in SettingItemListAll)
            {
                settingItem.ParseControls(BookBind, settingItem.PropertyUnit);
                if (settingItem.PropertyName == ApplicationStrings.PreviewOrientation_Title)
                {
                    settingItem.IsVisible = !IsCategoryOfCustom;
                }
                else if (BookBind == (int)BookBindingEnum.Method.Repeat && (settingItem.PropertyName == ApplicationStrings.Layout_NumberOfRelativePage_Title))
                {
                    settingItem.IsVisible = false;
                }
                else if (BookBind == (int)BookBindingEnum.Method.Custom && (settingItem.PropertyUnit.Menu == ApplicationStrings.Imposition_SelectPaper_title))
                {
                    settingItem.IsVisible = false;
                }
            }

            OnPropertyChanged("SettingItemList");
        }

        /// <summary>
        /// Item the user selected in the list; cleared whenever UpdateSettingList rebuilds the
        /// view.
        /// </summary>
        private ImpositionSettingItemModel _selectedSettingItem;

        public ImpositionSettingItemModel SelectedSettingItem
        {
            get { return _selectedSettingItem; }
            set
            {
                _selectedSettingItem = value;
                OnPropertyChanged("SelectedSettingItem");
            }
        }
        private bool _IsEnable_Printing_Surface = true; // 印刷判別面 入力欄の制御
        private bool _IsEnable_TomboMark_PositionMode = true; // トンボ位置調整モード
        private bool _IsEnable_Creep = true; // 折り込み / 用紙幅ゆがみはずし のズレ制御
        private bool _IsEnable_CreepTotal = true; // 折り込み / ページ・データ計
        private bool _IsEnable_ImageShift = true; // 折り込み / 画像のトータルズレ制御
        private bool _IsEnable_Groove = true; // 溝幅
        private bool _IsEnable_Spine = true; // 背厚
        public bool IsInitDefaultImpositionMode = false;

        private List<PaperSizeItemModel> _paperSizeCollection { get; set; }
        private List<PaperSizeItemModel> _fixedCustomSizePaperSizeCollection { get; set; }

        private COMM_FITTING _selectedFittingMethod;

        /// <summary>
        /// The selection and the stored FittingMethod are kept together here. Any method other than
        /// None also turns the Fitting flag on, and None turns it off.
        /// </summary>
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

                if (value != COMM_FITTING.NONE)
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
        /// For a user-defined finished size, asks the job service to compute the finished size from
        /// the merged settings. The result is stored portrait and clamped to the device limits. For
        /// any other size, completed(true) is called at once without a service call.
        /// SelectedFinishSize must not be null.
        /// </summary>
        public void UpdateFinishedSize(Action<bool> completed, bool setOriginal = false)
        {
            if (SelectedFinishSize.PaperSizeValue != COMM_MEDIA_SIZE.SIZE_CUSTOM)
            {
                completed(true);
                return;
            }

            var args = new PropDict();
            args.Add("JobId", JobId);
            args.Add("LayoutPropsData", GetMergedDict());
            // The callback runs when the service replies. completed receives true only on Success;
            // on failure nothing in the model is changed.
            ServiceLocator.Job.GetFinishedSize(args, (ret, props) =>
            {
                if (ret == PrintService.ServiceResult.OK)
                {
                    uint width = props.Get<uint>("FinishedSizeWidth");
                    uint height = props.Get<uint>("FinishedSizeHeight");

                    // Normalises to portrait (width ≤ height) before clamping, so the width limits
                    // always apply to the short edge. Example: 60000 × 40000 is stored as 40000 ×
                    // 60000.
                    if (width > height)
                    {
                        var tmp = height;
                        height = width;
                        width = tmp;
                    }

                    // Each edge is clamped on its own. Example: on a cut-sheet device without the
                    // limit break, a returned width of 200000 is stored as 187200.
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

                    // Set is used here instead of SetValue, so this change is not recorded in
                    // PropertyStateDict and does not become an undo step of its own.
                    Set("FinishedSizeWidth", width);
                    Set("FinishedSizeHeight", height);

                    // With setOriginal, the computed size also becomes the baseline, so it is not
                    // seen as a user modification when unmodified keys are dropped on save.
                    if (setOriginal)
                    {
                        _originalDict.Set("FinishedSizeWidth", width);
                        _originalDict.Set("FinishedSizeHeight", height);
                    }

                    LayoutModified = true;
                    OnPropertyChanged("FinishedSizeWidth");
                    OnPropertyChanged("FinishedSizeHeight");
                }
                completed(ret == ServiceResult.OK);
            });
        }

        /// <summary>
        /// Lower bound for the finished short edge, in the same internal length unit used for all
        /// stored sizes. Continuous-sheet devices return 43200 whatever the engine type; cut-sheet
        /// devices return 5669.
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
                        case UPRTStructuresEnum.UPD_ENGINE.Electronic_Inkjet:
                        case UPRTStructuresEnum.UPD_ENGINE.B2_Roller:
                        case UPRTStructuresEnum.UPD_ENGINE.Electronic_Inkjet_Schedule:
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
        /// Upper bound for the finished short edge. On continuous sheet it depends on the engine
        /// type. On cut sheet, PaperSizeLimitBreak raises the bound from 187200 to 680315.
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
                        case UPRTStructuresEnum.UPD_ENGINE.Electronic_Inkjet:
                        case UPRTStructuresEnum.UPD_ENGINE.B2_Roller:
                        case UPRTStructuresEnum.UPD_ENGINE.Electronic_Inkjet_Schedule:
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
        /// <summary>
        /// Lower bound for the finished long edge. It uses the same values as the width minimum.
        /// </summary>
        public uint MinFinishedSizeHeight
        {
            get
            {
                // 連続紙
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    switch (DeviceInfo.Items[0].EngineType)
                    {
                        case UPRTStructuresEnum.UPD_ENGINE.Electronic_Inkjet:
                        case UPRTStructuresEnum.UPD_ENGINE.B2_Roller:
                        case UPRTStructuresEnum.UPD_ENGINE.Electronic_Inkjet_Schedule:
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
        /// Upper bound for the finished long edge. On continuous sheet it depends on the engine
        /// type. On cut sheet, PaperSizeLimitBreak raises it from 374400 to 680315.
        /// </summary>
        public uint MaxFinishedSizeHeight
        {
            get
            {
                // 連続紙
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    switch (DeviceInfo.Items[0].EngineType)
                    {
                        case UPRTStructuresEnum.UPD_ENGINE.Electronic_Inkjet:
                        case UPRTStructuresEnum.UPD_ENGINE.B2_Roller:
                        case UPRTStructuresEnum.UPD_ENGINE.Electronic_Inkjet_Schedule:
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

        public uint ImpositionMagnification
        {
            get { return Get<uint>("ImpositionMagnification"); }
            set { SetValue("ImpositionMagnification", value); }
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
        public bool FlipBackCover { get { return Get<bool>("FlipBackCover"); } set { SetValue("FlipBackCover", value); } }

        public int TomboMarkOffsetX { get { return Get<int>("TomboMarkOffsetX"); } set { SetValue("TomboMarkOffsetX", value); } }
        public int TomboMarkOffsetY { get { return Get<int>("TomboMarkOffsetY"); } set { SetValue("TomboMarkOffsetY", value); } }

        /// <summary>
        /// Fills LayoutRepeatX/Y with how many finished items fit on the sheet. When
        /// noGetOriginalSize is false and the finished size is user-defined, it first asks for the
        /// document's trim box and lets the user confirm that size. A jobId of 0 means the model's
        /// own job id is used.
        /// </summary>
        public void AutoCalculateRepeatCount(bool noGetOriginalSize, uint jobId = 0)
        {
            if (!noGetOriginalSize && SelectedFinishSize.PaperSizeValue == COMM_MEDIA_SIZE.SIZE_CUSTOM)
            {
                var args = new PropDict();
                // 0 is treated as "not given", so callers can omit the id.
                args.Add("JobId", jobId > 0 ? jobId : _jobId);
                args.Add("IotId", DeviceInfo.Items[0].Id);
                ServiceLocator.Job.GetUserDefinitionSize(args, (result, res) =>
                {
                    if (result != ServiceResult.OK)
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
                            // Switches the selection to the custom finished entry so the typed
                            // size is not overwritten by a catalogue size. This setter also writes
                            // FinishFixedForm and the size name.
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
        /// Orients the sheet and the item by their direction settings, counts how many items fit
        /// along each axis, and caps the product at the binding method's maximum. The new counts
        /// are stored and layout listeners are notified only when they differ from the current
        /// ones.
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
            // A zero finished size falls back to the selected catalogue entry's size.
            // SelectedFinishSize must then be non-null.
            inFinishedSizeWidth = (inFinishedSizeWidth == 0) ? SelectedFinishSize.nPaperSizeWidth : inFinishedSizeWidth;
            inFinishedSizeHeight = (inFinishedSizeHeight == 0) ? SelectedFinishSize.nPaperSizeHeight : inFinishedSizeHeight;
            LayoutPropsHelper.SwitchSizeByDirection((uint)FinishSheetDirection, inFinishedSizeHeight, inFinishedSizeWidth, ref inItemSizeHeight, ref inItemSizeWidth);
            int nMaxRepeatableCount = MaxRepeatCount;
            int nRepeatCountX;
            // Booklet methods repeat half-sheet spreads, so only half the sheet width is available
            // along X. Example: sheet width 200000 and item width 40000 allow counting in 100000.
            if (IsBookletSpecified(ImpositionUtil.ToEnum<BookBindingEnum.Method>(BookBind.ToString())))
            { // 折り部馬補正（x軸）
                nRepeatCountX = LayoutPropsHelper.GetRepeatableCount(inSheetToPrintSizeWidth / 2, inItemSizeWidth, nMaxRepeatableCount);
            }
            else
            {
                nRepeatCountX = LayoutPropsHelper.GetRepeatableCount(inSheetToPrintSizeWidth, inItemSizeWidth, nMaxRepeatableCount);
            }
            int nRepeatCountY = LayoutPropsHelper.GetRepeatableCount(inSheetToPrintSizeHeight, inItemSizeHeight, nMaxRepeatableCount);
            // Shrinks the counts until X × Y fits within the maximum. Example: X = 5, Y = 4 and
            // max 12 go to 4×4, 4×3, then stop at 3×3 = 9 (since 4×3 is not larger than 4 but ties
            // reduce Y first).
            FitToMax(ref nRepeatCountX, ref nRepeatCountY, nMaxRepeatableCount);

            if (nRepeatCountX == LayoutRepeatX && nRepeatCountY == LayoutRepeatY)
                return;

            // SetValue is used instead of the property setters, so UpdateItemsEnabled is not run
            // per axis. LayoutPropsChanged then records one undo step for both counts.
            SetValue("LayoutRepeatX", nRepeatCountX);
            SetValue("LayoutRepeatY", nRepeatCountY);
            LayoutPropsChanged();
        }

        /// <summary>
        /// Strips every key that is not in ImpositionUpdatePropsList, in place, and returns the
        /// same dictionary. It removes entries while iterating over item, so this relies on item
        /// being a snapshot array.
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
        /// Keys the imposition step is allowed to send. A new array is built on every read, so
        /// callers that test many keys rebuild it each time.
        /// </summary>
        public static string[] ImpositionUpdatePropsList
        {
            get
            {
                var list = new string[]
                {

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
                };
                return list;
            }
        }

        /// <summary>
        /// Reads as false when no regi mark of any kind is on, whatever the stored flag says.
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

        public bool IsEnable_TomboMark_PositionMode { get { return _IsEnable_TomboMark_PositionMode; } set { _IsEnable_TomboMark_PositionMode = value; OnPropertyChanged("IsEnable_TomboMark_PositionMode"); } }

        /// <summary>
        /// Runs once per model. A non-template job is switched to edit mode on first call, and that
        /// switch is recorded in PropertyStateDict so the next SaveState includes it.
        /// </summary>
        public void SetDefaultImpositionMode()
        {
            if (!IsInitDefaultImpositionMode)
            {
                if (ImpositionMode == COMM_SETTING_TEMPLATE_MODE.OFF)
                {
                    ImpositionMode = COMM_SETTING_TEMPLATE_MODE.TEMPLATE;
                    PropertyStateDict.Merge(_modifiedDict);
                }
                IsInitDefaultImpositionMode = true;
            }
        }
        public string ImpositionTemplate
        {
            get
            {
                return Contains("ImpositionTemplate") ? Get<string>("ImpositionTemplate") : "";
            }
            set { SetValue("ImpositionTemplate", value); }
        }

        /// <summary>
        /// A template mode with no template chosen shows a warning and returns false.
        /// </summary>
        public bool CheckImpositionTemplate()
        {
            if (ImpositionMode.Is(COMM_SETTING_TEMPLATE_MODE.TEMPLATE) && ImpositionTemplate == "")
            {
                AsyncMessage.ShowWarningMessage(null, 1, "imposition_template_not_selected_error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// With Fitting off, the baseline method becomes None and any pending method change is
        /// discarded, so the selection matches the flag.
        /// </summary>
        protected void InitSelectedFittingMethod()
        {
            if (!Fitting)
            {
                _originalDict.Set("FittingMethod", COMM_FITTING.NONE);
                _modifiedDict.Remove("FittingMethod");
            }
            _selectedFittingMethod = FittingMethod;
            OnPropertyChanged("SelectedFittingMethod");
        }

        protected void UpdateSelectedFittingMethod()
        {
            if (Fitting)
            {
                _selectedFittingMethod = FittingMethod;
            }
            else
            {
                _selectedFittingMethod = COMM_FITTING.NONE;
            }
            OnPropertyChanged("SelectedFittingMethod");
        }
        public event EventHandler DeleteUndoRedoRequest;

        public void DeleteAllUndoRedo()
        {
            if (null != DeleteUndoRedoRequest)
            {
                DeleteUndoRedoRequest(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Completed(true) is always called, even when restoring the special pages fails.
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
                            // SpecialPageChanged is raised without a null check, so a subscriber
                            // must exist when the binding method changes.
                            SpecialPageChanged(this, new EventArgs<PropDict>(res));
                        }
                    });
                    return;
                }
            }
            Completed(true);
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
        /// Drops keys that are neither modified nor, during a template import, in the template. The
        /// mode keys are always kept. This also ends the template import by clearing
        /// ImpositionTemplatetDict.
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
        /// Values coming from the job take priority: they overwrite the baseline and discard local
        /// edits to the same keys.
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

        public void PropertyChange(string[] keys)
        {
            keys.ToList().ForEach(x => OnPropertyChanged(x)); // PropertyChanged
            OnPropertyChanged("SelectedBarcodeCutMarkPrinting");
            OnPropertyChanged("SelectedBarcodeCutMarkOrigin");
        }

        public event EventHandler<EventArgs<PropDict>> SpecialPageChanged;

        protected void SpecialPageChangedEvent(PropDict res)
        {
            SpecialPageChanged(this, new EventArgs<PropDict>(res));
        }
        public string PrintPositionBasis { get { return Get<string>("PrintPositionBasis"); } }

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

        public bool ExceptionPage
        {
            get
            {
                return Contains("ExceptionPage") ? Get<bool>("ExceptionPage") : false;
            }

            set { Set("ExceptionPage", value); }
        }

        private bool IsCatalogBookletBind(int bookBind)
        {
            var bookBindMethod = (BookBindingEnum.Method)bookBind;
            return bookBindMethod.Is(BookBindingEnum.Method.Catalog);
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
        /// For a fixed-custom entry, the current typed size is swapped instead of the catalogue
        /// size.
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

        private void SheetSize_SwapWHImpl(uint width, uint height)
        {
            if (!IsCategoryOfCustom && DeviceInfo.Items[0].IsContinuousSheet)
            {
                // The longer edge goes to height for FeedDirection and to width otherwise.
                // Example: 40000 and 60000 give width 40000 and height 60000 when feeding.
                uint width_port = Math.Max(width, height);
                uint height_landscape = Math.Min(width, height);

                if (SheetDirection == COMM_SHEET_DIRECTION.LANDSCAPE)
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

        private void FinishSheetSize_SwapWHImpl(uint width, uint height)
        {
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                uint width_port = Math.Max(width, height);
                uint height_landscape = Math.Min(width, height);

                if (FinishSheetDirection == COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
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
        /// A sheet whose width is at most its height is FeedDirection. SetValue is used so the
        /// direction setter's swap is not re-triggered.
        /// </summary>
        private void UpdateSheetDirection()
        {
            if (!IsCategoryOfCustom && DeviceInfo.Items[0].IsContinuousSheet)
            {
                COMM_SHEET_DIRECTION newVal = COMM_SHEET_DIRECTION.PORTRAIT;
                if (SheetSizeWidth <= SheetSizeHeight)
                {
                    newVal = COMM_SHEET_DIRECTION.LANDSCAPE;
                }

                if (SheetDirection != newVal)
                {
                    SetValue("SheetDirection", newVal);
                }
            }
        }
        /// <summary>
        /// Uses the reverse naming of the output sheet: width at most height gives
        /// VerticalDirection for finished sizes.
        /// </summary>
        private void UpdateFinishSheetDirection()
        {
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                var newVal = COMM_FINISH_SHEET_DIRECTION.LANDSCAPE;
                if (FinishedSizeWidth <= FinishedSizeHeight)
                {
                    newVal = COMM_FINISH_SHEET_DIRECTION.PORTRAIT;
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

        public void ForceClearImpositionSettingItemsChanged()
        {
            SettingItemListAll.Where(x => x.Changed).ToList().ForEach(i => { i.Changed = false; i.UpdateDisplayContent(); });
        }
    }
}
