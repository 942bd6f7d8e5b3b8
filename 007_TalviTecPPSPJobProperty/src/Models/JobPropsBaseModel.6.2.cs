/*
 * Keeps the model's job-property summary items and its special-pages list in step with the current
 * print settings. The unit definitions come from the "JobPropertyUnitConstituents" settings root
 * and are cached in _unitRoot, which each summary method loads on first use and then shares. Each
 * Unit element names a summary item class and lists the Mainkey properties that make it up. The
 * two Initialize methods seed IsNotDefault and Overwrite, and the property-changed handler maps a
 * changed property name to a unit or its PreIcon so that only the matching items are refreshed.
 * Special pages are built from the cover properties plus the inserts and exceptions array from the
 * job service, then sorted.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.JobProperty.Comparer;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.Facilities;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Resource;
using TalviTec.PPSP.Resource.Storages;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Traits;
using TalviTec.PPSP.StateMachine;
using Telerik.Windows.Controls;


/// <summary>
/// ">Job Property</para>[JobProperty]
/// </summary>
namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// ">Job Property</para>Job Property Base Model
    /// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        #region Initialize Summary

        /// <summary>
        /// Initialize the item of IsDefault.<para />
        /// Confirm whether the items of the summary are default values using the file "JobPropertyUnitConstituents.xml".<para />
        /// It is maintained until the unit changes.
        /// </summary>
        public void InitializeIsDefaultSummary()
        {
            //Read the file "JobPropertyUnitConstituents.xml" to set the constituents of unit.
            if (_unitRoot == null)
            {
                // The parsed root is kept in _unitRoot, so later calls reuse it while the field
                // stays set. Every summary method repeats this null check, so any of them may be
                // the first to load it.
                var itemReader = new ItemsReader();
                _unitRoot = itemReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            // Each Unit element is matched against every summary item by the item's class type
            // name. A unit with no matching summary item changes nothing, and several items with
            // the same class name all receive the same result.
            foreach (var item in _unitRoot.Elements("Unit"))
            {
                // A Unit element must carry a Name attribute, because XElement.Attribute returns
                // null when the attribute is absent and reading Value would then throw.
                var unitName = item.Attribute("Name").Value;

                // The full summary list is searched, not only the visible items, so hidden units
                // are initialized too.
                foreach (var summaryItem in SummaryItemListAll)
                {
                    if (summaryItem.ItemClassType.Name == unitName)
                    {
                        //IsDefault decides the value at first,then calculate it
                        var isAllMainkeyDefault = true;
                        // Items are checked in document order, and the loop stops at the first
                        // non-default one. For a unit with item A at its default and item B
                        // changed, two checks run and the unit gets IsNotDefault = true.
                        foreach (var mainkey in item.Elements("Item"))
                        {
                            //Check the item displayed as the unit is default or not.
                            var attribute_IsNotDefaultTarget = mainkey.Attribute("IsNotDefaultTarget");
                            // A missing IsNotDefaultTarget attribute counts as true, so the item
                            // takes part in the check; only an explicit "false" leaves it out.
                            // Boolean.Parse ignores case and surrounding whitespace, and any other
                            // text throws FormatException.
                            if (attribute_IsNotDefaultTarget == null || Boolean.Parse(attribute_IsNotDefaultTarget.Value))
                            {
                                // CheckPropertyIsDefault answers true for a property that has no
                                // entry in DefaultPropertyDict, so a Mainkey without a registered
                                // default never marks its unit as changed.
                                if (!CheckPropertyIsDefault(mainkey.Attribute("Mainkey").Value))
                                {
                                    isAllMainkeyDefault = false;
                                    break;
                                }
                            }
                        }
                        // A unit whose items are all default or all excluded keeps
                        // isAllMainkeyDefault at true, which gives IsNotDefault = false.
                        summaryItem.IsNotDefault = !isAllMainkeyDefault;
                    }
                }
            }
        }

        /// <summary>
        /// Initialize the preview icon of Overwrite.<para />
        /// Get the preview result and set it to the icon.
        /// </summary>
        public void InitializeOverwriteSummary()
        {
            //Read the file "JobPropertyUnitConstituents.xml" to set the constituents of unit.
            if (_unitRoot == null)
            {
                var itemReader = new ItemsReader();
                _unitRoot = itemReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            // Only the unit name matters here, not the unit's items. The icon state is looked up
            // by appending "PreIcon" to the name, so the unit "Binding" reads "BindingPreIcon".
            foreach (var item in _unitRoot.Elements("Unit"))
            {
                var unitName = item.Attribute("Name").Value;

                foreach (var summaryItem in SummaryItemListAll)
                {
                    // The result is written to Overwrite, the same field the single-selection
                    // branch of the change handler updates later.
                    if (summaryItem.ItemClassType.Name == unitName)
                    {
                        //Refresh the value of PreIcon in an unit at initialize
                        summaryItem.Overwrite = PreIconGet(unitName + "PreIcon");                        
                    }
                }
            }
        }
        #endregion

        #region for Summary

        /// <summary>
        /// Detect print settings based on the constituents of units and change the Overwrite value if any changes.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        private void JobPropsBaseModel_PropertyChangedForSummary(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Both targets start empty, and the scan below fills at most one of them because the
            // outer loop stops at the first hit. The later branches use an empty string to mean no
            // match.
            var targetItemUnit = "";
            var targetItemIcon = "";

            var changedPropertyName = e.PropertyName;

            //Read the file "JobPropertyUnitConstituents.xml" to set the constituents of unit.
            if (_unitRoot == null)
            {
                var itemReader = new ItemsReader();
                _unitRoot = itemReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            // Units are scanned in document order and the first hit wins. A name equal to the unit
            // name plus PREICON selects the icon path; otherwise a name equal to one of the unit's
            // Mainkey values selects that unit. If a Mainkey appears in two units, only the first
            // of them is refreshed.
            foreach (var rootItem in _unitRoot.Elements("Unit"))
            {
                var foundUnit = false;
                var unitName = rootItem.Attribute("Name").Value;

                // Within a single unit the PREICON test comes before the Mainkey test, so an icon
                // name takes priority over an item of that same unit.
                if (changedPropertyName == unitName + PREICON)
                {
                    targetItemIcon = unitName;
                    break;
                }

                // The inner loop keeps running after a match, but foundUnit makes the outer loop
                // stop right after this unit, so no later unit can overwrite targetItemUnit.
                foreach (var item in rootItem.Elements("Item"))
                {
                    if (changedPropertyName == item.Attribute("Mainkey").Value)
                    {
                        targetItemUnit = unitName;
                        foundUnit = true;
                    }

                }

                if (foundUnit)
                {
                    break;
                }
            }

            // In multi-selection the PreIcon result is written into Changed, and a Mainkey change
            // only updates IsNotDefault. The single-selection branches below instead set Changed
            // to true and write the PreIcon result into Overwrite.
            if (OptionKind == PrintOptionKind.MultiSelection)
            {
                //Change the Overwrite Flag for All when PreIcon got
                if (!string.IsNullOrEmpty(targetItemIcon))
                {
                    // For ImpositionSettingsFile, one PreIcon result is copied onto every summary
                    // item of the imposition group listed below, not only onto the item with that
                    // name.
                    foreach (var summaryItem in SummaryItemListAll)
                    {
                        //Impostion group could not be decided until all items collected.
                        if (targetItemIcon != "ImpositionSettingsFile")
                        {
                            if (summaryItem.ItemClassType.Name == targetItemIcon)
                            {
                                //Refresh the value of PreIcon in an unit
                                summaryItem.Changed = PreIconGet(targetItemIcon + "PreIcon");
                                RefreshSummaryItem(summaryItem);
                            }
                        }
                        else
                        {
                            // These nine class names make up the imposition group. A summary item
                            // added to the group must be added both here and to the matching list
                            // in the single-selection branch.
                            if (summaryItem.ItemClassType.Name == "ImpositionSettingsFile" || summaryItem.ItemClassType.Name == "ImpositionAutoDuplex" || summaryItem.ItemClassType.Name == "NupNum" || summaryItem.ItemClassType.Name == "NupLayout" || summaryItem.ItemClassType.Name == "Fitting" || summaryItem.ItemClassType.Name == "Binding" || summaryItem.ItemClassType.Name == "BookletSubset" || summaryItem.ItemClassType.Name == "BindingMargin" || summaryItem.ItemClassType.Name == "PaperTrayForCovers")
                            {
                                //Save the results of ImpositionAll as each items
                                summaryItem.Changed = PreIconGet(targetItemIcon + "PreIcon");
                                RefreshSummaryItem(summaryItem);
                            }
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(targetItemUnit))
                {
                    // A refresh runs only when the changed property is present in _modifiedDict. A
                    // change event for any other Mainkey leaves the summary as it is.
                    if (_modifiedDict.Contains(changedPropertyName))
                    {
                        foreach (var summaryItem in SummaryItemListAll)
                        {
                            if (summaryItem.ItemClassType.Name == targetItemUnit)
                            {
                                // The whole unit is checked again, not only the changed property,
                                // because a single non-default item anywhere in the unit keeps
                                // IsNotDefault true.
                                summaryItem.IsNotDefault = !CheckUnitIsDefault(targetItemUnit);
                                RefreshSummaryItem(summaryItem);
                            }
                        }
                    }
                }
            }
            else if (!string.IsNullOrEmpty(targetItemUnit))
            {
                //For the unit which is included in the "JobPropertyUnitConstituents.xml", set IsDefault and Overwrite Flag to summary items.
                if (_modifiedDict.Contains(changedPropertyName))
                {
                    foreach (var summaryItem in SummaryItemListAll)
                    {
                        if (summaryItem.ItemClassType.Name == targetItemUnit)
                        {
                            // Changed becomes true even when the new value equals the default.
                            // IsNotDefault, computed next, is what tells these two cases apart.
                            summaryItem.Changed = true;
                            summaryItem.IsNotDefault = !CheckUnitIsDefault(targetItemUnit);
                            RefreshSummaryItem(summaryItem);
                        }
                    }
                }
            }
            else if (!string.IsNullOrEmpty(targetItemIcon))
            {
                // This branch runs only for a PreIcon property outside multi-selection. The icon
                // result goes to Overwrite, as in InitializeOverwriteSummary, instead of to
                // Changed.
                foreach (var summaryItem in SummaryItemListAll)
                {
                    //Impostion group could not be decided until all items collected.
                    if (targetItemIcon != "ImpositionSettingsFile")
                    {
                        // For a unit other than the imposition group, only items whose class name
                        // equals the icon's unit name are updated.
                        if (summaryItem.ItemClassType.Name == targetItemIcon)
                        {
                            //Refresh the value of PreIcon in an unit
                            summaryItem.Overwrite = PreIconGet(targetItemIcon + "PreIcon");
                            RefreshSummaryItem(summaryItem);
                        }
                    }
                    else
                    {
                        if (summaryItem.ItemClassType.Name == "ImpositionSettingsFile" || summaryItem.ItemClassType.Name == "ImpositionAutoDuplex" || summaryItem.ItemClassType.Name == "NupNum" || summaryItem.ItemClassType.Name == "NupLayout" || summaryItem.ItemClassType.Name == "Fitting" || summaryItem.ItemClassType.Name == "Binding" || summaryItem.ItemClassType.Name == "BookletSubset" || summaryItem.ItemClassType.Name == "BindingMargin" || summaryItem.ItemClassType.Name == "PaperTrayForCovers")
                        {
                            //Save the results of ImpositionAll as each items
                            summaryItem.Overwrite = PreIconGet(targetItemIcon + "PreIcon");
                            RefreshSummaryItem(summaryItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Check whether the settings in one unit are all default or not.
        /// </summary>
        /// <param name="targetUnitName">target unit name</param>
        /// <returns>default or not</returns>
        public bool CheckUnitIsDefault(string targetUnitName)
        {
            // Starting at true means an unknown unit name, or a unit with no eligible items, is
            // reported as default.
            var result = true;

            if (_unitRoot == null)
            {
                var itemReader = new ItemsReader();
                _unitRoot = itemReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            // Every Unit element is visited, and result only ever moves from true to false. If a
            // name is repeated, the unit counts as non-default when any of its copies has a
            // non-default item.
            foreach (var rootItem in _unitRoot.Elements("Unit"))
            {
                var checkTargetUnitName = rootItem.Attribute("Name").Value;

                if (checkTargetUnitName == targetUnitName)
                {
                    foreach (var item in rootItem.Elements("Item"))
                    {
                        //Check the item displayed as the unit is default or not.
                        var attribute_IsNotDefaultTarget = item.Attribute("IsNotDefaultTarget");
                        if (attribute_IsNotDefaultTarget == null || Boolean.Parse(attribute_IsNotDefaultTarget.Value))
                        {
                            // This uses the same eligibility rule as InitializeIsDefaultSummary:
                            // an absent IsNotDefaultTarget means the item is checked, and "false"
                            // means it is skipped.
                            if (!CheckPropertyIsDefault(item.Attribute("Mainkey").Value))
                            {
                                result = false;
                                break;
                            }
                        }

                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Check if the target print property is the same as the default or not.
        /// </summary>
        /// <param name="propertyName">property name</param>
        /// <returns>result</returns>
        public bool CheckPropertyIsDefault(string propertyName)
        {
            // A property with no entry in DefaultPropertyDict falls through to the final return
            // and is treated as default.
            if (DefaultPropertyDict.Contains(propertyName))
            {
                // Entries are scanned in order, and the first entry whose key matches decides the
                // result. The runtime type of the stored default selects which typed Get reads the
                // current value. A matching entry of any other type returns nothing here, so the
                // scan moves on and may end at true.
                foreach (var item in DefaultPropertyDict.item)
                {
                    try
                    {
                        if (item.key == propertyName)
                        {
                            if (item.val is string)
                            {
                                // Strings are compared by value with ordinal, case-sensitive
                                // equality. The stored default here is non-null, so a null current
                                // value counts as changed.
                                return Get<string>(propertyName) == (string) item.val;
                            }
                            else if (item.val is double)
                            {
                                // Doubles are compared exactly, so a current value of 0.1 + 0.2
                                // against a stored 0.3 counts as changed.
                                return Get<double>(propertyName) == (double)item.val;
                            }
                            else if (item.val is int) 
                            {
                                return Get<int>(propertyName) == (int)item.val;
                            }
                            else if (item.val is uint)
                            {
                                return Get<uint>(propertyName) == (uint)item.val;
                            }
                            else if (item.val is bool)
                            {
                                return Get<bool>(propertyName) == (bool)item.val;
                            }
                            else if (item.val is DateTime)
                            {
                                return Get<DateTime>(propertyName) == (DateTime)item.val;
                            }
                            else if (item.val.GetType().IsEnum)
                            {
                                // An enum default is unboxed to uint. The C# unboxing rules allow
                                // this only when the enum's underlying type is uint; otherwise
                                // InvalidCastException reaches the handler below.
                                return Get<uint>(propertyName) == (uint)item.val;
                            }
                        }
                    }
                    catch (InvalidCastException ex)
                    {
                        // A failed typed Get or unboxing cast is logged with the property name and
                        // the default's type, then thrown again to the caller, which sees the
                        // InvalidCastException.
                        Logger.Error("{0} is not registered as {1}", propertyName, item.val.GetType());
                        throw ex;
                    }
                }
            }

            return true;
        }

        #endregion for Summary

        /// <summary>
        /// SelectedItem Property
        /// </summary>
        public ItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // The change notification is raised only when the new value compares unequal to
                // the current one, so setting the same item again raises nothing.
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        #region for Special Pages

        private void ResetSpecialPages()
        {
            // Clearing the field and then reading the property forces the getter to build a new
            // collection and send a new service request. The value that is read is thrown away.
            _specialPageItems = null;
            var tempDummy = SpecialPageItems;
        }

        /// <summary>
        /// SpecialPages Property (Master)
        /// </summary>
        public ObservableCollection<SpecialPagesItemModel> SpecialPageItems
        {
            get
            {
                // Once built, the cached collection is returned without contacting the service
                // again. Only ResetSpecialPages, the setter and CreateSpecialPageItems replace it.
                if (_specialPageItems != null)
                {
                    return _specialPageItems;
                }

                // NOTE: You get false for AllowApply for the context menu when _specialPageItems == null,
                // if you receive the value before the job submitter get properties.
                // To avoid this, SpecialPageItems gets the items in advance.
                _specialPageItems = _specialPageItems ?? new ObservableCollection<SpecialPagesItemModel>();
                // The field is null at this point, so a fresh empty collection is created. This is
                // the value returned if the service has not answered yet.
                _specialPageItems.Clear();

                // If the callback runs synchronously, the new collection is in place before the
                // return below. Otherwise callers first receive the empty collection and later get
                // a SpecialPageItems change, so bindings should follow the property rather than
                // keep the first instance.
                Services.ServiceLocator.Job.GetSpecialPagesProps(
                    Id, MemberId, (result, array) =>
                {
                    if (result == ServiceResult.ERROR_NONE)
                    {
                        CreateSpecialPageItems(array);
                    }
                    else
                    {
                        // On failure no items are added, and "ExceptionPage" is set to false in
                        // _originalDict.
                        _originalDict.Set("ExceptionPage", false);
                    }
                });

                return _specialPageItems;
            }
            set
            {
                _specialPageItems = value;
                OnPropertyChanged("SpecialPageItems");
            }
        }

        /// <summary>
        /// Create SpecialPageItems made up of SpecialPagesItemModel from PropArray
        /// </summary>
        /// <param name="array">array</param>
        public void CreateSpecialPageItems(PropArray array)
        {
            var list = CreateSpecialPagesCollection(array);
            // A new collection instance replaces the old one instead of being filled in place, so
            // code holding the old instance sees no change until it reads the property again.
            _specialPageItems = new ObservableCollection<SpecialPagesItemModel>(list);

            OnPropertyChanged("SpecialPageItems");
        }

        /// <summary>
        /// Get List typed by SpecialPageTypeEnum from observable collection.
        /// </summary>
        /// <param name="type">SpecialPageTypeEnum</param>
        /// <returns>Typed List</returns>
        public List<SpecialPagesItemModel> GetSpecialPageTypedList(SpecialPageTypeEnum type)
        {
            var specialPageList = new List<SpecialPagesItemModel>();

            // Items keep their order in the collection, which is SpecialPagesComparer order when
            // the collection was built by CreateSpecialPagesCollection. A type with no items
            // yields an empty list.
            if (_specialPageItems.Count > 0)
            {
                foreach (var item in _specialPageItems)
                {
                    if (item.SpecialPageType == type)
                    {
                        specialPageList.Add(item);
                    }
                }
            }

            return specialPageList;
        }

        /// <summary>
        /// return List created by intializing girven PropArray itself
        /// </summary>
        /// <param name="array">array</param>
        /// <returns>list</returns>
        public List<SpecialPagesItemModel> CreateSpecialPagesCollection(PropArray array)
        {
            List<SpecialPagesItemModel> list = new List<SpecialPagesItemModel>();

            try
            {
                // The tray shown in the UI differs from the stored tray in one case only: tray 25
                // with stock type 2 is shown as 200. Every other pair passes through unchanged, so
                // tray 25 with stock type 1 stays 25.
                int frontTrayUI = FrontCoverTray;
                if (FrontCoverTray == 25 && FrontCoverStockType == 2)
                {
                    frontTrayUI = 200;
                }
                
                // Covers are added only when their Add flag is set, and always before any inserts
                // or exceptions. The sort at the end decides their final position.
                if (AddFrontCover)
                {
                    //Front Cover
                    SpecialPagesItemModel frontCover = new SpecialPagesItemModel(new TalviTec.PPSP.PrintService.PropDict());
                    frontCover.SpecialPageType = SpecialPageTypeEnum.TYPE_FRONTCOVER;
                    frontCover.CoverSide = PrintFrontCoverSide;

                    frontCover.TrayUI = frontTrayUI;
                    frontCover.StockName = FrontCoverStockName;
                    frontCover.StockPaperSizeType = FrontCoverStockPaperSizeType;
                    frontCover.StockPaperSizeName = FrontCoverStockPaperSizeName;
                    frontCover.StockPaperSizeWidth = FrontCoverStockPaperSizeWidth;
                    frontCover.StockPaperSizeLength = FrontCoverStockPaperSizeLength;
                    frontCover.StockPaperColor = FrontCoverStockPaperColor;
                    frontCover.StockCustomPaperColor = FrontCoverStockCustomPaperColor;
                    frontCover.StockPaperType = FrontCoverStockPaperType;
                    frontCover.StockCustomPaperType = FrontCoverStockCustomPaperType;
                    frontCover.StockCustomPaperNumber = FrontCoverStockCustomPaperNumber;
                    frontCover.StockWeight = FrontCoverStockWeight;
                    frontCover.StockWeightValue = FrontCoverStockWeightValue;
                    frontCover.StockPreprinted = FrontCoverStockPreprinted;
                    frontCover.StockDrilled = FrontCoverStockDrilled;
                    frontCover.StockTabbed = FrontCoverStockTabbed;
                    frontCover.StockCoatingMaterial = FrontCoverStockCoatingMaterial;
                    frontCover.StockSequence = FrontCoverStockSequence;
                    frontCover.StockGlossFine = FrontCoverStockGlossFine;

                    //for Preview 
                    frontCover.FormatAsFrontCoverItem();

                    list.Add(frontCover);
                }

                //for PC value
                int backTrayUI = BackCoverTray;
                // The back cover follows the same tray rule as the front cover, using its own tray
                // and stock type.
                if (BackCoverTray == 25 && BackCoverStockType == 2)
                {
                    backTrayUI = 200;
                }

                // Back Cover
                if (AddBackCover)
                {
                    SpecialPagesItemModel backCover = new SpecialPagesItemModel(new TalviTec.PPSP.PrintService.PropDict());

                    //for PC value
                    backCover.SpecialPageType = SpecialPageTypeEnum.TYPE_BACKCOVER;
                    backCover.CoverSide = PrintBackCoverSide;
                    backCover.TrayUI = backTrayUI;
                    backCover.StockName = BackCoverStockName;
                    backCover.StockPaperSizeType = BackCoverStockPaperSizeType;
                    backCover.StockPaperSizeName = BackCoverStockPaperSizeName;
                    backCover.StockPaperSizeWidth = BackCoverStockPaperSizeWidth;
                    backCover.StockPaperSizeLength = BackCoverStockPaperSizeLength;
                    backCover.StockPaperColor = BackCoverStockPaperColor;
                    backCover.StockCustomPaperColor = BackCoverStockCustomPaperColor;
                    backCover.StockPaperType = BackCoverStockPaperType;
                    backCover.StockCustomPaperType = BackCoverStockCustomPaperType;
                    backCover.StockCustomPaperNumber = BackCoverStockCustomPaperNumber;
                    backCover.StockWeight = BackCoverStockWeight;
                    backCover.StockWeightValue = BackCoverStockWeightValue;
                    backCover.StockPreprinted = BackCoverStockPreprinted;
                    backCover.StockDrilled = BackCoverStockDrilled;
                    backCover.StockTabbed = BackCoverStockTabbed;
                    backCover.StockCoatingMaterial = BackCoverStockCoatingMaterial;
                    backCover.StockSequence = BackCoverStockSequence;
                    backCover.StockGlossFine = BackCoverStockGlossFine;

                    //for Preview 
                    backCover.FormatAsBackCoverItem();

                    list.Add(backCover);
                }

                // Insert, Exception
                if (this.InsertsAndExceptions == true)
                {
                    // With InsertsAndExceptions on, an empty array switches the flag off as a side
                    // effect, so building the list can change the model's state.
                    if (array.Length > 0)
                    {
                        // Each element is cast to PropDict. An element of another type throws
                        // InvalidCastException, and the outer handler then returns the items built
                        // so far, unsorted.
                        foreach (System.Object item in array.item)
                        {
                            SpecialPagesItemModel spm = new SpecialPagesItemModel(new TalviTec.PPSP.PrintService.PropDict());

                            //for PC value
                            spm.Tray = ((PropDict)item).Get<int>("Tray");
                            spm.StockType = ((PropDict)item).Get<int>("StockType");
                            spm.StockName = ((PropDict)item).Get<string>("StockName");
                            spm.StockTray = ((PropDict)item).Get<int>("StockTray");
                            // TrayUI is derived from Tray by the same rule as the covers: tray 25
                            // with stock type 2 becomes 200.
                            spm.TrayUI = spm.Tray;
                            if (spm.Tray == 25 && spm.StockType == 2)
                            {
                                spm.TrayUI = 200;
                            }
                            spm.StockPaperSizeType = ((PropDict)item).Get<int>("StockPaperSizeType");
                            spm.StockPaperSizeName = ((PropDict)item).Get<string>("StockPaperSizeName");
                            spm.StockPaperSizeWidth = ((PropDict)item).Get<int>("StockPaperSizeWidth");
                            spm.StockPaperSizeLength = ((PropDict)item).Get<int>("StockPaperSizeLength");
                            spm.StockPaperColor = ((PropDict)item).Get<string>("StockPaperColor");
                            spm.StockCustomPaperColor = ((PropDict)item).Get<string>("StockCustomPaperColor");
                            spm.StockPaperType = ((PropDict)item).Get<string>("StockPaperType");
                            spm.StockCustomPaperType = ((PropDict)item).Get<string>("StockCustomPaperType");
                            spm.StockCustomPaperNumber = ((PropDict)item).Get<int>("StockCustomPaperNumber");
                            spm.StockWeight = ((PropDict)item).Get<string>("StockWeight");
                            spm.StockWeightValue = ((PropDict)item).Get<int>("StockWeightValue");
                            spm.StockPreprinted = ((PropDict)item).Get<string>("StockPreprinted");
                            spm.StockDrilled = ((PropDict)item).Get<string>("StockDrilled");
                            spm.StockTabbed = ((PropDict)item).Get<string>("StockTabbed");
                            spm.StockCoatingMaterial = ((PropDict)item).Get<string>("StockCoatingMaterial");
                            spm.StockSequence = ((PropDict)item).Get<int>("StockSequence");
                            spm.StockGlossFine = ((PropDict)item).Get<string>("StockGlossFine");

                            // The type is stored as an int and cast to the enum. Values other than
                            // insert and exception are still added to the list, but without
                            // type-specific fields or preview formatting.
                            spm.SpecialPageType = ((SpecialPageTypeEnum)((PropDict)item).Get<int>("SpecialPageType"));
                            if (spm.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERT)
                            {
                                //for PC value
                                spm.InsertsPosition = ((PropDict)item).Get<int>("InsertSheetPositionMode").ToString();
                                // The position mode is kept as the int's decimal string, so 1
                                // becomes "1", while page and quantity stay ints.
                                spm.InsertsPage = ((PropDict)item).Get<int>("InsertPosition");
                                spm.InsertsQuantity = ((PropDict)item).Get<int>("NumberOfSheet");
                                
                                //for Preview 
                                spm.FormatAsInsertItem();
                            }
                            else if (spm.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                            {
                                //for PC value
                                spm.ExceptionsPageRangeMode = ((PropDict)item).Get<string>("PageRangeMode");
                                // Duplex, color and print-position modes are also stored as
                                // decimal strings. The shift values and the Mag values stay ints.
                                spm.ExceptionsPageRange = ((PropDict)item).Get<string>("PageRange");
                                spm.ExceptionsBothSidedPrint = ((PropDict)item).Get<int>("DuplexMode").ToString();
                                spm.ExceptionsColorMode = ((PropDict)item).Get<int>("ColorMode").ToString();
                                spm.ExceptionsImageShift = ((PropDict)item).Get<int>("PrintPosition").ToString();
                                spm.ExceptionsSide1ShiftX = ((PropDict)item).Get<int>("PrintPositionFrontWidth");
                                spm.ExceptionsSide1ShiftY = ((PropDict)item).Get<int>("PrintPositionFrontLength");
                                spm.ExceptionsSide2ShiftX = ((PropDict)item).Get<int>("PrintPositionBackWidth");
                                spm.ExceptionsSide2ShiftY = ((PropDict)item).Get<int>("PrintPositionBackLength");
                                spm.PrintPositionFrontWidthMag = ((PropDict)item).Get<int>("PrintPositionFrontWidthMag");
                                spm.PrintPositionFrontLengthMag = ((PropDict)item).Get<int>("PrintPositionFrontLengthMag");
                                spm.PrintPositionBackWidthMag = ((PropDict)item).Get<int>("PrintPositionBackWidthMag");
                                spm.PrintPositionBackLengthMag = ((PropDict)item).Get<int>("PrintPositionBackLengthMag");

                                //for Preview
                                PageRangeItem _pageItem = spm.CreatePageRangeItem(spm.ExceptionsPageRange);
                                // The item parses its own page range string into a PageRangeItem,
                                // and that parsed range drives the preview formatting.
                                spm.FormatAsExceptionItem(_pageItem);
                            }

                            list.Add(spm);
                        }
                    }
                    else
                    {
                        //if false, we move on other print option page with InsertsAndExceptions Flag set at false. 
                        this.InsertsAndExceptions = false;
                    }
                }

                // Sorting is skipped for zero or one item. If the comparer fails, the error is
                // logged and the list is returned without a guaranteed order.
                if (list.Count > 1)
                {
                    try
                    {
                        list.Sort(new SpecialPagesComparer());
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure is logged at debug level with only the stack trace. The
                // partial list is returned and no exception reaches the caller.
                Logger.Debug(ex.StackTrace);
            }

            return list;
        }

        /// <summary>
        /// Judge whether SpecialPagesSettings exists
        /// </summary>        
        public bool IsSpecialPageSettings
        {
            get 
            {
                // Reading SpecialPageItems starts the service fetch when nothing is cached, so
                // this check can send a request. The count covers covers, inserts and exceptions
                // together.
                if (SpecialPageItems.Count() == 0)
                {
                    return false;
                }
             
                return true; 
            }
        }
        
        /// <summary>
        /// initialize the observable collection
        /// </summary>
        public void UpdateSpecialPagesCollection()
        {
            try
            {
                // listNoExist is passed to AddFrontCoverPage and AddBackCoverPage. It is true only
                // when InsertsAndExceptions is off and the collection has just been emptied.
                bool listNoExist = false;
                if (this.InsertsAndExceptions == false)
                {
                    // The cached collection is emptied in place and keeps the same instance,
                    // unlike CreateSpecialPageItems, which replaces the instance.
                    if (_specialPageItems != null)
                    {
                        //flush the collectin
                        _specialPageItems.Clear();
                    }
                    listNoExist = true;
                }


                // The same tray rule as in CreateSpecialPagesCollection applies: tray 25 with
                // stock type 2 is shown as 200.
                int frontTrayUI = FrontCoverTray;
                if (FrontCoverTray == 25 && FrontCoverStockType == 2)
                {
                    frontTrayUI = 200;
                }
                if (AddFrontCover)
                {
                    //Front Cover
                    SpecialPagesItemModel frontCover = new SpecialPagesItemModel(new TalviTec.PPSP.PrintService.PropDict());
                    frontCover.SpecialPageType = SpecialPageTypeEnum.TYPE_FRONTCOVER;
                    frontCover.CoverSide = PrintFrontCoverSide;
                    frontCover.TrayUI = frontTrayUI;
                    frontCover.StockName = FrontCoverStockName;
                    frontCover.StockPaperSizeType = FrontCoverStockPaperSizeType;
                    frontCover.StockPaperSizeName = FrontCoverStockPaperSizeName;
                    frontCover.StockPaperSizeWidth = FrontCoverStockPaperSizeWidth;
                    frontCover.StockPaperSizeLength = FrontCoverStockPaperSizeLength;
                    frontCover.StockPaperColor = FrontCoverStockPaperColor;
                    frontCover.StockCustomPaperColor = FrontCoverStockCustomPaperColor;
                    frontCover.StockPaperType = FrontCoverStockPaperType;
                    frontCover.StockCustomPaperType = FrontCoverStockCustomPaperType;
                    frontCover.StockCustomPaperNumber = FrontCoverStockCustomPaperNumber;
                    frontCover.StockWeight = FrontCoverStockWeight;
                    frontCover.StockWeightValue = FrontCoverStockWeightValue;
                    frontCover.StockPreprinted = FrontCoverStockPreprinted;
                    frontCover.StockDrilled = FrontCoverStockDrilled;
                    frontCover.StockTabbed = FrontCoverStockTabbed;
                    frontCover.StockCoatingMaterial = FrontCoverStockCoatingMaterial;
                    frontCover.StockSequence = FrontCoverStockSequence;
                    frontCover.StockGlossFine = FrontCoverStockGlossFine;

                    // Preview上の表示用フォーマットへ変換
                    frontCover.FormatAsFrontCoverItem();
                    // The cover item is built exactly as in CreateSpecialPagesCollection but is
                    // handed to AddFrontCoverPage together with listNoExist, instead of going into
                    // a fresh list.
                    AddFrontCoverPage(frontCover, listNoExist);
                }

                int backTrayUI = BackCoverTray;
                if (BackCoverTray == 25 && BackCoverStockType == 2)
                {
                    backTrayUI = 200;
                }
                if (AddBackCover)
                {
                    // Back Cover
                    SpecialPagesItemModel backCover = new SpecialPagesItemModel(new TalviTec.PPSP.PrintService.PropDict());
                    backCover.SpecialPageType = SpecialPageTypeEnum.TYPE_BACKCOVER;
                    backCover.CoverSide = PrintBackCoverSide;
                    backCover.TrayUI = backTrayUI;
                    backCover.StockName = BackCoverStockName;
                    backCover.StockPaperSizeType = BackCoverStockPaperSizeType;
                    backCover.StockPaperSizeName = BackCoverStockPaperSizeName;
                    backCover.StockPaperSizeWidth = BackCoverStockPaperSizeWidth;
                    backCover.StockPaperSizeLength = BackCoverStockPaperSizeLength;
                    backCover.StockPaperColor = BackCoverStockPaperColor;
                    backCover.StockCustomPaperColor = BackCoverStockCustomPaperColor;
                    backCover.StockPaperType = BackCoverStockPaperType;
                    backCover.StockCustomPaperType = BackCoverStockCustomPaperType;
                    backCover.StockCustomPaperNumber = BackCoverStockCustomPaperNumber;
                    backCover.StockWeight = BackCoverStockWeight;
                    backCover.StockWeightValue = BackCoverStockWeightValue;
                    backCover.StockPreprinted = BackCoverStockPreprinted;
                    backCover.StockDrilled = BackCoverStockDrilled;
                    backCover.StockTabbed = BackCoverStockTabbed;
                    backCover.StockCoatingMaterial = BackCoverStockCoatingMaterial;
                    backCover.StockSequence = BackCoverStockSequence;
                    backCover.StockGlossFine = BackCoverStockGlossFine;

                    // Preview上の表示用フォーマットへ変換
                    backCover.FormatAsBackCoverItem();

                    // The back cover is passed on after the front cover, so when both flags are
                    // set the front cover is always handled first.
                    AddBackCoverPage(backCover, listNoExist);
                }

                //binding update trigger
                OnPropertyChanged("SpecialPageItems");
            }
            catch (Exception ex)
            {
                // Failures are logged at debug level and swallowed. The collection stays as far as
                // the update got, and no SpecialPageItems change is raised.
                Logger.Debug(ex.StackTrace);
            }
        }

        #endregion
    }
}
