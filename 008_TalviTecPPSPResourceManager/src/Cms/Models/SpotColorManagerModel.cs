using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using System;
using System.Collections;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model of SpotColorManager
    /// </summary>
    public class SpotColorManagerModel : ListModel<SpotColorListItemModel>
    {
        public STARTUP_TYPE startupType;
        private ItemModel _selectedListItem;
        private IList _selectedListItems;
        private ObservableCollection<SpotColorListItemModel> _spotColorOriginCollection;
        private ObservableCollection<SpotColorListItemModel> _spotColorCurrentCollection;

        public PropDict categoryNameProp = new PropDict();
        public PropDict categoryNameAll = new PropDict();

        private ObservableCollection<SpotColorCategoryItemModel> _spotColorCategoryAllInfo = new ObservableCollection<SpotColorCategoryItemModel>();
        private string _selectedCategory = ApplicationStrings.spotColorManager_Category_Dic_Selected_Value;
        private SpotColorCategoryItemModel _selectedCategoryItem = new SpotColorCategoryItemModel(new PropDict());

        public SpotColorManagerModel(STARTUP_TYPE _type)
        {
            _spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();
            _spotColorCurrentCollection = new ObservableCollection<SpotColorListItemModel>();
            startupType = _type;
        }
        /// <summary>
        /// spotColorCategory
        /// </summary>
        public ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo
        {
            get
            {
                return this._spotColorCategoryAllInfo;
            }
            set
            {
                this._spotColorCategoryAllInfo = value;
            }
        }
        public ItemModel SelectedListItem
        {
            get
            {
                return this._selectedListItem;
            }
            set
            {
                if (this._selectedListItem != value)
                {
                    this._selectedListItem = value;
                }
            }
        }

        public IList SelectedListItems
        {
            get
            {
                return this._selectedListItems;
            }
            set
            {
                if (this._selectedListItems != value)
                {
                    this._selectedListItems = value;
                }
            }
        }

        /// <summary>
        /// Stores the configured selectedCategory.
        /// </summary>
        public string SelectedCategory
        {
            get
            {
                return this._selectedCategory;
            }
            set
            {
                if (value != null && value != this._selectedCategory)
                {
                    this._selectedCategory = value;
                }
            }
        }

        public SpotColorCategoryItemModel SelectedCategoryItem
        {
            get
            {
                return _selectedCategoryItem;
            }
            set
            {
                this._selectedCategoryItem = value;
            }
        }
        public ObservableCollection<SpotColorListItemModel> SpotColorOriginCollection
        {
            get
            {
                return this._spotColorOriginCollection;
            }
            set
            {
                if (value != this._spotColorOriginCollection)
                {
                    this._spotColorOriginCollection = value;
                }
            }
        }
        public ObservableCollection<SpotColorListItemModel> SpotColorCurrentCollection
        {
            get
            {
                return this._spotColorCurrentCollection;
            }
            set
            {
                if (value != this._spotColorCurrentCollection)
                {
                    this._spotColorCurrentCollection = value;
                }
            }
        }

        public string PreSelectedName { get; set; }

        /// <summary>
        /// Loads the spot-color list for the current printer, color mode, profile and intent
        /// preferences and the selected category. It then fills both the origin and current
        /// collections. Nothing is requested when completed is null, because the result could not
        /// be reported. completed(true) runs after a successful load. completed(false) runs after a
        /// failed query, once the selection and lists have been emptied. On
        /// CMS_REFERENCE_PROFILE_NOTFOUND the saved profile is reset and the user is warned. The
        /// query is then retried once with empty profile fields.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            if (completed != null)
            {
                //Get Preferences

                PropDict info = new PropDict();
                info.Add("Print", AppSettings.Current.PreferencesPrinter);
                // Int32.Parse throws if the stored color mode preference is empty or not numeric,
                // so the preference must hold a plain integer.
                info.Add("ColorMode", Int32.Parse(AppSettings.Current.PreferencesColorMode));
                string preferencesProfileText = AppSettings.Current.PreferencesProfileText;
                char splitChar = '-';
                // With no '-' the split has fewer than two parts, and both profile fields are sent
                // empty instead of a partial type or name.
                if (String.IsNullOrEmpty(preferencesProfileText) ||
                    preferencesProfileText.Split(splitChar).Length < 2)
                {
                    info.Add("ProfileType", string.Empty);
                    info.Add("ProfileName", string.Empty);
                }
                else
                {
                    // Only the first '-' separates type from name, so any later dashes stay in the
                    // name.
                    int index = preferencesProfileText.IndexOf(splitChar);
                    info.Add("ProfileType", preferencesProfileText.Substring(0, index).Trim());
                    // index + 2 skips the dash and the one character after it, and Trim removes
                    // any remaining spaces. For example "CMYK - Coated" gives type "CMYK" and name
                    // "Coated".
                    info.Add("ProfileName", preferencesProfileText.Substring(index + 2).Trim());
                }
                info.Add("Intent", AppSettings.Current.SpotColorPreferencesIntent);
                // Only the preferences dialog startup sends IsWithoutDelete = false; every other
                // startup type sends true.
                if (startupType == STARTUP_TYPE.SpotColorPreferencesDialog)
                {
                    info.Set("IsWithoutDelete", false);
                }
                else
                {
                    info.Set("IsWithoutDelete", true);
                }
                // The "All" choice copies every CategoryName0..n entry from categoryNameAll. Any
                // other choice sends just that one category as CategoryName0.
                this.categoryNameProp = new PropDict();
                if (this.SelectedCategory.Equals(ApplicationStrings.spotColorManager_Category_All_Selected_Value))
                {
                    for (int i = 0; i < this.categoryNameAll.Length; i++)
                    {
                        this.categoryNameProp.Set("CategoryName" + i, this.categoryNameAll.Get<string>("CategoryName" + i));
                    }
                }
                else
                {
                    this.categoryNameProp.Set("CategoryName0", this.SelectedCategory);
                }
                // The category dictionary is stored inside the request under a single key, next to
                // the preference values.
                info.Set("CategoryNameProp", this.categoryNameProp);

                ResourceProxy.GetCmsSpotGetAllListData(
                    info,
                    delegate(ServiceResult result, PropArray aryOrigin)
                    {
                        if (result == ServiceResult.OK)
                        {
                            //at first, get TintCurveName
                            String tintCurveName =
                                ((PropDict)aryOrigin.item[0]).Get<string>("TintCurveName");
                            // Both collections are emptied before the refill so that a reload does
                            // not append to the previous results.
                            SpotColorOriginCollection.Clear();
                            SpotColorCurrentCollection.Clear();
                            SpotColorListItemModel itemSelected = null;
                            for (int j = 1; j < aryOrigin.Length; j++)
                            {
                                // Each entry gets the header's tint curve name so it can tell a
                                // default curve from a custom one.
                                SpotColorListItemModel spotColor = new SpotColorListItemModel(
                                    (PropDict)aryOrigin.item[j], tintCurveName);

                                // Entries with an empty SpotColorName are built but not listed.
                                // They still take part in the pre-selection match below.
                                if (!String.Empty.Equals(spotColor.SpotColorName))
                                {
                                    // The same item instance goes into both collections, so an
                                    // edit made through one collection shows in the other.
                                    SpotColorOriginCollection.Add(spotColor);
                                    SpotColorCurrentCollection.Add(spotColor);
                                }

                                // When PreSelectedName is set, the matching entry becomes the
                                // selection and its category becomes the selected category. A null
                                // category is ignored by the SelectedCategory setter. If several
                                // entries share the name, the last match wins.
                                if (PreSelectedName != null && PreSelectedName != "" && spotColor.Name == PreSelectedName)
                                {
                                    itemSelected = spotColor;
                                    SelectedListItem = itemSelected;
                                    SelectedCategory = itemSelected.SpotColorCategory;
                                }
                            }

                            if (itemSelected != null)
                            {
                                SelectedListItem = itemSelected;
                            }

                            // completed was already checked above, and this check repeats it
                            // inside the callback.
                            if (completed != null)
                            {
                                completed(true);
                            }
                        }
                        else if (result == ServiceResult.ProfileNotExist)
                        {
                            // The saved profile preference is cleared and its value set to
                            // "DEFAULT", so the next load does not request the missing profile
                            // again.
                            AppSettings.Current.PreferencesProfileText = String.Empty;
                            AppSettings.Current.PreferencesProfileValue = "DEFAULT";
                            // The retry reuses the same request, but with empty profile fields, so
                            // the service applies its own default profile.
                            info.Set("ProfileType", string.Empty);
                            info.Set("ProfileName", string.Empty);
                            // IsWithoutDelete is set again with the same startup-type rule as the
                            // first request.
                            if (startupType == STARTUP_TYPE.SpotColorPreferencesDialog)
                            {
                                info.Set("IsWithoutDelete", false);
                            }
                            else
                            {
                                info.Set("IsWithoutDelete", true);
                            }

                            // The retry runs only when the warning is closed with OK. Any other
                            // result leaves completed uncalled.
                            AsyncMessageViewBase.NotifyEventHandler callback = null;
                            callback = delegate(object sender, AsyncMessageNotifyEventArgs erg)
                            {
                                switch (erg.result)
                                {
                                    case AsyncMessageResult.OK:
                                        // A failure of the retried query, including a second
                                        // missing-profile result, is reported as a general load
                                        // error. There is no further retry.
                                        ResourceProxy.GetCmsSpotGetAllListData(
                                                info,
                                                delegate(ServiceResult ret, PropArray array)
                                                {
                                                    if (ret == ServiceResult.OK)
                                                    {
                                                        //at first, get TintCurveName
                                                        String tintCurveName =
                                                            ((PropDict)array.item[0]).Get<string>("TintCurveName");
                                                        SpotColorOriginCollection.Clear();
                                                        SpotColorCurrentCollection.Clear();
                                                        SpotColorListItemModel itemSelected = null;
                                                        // Index 0 is the header again, so entries start at
                                                        // 1.
                                                        for (int i = 1; i < array.Length; i++)
                                                        {
                                                            SpotColorListItemModel spotColor = new SpotColorListItemModel(
                                                                (PropDict)array.item[i], tintCurveName);

                                                            if (!String.Empty.Equals(spotColor.SpotColorName))
                                                            {
                                                                SpotColorOriginCollection.Add(spotColor);
                                                                SpotColorCurrentCollection.Add(spotColor);
                                                            }

                                                            if (PreSelectedName != null && PreSelectedName != "" && spotColor.Name == PreSelectedName)
                                                            {
                                                                itemSelected = spotColor;
                                                                SelectedCategory = itemSelected.SpotColorCategory;
                                                            }
                                                        }

                                                        if (itemSelected != null)
                                                        {
                                                            SelectedListItem = itemSelected;
                                                        }

                                                        if (completed != null)
                                                        {
                                                            completed(true);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        //spot color list database query fail dialog disp
                                                        AsyncMessage.ShowErrorMessage(null, "spotcolorManager_Load_error");
                                                        if (SelectedListItem != null)
                                                        {
                                                            SelectedListItem = null;
                                                        }
                                                        if (SelectedListItems != null && SelectedListItems.Count > 0)
                                                        {
                                                            SelectedListItems.Clear();
                                                        }
                                                        if (SpotColorOriginCollection != null)
                                                        {
                                                            SpotColorOriginCollection.Clear();
                                                            SpotColorCurrentCollection.Clear();
                                                        }
                                                        if (SpotColorCurrentCollection != null)
                                                        {
                                                            SpotColorCurrentCollection.Clear();
                                                            SpotColorCurrentCollection.Clear();
                                                        }

                                                        //close window
                                                        if (completed != null)
                                                        {
                                                            completed(false);
                                                        }
                                                    }
                                                }
                                        );
                                        break;
                                    default:
                                        break;
                                }
                            };
                            // The warning is shown without waiting; the retry runs later, from the
                            // callback.
                            AsyncMessage.ShowWarningMessage(callback, (int)AsyncMessageButton.OK_BTN, "spotColor_preference_notExist_error");
                        }
                        else
                        {
                            //spot color list database query fail dialog disp
                            AsyncMessage.ShowErrorMessage(null, "spotcolorManager_Load_error");
                            if (SelectedListItem != null)
                            {
                                SelectedListItem = null;
                            }
                            if (SelectedListItems != null && SelectedListItems.Count > 0)
                            {
                                SelectedListItems.Clear();
                            }
                            if (SpotColorOriginCollection != null)
                            {
                                SpotColorOriginCollection.Clear();
                                SpotColorCurrentCollection.Clear();
                            }
                            if (SpotColorCurrentCollection != null)
                            {
                                SpotColorCurrentCollection.Clear();
                                SpotColorCurrentCollection.Clear();
                            }
                            //close window
                            if (completed != null)
                            {
                                // false tells the caller the load failed, and the caller closes
                                // the window on that signal.
                                completed(false);
                            }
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
                        if (iSpotColorCategoryType == (uint)ViewModels.SpotType.SpotType_ALL)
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
