/*
 * Keeps the spot-colour list behind the manager screen: LoadAsync requests every spot colour for
 * the saved printer, colour mode and profile and fills SpotColorOriginCollection, and
 * SetSpotColorCurrentCollection copies the items of the chosen category into
 * SpotColorCurrentCollection for display. A non-empty PreSelectedName picks the matching item and
 * its category during the load. If the service answers NoData, the saved profile is reset to the
 * default and the request is sent once more; any other failure empties the selection and both
 * lists. The completed callback receives true on success and false on failure.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public  class SpotColorManagerModel : ListModel<SpotColorListItemModel>
    {
        /// <summary>
        /// Chosen at construction; decides the IsWithouDelete flag sent with every load.
        /// </summary>
        private STARTUP_TYPE startupType;
        public SpotColorManagerModel(STARTUP_TYPE _type)
        {
            // Both lists are created once here and afterwards only cleared and refilled, so
            // anything bound to them keeps the same instance.
            _spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();
            _spotColorCurrentCollection = new ObservableCollection<SpotColorListItemModel>();
            startupType = _type;
        }
        private ObservableCollection<SpotColorCategoryItemModel>  _spotColorCategoryAllInfo=new ObservableCollection<SpotColorCategoryItemModel>();

        public ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo
        {
            get { return _spotColorCategoryAllInfo; }
            set { _spotColorCategoryAllInfo = value; }
        }
        //selected dataGrid item
        private ItemModel _selectedListItem;
        public ItemModel SelectedListItem
        {
            get { return _selectedListItem; }
            set
            {
                if (_selectedListItem != value)
                {
                    _selectedListItem = value;
                }
            }
        }
        /// <summary>
        /// Set from outside; the model only clears it when a load fails, and only if it holds
        /// items.
        /// </summary>
        private System.Collections.IList _selectedListItems;
        public System.Collections.IList SelectedListItems
        {
            get { return _selectedListItems; }
            set
            {
                if (_selectedListItems != value)
                {
                    _selectedListItems = value;
                }
            }
        }
        private string _selectedCategory=string.Empty;
        public string SelectedCategory
        {
            get { return _selectedCategory; }
            set
            {
                // Null and unchanged values are ignored. The refilter uses the type of
                // SelectedCategoryItem, not the new string, and is skipped while that item has an
                // empty Name.
                if (null != value && value != this._selectedCategory)
                {
                    this._selectedCategory = value;
                    if (null != this.SelectedCategoryItem && !string.Empty.Equals(this.SelectedCategoryItem.Name))
                    {
                        this.SetSpotColorCurrentCollection(this.SelectedCategoryItem.SelectedCategoryType);
                    }
                }
            }
        }
        /// <summary>
        /// Starts as an item built from an empty PropDict, so it is not null before a category item
        /// is assigned.
        /// </summary>
        private SpotColorCategoryItemModel _selectedCategoryItem = new SpotColorCategoryItemModel(new PropDict());
        public SpotColorCategoryItemModel SelectedCategoryItem
        {
            get { return _selectedCategoryItem; }
            set { _selectedCategoryItem = value; }
        }
        private ObservableCollection<SpotColorListItemModel> _spotColorOriginCollection;
        public ObservableCollection<SpotColorListItemModel> SpotColorOriginCollection
        {
            get { return _spotColorOriginCollection; }
            set
            {
                if (value != _spotColorOriginCollection)
                {
                    _spotColorOriginCollection = value;
                }
            }
        }
        private ObservableCollection<SpotColorListItemModel> _spotColorCurrentCollection;
        public ObservableCollection<SpotColorListItemModel> SpotColorCurrentCollection
        {
            get { return _spotColorCurrentCollection; }
            set
            {
                if (value != _spotColorCurrentCollection)
                {
                    _spotColorCurrentCollection = value;
                }
            }
        }
        // change it to the selcted name for auto select
        public string PreSelectedName { get; set; }
        public override void LoadAsync(Action<bool> completed)
        {
            // With no callback the whole load is skipped, so no request is sent.
            if (null != completed)
            {
                //Setting the parameters
                PropDict info = new PropDict();
                info.Add<string>("Print", AppSettings.Current.PreferencesPrinter);
                // int.Parse throws if the saved colour mode is not a number.
                info.Add<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
                string workflow = AppSettings.Current.PreferencesProfileText;
                char splitChar = '-';
                // The saved profile text is read as "type - name": the type is the trimmed part
                // before the first dash, and the name starts two characters after it, so "CMYK -
                // Paper-A" gives type "CMYK" and name "Paper-A". Text without a dash sends both as
                // empty.
                if (!string.IsNullOrEmpty(workflow) && workflow.Split(splitChar).Length >= 2)
                {
                    int dashIndex = workflow.IndexOf(splitChar);
                    info.Add<string>("ProfileType", workflow.Substring(0, dashIndex).Trim());
                    info.Add<string>("ProfileName", workflow.Substring(dashIndex + 2).Trim());
                }
                else
                {
                    info.Add<string>("ProfileType", string.Empty);
                    info.Add<string>("ProfileName", string.Empty);
                }

                info.Add<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);
                // Preferences-profile startup sends IsWithouDelete false; every other startup type
                // sends true.
                if (startupType == STARTUP_TYPE.PREFERENCES_PROFILE)//PREFERENCES_PROFILE
                {
                     info.Set("IsWithouDelete",false);
                }
                else //spotcolor
                {
                     info.Set("IsWithouDelete",true);
                }

                //Sending the request
                ResourceProxy.GetCmsSpotGetAllListData(info, delegate(ServiceResult result, PropArray aryOrigin)
                {
                    if (result == ServiceResult.OK)
                    {
                        // Element 0 of the reply is a header that carries the TintCurveName read
                        // here; the spot colours start at element 1, and each one receives that
                        // tint curve name.
                        string tintCurveName = ((PropDict)((object[])(aryOrigin.item))[0]).Get<string>("TintCurveName");
                        SpotColorOriginCollection.Clear();
                        SpotColorListItemModel preSelItem = null;
                        for (int i = 1; i < aryOrigin.Length; i++)
                        {

                            SpotColorListItemModel item = new SpotColorListItemModel((PropDict)((object[])(aryOrigin.item))[i], tintCurveName);
                            
                            this.SpotColorOriginCollection.Add(item);
                            // When several items share PreSelectedName the last one wins. Setting
                            // SelectedCategory here may refilter while the origin list is still
                            // partly filled; the call after the loop filters the complete list
                            // again.
                            if (PreSelectedName != null && PreSelectedName != "" && item.Name == PreSelectedName)
                            {
                                preSelItem = item;
                                SelectedListItem = preSelItem;
                                SelectedCategory = preSelItem.SpotColorCategory;
                            }
                        }
                        // Runs even without a preselected item, so the current list always
                        // reflects the newly loaded colours for the category held in
                        // SelectedCategory.
                        SetSpotColorCurrentCollection(this.SelectedCategoryItem.GetSpotColorCategoryType(SelectedCategory));

                        // The selection is assigned again after the refill, because the refill
                        // replaces the displayed items.
                        if (null != preSelItem)
                        {
                            this.SelectedListItem = preSelItem;
                        }
                        if (null != completed)
                        {
                            completed(true);
                        }
                        return;
                    }
                    else if (result == ServiceResult.NoData)
                    {
                        // NoData is treated as a missing saved profile: the settings fall back to
                        // the DEFAULT profile with empty text, and the same request is repeated
                        // with empty ProfileType and ProfileName.
                        AsyncMessage.ShowErrorMessage(null, "spotColor_preference_notExist_error");

                        AppSettings.Current.PreferencesProfileText = string.Empty;
                        AppSettings.Current.PreferencesProfileValue = "DEFAULT";
                        info.Set("ProfileType", string.Empty);
                        info.Set("ProfileName", string.Empty);
                        if (startupType == STARTUP_TYPE.PREFERENCES_PROFILE)//PREFERENCES_PROFILE
                        {
                            info.Set("IsWithouDelete", false);
                        }
                        else //spotcolor
                        {
                            info.Set("IsWithouDelete", true);
                        }
                        ResourceProxy.GetCmsSpotGetAllListData(info, delegate(ServiceResult ret, PropArray array)
                        {

                            // The retry handles its reply like the first request, except that
                            // SelectedListItem is set only once after the loop. A second NoData is
                            // not retried; it lands in the failure branch below.
                            if (ret == ServiceResult.OK)
                            {
                                 string tintCurveName = ((PropDict)((object[])(array.item))[0]).Get<string>("TintCurveName");
                                 SpotColorOriginCollection.Clear();
                                 SpotColorListItemModel preSelItem = null;
                                 for (int i = 1; i < array.Length; i++)
                                 {
                                    SpotColorListItemModel item = new SpotColorListItemModel((PropDict)((object[])(array.item))[i], tintCurveName);
                                    
                                    this.SpotColorOriginCollection.Add(item);
                                    
                                    if (PreSelectedName != null && PreSelectedName != "" && item.Name == PreSelectedName)
                                    {
                                        preSelItem = item;
                                        SelectedCategory = preSelItem.SpotColorCategory;
                                    }
                                }
                                SetSpotColorCurrentCollection(this.SelectedCategoryItem.GetSpotColorCategoryType(SelectedCategory));
                                if (null != preSelItem)
                                {
                                    this.SelectedListItem = preSelItem;
                                }
                                if (null != completed)
                                {
                                    completed(true);
                                }
                                
                            }
                            else
                            {
                                // Failure leaves the model empty: the selection, the selected
                                // items and both lists are cleared before completed(false).
                                AsyncMessage.ShowErrorMessage(null, "spotcolorManager_Load_error");

                                if (null != this.SelectedListItem)
                                {
                                    this.SelectedListItem = null;
                                }
                                if (null != this.SelectedListItems && this.SelectedListItems.Count > 0)
                                {
                                    this.SelectedListItems.Clear();
                                }
                                if (null != this.SpotColorOriginCollection)
                                {
                                    this.SpotColorOriginCollection.Clear();
                                }
                                if (null != this.SpotColorCurrentCollection)
                                {
                                    this.SpotColorCurrentCollection.Clear();
                                }
                                
                                if (null != completed)
                                {
                                    completed(false);
                                }
                            }
                        });
                        // Returns without calling completed; the retry's callback reports the
                        // outcome instead.
                        return;
                    }
                    
                    // Reached for every result other than OK and NoData; clears the same state as
                    // the retry's failure branch.
                    AsyncMessage.ShowErrorMessage(null, "spotcolorManager_Load_error");

                    if (null != this.SelectedListItem)
                    {
                        this.SelectedListItem = null;
                    }
                    if (null != this.SelectedListItems && this.SelectedListItems.Count > 0)
                    {
                        this.SelectedListItems.Clear();
                    }
                    if (null != this.SpotColorOriginCollection)
                    {
                        this.SpotColorOriginCollection.Clear();
                    }
                    if (null != this.SpotColorCurrentCollection)
                    {
                        this.SpotColorCurrentCollection.Clear();
                    }
                    if (null != completed)
                    {
                        completed(false);
                    }
                });
            }
           
        }

        /// <summary>
        /// Filters the loaded colours by category: the All value keeps every item, and any other
        /// value keeps items whose Category equals it. Example: origin items with categories 1, 2,
        /// 1 and a filter of 1 leave two items.
        /// </summary>
        public  void SetSpotColorCurrentCollection(uint iSpotColorCategoryType)
        {
                // The matches are copied to a list first; then the existing collection is cleared
                // and refilled item by item, so observers see a reset followed by one add per
                // item.
                var spotColorCurrentCollectionList =
                    SpotColorOriginCollection
                    .Where<SpotColorListItemModel>((_spotColorCurrentCollectionItem) =>
                    {
                        if (iSpotColorCategoryType == (uint)SpotColorCategoryRules.SpotColorCategory.All)
                        {
                            return true;
                        }
                        return _spotColorCurrentCollectionItem.Category == iSpotColorCategoryType;
                    }).ToList<SpotColorListItemModel>();
                SpotColorCurrentCollection.Clear();
                foreach (SpotColorListItemModel item in spotColorCurrentCollectionList)
                {
                    SpotColorCurrentCollection.Add(item);
                }
            
        }
    }
}
