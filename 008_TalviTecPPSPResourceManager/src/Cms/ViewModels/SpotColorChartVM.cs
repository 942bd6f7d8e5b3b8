/*
 * Backs a dialog that builds a spot color chart. Colors picked from a manager list, which is
 * narrowed by category and by a name keyword, are moved onto a chart list, where they can be
 * reordered or taken off again. The category list is fetched through ResourceProxy with a
 * callback, which also chooses the starting category. Nearly all state lives in the shared
 * SpotColorChartModel, and these properties forward to it. Many setters call SetAllCommands so
 * that the six relay commands re-check whether they can run. The move commands assume
 * ChartSelectedIndex is the position of ChartSelectedListItem in the chart collection, and they
 * act only when a single chart row is selected.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Collections;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels {
    /// <summary>
    ///  View model of the spot color chart
    /// </summary>

    public class SpotColorChartVM : PropsDialogViewModel<SpotColorChartModel> {
        /// <summary>
        /// move type
        /// </summary>
        private enum MOVESELECTEDTYPE : uint { MOVE_TOP_TYPE=0, MOVE_UP_TYPE, MOVE_DOWN_TYPE, MOVE_BOTTOM_TYPE };

        /// <summary>
        /// Offsets used by MoveSelectedItem: the top target is an absolute index, while the up and
        /// down values are added to the current index.
        /// </summary>
        private const int MOVE_TOP_INDEX = 0;
        private const int MOVE_UP_INDEX = -1;
        private const int MOVE_DOWN_INDEX = 1;

        /// <summary>
        /// Same instance handed to the base class; every forwarding property below reads and writes
        /// through it.
        /// </summary>
        SpotColorChartModel model;
        public ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo {
            get { return model.SpotColorCategoryAllInfo; }
            set { model.SpotColorCategoryAllInfo = value; OnPropertyChanged("SpotColorCategoryAllInfo"); }
        }
        public SpotColorCategoryItemModel SelectedCategoryItem {
            get { return model.SelectedCategoryItem; }
            set { model.SelectedCategoryItem = value; OnPropertyChanged("SelectedCategoryItem"); }
        }
        public string SelectedCategory {
            get { return model.SelectedCategory; }
            // Changing the category also refreshes every command's CanExecute state.
            set { model.SelectedCategory = value; OnPropertyChanged("SelectedCategory"); SetAllCommands(); }
        }
        public string ManagerSelectedCategory { get { return model.ManagerSelectedCategory; } }
        public ObservableCollection<SpotColorListItemModel> SpotColorManagerAllCollection {
             get { return model.SpotColorManagerAllCollection; }
             set { model.SpotColorManagerAllCollection = value; OnPropertyChanged("SpotColorManagerAllCollection"); }
        }

        public ObservableCollection<SpotColorListItemModel> SpotColorCurrentCollection {
            get { return model.SpotColorCurrentCollection; }
            set { model.SpotColorCurrentCollection = value; OnPropertyChanged("SpotColorCurrentCollection"); }
        }
            
        /// <summary>
        /// Created once, on first read of FilteredList, around whatever SpotColorCurrentCollection
        /// is at that moment.
        /// </summary>
        private FilteredCollection<SpotColorListItemModel> _filteredList;
        /// <summary>
        /// filtered list of spot colors, to be displayed on UI
        /// </summary>
        public FilteredCollection<SpotColorListItemModel> FilteredList {
            get {
                if (_filteredList == null) {
                    _filteredList = new FilteredCollection<SpotColorListItemModel>(SpotColorCurrentCollection);
                    // Any change in the filtered view is reported as a change of the FilteredList
                    // property itself, so bindings on it refresh.
                    _filteredList.CollectionChanged += (sender, ev) => { OnPropertyChanged("FilteredList"); };
                    // An empty or null keyword keeps every item; otherwise an item stays when its
                    // Name contains the keyword, ignoring case. For example, keyword "red" keeps
                    // "Deep Red 2".
                    _filteredList.FilterAction = (item, kwd) =>
                            String.IsNullOrEmpty(kwd)
                            || (item.Name.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1);
                }
                return _filteredList;
            }
        }
        public ItemModel ManagerSelectedListItem {            
            get { return model.ManagerSelectedListItem; }
            set { model.ManagerSelectedListItem = value; SetAllCommands(); OnPropertyChanged("ManagerSelectedListItem"); }
        }
        /// <summary>
        /// Unlike the single-item setters, this one raises no notification and refreshes no
        /// commands; ManagerSelectedItemsCount does that when the count changes.
        /// </summary>
        public IList ManagerSelectedListItems {
            get { return model.ManagerSelectedListItems; }
            set { model.ManagerSelectedListItems = value; }
        }

        private int _managerSelectedItemsCount;        
        public int ManagerSelectedItemsCount { 
            get { return _managerSelectedItemsCount; }
            // Commands are refreshed and the change is raised only when the count actually
            // differs.
            set { if (!_managerSelectedItemsCount.Equals(value)) { _managerSelectedItemsCount = value; SetAllCommands(); OnPropertyChanged("ManagerSelectedItemsCount"); } }
        }

        public ObservableCollection<SpotColorListItemModel> SpotColorChartAllCollection {
            get { return model.SpotColorChartAllCollection; }
            set { model.SpotColorChartAllCollection = value; OnPropertyChanged("SpotColorChartAllCollection"); }
        }

        public ItemModel ChartSelectedListItem {
            get { return model.ChartSelectedListItem; }
            set { model.ChartSelectedListItem = value; OnPropertyChanged("ChartSelectedListItem");  SetAllCommands(); }
        }
        public IList ChartSelectedListItems {
            get { return model.ChartSelectedListItems; }
            set { model.ChartSelectedListItems = value;  }
        }

        /// <summary>
        /// -1 means no chart row is selected; the move commands compare this index with 0 and with
        /// the last chart position.
        /// </summary>
        private int _chartSelectedIndex = -1;       

        public int ChartSelectedIndex {
            get { return _chartSelectedIndex; }
            set { _chartSelectedIndex = value; OnPropertyChanged("ChartSelectedIndex"); SetAllCommands(); }
        }

        private int _chartSelectedItemsCount;        
        public int ChartSelectedItemsCount { 
            get { return _chartSelectedItemsCount; }
            set { if (!_chartSelectedItemsCount.Equals(value)) { _chartSelectedItemsCount = value; SetAllCommands(); OnPropertyChanged("ChartSelectedItemsCount"); } }
        }
        public SpotColorChartVM(SpotColorChartModel model)
            : base(model) {

            this.model = model;
            IsPrintDialog = true;

            InitCategory();
            
            _upCommand = new RelayCommand<SpotColorChartVM>(UpExecute, UpCanExecute);
            _downCommand = new RelayCommand<SpotColorChartVM>(DownExecute, DownCanExecute);
            _topCommand = new RelayCommand<SpotColorChartVM>(TopExecute, TopCanExecute);
            _bottomCommand = new RelayCommand<SpotColorChartVM>(BottomExecute, BottomExecuteCanExecute);
            _addCommand = new RelayCommand<SpotColorChartVM>(AddExecute, AddCanExecute);
            _clearCommand = new RelayCommand<SpotColorChartVM>(ClearExecute, ClearCanExecute);

        }  
        /// <summary>
        /// init category
        /// </summary>
        private void InitCategory()
        {
            // An empty list is in place before the fetch, so bindings have a collection even if
            // the fetch fails or finds nothing.
            SpotColorCategoryAllInfo = new ObservableCollection<SpotColorCategoryItemModel>();
            PropDict props = new PropDict();

            //call getSpotColorInfo to get spotColor information
            ResourceProxy.GetSpotColorAllInfoListData(props, (result, array) =>
            {
                // On any result other than OK the category list stays empty and SelectedCategory
                // is left as it was.
                if (result == ResourceResult.OK)
                {
                    SpotColorCategoryAllInfo.Clear();
                    // An empty result adds no "All" entry and sets no category.
                    if (array.Length != 0)
                    {
                        //add all category
                        SpotColorCategoryItemModel tempItem = new SpotColorCategoryItemModel(new PropDict());
                        tempItem.Name = ApplicationStrings.spotColorManager_Category_All_Display_Value;
                        tempItem.Value = ApplicationStrings.spotColorManager_Category_All_Selected_Value;
                        tempItem.SelectedCategoryType = (uint)SpotType.SpotType_ALL;
                        SpotColorCategoryAllInfo.Add(tempItem);
                        // Each raw entry of the result is cast to PropDict and wrapped as a
                        // category item.
                        var categoryQuery =
                             from object x in array.item
                             select new SpotColorCategoryItemModel((PropDict)x);
                        int i = 0;
                        bool isSelected = false;
                        foreach (SpotColorCategoryItemModel item in categoryQuery)
                        {
                            // Value keeps the name as received, before a USER category's Name is
                            // swapped for display text, so matching below compares raw names.
                            item.Value = item.Name;
                            // The counter advances for every category, CUSTOM ones included, so
                            // key "CategoryName" + i follows the fetched order. It does not follow
                            // positions in SpotColorCategoryAllInfo, which are shifted by the
                            // "All" entry and by any skipped categories.
                            model.categoryNameAll.Set("CategoryName" + i, item.Name);
                            i++;

                            if (item.SpotType == (uint)SpotType.SpotType_USER)
                            {
                                item.Name = ApplicationStrings.spotColorManager_category_user_display_value;
                            }
                            // Categories of type CUSTOM are counted above but never shown in the
                            // list.
                            if (item.SpotType != (uint)SpotType.SpotType_CUSTOM)  //filter fixed spotColor
                            {
                                SpotColorCategoryAllInfo.Add(item);

                                // The category the manager had selected is looked for among the
                                // shown entries, by raw name.
                                if (item.Value == ManagerSelectedCategory)
                                {
                                    isSelected = true;
                                }
                            }
                        }

                        // Restores the manager's category when it is still listed, otherwise falls
                        // back to the "All" entry at index 0.
                        if (isSelected)
                        {
                            SelectedCategory = ManagerSelectedCategory;
                        }
                        else
                        {
                            SelectedCategory = SpotColorCategoryAllInfo[0].Value;
                        }

                        // Raised again after the setter has already raised it.
                        OnPropertyChanged("SelectedCategory");
                    }
                }
            });
        }
        /// <summary>
        /// Asks every command to re-query CanExecute; called from the selection setters and after
        /// each list edit.
        /// </summary>
        public void SetAllCommands()
        {
            _addCommand.RaiseCanExecuteChanged();
            _clearCommand.RaiseCanExecuteChanged();
            _upCommand.RaiseCanExecuteChanged();
            _downCommand.RaiseCanExecuteChanged();
            _topCommand.RaiseCanExecuteChanged();
            _bottomCommand.RaiseCanExecuteChanged();

        }
        private RelayCommand<SpotColorChartVM> _addCommand;
        public RelayCommand<SpotColorChartVM> AddCommand {
            get { return _addCommand; }
        }
        /// <summary>
        /// add spotColor to chart
        /// </summary>
        /// <param name="parameter"></param>
        public void AddExecute(object parameter)
        {

            // The selection is copied into addList first, so the loops below work from a fixed
            // list while the source collections change.
            int objCount = this.ManagerSelectedListItems.Count;
            // The chart index is reset to 0 before the new items are appended.
            ChartSelectedIndex = 0;
            List<SpotColorListItemModel> addList = new List<SpotColorListItemModel>();

            foreach (SpotColorListItemModel item in this.ManagerSelectedListItems)
            {
                addList.Add(item);
            }

            //add chart select items to chart right panel
            for (int i = 0; i < objCount; i++)
            {
                SpotColorListItemModel temp = addList[i];
                // Items are appended to the end of the chart in the order they were selected.
                this.SpotColorChartAllCollection.Add(temp);
            }
            // Guards the empty-selection case, where addList[0] would throw.
            if (objCount > 0)
            {
                ChartSelectedListItem = addList[0]; 
            }

            // Added colors leave both the visible list and the full manager list, so they cannot
            // be added twice.
            for (int i = objCount - 1; i >= 0; i--)
            {
                SpotColorListItemModel temp = addList[i]; ;
                SpotColorCurrentCollection.Remove(temp);
                SpotColorManagerAllCollection.Remove(temp);                                      
            }
            SetAllCommands();
        }

        public bool AddCanExecute(object parameter)
        {
            // Enabled whenever a manager row is selected; the selection count is not checked here.
            if (ManagerSelectedListItem == null)
            {
                return false;
            }

            return true;
        }

        private RelayCommand<SpotColorChartVM> _clearCommand;
        public RelayCommand<SpotColorChartVM> ClearCommand {
            get { return _clearCommand; }
        }
        public void ClearExecute(object parameter)
        {
            // The chart selection is snapshotted before removal, for the same reason as in
            // AddExecute.
            int objCount = this.ChartSelectedListItems.Count;          

            List<SpotColorListItemModel> clearList = new List<SpotColorListItemModel>();

            foreach (SpotColorListItemModel item in this.ChartSelectedListItems)
            {
                clearList.Add(item);
            }

            for (int i = objCount - 1; i >= 0; i--)
            {
                SpotColorListItemModel temp = clearList[i]; ;
                // Only the selected chart entries are removed; the rest of the chart keeps its
                // order.
                this.SpotColorChartAllCollection.Remove(temp);
            }

            // The manager lists are rebuilt after model.Load reports completion. Each color still
            // on the chart is then taken out of them, so the manager side ends up showing only
            // colors that are not on the chart.
            model.Load((completed) =>
            {
                if (completed)
                {
                    foreach (SpotColorListItemModel item in this.SpotColorChartAllCollection)
                    {
                        for (int i = 0; i < model.SpotColorManagerAllCollection.Count; i++)
                        {
                            // Matching is by SpotColorName rather than by reference, because the
                            // reloaded items are different objects. Only the first match is
                            // removed, then the loop breaks.
                            if (model.SpotColorManagerAllCollection[i].SpotColorName.Equals(item.SpotColorName))
                            {
                                model.SpotColorManagerAllCollection.RemoveAt(i);
                                // The matching color is removed from SpotColorCurrentCollection by
                                // SpotColorName, since it may hold only a subset of the manager list.
                                SpotColorListItemModel currentItem = SpotColorCurrentCollection.FirstOrDefault(c => c.SpotColorName.Equals(item.SpotColorName));
                                if (currentItem != null)
                                {
                                    SpotColorCurrentCollection.Remove(currentItem);
                                }
                                break;
                            }
                        }
                    }
                    SetAllCommands();
                }
            });
        }

        public bool ClearCanExecute(object parameter)
        {
            // Enabled whenever a chart row is selected, for both single and multiple selection.
            if (ChartSelectedListItem == null)
            {
                return false;
            }
            return true;
        }

        private RelayCommand<SpotColorChartVM> _upCommand;
        public RelayCommand<SpotColorChartVM> UpCommand {
            get { return _upCommand; }
        }
        public void UpExecute(object parameter)
        {
            MoveSelectedItem(MOVESELECTEDTYPE.MOVE_UP_TYPE);

        }

        public bool UpCanExecute(object parameter)
        {
            //UP
            if (ChartSelectedListItem == null || ChartSelectedIndex ==0 || ChartSelectedListItems == null
                        || ChartSelectedListItems.Count > 1)
            {
                return false;
            }
            

            return true;
        }

        private RelayCommand<SpotColorChartVM> _downCommand;
        public RelayCommand<SpotColorChartVM> DownCommand {
            get { return _downCommand; }
        }
        public void DownExecute(object parameter)
        {
            MoveSelectedItem(MOVESELECTEDTYPE.MOVE_DOWN_TYPE);
        }
        public bool DownCanExecute(object parameter)
        {
            // Disabled with no selection, with multiple rows selected, or when the row is already
            // last, since moving down would insert past the end.
            if (ChartSelectedListItem == null || ChartSelectedIndex == SpotColorChartAllCollection.Count - 1 || ChartSelectedListItems == null
                        || ChartSelectedListItems.Count > 1)
            {
                return false;
            }
            
            return true;
        }


        private RelayCommand<SpotColorChartVM> _topCommand;
        public RelayCommand<SpotColorChartVM> TopCommand {
            get { return _topCommand; }
        }
        public void TopExecute(object parameter)
        {
            MoveSelectedItem(MOVESELECTEDTYPE.MOVE_TOP_TYPE);
        }
        public bool TopCanExecute(object parameter)
        {
            //to TOP
            if (ChartSelectedListItem == null || ChartSelectedIndex == 0 || ChartSelectedListItems == null
                        || ChartSelectedListItems.Count > 1)
            {
                return false;
            }
            
            return true;
        }


        private RelayCommand<SpotColorChartVM> _bottomCommand;
        public RelayCommand<SpotColorChartVM> BottomCommand {
            get { return _bottomCommand; }
        }
        public void BottomExecute(object parameter)
        {
            MoveSelectedItem(MOVESELECTEDTYPE.MOVE_BOTTOM_TYPE);
        }
        public bool BottomExecuteCanExecute(object parameter)
        {
            //to bottom
            if (ChartSelectedListItem == null || ChartSelectedIndex == SpotColorChartAllCollection.Count - 1 || ChartSelectedListItems == null
                        || ChartSelectedListItems.Count > 1)
            {
                return false;
            }

            
            return true;
        }
        /// <summary>
        /// move selected item in different actions
        /// </summary>
        /// <param name="type"></param>
        private void MoveSelectedItem(MOVESELECTEDTYPE type)
        {
            // Relies on ChartSelectedIndex being the selected item's position. If it is -1 or out
            // of range, RemoveAt throws.
            int _currentIndex = ChartSelectedIndex;

            SpotColorListItemModel selectItem = null;
            selectItem = (SpotColorListItemModel)ChartSelectedListItem;
            // The item is removed first, so the insert indices below refer to a list one shorter.
            // For example, with 5 rows and index 3, moving up removes row 3 and inserts at 2, and
            // moving down inserts at 4, which is the end of the shortened 4-item list.
            SpotColorChartAllCollection.RemoveAt(_currentIndex);
            switch (type)
            {
                case MOVESELECTEDTYPE.MOVE_TOP_TYPE:
                    {
                        SpotColorChartAllCollection.Insert(MOVE_TOP_INDEX, selectItem);
                        ChartSelectedIndex = MOVE_TOP_INDEX;
                        break;
                    }
                case MOVESELECTEDTYPE.MOVE_UP_TYPE:
                    {
                        SpotColorChartAllCollection.Insert(_currentIndex + MOVE_UP_INDEX, selectItem);
                        // The index is updated so the row stays selected and the next CanExecute
                        // checks see its new position.
                        ChartSelectedIndex = _currentIndex + MOVE_UP_INDEX;
                        break;
                    }
                case MOVESELECTEDTYPE.MOVE_DOWN_TYPE:
                    {
                        SpotColorChartAllCollection.Insert(_currentIndex + MOVE_DOWN_INDEX, selectItem);
                        ChartSelectedIndex = _currentIndex + MOVE_DOWN_INDEX;
                        break;

                    }
                case MOVESELECTEDTYPE.MOVE_BOTTOM_TYPE:
                    {
                        // Bottom appends and reselects by item rather than by index;
                        // ChartSelectedIndex is not set here.
                        SpotColorChartAllCollection.Add(selectItem);
                        ChartSelectedListItem = selectItem;
                        break;

                    }
                default:
                    break;
            }           

        }        
    }

}
