/*
 * Keeps Items as a filtered view of a list model. Each model item is included only when the
 * derived FilterItem accepts it. After construction, single additions and removals in the model
 * are mirrored one by one, and a reset rebuilds the whole list. A change to the search keyword
 * re-filters after a 500 ms pause. The class also tracks single and multiple selection and exposes
 * commands whose enabled state follows the selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Threading;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// ModelとViewを連結するオブジェクト
    /// </summary>
    /// <typeparam name="TListModel"></typeparam>
    /// <typeparam name="TItemModel"></typeparam>
    public abstract class ListViewModel<TListModel, TItemModel> : ViewModelBase
        where TListModel : ListModel<TItemModel>
        where TItemModel : ItemModel
    {
        /// <summary>
        /// Time a keyword must stay unchanged before the filter runs again.
        /// </summary>
        public const int searchDelayMilliseconds = 500; //msec
        /// <summary>
        /// モデル
        /// </summary>
        protected TListModel _model;
        /// <summary>
        /// フィルター対象のアイテムリスト（メモリにModelをキャッシングして取得に時間がかかるので、参照用に保持しておく）
        /// </summary>
        protected ObservableCollection<TItemModel> _items;
        
        /// <summary>
        /// Created on the first keyword change and reused for later ones.
        /// </summary>
        DispatcherTimer _timer;

        /// <summary>
        /// Also called from the base constructor, which runs before the derived constructor body,
        /// so it must not rely on state set there.
        /// </summary>
        public abstract bool FilterItem(TItemModel item);
        
        public ListViewModel(TListModel model)
        {
            // In a design tool both _model and Items stay null and no event is hooked.
            if (Portability.Helper.DesignerProperties.IsInDesignTool) 
                return;
            _model = model;

            var items = _model.Where(x => FilterItem(x));
            this.Items = new ObservableCollection<TItemModel>(items);

            _model.CollectionChanged += new NotifyCollectionChangedEventHandler(_items_CollectionChanged);
        }

        #region Public Methods
        /// <summary>
        /// Only the first entry of NewItems or OldItems is handled, and Replace and Move fall
        /// through to the default case.
        /// </summary>
        private void _items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    var item = (TItemModel)e.NewItems[0];
                    if (!this.FilterItem(item))
                        break;
                    // The index is the position in the model and is used as-is in the filtered
                    // list when it is in range; otherwise the item is appended. For example, an
                    // item inserted at model index 5 while Items holds 3 entries goes to the end,
                    // and -1 (position unknown) also appends.
                    var index = e.NewStartingIndex;
                    if (this.Items.Count > index && index != -1)
                    {
                        this.Items.Insert(index, item);
                    }
                    else
                    {
                        this.Items.Add(item);
                    }
                    this.OnPropertyChanged("ItemNum");
                    break;
                case NotifyCollectionChangedAction.Remove:
                    var removedItem = (TItemModel)e.OldItems[0];
                    // The item is removed from Items whenever Items holds it, whatever its current filter state.
                    if (!this.Items.Remove(removedItem))
                        break;
                    // Raised only when an item was actually removed.
                    this.OnPropertyChanged("ItemNum");
                    break;
                case NotifyCollectionChangedAction.Reset:
                    ApplyFilter();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// フィルタ適用
        /// </summary>
        public virtual void ApplyFilter()
        {
            Logger.Debug("update all items of {0}", this.GetType().Name);
            // Clears and refills the same collection instead of assigning a new one, so views
            // bound to Items stay attached and receive change notifications for each step.
            _items.Clear();
            var filteredItems = _model.Where(x => FilterItem(x));
            foreach (var item in filteredItems)
            {
                _items.Add(item);
            }
            this.OnPropertyChanged("ItemNum");
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// モデル
        /// </summary>
        public TListModel Model
        {
            get { return _model; }
            set
            {
                // Moves the CollectionChanged subscription from the old model to the new one.
                // Re-filtering runs only when Items already exists, and setting null leaves Items
                // unchanged.
                if (_model != value)
                {
                    if (_model != null)
                        _model.CollectionChanged -= _items_CollectionChanged;
                    _model = value;
                    if (_model != null)
                    {
                        _model.CollectionChanged += _items_CollectionChanged;
                        if (_items != null)
                            ApplyFilter();
                    }
                    OnPropertyChanged("Model");
                }
            }
        }
        /// <summary>
        /// アイテムコレクション
        /// </summary>
        public ObservableCollection<TItemModel> Items
        {
            get { return _items; }
            set
            {
                if (_items != value)
                {
                    _items = value;
                    OnPropertyChanged("Items");
                }
            }
        }
        /// <summary>
        /// 検索キーワード
        /// </summary>
        protected string _searchKeyword = "";
        /// <summary>
        /// 検索キーワード
        /// </summary>
        public string SearchKeyword
        {
            get { return _searchKeyword; }
            set
            {
                if (_searchKeyword.Equals(value) == false)
                {
                    _searchKeyword = value;
                    OnPropertyChanged("SearchKeyword");

                    //NOTE: タイムアウトしてからフィルタを実行する
                    DelayedSearch();
                }
            }
        }
        /// <summary>
        /// Each call restarts the timer, so typing "a", "b" and "c" 200 ms apart runs ApplyFilter
        /// once, about 500 ms after "c". The tick handler stops the timer, so it fires only once
        /// per burst, on the dispatcher thread.
        /// </summary>
        private void DelayedSearch()
        {
            if (_timer == null)
            {
                _timer = new DispatcherTimer();
                _timer.Interval = new TimeSpan(0, 0, 0, 0, searchDelayMilliseconds);
                _timer.Tick += (sender, e) =>
                {
                    ApplyFilter();
                    _timer.Stop();
                };
            }
            else
            {
                _timer.Stop();
            }
            _timer.Start();
        }
        /// <summary>
        /// 状態バー
        /// </summary>
        protected string _statusText = "";
        /// <summary>
        /// 状態バー
        /// </summary>
        public string StatusText
        {
            get { return _statusText; }
            set
            {
                if (_statusText.Equals(value) == false)
                {
                    _statusText = value;
                    OnPropertyChanged("StatusText");
                }
            }
        }
        #endregion

        public event EventHandler SelectionChanged;
        protected void OnSelectionChanged(string propertyName)
        {
            if (SelectionChanged != null)
            {
                // SelectionDelegateCommand listens to this event so it can re-check whether it can
                // execute.
                SelectionChanged.Invoke(this, new EventArgs());
            }
        }

        #region SelectedItem

        /// <summary>
        /// 選択されているアイテムのModel
        /// </summary>
        protected ItemModel _selectedItem;
        /// <summary>
        /// 選択されているアイテムのModel
        /// </summary>
        public ItemModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // SelectionChanged is raised before PropertyChanged.
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    this.OnSelectionChanged("SelectedItem");
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// Holds the list object that the view passes to SelectionChangedCommand, and it stays null
        /// until that command has run. The setter notifies even when the same list is assigned
        /// again.
        /// </summary>
        private IList _selectedItems;
        public IList SelectedItems
        {
            get { return _selectedItems; }
            private set
            {
                _selectedItems = value;
                this.OnSelectionChanged("SelectedItems");
                OnPropertyChanged("SelectedItems");
            }
        }

        private ICommand _selChangeCmd;
        public ICommand SelectionChangedCommand
        {
            get
            {
                // Created once and cached, so every binding gets the same command instance.
                return _selChangeCmd ?? (_selChangeCmd = new DelegateCommand<IList>(parameter =>
                {
                    SelectedItems = parameter;
                }));
            }
        }

        /// <summary>
        /// Enabled only while SelectedItem is set and the optional predicate agrees. It re-checks
        /// on both view-model property changes and SelectionChanged, and it ignores the command
        /// parameter.
        /// </summary>
        public class SelectionDelegateCommand<TViewModel> : ActiveDelegateCommand<TViewModel>
            where TViewModel : ListViewModel<TListModel, TItemModel>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="SelectionDelegateCommand&lt;TViewModel&gt;"/> class.
            /// </summary>
            /// <param name="viewModel">view model</param>
            /// <param name="execute">execute method</param>
            /// <param name="canExecute">can execute method</param>
            public SelectionDelegateCommand(TViewModel viewModel, Action<TViewModel> execute, Func<TViewModel, bool> canExecute = null)
                : base(viewModel, execute, canExecute)
            {
                _viewModel.SelectionChanged += (sender, e) =>
                {
                    OnCanExecuteChanged();
                };
            }

            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter">parameter</param>
            /// <returns>true if selection has item</returns>
            public override bool CanExecute(object parameter)
            {
                return _viewModel.SelectedItem != null && (_canExecute == null || _canExecute(_viewModel) == true);
            }

        }
        #endregion

        /// <summary>
        /// Select All
        /// </summary>
        public void SelectAll()
        {
            // Does nothing until the view has supplied SelectedItems. It then fills that same list
            // object with every item currently in the filtered Items.
            if (this.SelectedItems != null)
            {
                this.SelectedItems.Clear();
                foreach (var item in _items)
                {
                    this.SelectedItems.Add(item);
                }
            }
        }

        /// <summary>
        /// Select All Command
        /// </summary>
        private ICommand _selectAllCmd;
        public ICommand SelectAllCommand
        {
            get
            {
                // Created once and cached like SelectionChangedCommand.
                return _selectAllCmd ?? (_selectAllCmd = new DelegateCommand(() => { this.SelectAll(); }));
            }
        }
    }
}
