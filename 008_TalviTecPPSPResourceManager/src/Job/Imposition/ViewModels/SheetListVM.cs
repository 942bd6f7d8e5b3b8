/*
 * Mirrors a sheet model list as SheetVM wrappers, tracks the current sheet by a zero-based index,
 * and offers first, previous, next and last navigation commands plus a toggle between single-sheet
 * and collection layouts. Changes to the model collection patch or rebuild the wrapper list and
 * then re-clamp the current index. Sheet-number changes from the shared SheetDisplayStateManager
 * and binding-method changes from the observer feed back into the same state. Navigation and the
 * layout toggle are enabled only while the binding method is Custom. Every index change raises
 * CurrentSheetStateChanged, and every collection change raises SheetCollectionStateChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework.Views;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class SheetListVM : ViewModelBase
    {
        /// <summary>
        /// Source list for the wrappers; ViewModelCollection is built from it in enumeration order
        /// and then kept in step by SheetModelCollectionChanged.
        /// </summary>
        private readonly SheetListModel _sheetListModel;
        /// <summary>
        /// Zero-based. MoveToSheet clamps it into 0..TotalSheetCount-1, or to 0 when there are no
        /// sheets. The public CurrentSheetIndex setter stores any value unchecked.
        /// </summary>
        private int currentSheetIndex;

        /// <summary>
        /// Order matters here: the index is set while ViewModelCollection is still null, and the
        /// wrappers are built before handlers are attached, so the initial fill raises no
        /// notifications.
        /// </summary>
        public SheetListVM(SheetListModel listModel, SheetDisplayStateManager stateMgr)
        {
            // ViewModelCollection is still null at this point, so the setter only stores 0 and
            // raises nothing.
            CurrentSheetIndex = 0;  // 0 is default index value.

            _sheetListModel = listModel;

            StateManager = stateMgr;
            // A BookBindingObserver must already be registered under this key, because
            // SetEventHandler subscribes to it and BindingMethod reads from it.
            BindingObserver = ViewModelContainer.Current.Get("BindingMethodObserver") as BookBindingObserver;

            ViewModelCollection = new System.Collections.ObjectModel.ObservableCollection<SheetVM>();
            InitializeViewModelCollection();

            SetEventHandler();
        }

        private void SetEventHandler()
        {
            _sheetListModel.CollectionChanged += SheetModelCollectionChanged;
            // Goes through the CurrentSheetNo setter, so an out-of-range number from the state
            // manager shows the warning instead of moving.
            StateManager.OnCurrentSheetNoChanged += (s, e) => { CurrentSheetNo = e.SheetNo; };
            BindingObserver.OnBindingMethodChanged += OnBindingMethodChanged;
        }

        /// <summary>
        /// Leaving the collection layout and refreshing every command's enabled state are needed
        /// because both navigation and the layout toggle depend on the binding method being Custom.
        /// </summary>
        private void OnBindingMethodChanged(object sender, BindingMethodChangedEventArgs e)
        {
            OnPropertyChanged("BindingMethod");

            // Toggling from COLLECTION always yields SINGLE, so a binding-method change never
            // leaves the list view open.
            if (SheetViewLayout.Is(CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION))
            {
                ChangeSheetViewLayout();
            }

            RaiseCanExecuteChanged();
            SheetListViewCommand.OnCanExecuteChanged();
        }

        #region "Properties"

        private SheetDisplayStateManager StateManager { get; set; }
        private BookBindingObserver BindingObserver { get; set; }

        /// <summary>
        /// 製本の方式
        /// </summary>
        public BookBindingEnum.Method BindingMethod
        {
            get
            {
                return BindingObserver.BindingMethod;
            }
        }

        /// <summary>
        /// 現在のシートViewModel コレクションを初期化する。
        /// </summary>
        private void InitializeViewModelCollection()
        {
            ViewModelCollection.Clear();

            foreach (var viewModel in _sheetListModel.Select(model => new SheetVM(model, StateManager)))
            {
                ViewModelCollection.Add(viewModel);
            }
        }

        /// <summary>
        /// Model の CollectionChanged イベントのハンドラです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SheetModelCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only the first item of NewItems or OldItems is handled. Move and Replace skip the
            // switch and go straight to the notifications below.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        // New wrappers are always appended at the end, whatever the starting index
                        // of the change.
                        var newItem = (SheetModel)e.NewItems[0];
                        var viewModel = new SheetVM(newItem, StateManager);
                        ViewModelCollection.Add(viewModel);
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    {
                        var removedItem = (SheetModel)e.OldItems[0];
                        var preIndex = currentSheetIndex;

                        // Matches by SheetNo, so SingleOrDefault requires at most one wrapper per
                        // sheet number.
                        var removedViewModel = ViewModelCollection.SingleOrDefault(vm => vm.SheetNo == removedItem.SheetNo);
                        if (removedViewModel != null)
                        {
                            ViewModelCollection.Remove(removedViewModel);
                        }

                        // If the current sheet is at or after the removed position, the view jumps
                        // to that position. Example: current index 4 and removed SheetNo 3 give
                        // index 2. Current index 1 with removed SheetNo 5 stays at 1.
                        if (preIndex >= removedItem.SheetNo - 1)
                        {
                            preIndex = removedItem.SheetNo - 1;
                        }

                        // MoveToSheet clamps the result, so removing the last sheet while it is
                        // current lands on the new last sheet.
                        MoveToSheet(preIndex);
                    }
                    break;

                case NotifyCollectionChangedAction.Reset:
                    {
                        // Rebuilds everything, then re-clamps the old index against the new count.
                        InitializeViewModelCollection();
                        MoveToSheet(this.CurrentSheetIndex);
                    }
                    break;
            }

            // Runs for every action, so listeners refresh even when no wrapper was changed.
            NotifyEvent(SheetCollectionStateChanged);

            RaiseCanExecuteChanged();
            OnPropertyChanged(CallerHelper.GetPropertyName(() => CurrentSheetNo));
            OnPropertyChanged(CallerHelper.GetPropertyName(() => TotalSheetCount));
            OnPropertyChanged(CallerHelper.GetPropertyName(() => FormattedTotalSheetCount));
            OnPropertyChanged(CallerHelper.GetPropertyName(() => ViewModelCollection));
        }

        /// <summary>
        /// View model のコレクションを返す。初期化には InitializeViewModelCollection メソッドを使用すること。
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<SheetVM> ViewModelCollection { get; private set; }

        /// <summary>
        /// カレントのシート(currentSheetIndex で指示している)を返す。
        /// </summary>
        public SheetVM CurrentSheet
        {
            get
            {
                // Returns null for an empty list. Otherwise it relies on the index having been
                // clamped into range.
                if (ViewModelCollection.Any() == false)
                {
                    return null;
                }
                return ViewModelCollection[this.CurrentSheetIndex];
            }
        }

        /// <summary>
        /// カレントシートの番号。
        /// </summary>
        public int CurrentSheetNo
        {
            get
            {
                // One-based view of the index, for display and entry.
                return CurrentSheetIndex + 1;
            }

            set
            {
                // Example: with 5 sheets, entering 7 gives index 6, which is out of range. After
                // the warning is confirmed, the current index is set again so bound controls
                // revert to the current number.
                var index = value - 1;
                if (OutOfRange(index))
                {
                    AsyncMessageViewBase.NotifyEventHandler confirmHandler = (s, e) => { MoveToSheet(currentSheetIndex); };
                    AsyncMessage.ShowWarningMessage(confirmHandler, 1, "imposition_sheet_number_outside_range_error");
                }
                else
                {
                    MoveToSheet(index);
                }
            }
        }

        /// <summary>
        /// カレントシートのインデックス
        /// </summary>
        public int CurrentSheetIndex
        {
            get
            {
                return currentSheetIndex;
            }
            set
            {
                currentSheetIndex = value;
                // Notifications are skipped when there are no wrappers. SelectedSheetIndex and
                // CurrentSheetNo are raised too because both are derived from this field.
                if ((ViewModelCollection != null) && ViewModelCollection.Any())
                {
                    OnPropertyChanged("CurrentSheetIndex");
                    OnPropertyChanged("SelectedSheetIndex");
                    OnPropertyChanged("CurrentSheetNo");
                    NotifyEvent(CurrentSheetStateChanged);
                }
            }
        }

        /// <summary>
        /// Selected item of List view.
        /// </summary>
        public int SelectedSheetIndex
        {
            get
            {
                return currentSheetIndex;
            }
            set
            {
                // Goes through MoveToSheet, so a list view that clears its selection with -1 is
                // clamped to 0.
                MoveToSheet(value);
            }
        }

        /// <summary>
        /// シート数。
        /// </summary>
        public int TotalSheetCount
        {
            get
            {
                return ViewModelCollection.Count;
            }
        }

        /// <summary>
        /// フォーマットが適用されたシート数。
        /// </summary>
        public string FormattedTotalSheetCount
        {
            get
            {
                // ツールバーとステータスバーで再利用しているため、ローカライズ対応。
                return string.Format(Foundation.Resources.Messages.ApplicationStrings.Imposition_sheet_total_count, TotalSheetCount);
            }
        }
        #endregion //"Properties"

        #region "Sheet move commands"
        /// <summary>
        /// The four move methods are the execute delegates of the navigation commands below, and
        /// each one delegates to MoveToSheet.
        /// </summary>
        private void MoveToFirstSheet()
        {
            MoveToSheet(0);
        }

        private void MoveToLastSheet()
        {
            MoveToSheet(this.TotalSheetCount - 1);
        }

        private void MoveToNextSheet()
        {
            MoveToSheet(this.CurrentSheetIndex + 1);
        }

        private void MoveToPreviousSheet()
        {
            MoveToSheet(this.CurrentSheetIndex - 1);
        }

        /// <summary>
        /// Move to the specified sheet.
        /// </summary>
        /// <param name="index">The index of the specified sheet. It will be adjusted if it is out of range.</param>
        private void MoveToSheet(int index)
        {
            // With 0 sheets, AdjustIndex first turns any index into -1 and then into 0.
            if (OutOfRange(index))
            {
                AdjustIndex(ref index);
            }

            this.CurrentSheetIndex = index;
            RaiseCanExecuteChanged();
        }

        /// <summary>
        /// 有効なindex 範囲かを判定。
        /// </summary>
        /// <param name="index"></param>
        /// <returns>範囲外の場合は、true</returns>
        private bool OutOfRange(int index)
        {
            return (index < 0) || (index >= TotalSheetCount);
        }

        /// <summary>
        /// The upper bound is checked first, so the lower-bound check can still lift the -1 from an
        /// empty list to 0.
        /// </summary>
        private void AdjustIndex(ref int index)
        {
            if (index >= TotalSheetCount)
            {
                index = TotalSheetCount - 1;
            }

            if (index < 0)
            {
                index = 0;
            }
        }

        /// <summary>
        /// Guards MoveToFirstCommand and MoveToPreviousCommand: true only for Custom binding, more
        /// than one sheet, and a current sheet that is not the first.
        /// </summary>
        private bool CanMoveForward()
        {
            if (BindingMethod.IsNot(BookBindingEnum.Method.Custom))
            {
                return false;
            }

            return (TotalSheetCount > 1) && (this.CurrentSheetIndex > 0);
        }

        /// <summary>
        /// Guards MoveToNextCommand and MoveToLastCommand: true only for Custom binding, more than
        /// one sheet, and a current sheet that is not the last.
        /// </summary>
        private bool CanMoveBackward()
        {
            if (BindingMethod.IsNot(BookBindingEnum.Method.Custom))
            {
                return false;
            }
            return (TotalSheetCount > 1) && (this.CurrentSheetIndex < (TotalSheetCount - 1));
        }

        private DelegateCommand _moveToFirstCommand;
        private DelegateCommand _moveToPreviousCommand;
        private DelegateCommand _moveToNextCommand;
        private DelegateCommand _moveToLastCommand;

        public DelegateCommand MoveToFirstCommand
        {
            get
            {
                // Each command is created lazily on first access and then reused, so bindings and
                // RaiseCanExecuteChanged always see the same instance.
                return _moveToFirstCommand ?? (_moveToFirstCommand = new DelegateCommand(MoveToFirstSheet, CanMoveForward));
            }
        }

        public DelegateCommand MoveToPreviousCommand
        {
            get
            {
                return _moveToPreviousCommand ?? (_moveToPreviousCommand = new DelegateCommand(MoveToPreviousSheet, CanMoveForward));
            }
        }

        public DelegateCommand MoveToNextCommand
        {
            get
            {
                return _moveToNextCommand ?? (_moveToNextCommand = new DelegateCommand(MoveToNextSheet, CanMoveBackward));
            }
        }

        public DelegateCommand MoveToLastCommand
        {
            get
            {
                return _moveToLastCommand ?? (_moveToLastCommand = new DelegateCommand(MoveToLastSheet, CanMoveBackward));
            }
        }

        /// <summary>
        /// Must run after any change to the index, the count or the binding method, because all
        /// four guards read these values.
        /// </summary>
        private void RaiseCanExecuteChanged()
        {
            this.MoveToFirstCommand.OnCanExecuteChanged();
            this.MoveToPreviousCommand.OnCanExecuteChanged();
            this.MoveToNextCommand.OnCanExecuteChanged();
            this.MoveToLastCommand.OnCanExecuteChanged();
        }
        #endregion //"Sheet move commands"

        #region "View mode commands"
        public CustomLayoutEnum.SHEET_VIEW_LAYOUT SheetViewLayout { get; private set; }

        /// <summary>
        /// シートのリストの表示の切り替え。
        /// </summary>
        private void ChangeSheetViewLayout()
        {
            // Any value other than COLLECTION, including an unlisted one, switches to COLLECTION.
            switch (SheetViewLayout)
            {
                case CustomLayoutEnum.SHEET_VIEW_LAYOUT.SINGLE:
                default:
                    SheetViewLayout = CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION;
                    break;

                case CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION:
                    SheetViewLayout = CustomLayoutEnum.SHEET_VIEW_LAYOUT.SINGLE;
                    break;
            }

            // Tells the shared state manager about the new layout so other views can follow it.
            this.StateManager.NotifySheetLayoutChanged(SheetViewLayout);

            OnPropertyChanged("IsSingleSheetView");
            OnPropertyChanged("IsSheetCollectionView");
        }

        /// <summary>
        /// レイアウトの表示が単一シートか否かを返す。
        /// </summary>
        public bool IsSingleSheetView
        {
            get
            {
                return SheetViewLayout.Is(CustomLayoutEnum.SHEET_VIEW_LAYOUT.SINGLE);
            }
        }

        /// <summary>
        /// レイアウトの表示がシート一覧か否かを返す。
        /// </summary>
        public bool IsSheetCollectionView
        {
            get
            {
                return SheetViewLayout.Is(CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION);
            }
        }

        private DelegateCommand _sheetListViewCommand;

        /// <summary>
        /// シートのリストの表示の切り替えコマンド
        /// </summary>
        public DelegateCommand SheetListViewCommand
        {
            get
            {
                // Enabled only for Custom binding; OnBindingMethodChanged refreshes it when the
                // method changes.
                return _sheetListViewCommand ??
                    (_sheetListViewCommand = new DelegateCommand(ChangeSheetViewLayout, () => BindingMethod.Is(BookBindingEnum.Method.Custom)));
            }
        }
        #endregion //"View mode commands"

        #region "Events"
        public event EventHandler CurrentSheetStateChanged;
        public event EventHandler SheetCollectionStateChanged;

        /// <summary>
        /// The handler is passed in as a parameter, so the null check and the call use the same
        /// delegate.
        /// </summary>
        private void NotifyEvent(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }
        #endregion //"Events"

        public bool IsCategoryOfCustom
        {
            get { return this.BindingMethod.CategoryOf(BookBindingEnum.Category.CustomLayout); }
        }

        /// <summary>
        /// Only the first sheet receives the physical page preview; an empty list does nothing.
        /// </summary>
        public void SetupPhysicalPagePreview(ObservableCollection<PhysicalPagePreviewModel> pages)
        {
            if (this.ViewModelCollection.Count > 0)
            {
                this.ViewModelCollection[0].SetupPhysicalPagePreview(pages);
            }
        }
    }
}
