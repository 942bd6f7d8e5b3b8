using System.Linq;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace TalviTec.PPSP.JobProperty.MySettings.Models
{
    /// <summary>
    /// Backs the MySettings dialog, where the user picks job property views from a grouped
    /// selectable list and orders them in a current list that Apply saves.
    /// </summary>
    public class PropertyControlModel : PropsDialogModel
    {
        JobPropsViewModel _vm;
        PropertyListItem list;
        PropertyListItem list2;

        // It's the list of properties(ListCollectionView) available for selecting. The list will be refreshed dynamically whenever a property is selected or unselected.
        public ListCollectionView SelectablePropertyItems { get; set; }

        // The list of properties(ObservableCollection<PropertyListItem>) available for selecting. Groups will be applied on this list. And this list controls which property to display on SelectablePropertyItems.
        public ObservableCollection<PropertyListItem> SelectableItemList { get; set; }

        // The backup of the list of properties available for selecting. No groups applied on it.
        public ObservableCollection<PropertyListItem> SelectableItemListBuffer { get; set; }

        public ObservableCollection<bool> SelectableItemListVisibility { get; set; }

        // The list of properties(ListCollectionView) selected by the customer as favorite property.
        public ListCollectionView CurrentPropertyItems { get; set; }

        // The list of properties(ObservableCollection<PropertyListItem>) selected by the customer as MySettings. It controls which property to display
        // on CurrentPropertyItems.
        public ObservableCollection<PropertyListItem> CurrentItemList { get; set; }

        public PropertyListItem ListItem
        {
            get { return list;}
            set
            {
                this.list = value;
                this.OnPropertyChanged("ListItem");
            }
        }

        public PropertyListItem ListItem2
        {
            get { return list2;}
            set
            {
                this.list2 = value;
                this.OnPropertyChanged("ListItem2");
            }
        }

        /// <summary>
        /// The init method of the MySettings property dialog
        /// </summary>
        /// <param name="vm">The viewmodel</param>
        public PropertyControlModel (JobPropsViewModel vm)
        {
            this._vm = vm;

            SelectableItemList = new ObservableCollection<PropertyListItem>();
            SelectableItemListBuffer = new ObservableCollection<PropertyListItem>();
            SelectablePropertyItems = new ListCollectionView(SelectableItemList);

            CurrentItemList = new ObservableCollection<PropertyListItem>();
            CurrentPropertyItems = new ListCollectionView(CurrentItemList);

            // Apply groups to SelectableItemList so that properties selectable can be grouped and displayed on SelectablePropertyItems 
            SelectablePropertyItems.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
            // The placeholder position is set after grouping so the view keeps the new item
            // placeholder at the top of the grouped list.
            SelectablePropertyItems.NewItemPlaceholderPosition = System.ComponentModel.NewItemPlaceholderPosition.AtBeginning;

            // Create the SelectableItemListBuffer. It contains all the properties can be selected as MySettings items.
            CreateMySettingsItemList();

            // If the view model holds job property views, the CurrentItemList is reconstructed from them.
            if (_vm.ViewContents.Count != 0)
            {
                // Recreate the CurrentItemList
                foreach (FrameworkElement jobPropertyItem in _vm.ViewContents)
                {
                        // Each shown view is matched to a buffer entry by its exact runtime type,
                        // and views with no matching entry are skipped, so the current list only
                        // ever holds items from the buffer.
                        PropertyListItem temp = SelectableItemListBuffer.FirstOrDefault(item => item.ItemClassType == jobPropertyItem.GetType());
                        if (temp != null)
                            CurrentItemList.Add(temp);
                }
            }            
        }

        /// <summary>
        /// Load the selectable property item(excluding the selected item) as the current property item
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(System.Action<bool> completed)
        {
            // For the item in the currentItemList which displayed on the right ListBox(customer head property list),
            // we should set the item in SelectableItemListBuffer invisible
            if (CurrentItemList.Count != 0)
            {
                // Matching is by Title, not by type, so two selectable items with the same title
                // would both be hidden by one current item.
                foreach (PropertyListItem selectableItem in this.SelectableItemListBuffer)
                {
                    foreach (PropertyListItem currentItem in CurrentItemList)
                    {
                        if (currentItem.Title == selectableItem.Title)
                        {
                            // Items are only ever set invisible here, so an item hidden in an
                            // earlier Load stays hidden until something else sets it visible
                            // again.
                            selectableItem.Visibility = false;
                            break;
                        }
                    }
                }
            }

            // Update SelectableItemList based on the SelectableItemListBuffer
            UpdateSelectableItemList();

            // The callback always gets true, and it runs only after the left list has been
            // rebuilt.
            completed(true);
        }

        /// <summary>
        /// Update SelectableItemList based on the SelectableItemListBuffer
        /// </summary>
        public void UpdateSelectableItemList()
        {
            // The list is cleared and refilled instead of being changed in place, so the grouped
            // view is rebuilt from the current Visibility flags each time.
            SelectableItemList.Clear();

            // Decide which property should be showed in the left list based on the visibility of the property item
            foreach (PropertyListItem listItem in this.SelectableItemListBuffer)
            {
                // Only when the Visibility of the PropertyListItem is true, add the item into the selectable item list.
                if (listItem.Visibility == true)
                {
                    this.SelectableItemList.Add(listItem);
                }
            }
        }

        /// <summary>
        /// Create the SelectableItemListBuffer. It contains all the properties can be selected as MySettings items.
        /// </summary>
        public void CreateMySettingsItemList()
        {
            foreach (Controls.PropertyItemUnit propertyItem in JobPropsBaseModel.StaticSummaryItemListAll)
            {
                    // The special pages view is left out for the Driver and DropUtility option
                    // kinds, so it can never be picked or restored from the current views there.
                    if (propertyItem.ItemClassType == typeof(SpecialPagesView) && (_vm.Model.OptionKind == PrintOptionKind.Driver || _vm.Model.OptionKind == PrintOptionKind.DropUtility))
                    {
                        continue;
                    }

                PropertyListItem addItem = new PropertyListItem(propertyItem.DisplayName, propertyItem.ItemClassType, propertyItem.Category);
                this.SelectableItemListBuffer.Add(addItem);
            }
        }

        /// <summary>
        /// Generate the MySettings value by the items of CurrentItemList, and store the string in AppSettings.Product.MySettings
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(System.Action<bool> completed)
        {
            // Both view lists are cleared before the null check, so a null CurrentItemList leaves
            // them empty and never calls completed.
            JobPropsBaseModel.ViewContents.Clear();
            JobPropsBaseModel.ViewContentsReadOnly.Clear();
            if (CurrentItemList == null) return;

            string itemClassStr = "";
            foreach (PropertyListItem item in CurrentItemList)
            {
                // The comma goes before every name except the first, so for two items A and B the
                // result is "A,B", and an empty list stores an empty string.
                if(!string.IsNullOrWhiteSpace(itemClassStr))
                    itemClassStr += ",";

                itemClassStr += item.ItemClassType.Name;

                // Each item is added to both the editable and the read-only view lists, in the
                // same order as the saved string.
                JobPropsBaseModel.AddViewContents(item.ItemClassType.Name, false);
                JobPropsBaseModel.AddViewContents(item.ItemClassType.Name, true);
            }

            AppSettings.Product.MySettings = itemClassStr;
            completed(true);
        }
    }
}
