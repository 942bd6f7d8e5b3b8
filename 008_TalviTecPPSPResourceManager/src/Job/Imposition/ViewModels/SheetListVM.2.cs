/*
 * Keeps an observable list of SheetVM objects in step with a SheetListModel and tracks which sheet
 * is current. It exposes a 0-based index, a 1-based sheet number and paging commands for binding.
 * Every navigation path funnels into MoveToSheet, which clamps the index and refreshes command
 * states. Changes to the model collection rebuild or patch the list and then re-clamp the current
 * index. The binding method from the shared BookBindingObserver gates the paging commands and the
 * single/collection layout toggle, and layout changes are pushed to the SheetDisplayStateManager.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class SheetListVM : ViewModelBase
    {
        /// <summary>
        /// Source collection; its CollectionChanged events drive the incremental updates to
        /// ViewModelCollection.
        /// </summary>
        private readonly SheetListModel _sheetListModel;
        /// <summary>
        /// 0-based position into ViewModelCollection, shared by CurrentSheetIndex and
        /// SelectedSheetIndex.
        /// </summary>
        int currentSheetIndex;

        private DelegateCommand _moveToFirstCommand;
        private DelegateCommand _moveToPreviousCommand;
        private DelegateCommand _moveToNextCommand;
        private DelegateCommand _moveToLastCommand;
        DelegateCommand _sheetListViewCommand;

        public SheetListVM(SheetListModel listModel, SheetDisplayStateManager stateMgr)
        {
            // ViewModelCollection is still null here, so the setter stores 0 without raising any
            // notification.
            this.CurrentSheetIndex = 0;

            _sheetListModel = listModel;

            // The state manager must be set before the collection is built, because each SheetVM
            // is created with it.
            this.StateManager = stateMgr;
            this.BindingObserver = ViewModelContainer.Current.Get("BindingMethodObserver") as BookBindingObserver;

            this.ViewModelCollection = new ObservableCollection<SheetVM>();

            this.InitializeViewModelCollection();
            // Subscriptions come after the initial fill; from here on the list follows the model
            // through SheetModelCollectionChanged.
            this.SetEventHandler();
        }

        void SetEventHandler()
        {
            _sheetListModel.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(SheetModelCollectionChanged);

            // Sheet numbers announced by the state manager go through the CurrentSheetNo setter,
            // so an out-of-range number shows the warning instead of moving.
            this.StateManager.OnCurrentSheetNoChanged += (s, e) => this.CurrentSheetNo = e.SheetNo;

            this.BindingObserver.OnBindingMethodChanged += OnBindingMethodChanged;
        }

        /// <summary>
        /// Refreshes every binding that depends on the binding method. If the collection layout is
        /// showing, ChangeSheetViewLayout flips it back to single. Command states are re-evaluated
        /// because all of them check the method.
        /// </summary>
        void OnBindingMethodChanged(object sender, BindingMethodChangedEventArgs e)
        {
            this.OnPropertyChanged("BindingMethod");
            this.OnPropertyChanged("IsCategoryOfCustom");
            this.OnPropertyChanged("IsSingleSheetView");
            this.OnPropertyChanged("IsSheetCollectionView");

            if (CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION.Is(this.SheetViewLayout))
            {
                this.ChangeSheetViewLayout();
            }

            this.RaiseCanExecuteChanged();
            this.SheetListViewCommand.OnCanExecuteChanged();
        }

        SheetDisplayStateManager StateManager { get; set; }
        BookBindingObserver BindingObserver { get; set; }

        public BookBindingEnum.Method BindingMethod
        {
            get { return this.BindingObserver.BindingMethod; }
        }

        public bool IsCategoryOfCustom
        {
            get { return this.BindingMethod.CategoryOf(BookBindingEnum.Category.CustomLayout); }
        }

        /// <summary>
        /// Rebuilds the whole list from the model in model order; used at construction and on
        /// Reset.
        /// </summary>
        void InitializeViewModelCollection()
        {
            this.ViewModelCollection.Clear();
            
            foreach (var vmModel in this._sheetListModel)
            {
                SheetVM vm = new SheetVM(vmModel, this.StateManager);
                this.ViewModelCollection.Add(vm);
            }
        }

        /// <summary>
        /// Mirrors model changes into ViewModelCollection, taking only the first item of NewItems
        /// or OldItems. It then raises SheetCollectionStateChanged and refreshes counts and
        /// commands for every action, including ones the switch ignores.
        /// </summary>
        void SheetModelCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    SheetModel newItem = (SheetModel)e.NewItems[0];

                    SheetVM newVM = new SheetVM(newItem, this.StateManager);
                    this.ViewModelCollection.Add(newVM);

                    break;

                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    // Removed sheets are matched by SheetNo, not by model reference.
                    SheetModel removedItem = (SheetModel)e.OldItems[0];

                    var index = this.currentSheetIndex;

                    SheetVM removedVM = this.ViewModelCollection.SingleOrDefault(vm => vm.SheetNo == removedItem.SheetNo);

                    if (removedVM != null)
                    {
                        this.ViewModelCollection.Remove(removedVM);
                    }

                    // When the current sheet is at or after the removed one, the selection moves
                    // to the removed sheet's old position. Example: with 5 sheets, current index 4
                    // and sheet 5 removed, index becomes 4, which is out of range for 4 sheets, so
                    // MoveToSheet clamps it to 3. With current index 1 and sheet 3 removed, 1 is
                    // below 2 and the index stays 1.
                    if (index >= (removedItem.SheetNo - 1))
                    {
                        index = removedItem.SheetNo - 1;
                    }

                    this.MoveToSheet(index);

                    break;

                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    this.InitializeViewModelCollection();
                    // Re-applies the old index so MoveToSheet clamps it into the rebuilt list's
                    // range.
                    this.MoveToSheet(this.CurrentSheetIndex);
                    break;
                
                default:
                    break;
            }

            this.NotifyEvent(SheetCollectionStateChanged);

            this.RaiseCanExecuteChanged();
            this.OnPropertyChanged("CurrentSheetNo");
            this.OnPropertyChanged("TotalSheetCount");
            this.OnPropertyChanged("FormattedTotalSheetCount");
            this.OnPropertyChanged("ViewModelCollection");
        }

        public ObservableCollection<SheetVM> ViewModelCollection { get; private set; }

        /// <summary>
        /// 現在選択されているSheetVMを取得します。
        /// </summary>
        public SheetVM CurrentSheet
        {
            get
            {
                // With an empty list, null is returned instead of indexing.
                if (this.ViewModelCollection.Any())
                {
                    return this.ViewModelCollection[this.CurrentSheetIndex];
                }

                return null;
            }
        }

        /// <summary>
        /// 現在編集中のSheetのSheetNoを取得/設定します。
        /// </summary>
        public int CurrentSheetNo
        {
            get
            {
                return this.CurrentSheetIndex + 1;
            }
            set
            {
                // Converts the 1-based number to an index; sheet number 3 maps to index 2.
                var newIndex = value - 1;
                
                if (this.OutOfRange(newIndex))
                {
                    // The callback moves to the unchanged current index, which raises
                    // CurrentSheetNo again so the bound input shows the previous number.
                    AsyncMessage.ShowWarningMessage((s, e) => this.MoveToSheet(currentSheetIndex), 1, "imposition_sheet_number_outside_range_error", null);

                    // 元の値に戻す。
                    return;
                }

                this.MoveToSheet(newIndex);
            }
        }

        public int CurrentSheetIndex
        {
            get
            {
                return this.currentSheetIndex;
            }
            set
            {
                this.currentSheetIndex = value;

                // While the list is null or empty the value is stored silently, with no property
                // change and no CurrentSheetStateChanged.
                if (this.ViewModelCollection == null || (this.ViewModelCollection.Any() == false))
                {
                    return;
                }

                this.OnPropertyChanged("CurrentSheetIndex");
                this.OnPropertyChanged("SelectedSheetIndex");
                this.OnPropertyChanged("CurrentSheetNo");
                this.NotifyEvent(CurrentSheetStateChanged);
            }
        }

        /// <summary>
        /// Uses the same backing field as CurrentSheetIndex, but writes go through MoveToSheet, so
        /// a selection of -1 or one past the end is clamped.
        /// </summary>
        public int SelectedSheetIndex
        {
            get
            {
                return this.currentSheetIndex;
            }

            set
            {
                this.MoveToSheet(value);
            }
        }

        /// <summary>
        /// SheetVMの総数を取得します。
        /// </summary>
        public int TotalSheetCount
        {
            get
            {
                return this.ViewModelCollection.Count;
            }
        }

        public string FormattedTotalSheetCount
        {
            get
            {
                // Inserts TotalSheetCount into the localized resource format string.
                return string.Format(ApplicationStrings.Imposition_sheet_total_count, this.TotalSheetCount);
            }
        }

        void MoveToFirstSheet()
        {
            this.MoveToSheet(0);
        }

        void MoveToLastSheet()
        {
            this.MoveToSheet(this.TotalSheetCount - 1);
        }

        void MoveToNextSheet()
        {
            this.MoveToSheet(this.CurrentSheetIndex + 1);
        }

        void MoveToPreviousSheet()
        {
            this.MoveToSheet(this.CurrentSheetIndex - 1);
        }

        /// <summary>
        /// Single entry point for navigation: clamps the index, sets it, then refreshes the four
        /// paging commands.
        /// </summary>
        void MoveToSheet(int index)
        {
            if (this.OutOfRange(index))
            {
                AdjustIndex(ref index);
            }

            this.CurrentSheetIndex = index;

            this.RaiseCanExecuteChanged();
        }

        bool OutOfRange(int index)
        {
            return !((0 <= index) && (index < this.TotalSheetCount));
        }

        /// <summary>
        /// Clamps to the range 0 to TotalSheetCount - 1. The lower check runs last, so an empty
        /// list yields 0: an index of 5 first becomes -1, then 0.
        /// </summary>
        void AdjustIndex(ref int index)
        {
            if (index >= this.TotalSheetCount)
            {
                index = this.TotalSheetCount - 1;
            }

            if (index < 0)
            {
                index = 0;
            }
        }

        /// <summary>
        /// Enabled only for the Custom binding method with more than one sheet and a current index
        /// above 0; backs the first and previous commands.
        /// </summary>
        bool CanMoveForward()
        {
            if (this.BindingMethod.IsNot(BookBindingEnum.Method.Custom))
            {
                return false;
            }

            return ((this.TotalSheetCount > 1) && (this.CurrentSheetIndex > 0));
        }

        /// <summary>
        /// Uses the same gating but requires the current index to be below the last one; backs the
        /// next and last commands.
        /// </summary>
        bool CanMoveBackward()
        {
            if (this.BindingMethod.IsNot(BookBindingEnum.Method.Custom))
            {
                return false;
            }

            return ((this.TotalSheetCount > 1) && (this.CurrentSheetIndex < (this.TotalSheetCount - 1)));
        }

        public DelegateCommand MoveToFirstCommand
        {
            get
            {
                return _moveToFirstCommand ?? (_moveToFirstCommand = new DelegateCommand(this.MoveToFirstSheet, this.CanMoveForward));
            }
        }

        public DelegateCommand MoveToPreviousCommand
        {
            get { return _moveToPreviousCommand ?? (_moveToPreviousCommand = new DelegateCommand(MoveToPreviousSheet, CanMoveForward)); }
        }

        public DelegateCommand MoveToNextCommand
        {
            get { return _moveToNextCommand ?? (_moveToNextCommand = new DelegateCommand(MoveToNextSheet, CanMoveBackward)); }
        }

        public DelegateCommand MoveToLastCommand
        {
            get { return _moveToLastCommand ?? (_moveToLastCommand = new DelegateCommand(MoveToLastSheet, CanMoveBackward)); }
        }

        void RaiseCanExecuteChanged()
        {
            MoveToFirstCommand.OnCanExecuteChanged();
            MoveToPreviousCommand.OnCanExecuteChanged();
            MoveToNextCommand.OnCanExecuteChanged();
            MoveToLastCommand.OnCanExecuteChanged();
        }

        public CustomLayoutEnum.SHEET_VIEW_LAYOUT SheetViewLayout { get; private set; }

        /// <summary>
        /// Toggles between SINGLE and COLLECTION, and any other value goes to COLLECTION. The new
        /// layout is passed to the state manager before the two view flags are refreshed.
        /// </summary>
        void ChangeSheetViewLayout()
        {
            switch (this.SheetViewLayout)
            {
                case CustomLayoutEnum.SHEET_VIEW_LAYOUT.SINGLE:
                    this.SheetViewLayout = CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION;
                    break;

                case CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION:
                    this.SheetViewLayout = CustomLayoutEnum.SHEET_VIEW_LAYOUT.SINGLE;
                    break;

                default:
                    this.SheetViewLayout = CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION;
                    break;
            }

            this.StateManager.NotifySheetLayoutChanged(this.SheetViewLayout);
            
            this.OnPropertyChanged("IsSingleSheetView");
            this.OnPropertyChanged("IsSheetCollectionView");
        }

        public bool IsSingleSheetView
        {
            get { return CustomLayoutEnum.SHEET_VIEW_LAYOUT.SINGLE.Is(this.SheetViewLayout); }
        }

        public bool IsSheetCollectionView
        {
            get { return CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION.Is(this.SheetViewLayout); }
        }

        public DelegateCommand SheetListViewCommand
        {
            get
            {
                // Layout toggling is enabled only for the Custom binding method;
                // OnBindingMethodChanged re-queries this.
                return this._sheetListViewCommand ?? (this._sheetListViewCommand = new DelegateCommand(this.ChangeSheetViewLayout, () => BookBindingEnum.Method.Custom.Is(this.BindingMethod)));
            }
        }

        public event EventHandler CurrentSheetStateChanged;
        public event EventHandler SheetCollectionStateChanged;

        /// <summary>
        /// The event's delegate is passed in as a value, so the null check and the call use the
        /// same snapshot of subscribers.
        /// </summary>
        void NotifyEvent(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Forwards the previews only to the first sheet; with no sheets nothing happens.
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
