/*
 * Keeps the job properties dialog's summary items up to date and builds its list of special pages
 * (covers, inserted sheets and page exceptions). InitializeSummary picks the item list, wraps it
 * in a filter for change state and keywords plus a grouped view, and subscribes a PropertyChanged
 * handler. That handler maps each changed property to its unit through the unit constituents XML,
 * which is loaded lazily into _unitRoot and shared by every method here.
 * InitializeIsDefaultSummary and InitializeOverwriteSummary set the starting flags, and afterwards
 * the handler keeps Changed, IsNotDefault and Overwrite current on each item. SpecialPageItems
 * fetches insert and exception pages from the job service, adds covers built from the model's own
 * cover properties and sorts them. UpdateSpecialPagesCollection rebuilds only the covers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using System.Xml.Linq;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.JobProperty.Comparer;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Job properties model
    /// </summary>
    public abstract partial class JobPropsBaseModel : PropsDialogModel, ICustomStockModel
    {
        /// <summary>
        /// Method to initialize summary information
        /// </summary>
        public void InitializeSummary()
        {
            // Raise PropertyChanged event in delegete that the changed event is reissued in the validation
            PropertyChanged += JobPropsBaseModel_PropertyChangedForSummary;

            // Create an ObservableCollection when the summary information elements are added.
            SummaryItemListAll = new ObservableCollection<PropertyItemUnit>();

            // Template options get their own item list; every other option kind, multi-selection
            // included, uses StaticSummaryItemListAll. Later code flags the items of the chosen
            // list in place, so both lists must hold the PropertyItemUnit objects the dialog
            // displays.
            if (OptionKind == PrintOptionKind.Template)
            {
                SummaryItemListAll = StaticSummaryItemListTemplateAll;
            }
            else
            {
                SummaryItemListAll = StaticSummaryItemListAll;
            }

            // With no list, neither the filter nor SummaryItems is created, so SummaryItems is not
            // assigned by this method.
            if (SummaryItemListAll != null)
            {
                // Summary information
                FilteredSummaryItemListAll = new FilteredCollection<PropertyItemUnit>(SummaryItemListAll);
                // The filter has two stages that must both pass: a change-state test chosen by
                // SummaryFilterType, then a keyword test. For example, with SummaryFilterType "1"
                // and keyword "tray", an item with Changed false is hidden, and a changed item
                // whose DisplayName is "Paper Tray" is shown.
                FilteredSummaryItemListAll.FilterAction = (item, kwd) =>
                {
                    // "0" turns the change-state test off. Any value other than "1" or "2" also
                    // lets every item through this stage.
                    if (SummaryFilterType != "0")
                    {
                        if (SummaryFilterType == "1")
                        {
                            // Change only
                            if (!item.Changed)
                            {
                                return false;
                            }
                        }
                        else if (SummaryFilterType == "2")
                        {
                            // Non-default only
                            if (!item.IsNotDefault)
                            {
                                return false;
                            }
                        }
                    }
                    // The keyword matches as a substring, ignoring case under the current culture,
                    // in either DisplayName or DisplayContent. A null field is skipped rather than
                    // treated as a non-match that throws.
                    if (!string.IsNullOrEmpty(kwd))
                    {
                        if (((item.DisplayName != null) && (item.DisplayName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1))
                            || ((item.DisplayContent != null) && (item.DisplayContent.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1)))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    // A null or empty keyword keeps every item that passed the change-state test.
                    return true;
                };
                // The view wraps the filtered collection rather than the raw list, so grouping
                // only sees items the filter kept. Groups come from each item's Category property.
                SummaryItems = new ListCollectionView(FilteredSummaryItemListAll);
                SummaryItems.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
            }
        }

        /// <summary>
        /// Method to initialize isDefault value of summary information
        /// </summary>
        public void InitializeIsDefaultSummary()
        {
            // _unitRoot is read once and cached in the field. The same lazy load appears in every
            // method that walks the unit definitions, so any of them can safely be called first.
            if (_unitRoot == null)
            {
                var itemsReader = new ItemsReader();
                _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            // Each Unit element flags every summary item whose ItemClassType name equals the
            // unit's Name attribute, so one unit can update several items. Every Unit needs a Name
            // attribute, because reading .Value on a missing attribute throws.
            foreach (var unitInfo in _unitRoot.Elements(XName.Get("Unit")))
            {
                var unitName = unitInfo.Attribute(XName.Get("Name")).Value;

                foreach (var item in SummaryItemListAll)
                {
                    if (item.ItemClassType.Name == unitName)
                    {
                        bool boolIsDefault = true;

                        foreach (var itemInfo in unitInfo.Elements(XName.Get("Item")))
                        {
                            var unitTarget = itemInfo.Attribute(XName.Get("IsNotDefaultTarget"));

                            // An Item with no IsNotDefaultTarget attribute always counts. When the
                            // attribute is present, bool.Parse decides, so it must read "true" or
                            // "false" in any case, or a FormatException escapes. Example: items A
                            // (no attribute), B (false) and C; if only B differs from its default,
                            // the unit still counts as default.
                            if ((unitTarget == null) || bool.Parse(unitTarget.Value))
                            {
                                var propertyname = itemInfo.Attribute(XName.Get("Mainkey")).Value;
                                if (!CheckPropertyIsDefault(propertyname))
                                {
                                    boolIsDefault = false;
                                    // The first counted property that is off its default settles
                                    // the unit, so the remaining items are not checked.
                                    break;
                                }
                            }
                        }

                        // IsNotDefault is the inverse: it is true when at least one counted
                        // property differs from DefaultPropertyDict.
                        item.IsNotDefault = !boolIsDefault;
                    }
                }
            }
        }

        /// <summary>
        /// Method to initialize overwrite value of summary information
        /// </summary>
        public void InitializeOverwriteSummary()
        {
            if (_unitRoot == null)
            {
                var itemsReader = new ItemsReader();
                _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            foreach (var unitInfo in _unitRoot.Elements(XName.Get("Unit")))
            {
                var unitName = unitInfo.Attribute(XName.Get("Name")).Value;

                foreach (var item in SummaryItemListAll)
                {
                    // Overwrite comes from PreIconGet with the key unitName + PREICON. The
                    // PropertyChanged handler watches that same key to refresh Overwrite later, so
                    // both places must build the key the same way.
                    if (item.ItemClassType.Name == unitName)
                    {
                        // overwrite
                        item.Overwrite = PreIconGet(unitName + PREICON);
                    }
                }
            }
        }

        /// <summary>
        /// Change the contents of the summary information when the property is changed.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void JobPropsBaseModel_PropertyChangedForSummary(Object sender, PropertyChangedEventArgs e)
        {
            // At most one of changedUnit and iconUnit gets set. An icon key match breaks out
            // before the unit's items are scanned, and an item match breaks out after that unit is
            // finished.
            string changedUnit = "";
            string iconUnit = "";
            var changedKey = e.PropertyName;

            if (_unitRoot == null)
            {
                var itemsReader = new ItemsReader();
                _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            foreach (var unitInfo in _unitRoot.Elements(XName.Get("Unit")))
            {
                bool boolFound = false;
                var unitName = unitInfo.Attribute(XName.Get("Name")).Value;

                // For each unit the icon key is tested before its item keys, and the first unit
                // that matches, in document order, wins.
                if (changedKey == unitName + PREICON)
                {
                    // iocn change
                    iconUnit = unitName;
                    break;
                }

                // After a match the scan goes on through the rest of this unit's items; only the
                // outer loop stops once boolFound is set.
                foreach (var itemInfo in unitInfo.Elements(XName.Get("Item")))
                {
                    if (changedKey == itemInfo.Attribute(XName.Get("Mainkey")).Value)
                    {
                        // change
                        changedUnit = unitName;
                        boolFound = true;
                    }
                }
                if (boolFound)
                {
                    break;
                }
            }

            // The two branches give the icon key different meanings. In multi-selection it drives
            // Changed, and in single composition it drives Overwrite. An ordinary property change
            // sets Changed only in single composition.
            if (OptionKind == PrintOptionKind.MultiSelection)
            {
                // Multiple selections
                if (!string.IsNullOrEmpty(iconUnit))
                {
                    foreach (var item in SummaryItemListAll)
                    {
                        // An icon change on ImpositionSettingsFile fans out to the whole group of
                        // imposition-related units listed below. Any other icon touches only its
                        // own unit.
                        if (iconUnit != "ImpositionSettingsFile")
                        {
                            if (item.ItemClassType.Name == iconUnit)
                            {
                                // The icon state read from PreIconGet becomes Changed, so here
                                // Changed can go back to false, unlike in the single branch.
                                item.Changed = PreIconGet(iconUnit + PREICON);
                                RefreshSummaryItem(item);
                            }
                        }
                        else
                        {
                            if (item.ItemClassType.Name == "ImpositionSettingsFile" ||
                                item.ItemClassType.Name == "ImpositionAutoDuplex" ||
                                item.ItemClassType.Name == "NupNum" ||
                                item.ItemClassType.Name == "NupLayout" ||
                                item.ItemClassType.Name == "Binding" ||
                                item.ItemClassType.Name == "BookletSubset" ||
                                item.ItemClassType.Name == "BindingMargin" ||
                                item.ItemClassType.Name == "PaperTrayForCovers")
                            {
                                item.Changed = PreIconGet(iconUnit + PREICON);
                                RefreshSummaryItem(item);
                            }
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(changedUnit))
                {
                    // Only keys present in _modifiedDict update the summary. In multi-selection an
                    // ordinary change re-evaluates only IsNotDefault and leaves Changed to the
                    // icon path.
                    if (_modifiedDict.Contains(changedKey))
                    {
                        foreach (var item in SummaryItemListAll)
                        {
                            if (item.ItemClassType.Name == changedUnit)
                            {
                                item.IsNotDefault = !CheckUnitIsDefault(changedUnit);
                                RefreshSummaryItem(item);
                            }
                        }
                    }
                }
            }
            else
            {
                // Single composition
                if (!string.IsNullOrEmpty(changedUnit))
                {
                    // The key must be in _modifiedDict, so a PropertyChanged for a key that is
                    // only mapped in the XML does not mark the item.
                    if (_modifiedDict.Contains(changedKey))
                    {
                        foreach (var item in SummaryItemListAll)
                        {
                            if (item.ItemClassType.Name == changedUnit)
                            {
                                // Changed is only ever set to true on this path. Nothing in this
                                // handler clears it when a value returns to its original.
                                item.Changed = true;
                                item.IsNotDefault = !CheckUnitIsDefault(changedUnit);
                                RefreshSummaryItem(item);
                            }
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(iconUnit))
                {
                    foreach (var item in SummaryItemListAll)
                    {
                        if (iconUnit != "ImpositionSettingsFile")
                        {
                            if (item.ItemClassType.Name == iconUnit)
                            {
                                // In single composition the icon state is shown as Overwrite,
                                // matching what InitializeOverwriteSummary set at start.
                                item.Overwrite = PreIconGet(iconUnit + PREICON);
                                RefreshSummaryItem(item);
                            }
                        }
                        else
                        {
                            // This list must match the one in the multi-selection branch, so that
                            // both modes refresh the same group of units for the imposition
                            // settings icon.
                            if (item.ItemClassType.Name == "ImpositionSettingsFile" ||
                                item.ItemClassType.Name == "ImpositionAutoDuplex" ||
                                item.ItemClassType.Name == "NupNum" ||
                                item.ItemClassType.Name == "NupLayout" ||
                                item.ItemClassType.Name == "Binding" ||
                                item.ItemClassType.Name == "BookletSubset" ||
                                item.ItemClassType.Name == "BindingMargin" ||
                                item.ItemClassType.Name == "PaperTrayForCovers")
                            {
                                item.Overwrite = PreIconGet(iconUnit + PREICON);
                                RefreshSummaryItem(item);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Check a unit is default or not (For summary)
        /// </summary>
        /// <param name="targetUnitName">UnitName</param>
        /// <returns>is Default as by property</returns>
        public bool CheckUnitIsDefault(string targetUnitName)
        {
            // The result starts true, so a name with no matching Unit, or a unit whose items are
            // all excluded by IsNotDefaultTarget, counts as default.
            bool boolIsDefault = true;

            if (_unitRoot == null)
            {
                var itemsReader = new ItemsReader();
                _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            foreach (var unitInfo in _unitRoot.Elements(XName.Get("Unit")))
            {
                var unitName = unitInfo.Attribute(XName.Get("Name")).Value;

                // The outer loop does not stop after a matching unit. If a Name repeats, any
                // property off its default in any copy makes the result false.
                if (unitName == targetUnitName)
                {
                    foreach (var itemInfo in unitInfo.Elements(XName.Get("Item")))
                    {
                        var unitTarget = itemInfo.Attribute(XName.Get("IsNotDefaultTarget"));

                        if ((unitTarget == null) || bool.Parse(unitTarget.Value))
                        {
                            var propertyname = itemInfo.Attribute(XName.Get("Mainkey")).Value;
                            if (!CheckPropertyIsDefault(propertyname))
                            {
                                boolIsDefault = false;
                                break;
                            }
                        }
                    }
                }
            }

            return boolIsDefault;
        }

        /// <summary>
        /// Check a property is default or not (For summary)
        /// </summary>
        /// <param name="propertyName">Property Name</param>
        /// <returns>is Default as by property</returns>
        public bool CheckPropertyIsDefault(string propertyName)
        {
            // Get the default value
            if (DefaultPropertyDict.Contains(propertyName))
            {
                // The first entry with this key decides. The model's current value is read with
                // Get<T>, where T is the runtime type of the stored default. Example: a stored int
                // default of 2 and a current value of 3 return false.
                foreach (var keyval in DefaultPropertyDict.item)
                {
                    if (keyval.key == propertyName)
                    {
                        if (keyval.val is string)
                        {
                            return Get<string>(propertyName) == (string)keyval.val;
                        }
                        else if (keyval.val is double)
                        {
                            return Get<double>(propertyName) == (double)keyval.val;
                        }
                        else if (keyval.val is int)
                        {
                            return Get<int>(propertyName) == (int)keyval.val;
                        }
                        else if (keyval.val is uint)
                        {
                            return Get<uint>(propertyName) == (uint)keyval.val;
                        }
                        else if (keyval.val is bool)
                        {
                            return Get<bool>(propertyName) == (bool)keyval.val;
                        }
                        else if (keyval.val is DateTime)
                        {
                            return Get<DateTime>(propertyName) == (DateTime)keyval.val;
                        }
                        else if (keyval.val.GetType().IsEnum)
                        {
                            // Enum-typed defaults are compared as uint on both sides, reading the
                            // current value through Get<uint>, not as the enum type.
                            return Get<uint>(propertyName) == (uint)keyval.val;
                        }
                    }
                }
            }
            // A key with no stored default, or a default of a type not handled above, counts as
            // default, so it can never mark a unit as non-default.
            return true;
        }

        /// <summary>
        /// SelectedItem
        /// </summary>
        public ItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // To update 
                if (value != _selectedItem)
                {
                    _selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        #region SpecialPageItems

        /// <summary>
        /// Reset Special Pages
        /// </summary>
        private void ResetSpecialPages()
        {
            // Clearing the cache and then reading the getter forces a new service fetch. The
            // discard exists only to make that read happen.
            _specialPageItems = null;

            var _ = SpecialPageItems;
        }

        /// <summary>
        /// SpecialPageItems.
        /// </summary>
        public ObservableCollection<SpecialPagesItemModel> SpecialPageItems
        {
            get
            {
                // Once the field is non-null the cached collection is returned without calling the
                // service. A refetch needs ResetSpecialPages or the setter given null.
                if (_specialPageItems != null)
                {
                    return _specialPageItems;
                }

                _specialPageItems = _specialPageItems ?? new ObservableCollection<SpecialPagesItemModel>();

                _specialPageItems.Clear();

                IJobService js = ServiceLocator.Job;
                // The service reports back through a callback. On success it replaces the field
                // with a new collection instead of filling the one returned below, so anyone
                // holding the earlier reference must re-read after the "SpecialPageItems"
                // notification.
                js.GetSpecialPagesProps(Id,
                    MemberId,
                    (result, array) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            // Create a collection of specialPagesItemModel class based on the results of the acquisition.
                            List<SpecialPagesItemModel> sPageCache = CreateSpecialPagesCollection(array);
                            _specialPageItems = new ObservableCollection<SpecialPagesItemModel>(sPageCache);

                            OnPropertyChanged("SpecialPageItems");
                        }
                        else
                        {
                            // On failure the collection stays empty, no notification is raised,
                            // and ExceptionPage in _originalDict is recorded as false.
                            _originalDict.Set<bool>("ExceptionPage", false);
                        }
                    });

                // This returns whatever the field refers to now: the empty collection if the
                // callback has not run yet, or the filled one if it already has.
                return _specialPageItems;
            }
            set
            {
                _specialPageItems = value;
                OnPropertyChanged("SpecialPageItems");
            }
        }

        /// <summary>
        /// Select a particular type of Special Page.
        /// </summary>
        /// <param name="type">Special Page type</param>
        /// <returns>Special Page List</returns>
        public List<SpecialPagesItemModel> GetSpecialPageTypedList(SpecialPageTypeEnum type)
        {
            List<SpecialPagesItemModel> sPageCache = new List<SpecialPagesItemModel>();

            // This requires _specialPageItems to be non-null, which means SpecialPageItems has
            // been read at least once. The result keeps the collection's order, which is the
            // comparer's order when CreateSpecialPagesCollection built it.
            if (_specialPageItems.Count > 0)
            {
                foreach (var item in _specialPageItems)
                {
                    if (item.SpecialPageType == type)
                    {
                        sPageCache.Add(item);
                    }
                }
            }
            return sPageCache;
        }

        /// <summary>
        /// Acquisition SpecialPageMode
        /// </summary>
        /// <param name="array">special pages array</param>
        /// <returns>special pages item list</returns>
        private List<SpecialPagesItemModel> CreateSpecialPagesCollection(PropArray array)
        {
            List<SpecialPagesItemModel> sPageCache = new List<SpecialPagesItemModel>();

            try
            {
                {
                    // Only the displayed tray (TrayUI) is remapped, and the cover keeps no raw
                    // tray value. Example: FrontCoverTray 25 with FrontCoverStockType 2 gives
                    // TrayUI 200, while tray 25 with stock type 1 stays 25.
                    int TempFrontCoverTray = FrontCoverTray;
                    // To be changed to infiniTrak
                    if (FrontCoverTray == 25 && FrontCoverStockType == 2)
                    {
                        TempFrontCoverTray = 200;
                    }

                    // Covers come from the model's own FrontCover and BackCover properties, not
                    // from the service array, and are added whatever the InsertsAndExceptions
                    // setting.
                    if (AddFrontCover)
                    {
                        SpecialPagesItemModel FrontCoverItem = new SpecialPagesItemModel(new PropDict());

                        FrontCoverItem.SpecialPageType = SpecialPageTypeEnum.TYPE_FRONTCOVER;
                        FrontCoverItem.CoverSide = PrintFrontCoverSide;
                        FrontCoverItem.TrayUI = TempFrontCoverTray;
                        FrontCoverItem.StockName = FrontCoverStockName;
                        FrontCoverItem.StockPaperSizeType = FrontCoverStockPaperSizeType;
                        FrontCoverItem.StockPaperSizeName = FrontCoverStockPaperSizeName;
                        FrontCoverItem.StockPaperSizeWidth = FrontCoverStockPaperSizeWidth;
                        FrontCoverItem.StockPaperSizeLength = FrontCoverStockPaperSizeLength;
                        FrontCoverItem.StockPaperColor = FrontCoverStockPaperColor;
                        FrontCoverItem.StockCustomPaperColor = FrontCoverStockCustomPaperColor;
                        FrontCoverItem.StockPaperType = FrontCoverStockPaperType;
                        FrontCoverItem.StockCustomPaperType = FrontCoverStockCustomPaperType;
                        FrontCoverItem.StockCustomPaperNumber = FrontCoverStockCustomPaperNumber;
                        FrontCoverItem.StockWeight = FrontCoverStockWeight;
                        FrontCoverItem.StockWeightValue = FrontCoverStockWeightValue;
                        FrontCoverItem.StockPreprinted = FrontCoverStockPreprinted;
                        FrontCoverItem.StockDrilled = FrontCoverStockDrilled;
                        FrontCoverItem.StockTabbed = FrontCoverStockTabbed;
                        FrontCoverItem.StockCoatingMaterial = FrontCoverStockCoatingMaterial;
                        FrontCoverItem.StockSequence = FrontCoverStockSequence;
                        FrontCoverItem.StockGlossFine = FrontCoverStockGlossFine;

                        // Formatting runs only after every stock field is set, so it works from
                        // the complete cover values.
                        FrontCoverItem.FormatAsFrontCoverItem();
                        sPageCache.Add(FrontCoverItem);
                    }

                    int TempBackCoverTray = BackCoverTray;
                    // To be changed to infiniTrak
                    if (BackCoverTray == 25 && BackCoverStockType == 2)
                    {
                        TempBackCoverTray = 200;
                    }

                    if (this.AddBackCover)
                    {
                        SpecialPagesItemModel BackCoverItem = new SpecialPagesItemModel(new PropDict());

                        BackCoverItem.SpecialPageType = SpecialPageTypeEnum.TYPE_BACKCOVER;
                        BackCoverItem.CoverSide = PrintBackCoverSide;
                        BackCoverItem.TrayUI = TempBackCoverTray;
                        BackCoverItem.StockName = BackCoverStockName;
                        BackCoverItem.StockPaperSizeType = BackCoverStockPaperSizeType;
                        BackCoverItem.StockPaperSizeName = BackCoverStockPaperSizeName;
                        BackCoverItem.StockPaperSizeWidth = BackCoverStockPaperSizeWidth;
                        BackCoverItem.StockPaperSizeLength = BackCoverStockPaperSizeLength;
                        BackCoverItem.StockPaperColor = BackCoverStockPaperColor;
                        BackCoverItem.StockCustomPaperColor = BackCoverStockCustomPaperColor;
                        BackCoverItem.StockPaperType = BackCoverStockPaperType;
                        BackCoverItem.StockCustomPaperType = BackCoverStockCustomPaperType;
                        BackCoverItem.StockCustomPaperNumber = BackCoverStockCustomPaperNumber;
                        BackCoverItem.StockWeight = BackCoverStockWeight;
                        BackCoverItem.StockWeightValue = BackCoverStockWeightValue;
                        BackCoverItem.StockPreprinted = BackCoverStockPreprinted;
                        BackCoverItem.StockDrilled = BackCoverStockDrilled;
                        BackCoverItem.StockTabbed = BackCoverStockTabbed;
                        BackCoverItem.StockCoatingMaterial = BackCoverStockCoatingMaterial;
                        BackCoverItem.StockSequence = BackCoverStockSequence;
                        BackCoverItem.StockGlossFine = BackCoverStockGlossFine;

                        BackCoverItem.FormatAsBackCoverItem();
                        sPageCache.Add(BackCoverItem);
                    }
                }

                // The service array is read only when InsertsAndExceptions is on. Otherwise only
                // covers are returned.
                if (this.InsertsAndExceptions)
                {
                    if (array.Length > 0)
                    {
                        // Every element is cast to PropDict. An element of another type throws
                        // InvalidCastException, which the catch below turns into returning the
                        // pages built so far.
                        foreach (PropDict pd in (object[])array.item)
                        {
                            SpecialPagesItemModel item = new SpecialPagesItemModel(new PropDict());

                            item.Tray = pd.Get<int>("Tray");
                            item.StockType = pd.Get<int>("StockType");
                            item.StockName = pd.Get<string>("StockName");
                            item.StockTray = pd.Get<int>("StockTray");
                            // Insert and exception pages keep the service's raw Tray next to the
                            // remapped TrayUI, unlike covers, which carry only TrayUI.
                            item.TrayUI = item.Tray;

                            // To be changed to infiniTrak
                            if (item.Tray == 25 && item.StockType == 2)
                            {
                                item.TrayUI = 200;
                            }
                            item.StockPaperSizeType = pd.Get<int>("StockPaperSizeType");
                            item.StockPaperSizeName = pd.Get<string>("StockPaperSizeName");
                            item.StockPaperSizeWidth = pd.Get<int>("StockPaperSizeWidth");
                            item.StockPaperSizeLength = pd.Get<int>("StockPaperSizeLength");
                            item.StockPaperColor = pd.Get<string>("StockPaperColor");
                            item.StockCustomPaperColor = pd.Get<string>("StockCustomPaperColor");
                            item.StockPaperType = pd.Get<string>("StockPaperType");
                            item.StockCustomPaperType = pd.Get<string>("StockCustomPaperType");
                            item.StockCustomPaperNumber = pd.Get<int>("StockCustomPaperNumber");
                            item.StockWeight = pd.Get<string>("StockWeight");
                            item.StockWeightValue = pd.Get<int>("StockWeightValue");
                            item.StockPreprinted = pd.Get<string>("StockPreprinted");
                            item.StockDrilled = pd.Get<string>("StockDrilled");
                            item.StockTabbed = pd.Get<string>("StockTabbed");
                            item.StockCoatingMaterial = pd.Get<string>("StockCoatingMaterial");
                            item.StockSequence = pd.Get<int>("StockSequence");
                            item.StockGlossFine = pd.Get<string>("StockGlossFine");
                            // SpecialPageType is cast straight from the stored int. A value that
                            // is neither insert nor exceptions is still added, without any Format
                            // call.
                            item.SpecialPageType = (SpecialPageTypeEnum)pd.Get<int>("SpecialPageType");
                            if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS)
                            {
                                // The position mode, and below it the duplex mode and print
                                // position, are numeric service values stored on the item as their
                                // decimal string.
                                item.InsertsPosition = pd.Get<int>("InsertSheetPositionMode").ToString();
                                item.InsertsPage = pd.Get<int>("InsertPosition");
                                item.InsertsQuantity = pd.Get<int>("NumberOfSheet");

                                item.FormatAsInsertItem();
                            }
                            else if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                            {
                                item.ExceptionsPageRange = pd.Get<string>("PageRange");
                                item.ExceptionsBothSidedPrint = pd.Get<int>("DuplexMode").ToString();
                                item.ExceptionsImageShift = pd.Get<int>("PrintPosition").ToString();
                                item.ExceptionsSide1ShiftX = pd.Get<int>("PrintPositionFrontWidth");
                                item.ExceptionsSide1ShiftY = pd.Get<int>("PrintPositionFrontLength");
                                item.ExceptionsSide2ShiftX = pd.Get<int>("PrintPositionBackWidth");
                                item.ExceptionsSide2ShiftY = pd.Get<int>("PrintPositionBackLength");

                                item.PrintPositionFrontWidthMag = pd.Get<int>("PrintPositionFrontWidthMag");
                                item.PrintPositionFrontLengthMag = pd.Get<int>("PrintPositionFrontLengthMag");
                                item.PrintPositionBackWidthMag = pd.Get<int>("PrintPositionBackWidthMag");
                                item.PrintPositionBackLengthMag = pd.Get<int>("PrintPositionBackLengthMag");

                                // The page range text is parsed into a PageRangeItem first, and
                                // FormatAsExceptionItem works from that parsed form rather than
                                // the raw string.
                                PageRangeItem itemPageRange = item.CreatePageRangeItem(item.ExceptionsPageRange);
                                item.FormatAsExceptionItem(itemPageRange);
                            }
                            sPageCache.Add(item);
                        }
                    }
                    else
                    {
                        // An empty array while the flag is on turns the flag off through its
                        // property, so later builds skip the array entirely.
                        InsertsAndExceptions = false;
                    }
                }

                // The final order of the list, and so of SpecialPageItems, is whatever
                // SpecialPagesComparer defines, not the order the pages were added.
                if (sPageCache.Count > 1)
                {
                    sPageCache.Sort(new SpecialPagesComparer());
                }
            }
            catch (Exception e)
            {
                // Only the stack trace is logged. The pages added before the failure are still
                // returned, and the failing entry and every later one are dropped.
                Logger.Debug(e.StackTrace);
            }

            return sPageCache;
        }

        /// <summary>
        /// Update 
        /// </summary>
        public void UpdateSpecialPagesCollection()
        {
            try
            {
                bool DeleteOldData = false;

                // Inserts & Exceptions Remove all settings off
                if (!this.InsertsAndExceptions)
                {
                    // The existing collection is cleared in place, keeping the same instance bound
                    // to the view. DeleteOldData records that clearing for AddFrontCoverPage and
                    // AddBackCoverPage.
                    if (_specialPageItems != null)
                    {
                        _specialPageItems.Clear();
                    }
                    DeleteOldData = true;
                }

                // This cover block repeats the one in CreateSpecialPagesCollection field for
                // field, including the tray remap. Any new stock field must be copied in both
                // places, or covers will differ between the first load and an update.
                int TempFrontCoverTray = FrontCoverTray;
                // To be changed to infiniTrak
                if (FrontCoverTray == 25 && FrontCoverStockType == 2)
                {
                    TempFrontCoverTray = 200;
                }

                if (AddFrontCover)
                {
                    SpecialPagesItemModel FrontCoverItem = new SpecialPagesItemModel(new PropDict());

                    FrontCoverItem.SpecialPageType = SpecialPageTypeEnum.TYPE_FRONTCOVER;
                    FrontCoverItem.CoverSide = PrintFrontCoverSide;
                    FrontCoverItem.TrayUI = TempFrontCoverTray;
                    FrontCoverItem.StockName = FrontCoverStockName;
                    FrontCoverItem.StockPaperSizeType = FrontCoverStockPaperSizeType;
                    FrontCoverItem.StockPaperSizeName = FrontCoverStockPaperSizeName;
                    FrontCoverItem.StockPaperSizeWidth = FrontCoverStockPaperSizeWidth;
                    FrontCoverItem.StockPaperSizeLength = FrontCoverStockPaperSizeLength;
                    FrontCoverItem.StockPaperColor = FrontCoverStockPaperColor;
                    FrontCoverItem.StockCustomPaperColor = FrontCoverStockCustomPaperColor;
                    FrontCoverItem.StockPaperType = FrontCoverStockPaperType;
                    FrontCoverItem.StockCustomPaperType = FrontCoverStockCustomPaperType;
                    FrontCoverItem.StockCustomPaperNumber = FrontCoverStockCustomPaperNumber;
                    FrontCoverItem.StockWeight = FrontCoverStockWeight;
                    FrontCoverItem.StockWeightValue = FrontCoverStockWeightValue;
                    FrontCoverItem.StockPreprinted = FrontCoverStockPreprinted;
                    FrontCoverItem.StockDrilled = FrontCoverStockDrilled;
                    FrontCoverItem.StockTabbed = FrontCoverStockTabbed;
                    FrontCoverItem.StockCoatingMaterial = FrontCoverStockCoatingMaterial;
                    FrontCoverItem.StockSequence = FrontCoverStockSequence;
                    FrontCoverItem.StockGlossFine = FrontCoverStockGlossFine;

                    FrontCoverItem.FormatAsFrontCoverItem();
                    // Unlike the initial build, the cover goes through AddFrontCoverPage together
                    // with DeleteOldData rather than into a local list, and no sort is applied
                    // here.
                    AddFrontCoverPage(FrontCoverItem, DeleteOldData);
                }

                int TempBackCoverTray = BackCoverTray;
                // To be changed to infiniTrak
                if (BackCoverTray == 25 && BackCoverStockType == 2)
                {
                    TempBackCoverTray = 200;
                }

                if (this.AddBackCover)
                {
                    SpecialPagesItemModel BackCoverItem = new SpecialPagesItemModel(new PropDict());

                    BackCoverItem.SpecialPageType = SpecialPageTypeEnum.TYPE_BACKCOVER;
                    BackCoverItem.CoverSide = PrintBackCoverSide;
                    BackCoverItem.TrayUI = TempBackCoverTray;
                    BackCoverItem.StockName = BackCoverStockName;
                    BackCoverItem.StockPaperSizeType = BackCoverStockPaperSizeType;
                    BackCoverItem.StockPaperSizeName = BackCoverStockPaperSizeName;
                    BackCoverItem.StockPaperSizeWidth = BackCoverStockPaperSizeWidth;
                    BackCoverItem.StockPaperSizeLength = BackCoverStockPaperSizeLength;
                    BackCoverItem.StockPaperColor = BackCoverStockPaperColor;
                    BackCoverItem.StockCustomPaperColor = BackCoverStockCustomPaperColor;
                    BackCoverItem.StockPaperType = BackCoverStockPaperType;
                    BackCoverItem.StockCustomPaperType = BackCoverStockCustomPaperType;
                    BackCoverItem.StockCustomPaperNumber = BackCoverStockCustomPaperNumber;
                    BackCoverItem.StockWeight = BackCoverStockWeight;
                    BackCoverItem.StockWeightValue = BackCoverStockWeightValue;
                    BackCoverItem.StockPreprinted = BackCoverStockPreprinted;
                    BackCoverItem.StockDrilled = BackCoverStockDrilled;
                    BackCoverItem.StockTabbed = BackCoverStockTabbed;
                    BackCoverItem.StockCoatingMaterial = BackCoverStockCoatingMaterial;
                    BackCoverItem.StockSequence = BackCoverStockSequence;
                    BackCoverItem.StockGlossFine = BackCoverStockGlossFine;

                    BackCoverItem.FormatAsBackCoverItem();
                    AddBackCoverPage(BackCoverItem, DeleteOldData);
                }
                // The notification makes bindings re-read SpecialPageItems. Because the field is
                // already non-null, the getter returns it without another service call.
                this.OnPropertyChanged("SpecialPageItems");
            }
            catch (Exception e)
            {
                // Any failure is only logged, so pages updated before the exception stay, and no
                // notification is raised.
                Logger.Debug(e.StackTrace);
            }
        }
        #endregion
    }
}
