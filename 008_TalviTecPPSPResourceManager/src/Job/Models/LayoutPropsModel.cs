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
    using TalviTec.PPSP.Services.Library;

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
        private PropDict PropertyStateDict = new PropDict();

        /// <summary>
        /// When true, InitializeProps keeps a copy of the values it is given so that
        /// SaveLayoutProps can lay them over the reloaded values.
        /// </summary>
        public bool IsTemplateImport = false;
        /// <summary>
        /// Copy made by InitializeProps on template import. SaveLayoutProps applies it only to keys
        /// the reloaded dictionary already has, then sets it to null so it is applied once.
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
                return CommonInfoEnum.COMM_FINISH_ROTATE.NONE;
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

        public uint BindingMargin
        {
            get { return Get<uint>("BindingMargin"); }
            set { SetValue("BindingMargin", value); }
        }

        public uint BackMargin
        {
            get { return Get<uint>("BackMargin"); }
            set { SetValue("BackMargin", value); }
        }

        public uint GapY
        {
            get { return Get<uint>("GapY"); }
            set { SetValue("GapY", value); }
        }

        public uint GapX
        {
            get { return Get<uint>("GapX"); }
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
                return  (ImpositionMode != CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.DISABLE);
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
                if (result != ServiceResult.NoError)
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
            if ((ImpositionMode != CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.DISABLE) && (ImpositionMode != CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.LAYOUT_EDIT))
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
                // cannot add keys. The copy is then cleared so it is applied once.
                if (ImpositionTemplatetDict != null)
                {
                    foreach (var pair in ImpositionTemplatetDict.item)
                    {
                        if (_originalDict.Contains(pair.key))
                        {
                            _originalDict.Set(pair.key, pair.val);
                        }
                    }
                    ImpositionTemplatetDict = null;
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
                    if (res == JobPropServiceResult.NoError)
                    {
                        // Changed marks are cleared only after a successful save.
                        ResetSettingItemListChanged();
                        completed(true);
                        return;
                    }

                    // Each confirmation reply shows a warning and waits. OK resubmits with that
                    // reply's option code; any other answer ends the save with false.
                    if (res == JobPropServiceResult.LNX_DeleteRun)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Ok)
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

                    if (res == JobPropServiceResult.LNX_DeletePageTrc)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Ok)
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

                    if (res == JobPropServiceResult.LNX_DeletePageTrcORRun)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Ok)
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
            bool flag = true;
            foreach (var pair in dict.item)
            {
                if (!Contains(pair.key) || !object.Equals(pair.val, Get<object>(pair.key)))
                {
                    if (ExclusionKey(pair.key))
                    {
                        flag = false;
                    }
                }
            }
            return flag;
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

                RotationAngle = CommonInfoEnum.COMM_ROTATE.NONE;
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

            if (Duplex == (int)CommonInfoEnum.COMM_DUPLEX.DOUBLE)
            {
                Duplex = (int)CommonInfoEnum.COMM_DUPLEX.SIMPLEX;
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
        /// the same key before SaveState overwrites the kept value with the one current at that
        /// second change.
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

            PropertyStateDict.Set(key, current);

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
    }
}
