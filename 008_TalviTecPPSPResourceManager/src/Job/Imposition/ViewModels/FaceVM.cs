/*
 * Presents one face of an imposition sheet as a bindable view model over a FaceModel. It merges
 * the face's non-deleted page and mark items into one z-ordered LayoutItemList and exposes
 * commands that edit, delete, offset and reorder the selected items. Display flags are derived
 * from a SheetDisplayStateManager passed in by the caller and from a binding-method observer taken
 * from ViewModelContainer. Events from the state manager, the model, the item lists and the
 * observer become PropertyChanged notifications and CanExecute refreshes. The item lists must
 * exist before event wiring, because SetEventHandler subscribes to them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using System.Windows.Media;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class FaceVM : PropsDialogViewModel<FaceModel>
    {
        #region Properties

        /// <summary>
        /// Looked up by FaceDisplayConfiguration.Name; the "as" cast leaves it null if the
        /// registered object is of another type.
        /// </summary>
        public FaceDisplayConfiguration DisplayConfig { get; private set; }
        /// <summary>
        /// Every display property below reads SheetLayout, DisplayMode or FaceType from this
        /// manager on each get, so bindings update only through the events subscribed in
        /// SetEventHandler.
        /// </summary>
        private SheetDisplayStateManager StateManager { get; set; }
        private BookBindingObserver BindingObserver { get; set; }
        /// <summary>
        /// Read live from the observer on every get; OnBindingMethodChanged raises the
        /// notifications that make bindings re-read it.
        /// </summary>
        public BookBindingEnum.Method BindingMethod
        {
            get { return BindingObserver.BindingMethod; }
        }
        /// <summary>
        /// True for any binding method other than Default.
        /// </summary>
        public bool IsNotDefaultLayout
        {
            get
            {
                return BindingMethod.Is(BookBindingEnum.Method.Default) == false;
            }
        }
        public bool IsCategoryOfCustom
        {
            get
            {
                var method = BindingMethod;
                return method.CategoryOf(BookBindingEnum.Category.CustomLayout);
            }
        }
        /// <summary>
        /// Always the exact complement of IsCategoryOfCustom.
        /// </summary>
        public bool IsCategoryOfOther
        {
            get
            {
                var method = BindingMethod;
                return method.CategoryOf(BookBindingEnum.Category.CustomLayout) == false;
            }
        }
        public int SheetNo { get; set; }
        /// <summary>
        /// In collection layout with both faces shown, the back face gets a single space instead of
        /// its number. For sheet 3 the front shows "3" and the back shows " ". In every other
        /// combination both faces show the number.
        /// </summary>
        public string SheetNoName
        {
            get
            {
                if (StateManager.SheetLayout.Is(CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION) &&
                    StateManager.DisplayMode.Is(CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH) &&
                    FaceType.Is(CustomLayoutEnum.FACE_TYPE.BACK))
                {
                    return " ";
                }
                return this.SheetNo.ToString();
            }
        }
        public CustomLayoutEnum.FACE_TYPE FaceType
        {
            get { return Model.FaceType; }
        }
        /// <summary>
        /// Sheet 2 gives "2 - " followed by the localized face name from FaceTypeName.
        /// </summary>
        public string SheetFaceId
        {
            get { return String.Format("{0} - {1}", SheetNo, FaceTypeName); }
        }
        /// <summary>
        /// Only one face can be active, and only while both faces are displayed. Otherwise this is
        /// false for every face, whatever the manager's FaceType is.
        /// </summary>
        public bool IsActiveFace
        {
            get
            {
                if (StateManager.DisplayMode.IsNot(CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH))
                {
                    return false;
                }
                return StateManager.FaceType.Is(FaceType);
            }
        }
        private PageItemListVM PageItemList { get; set; }
        private MarkItemListVM MarkItemList { get; set; }
        public LayoutItemListVM LayoutItemList { get; private set; }

        private ILayoutItem _selectedLayoutItem;
        /// <summary>
        /// Single item that EditItem and EditPageItemOffset act on. It is kept separately from
        /// SelectedLayoutItemList, which only decides whether those commands are enabled.
        /// </summary>
        public ILayoutItem SelectedLayoutItem
        {
            get { return _selectedLayoutItem; }
            set
            {
                _selectedLayoutItem = value;
                this.OnPropertyChanged("SelectedLayoutItem");
            }
        }

        /// <summary>
        /// Starts at -1, meaning nothing is selected.
        /// </summary>
        private int _selectedLayoutItemIndex = -1;
        public int SelectedLayoutItemIndex
        {
            get { return _selectedLayoutItemIndex; }
            set
            {
                _selectedLayoutItemIndex = value;
                this.OnPropertyChanged("SelectedLayoutItemIndex");
            }
        }

        private IList _selectedLayoutItemList;
        /// <summary>
        /// Every selection-based command computes CanExecute from this list, so the setter
        /// refreshes them before announcing the change.
        /// </summary>
        public IList SelectedLayoutItemList
        {
            get { return _selectedLayoutItemList; }
            set
            {
                _selectedLayoutItemList = value;
                RaiseCanExecuteChanged();
                this.OnPropertyChanged("SelectedLayoutItemList");
            }
        }
        /// <summary>
        /// The command getters create their commands lazily, so this call also creates any command
        /// not yet built.
        /// </summary>
        private void RaiseCanExecuteChanged()
        {
            EditItemCommand.OnCanExecuteChanged();
            DeleteItemCommand.OnCanExecuteChanged();
            EditPageItemOffsetCommand.OnCanExecuteChanged();
            MoveTopCommand.OnCanExecuteChanged();
            MoveUpCommand.OnCanExecuteChanged();
            MoveDownCommand.OnCanExecuteChanged();
            MoveBottomCommand.OnCanExecuteChanged();
        }
        /// <summary>
        /// True for one or more selected items; null counts as no selection.
        /// </summary>
        private bool SelectedMany(IList list)
        {
            return list != null && list.Count >= 1;
        }
        /// <summary>
        /// True only for exactly one selected item; null counts as no selection.
        /// </summary>
        private bool SelectedOnlyOne(IList list)
        {
            return list != null && list.Count == 1;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The container lookups must run before SetEventHandler, which subscribes to
        /// BindingObserver. InitializeLayoutItemList must also run first, because SetEventHandler
        /// subscribes to the item lists it creates.
        /// </summary>
        public FaceVM(FaceModel model, int sheetNo, SheetDisplayStateManager stateMgr)
            : base(model)
        {
            this.SheetNo = sheetNo;
            StateManager = stateMgr;
            // The preview is registered under the face type's enum name, so front and back faces
            // get different instances.
            PaperPreview = ViewModelContainer.Current.Get(Model.FaceType.ToString()) as PaperPreviewVM;
            DisplayConfig = ViewModelContainer.Current.Get(FaceDisplayConfiguration.Name) as FaceDisplayConfiguration;
            BindingObserver = ViewModelContainer.Current.Get("BindingMethodObserver") as BookBindingObserver;

            InitializeLayoutItemList();

            SetEventHandler();
        }

        private void SetEventHandler()
        {
            // Every PropertyChanged raised by the object from
            // DependentPropertyAttribute.Initialize is re-raised under the same name. The
            // [DependentProperty] attributes below name the model properties each one follows.
            DependentPropertyAttribute.Initialize(this, Model).PropertyChanged += (s, e) => this.OnPropertyChanged(e.PropertyName);

            StateManager.OnActiveFaceChanged += (s, e) => this.OnPropertyChanged("IsActiveFace");
            StateManager.OnDisplayModeChanged += (s, e) => {
                this.OnPropertyChanged("IsActiveFace");
                this.OnPropertyChanged("CanDisplaySheetNo");
                this.OnPropertyChanged("SheetNoName");
            };
            StateManager.OnSheetLayoutChanged += (s, e) => {
                this.OnPropertyChanged("CanDisplaySheetNo");
                this.OnPropertyChanged("SheetNoName");
            };
            // A change in the number of relative pages rebuilds the layout list from scratch
            // rather than patching it.
            Model.OnNumberOfRelativePageChanged += OnPageItemStateChangeHandler;
            PageItemList.ItemAddedEventHandler += (s, e) => AddLayoutItem(e.Items);
            // Marks added before their sizes are known are skipped here; MarkSizeLoaded inserts
            // them once the sizes arrive.
            MarkItemList.ItemAddedEventHandler += (s, e) =>
            {
                if (MarkItemList.MarkSizeLoaded)
                {
                    AddLayoutItem(e.Items);
                }
            };
            BindingObserver.OnBindingMethodChanged += new EventHandler<BindingMethodChangedEventArgs>(OnBindingMethodChanged);
        }

        /// <summary>
        /// The initial list holds all non-deleted pages followed by all non-deleted marks, in each
        /// list's own order. ToList takes a snapshot, so later additions to either list reach
        /// LayoutItemList only through AddLayoutItem or MarkSizeLoaded.
        /// </summary>
        private void InitializeLayoutItemList()
        {
            PageItemList = new PageItemListVM(Model.PageItemList);
            // The callback lets MarkItemListVM run MarkSizeLoaded after the mark sizes are loaded.
            MarkItemList = new MarkItemListVM(Model.MarkItemList, () => this.MarkSizeLoaded());

            List<ILayoutItem> items = new List<ILayoutItem>();
            items.AddRange(PageItemList.Cast<ILayoutItem>().Where(p => p.Deleted == false).ToList());
            items.AddRange(MarkItemList.Cast<ILayoutItem>().Where(m => m.Deleted == false).ToList());
            LayoutItemList = new LayoutItemListVM(items);

        }

        /// <summary>
        /// An empty input returns early, without touching the list or raising IsLayoutItemEmpty.
        /// updateZOrder is passed through to LayoutItemList.AddItems.
        /// </summary>
        private void AddLayoutItem(IList list, bool updateZOrder = true)
        {
            var items = list.Cast<ILayoutItem>();
            if (items == null || items.Any() == false) return;
            LayoutItemList.AddItems(items.ToList(), updateZOrder);
            this.OnPropertyChanged("IsLayoutItemEmpty");
        }

        /// <summary>
        /// Clears the whole list, then adds back only the non-deleted page items in ascending
        /// IndexZ. It passes updateZOrder false, so their existing IndexZ values are kept.
        /// </summary>
        private void OnPageItemStateChangeHandler(object sender, EventArgs args)
        {
            LayoutItemList.Clear();
            List<PageItemVM> items = PageItemList.Where(p => p.Deleted == false).OrderBy(l => l.IndexZ).ToList();
            AddLayoutItem(items, false);
        }

        /// <summary>
        /// Every property that depends on the binding method is refreshed, and so are the move
        /// commands, whose CanExecute checks CanExecuteByBindingMethod.
        /// </summary>
        private void OnBindingMethodChanged(object sender, BindingMethodChangedEventArgs e)
        {
            this.OnPropertyChanged("BindingMethod");
            this.OnPropertyChanged("IsCategoryOfOther");
            this.OnPropertyChanged("IsCategoryOfCustom");
            this.OnPropertyChanged("PageMarkEditTitle");
            this.OnPropertyChanged("IsNotDefaultLayout");
            RaiseCanExecuteChanged();
        }

        #endregion

        #region Item Dialog

        /// <summary>
        /// Each command is created on first access and reused afterwards.
        /// </summary>
        private DelegateCommand _addNewPageCommand;
        public DelegateCommand AddNewPageCommand
        {
            get { return _addNewPageCommand ?? (_addNewPageCommand = new DelegateCommand(Model.AddNewPage)); }
        }
        private DelegateCommand _addNewMarkCommand;
        public DelegateCommand AddNewMarkCommand
        {
            get { return _addNewMarkCommand ?? (_addNewMarkCommand = new DelegateCommand(Model.AddNewMark)); }
        }

        /// <summary>
        /// Casts to the view model type that matches ItemType and passes its model to the FaceModel
        /// editor. Item types other than PAGE and MARK are ignored.
        /// </summary>
        public void EditItem(ILayoutItem item)
        {
            if (item == null) return;
            switch (item.ItemType)
            {
                case CustomLayoutEnum.LAYOUT_ITEM_TYPE.PAGE:
                    {
                        var vm = item as PageItemVM;
                        Model.EditPage(vm.Model);
                    }
                    break;
                case CustomLayoutEnum.LAYOUT_ITEM_TYPE.MARK:
                    {
                        var vm = item as MarkItemVM;
                        Model.EditMark(vm.Model);
                    }
                    break;
            }
        }

        /// <summary>
        /// Enabled only when exactly one item is in the list selection, but it edits
        /// SelectedLayoutItem, so the two selections are expected to agree.
        /// </summary>
        private DelegateCommand _editItemCommand;
        public DelegateCommand EditItemCommand
        {
            get
            {
                return _editItemCommand ?? (_editItemCommand = new DelegateCommand(
                           () => EditItem(SelectedLayoutItem),
                           () => SelectedOnlyOne(SelectedLayoutItemList)));
            }
        }

        /// <summary>
        /// The selected items are removed from the view list first, and then the model is told.
        /// DeleteItem takes no arguments, so the model does not receive the deleted items from
        /// here. Enabled when one or more items are selected.
        /// </summary>
        private DelegateCommand _deleteItemCommand;
        public DelegateCommand DeleteItemCommand
        {
            get
            {
                return _deleteItemCommand ?? (_deleteItemCommand = new DelegateCommand(() =>
                    {
                        LayoutItemList.DeleteItems(SelectedLayoutItemList.Cast<ILayoutItem>().ToList());
                        Model.DeleteItem();
                        this.OnPropertyChanged("IsLayoutItemEmpty");
                        RaiseCanExecuteChanged();
                    }, () => SelectedMany(SelectedLayoutItemList)));
            }
        }

        private DelegateCommand _editPrintableAreaCommand;
        public DelegateCommand EditPrintableAreaCommand
        {
            get { return _editPrintableAreaCommand ?? (_editPrintableAreaCommand = new DelegateCommand(Model.EditPrintableArea)); }
        }

        /// <summary>
        /// Passes the ItemNo of SelectedLayoutItem alone, even though it is enabled for any
        /// selection of one or more.
        /// </summary>
        private DelegateCommand _editPageItemOffsetCommand;
        public DelegateCommand EditPageItemOffsetCommand
        {
            get { return _editPageItemOffsetCommand ?? (_editPageItemOffsetCommand = new DelegateCommand(
                () => Model.EditPageItemOffset(SelectedLayoutItem.ItemNo),
                () => SelectedMany(SelectedLayoutItemList)));}
        }

        #endregion

        #region Layout Item Move

        /// <summary>
        /// The empty default handler lets MoveItem raise the event without checking for
        /// subscribers.
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnLayoutItemOrderChanged = (a, b) => { };

        /// <summary>
        /// False when the binding method forbids reordering, when nothing is selected, when the
        /// list is empty, or when the selection already holds the front-most item. With the list
        /// [A, B, C], selecting [B] gives true and selecting [A, C] gives false.
        /// </summary>
        private bool CanMoveFoward(IList selectedItems)
        {
            if (CanExecuteByBindingMethod() == false)
            {
                return false;
            }
            if (selectedItems == null)
            {
                return false;
            }
            var fowardMost = LayoutItemList.FirstOrDefault();
            if (fowardMost == null)
            {
                return false;
            }
            var items = selectedItems.Cast<ILayoutItem>();
            return items.Contains(fowardMost) == false;
        }

        /// <summary>
        /// Mirror of CanMoveFoward that checks the last item. With the list [A, B, C], selecting
        /// [B] gives true and selecting [C] gives false.
        /// </summary>
        private bool CanMoveBackward(IList selectedItems)
        {
            if (CanExecuteByBindingMethod() == false)
            {
                return false;
            }
            if (selectedItems == null)
            {
                return false;
            }
            var backMost = LayoutItemList.LastOrDefault();
            if (backMost == null)
            {
                return false;
            }
            var items = selectedItems.Cast<ILayoutItem>();
            return items.Contains(backMost) == false;
        }

        /// <summary>
        /// Reordering is allowed only for the SaddleStitch, CutStack and Custom binding methods.
        /// </summary>
        private bool CanExecuteByBindingMethod()
        {
            var method = BindingMethod;
            switch (method)
            {
                case BookBindingEnum.Method.SaddleStitch:
                case BookBindingEnum.Method.CutStack:
                case BookBindingEnum.Method.Custom:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The selection is copied to a list before moving, so the moved set stays fixed while
        /// LayoutItemList changes order. For an empty selection, the list and the model are still
        /// called, but the selection is not changed and no event is raised.
        /// </summary>
        private void MoveItem(IList items, CustomLayoutEnum.ITEM_ARRANGE type)
        {

            if (items == null) return;
            var make = items.Cast<ILayoutItem>().ToList();
            LayoutItemList.MoveItem(make, type);
            Model.MoveItem();
            var first = make.FirstOrDefault();
            if (first == null)
            {
                return;
            }
            // The first moved item becomes the selection before subscribers hear about the new
            // order.
            SelectedLayoutItem = first;
            this.OnLayoutItemOrderChanged(this, new LayoutItemOrderChangedEventArgs() { MovedItemd = make  });
        }

        private DelegateCommand _moveTopCommand;
        public DelegateCommand MoveTopCommand
        {
            get
            {
                return _moveTopCommand ?? (_moveTopCommand = new DelegateCommand(
                           () => MoveItem(SelectedLayoutItemList, CustomLayoutEnum.ITEM_ARRANGE.TOP),
                           () => CanMoveFoward(SelectedLayoutItemList)));
            }
        }

        private DelegateCommand _moveUpCommand;
        public DelegateCommand MoveUpCommand
        {
            get
            {
                return _moveUpCommand ?? (_moveUpCommand = new DelegateCommand(
                           () => MoveItem(SelectedLayoutItemList, CustomLayoutEnum.ITEM_ARRANGE.UP),
                           () => CanMoveFoward(SelectedLayoutItemList)));
            }
        }

        private DelegateCommand _moveDownCommand;
        public DelegateCommand MoveDownCommand
        {
            get
            {
                return _moveDownCommand ?? (_moveDownCommand = new DelegateCommand(
                           () => MoveItem(SelectedLayoutItemList, CustomLayoutEnum.ITEM_ARRANGE.DOWN),
                           () => CanMoveBackward(SelectedLayoutItemList)));
            }
        }

        private DelegateCommand _moveBottomCommand;
        public DelegateCommand MoveBottomCommand
        {
            get
            {
                return _moveBottomCommand ?? (_moveBottomCommand = new DelegateCommand(
                           () => MoveItem(SelectedLayoutItemList, CustomLayoutEnum.ITEM_ARRANGE.BOTTOM),
                           () => CanMoveBackward(SelectedLayoutItemList)));
            }
        }

        #endregion

        #region Sheet Face

        /// <summary>
        /// Single layout never shows the number. With one face displayed the number is always
        /// shown. With both faces displayed it is shown only for FRONT and BACK face types.
        /// </summary>
        public bool CanDisplaySheetNo
        {
            get
            {
                if (StateManager.SheetLayout.Is(CustomLayoutEnum.SHEET_VIEW_LAYOUT.SINGLE))
                {
                    return false;
                }
                if (StateManager.DisplayMode.IsNot(CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH))
                {
                    return true;
                }
                if (FaceType.Is(CustomLayoutEnum.FACE_TYPE.FRONT) ||
                    FaceType.Is(CustomLayoutEnum.FACE_TYPE.BACK))
                {
                    // 両面表示
                    return true;
                }
                return false;
            }
        }

        public string FaceTypeName
        {
            get { return EnumUtility.GetString(FaceType); }
        }

        public uint SheetHeight
        {
            get { return Model.SheetHeight; }
        }

        public uint SheetWidth
        {
            get { return Model.SheetWidth; }
        }

        /// <summary>
        /// Fixed offset of the sheet inside the imposition area, in the same units as SheetWidth
        /// and SheetHeight.
        /// </summary>
        public int SheetOffsetX
        {
            get { return 57600; }
        }

        public int SheetOffsetY
        {
            get { return 14400; }
        }

        /// <summary>
        /// Adds twice SheetOffsetY to the sheet height, so a SheetHeight of 100000 gives 128800. In
        /// an unchecked context, a SheetHeight above int.MaxValue turns negative after the cast.
        /// </summary>
        [DependentProperty("SheetHeight")]
        public int ImpositionAreaHeight
        {
            get { return (int)SheetHeight + 28800; }
        }

        /// <summary>
        /// Adds twice SheetOffsetX to the sheet width, so a SheetWidth of 200000 gives 315200.
        /// </summary>
        [DependentProperty("SheetWidth")]
        public int ImpositionAreaWidth
        {
            get { return (int)SheetWidth + 115200; }
        }

        /// <summary>
        /// A new geometry is built on each get. It starts at the origin and covers the full
        /// imposition area, including both offsets on each side.
        /// </summary>
        [DependentProperty("SheetHeight")]
        [DependentProperty("SheetWidth")]
        public RectangleGeometry ImpositionAreaRect
        {
            get
            {
                return new RectangleGeometry()
                {
                    RadiusX = 0.0d,
                    RadiusY = 0.0d,
                    Rect = new Rect(0.0d, 0.0d, ImpositionAreaWidth, ImpositionAreaHeight)
                };
            }
        }

        /// <summary>
        /// Raised by hand after each add, delete and mark insertion, because it has no
        /// DependentProperty link.
        /// </summary>
        public bool IsLayoutItemEmpty
        {
            get { return LayoutItemList.Any() == false; }
        }

        /// <summary>
        /// All four clip values are re-announced whenever the model's PrintableArea changes.
        /// </summary>
        [DependentProperty("PrintableArea")]
        public int ClipX { get { return Model.ClipX; } }
        [DependentProperty("PrintableArea")]
        public int ClipY { get { return Model.ClipY; } }
        [DependentProperty("PrintableArea")]
        public int ClipHeight { get { return Model.ClipHeight; } }
        [DependentProperty("PrintableArea")]
        public int ClipWidth { get { return Model.ClipWidth; } }

        public PaperPreviewVM PaperPreview { get; private set; }

        #endregion

        #region About Printable Area.
        
        /// <summary>
        /// The two checks are independent. In collection layout with both faces shown, the sheet
        /// number is announced first and the active face second.
        /// </summary>
        private void ActivateSheetFace()
        {
            if (StateManager.SheetLayout.Is(CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION))
            {
                StateManager.NotifyCurrentSheetNoChanged(SheetNo);
            }
            if (StateManager.DisplayMode.Is(CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH))
            {
                StateManager.NotifyActivateFaceChanged(FaceType);
            }
        }

        private DelegateCommand _activateSheetFaceCommand;
        public DelegateCommand ActivateSheetFaceCommand
        {
            get { return _activateSheetFaceCommand ?? (_activateSheetFaceCommand = new DelegateCommand(ActivateSheetFace)); }
        }

        /// <summary>
        /// Accepts any object. Page items are tried first, then mark items; anything else, or null,
        /// does nothing.
        /// </summary>
        public void UpdateItemOffset(object item, int moveX, int moveY)
        {
            if (item == null) return;
            var page = item as PageItemVM;
            if (page != null)
            {
                Model.UpdatePageItemOffset(page.Model, moveX, moveY);
                return;
            }
            var mark = item as MarkItemVM;
            if (mark != null)
            {
                Model.UpdateMarkItemOffset(mark.Model, moveX, moveY);
            }
        }

        /// <summary>
        /// Each non-deleted mark not yet listed is inserted before the first item whose IndexZ is
        /// lower, which keeps the list in descending IndexZ. With IndexZ values [5, 3, 1], a mark
        /// with IndexZ 4 lands at index 1, giving [5, 4, 3, 1]. A mark with IndexZ 0 finds no lower
        /// item and is appended at the end.
        /// </summary>
        private void MarkSizeLoaded()
        {
            foreach (var mark in MarkItemList.Cast<ILayoutItem>().Where(m => m.Deleted == false && LayoutItemList.Contains(m) == false))
            {
                // Count is read again for each mark, because earlier insertions in this loop grow
                // the list.
                int count = LayoutItemList.Count;
                int insertIndex = count;
                for (int i = 0; i < count; i++)
                {
                    if (LayoutItemList[i].IndexZ < mark.IndexZ)
                    {
                        insertIndex = i;
                        break;
                    }
                }
                LayoutItemList.Insert(insertIndex, mark);
            }
            this.OnPropertyChanged("IsLayoutItemEmpty");
        }
        #endregion
        #region About PhysicalPreview.

        private PhysicalPagePreviewModel _physicalPreview;

        /// <summary>
        /// The lazily built default uses an empty page dictionary, no logical items and a collapsed
        /// preview. It does not get the offsets and size limits that the setter applies.
        /// </summary>
        public PhysicalPagePreviewModel PhysicalPreview
        {
            get
            {
                return _physicalPreview ?? (_physicalPreview = new PhysicalPagePreviewModel(PhysicalPageDefaultDict,
                    (LogicalImageItemList)null,
                    0,
                    Visibility.Collapsed,
                    CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.INVALID));
            }
            // The value must not be null, because the setter writes the sheet offsets and area
            // sizes into it at once. Resizing is disabled and pages show their numbers. The area
            // sizes are re-announced so the view matches the new limits.
            set
            {
                _physicalPreview = value;
                _physicalPreview.SheetOffsetX = SheetOffsetX;
                _physicalPreview.SheetOffsetY = SheetOffsetY;
                _physicalPreview.MaxHeight = ImpositionAreaHeight;
                _physicalPreview.MaxWidth = ImpositionAreaWidth;
                _physicalPreview.SizeChangeEnable = false;
                _physicalPreview.PageDisplayMode = DISPLAY_MODE.PAGE_NUMBER;
                this.OnPropertyChanged("PhysicalPreview");
                this.OnPropertyChanged("ImpositionAreaHeight");
                this.OnPropertyChanged("ImpositionAreaWidth");
            }
        }

        /// <summary>
        /// A fresh dictionary is built on every call, so callers can change their copy without
        /// affecting others. All numeric entries start at 0, flags at false, the paper size at
        /// INVALID, and the logical item array empty.
        /// </summary>
        public static PropDict PhysicalPageDefaultDict
        {
            get
            {
                var dict = new PropDict();
                dict.Add("PageNo", 0);
                dict.Add("PageNoWithBlankSheet", 0);
                dict.Add("Side", 0);
                dict.Add("Width", 0);
                dict.Add("Height", 0);
                dict.Add("Angle", 0);
                dict.Add("IsBlankSheet", false);
                dict.Add("IsExceptionPage", false);
                dict.Add("HasBlankSheetBefore", false);
                dict.Add("HasBlankSheetAfter", false);
                dict.Add("PageNumber", 0);
                dict.Add("Printing", 0);
                dict.Add("PaperSizeType", CommonInfoEnum.COMM_MEDIA_SIZE.INVALID);
                var logicalItemArray = new PropArray();
                dict.Add("LogicalItemArray", logicalItemArray);
                return dict;
            }
        }
        #endregion About PhysicalPreview.
	}
}
