using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Collections.Generic;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Draw spotColor chart model.
    /// </summary>
    public class SpotColorChartModel : PropsDialogModel
    {
        private const string PRINT_AND_SAVE_OFF = "OFF";
        private const string PRINT_AND_SAVE_ON = "ON";

        private const string PRINT_OK = "OK";
        //プロファイル タイプ定数の設定
        private const string COLORIMETRY = "Colorimetry";
        private const string ICCTYPE = "ICC";
        private const string PROFILE_DEFAULT_VALUE = "DEFAULT";

        private bool blnChartConllectionDataLoadFlg = true;

        #region Properties

        private ObservableCollection<SpotColorCategoryItemModel> _spotColorCategoryAllInfo;
        /// <summary>
        /// SpotColor all category info.
        /// </summary>
        public ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo
        {
            get { return _spotColorCategoryAllInfo; }
            set { _spotColorCategoryAllInfo = value; }
        }

        // 色見本一覧で使用する。
        public PropDict categoryNameProp = new PropDict();

        // ALL選択の際に使用する。
        public PropDict categoryNameAll = new PropDict();
        private string _selectedCategory = ApplicationStrings.spotColorManager_Category_Dic_Selected_Value;
        /// <summary>
        /// 色見本一覧で色名を取得するとき
        /// </summary>
        public string SelectedCategory
        {
            get { return _selectedCategory; }
            set
            {
                if (!_selectedCategory.Equals(value) && value != null)
                {

                    //Assign the property
                    _selectedCategory = value;
                    OnPropertyChanged("SelectedCategory");

                    var info = new PropDict();
                    info.Add("Print", AppSettings.Current.PreferencesPrinter);
                    info.Add("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

                    //プロファイル情報の設定
                    var str = AppSettings.Current.PreferencesProfileText;
                    var strChar = '-';
                    // Profile text is read as "Type - Name". With no dash, or when empty, both
                    // fields go out blank so the service uses its default profile.
                    if (string.IsNullOrEmpty(str) || str.Split(new char[] { strChar }).Length < 2)
                    {
                        info.Add("ProfileType", string.Empty);
                        info.Add("ProfileName", string.Empty);
                    }
                    else
                    {
                        var index = str.IndexOf(strChar);
                        info.Add("ProfileType", str.Substring(0, index).Trim());
                        // Skips the dash and the one character after it, so "ICC - Sample" gives
                        // type "ICC" and name "Sample". Text with nothing after the dash leaves
                        // the name empty after Trim.
                        info.Add("ProfileName", str.Substring(index + 2).Trim());
                    }

                    info.Add("Intent", AppSettings.Current.SpotColorPreferencesIntent);

                    info.Set("IsWithoutDelete", true);
                    // The count is taken once before removing, so every "CategoryNameN" key from
                    // the last request is cleared before the new keys are set.
                    var count = categoryNameProp.Length;
                    for (var i = 0; i < count; i++)
                    {
                        categoryNameProp.Remove("CategoryName" + i);
                    }
                    // The All value copies every stored category name in order. Any other value
                    // sends that single category as "CategoryName0".
                    if (value.Equals(ApplicationStrings.spotColorManager_Category_All_Selected_Value))
                    {
                        for (var i = 0; i < categoryNameAll.Length; i++)
                        {
                            categoryNameProp.Set("CategoryName" + i,
                                categoryNameAll.Get<string>("CategoryName" + i));
                        }

                    }
                    else
                    {
                        categoryNameProp.Set("CategoryName0", value);
                    }

                    info.Set("CategoryNameProp", categoryNameProp);
                    // The chart count is taken when the request is sent; items added to the chart
                    // before the reply arrives are not filtered out of the lists.
                    int _count =SpotColorChartAllCollection.Count();
                    ResourceProxy.GetCmsSpotGetAllListData(info, delegate(ServiceResult result, PropArray aryOrigin)
                    {
                        if (result == ServiceResult.OK)
                        {

                            var ary = aryOrigin;
                            // Element 0 of the reply holds only the shared tint curve name; the
                            // colour entries start at index 1.
                            string tintCurveName = ((PropDict)ary.item[0]).Get<string>("TintCurveName");
                            SpotColorManagerAllCollection.Clear();
                            SpotColorCurrentCollection.Clear();
                            for (int i = 1; i < ary.Length; i++)
                            {
                                var dict = (PropDict)ary.item[i];
                                SpotColorListItemModel spotColorListItemModel = new SpotColorListItemModel(dict, tintCurveName);
                                // Entries with an empty colour name are dropped, so both lists
                                // always hold the same items in the same order.
                                if (!string.Empty.Equals(spotColorListItemModel.SpotColorName))
                                {
                                    SpotColorManagerAllCollection.Add(spotColorListItemModel);
                                    SpotColorCurrentCollection.Add(spotColorListItemModel);
                                }
                                if (_count > 0)
                                {

                                    for (int j = 0; j < _count; j++)
                                    {
                                        string strInfoListSelectedCategory= SpotColorChartAllCollection[j].SpotColorCategory;
                                        string strInfoListSelectedName= SpotColorChartAllCollection[j].SpotColorName;
                                        // A colour already in the chart with the same category and
                                        // name is taken out of both lists, so it cannot be chosen
                                        // twice.
                                        if ((strInfoListSelectedCategory.Equals(spotColorListItemModel.SpotColorCategory)&& strInfoListSelectedName.Equals(spotColorListItemModel.SpotColorName)))
                                        {
                                            SpotColorManagerAllCollection.Remove(spotColorListItemModel);
                                            SpotColorCurrentCollection.Remove(spotColorListItemModel);
                                        }

                                    }

                                }




                            }
                        }
                        else if (result == ServiceResult.ProfileNotExist)
                        {
                            // When the saved profile no longer exists, the settings are reset to
                            // the default profile and the request is repeated with a blank profile
                            // after the warning is confirmed.
                            AppSettings.Current.PreferencesProfileText = string.Empty;
                            AppSettings.Current.PreferencesProfileValue = PROFILE_DEFAULT_VALUE;
                            info.Set("ProfileType", string.Empty);
                            info.Set("ProfileName", string.Empty);
                            info.Set("IsWithoutDelete", true);
                            AsyncMessage.ShowWarningMessage((sender, erg) =>
                            {

                                if (erg.result == AsyncMessageResult.OK)
                                {
                                    // The retry reuses the same request and chart count, so it
                                    // filters the lists the same way as the first attempt.
                                    ResourceProxy.GetCmsSpotGetAllListData(info, (ret, arry) =>
                                    {
                                        if (ret == ServiceResult.OK)
                                        {

                                            string tintCurveName = ((PropDict)arry.item[0]).Get<string>("TintCurveName");
                                            SpotColorManagerAllCollection.Clear();
                                            SpotColorCurrentCollection.Clear();
                                            for (int i = 1; i < arry.Length; i++)
                                            {
                                                PropDict dict = (PropDict)arry.item[i];
                                                SpotColorListItemModel spotColorListItemModel = new SpotColorListItemModel(dict, tintCurveName);
                                                if (!string.Empty.Equals(spotColorListItemModel.SpotColorName))
                                                {
                                                    SpotColorManagerAllCollection.Add(spotColorListItemModel);
                                                    SpotColorCurrentCollection.Add(spotColorListItemModel);
                                                }

                                                if (_count > 0)
                                                {

                                                    for (int j = 0; j < _count; j++)
                                                    {
                                                        string strInfoListSelectedCategory = SpotColorChartAllCollection[j].SpotColorCategory;
                                                        string strInfoListSelectedName = SpotColorChartAllCollection[j].SpotColorName;
                                                        if ((strInfoListSelectedCategory.Equals(spotColorListItemModel.SpotColorCategory) && strInfoListSelectedName.Equals(spotColorListItemModel.SpotColorName)))
                                                        {
                                                            SpotColorManagerAllCollection.Remove(spotColorListItemModel);
                                                            SpotColorCurrentCollection.Remove(spotColorListItemModel);
                                                        }

                                                    }

                                                }
                                            }
                                        }
                                    });
                                }
                            }, (int)AsyncMessageButton.OK_BTN, "spotColor_preference_notExist_error");
                        }

                    });
                }
            }
        }

        /// <summary>
        /// Starts from an empty item, so the property is never null before a category is picked.
        /// </summary>
        private SpotColorCategoryItemModel _selectedCategoryItem = new SpotColorCategoryItemModel(new PropDict());
        /// <summary>
        /// Selected category item
        /// </summary>
        public SpotColorCategoryItemModel SelectedCategoryItem
        {
            get { return _selectedCategoryItem; }
            set { _selectedCategoryItem = value; }
        }

        /// <summary>
        /// SpotColor Manager Window Current count selectedListItem category.
        /// </summary>
        private string _managerSelectedCategory = string.Empty;
        public string ManagerSelectedCategory
        {
            get { return _managerSelectedCategory; }
        }


        private ObservableCollection<SpotColorListItemModel> _spotColorManagerAllCollection;
        /// <summary>
        /// SpotColor Manager Window Current Collection.
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> SpotColorManagerAllCollection
        {
            get { return _spotColorManagerAllCollection; }
            set
            {
                if (value != _spotColorManagerAllCollection)
                {
                    _spotColorManagerAllCollection = value;

                }
            }
        }

        private ObservableCollection<SpotColorListItemModel> _spotColorCurrentCollection;
        /// <summary>
        /// SpotColor Manager Window Current Collection.
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> SpotColorCurrentCollection
        {
            get { return _spotColorCurrentCollection; }
            set
            {
                if (value != _spotColorCurrentCollection)
                {
                    _spotColorCurrentCollection = value;
                    OnPropertyChanged("SpotColorCurrentCollection");
                }
            }
        }

        private ItemModel _managerSelectedListItem;
        /// <summary>
        /// SpotColor Manager Window Current selectedListItem.
        /// </summary>
        public ItemModel ManagerSelectedListItem
        {
            get { return _managerSelectedListItem; }
            set
            {
                if (value != _managerSelectedListItem)
                {
                    _managerSelectedListItem = value;
                    OnPropertyChanged("ManagerSelectedListItem");
                }
            }
        }

        private IList _managerSelectedListItems;
        /// <summary>
        /// SpotColor Manager Window Current selectListItems.
        /// </summary>
        public IList ManagerSelectedListItems
        {
            get { return _managerSelectedListItems; }
            set
            {
                if (value != _managerSelectedListItems)
                {
                    _managerSelectedListItems = value;
                }
            }
        }

        private ObservableCollection<SpotColorListItemModel> _spotColorChartAllCollection;
        /// <summary>
        /// SpotColor Manager Window Chart Collection.
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> SpotColorChartAllCollection
        {
            get { return _spotColorChartAllCollection; }
            set
            {
                if (value != _spotColorChartAllCollection)
                {
                    _spotColorChartAllCollection = value;

                }
            }
        }

        private ItemModel _chartSelectedListItem;
        /// <summary>
        /// SpotColor Manager Window Chart selectedListItem.
        /// </summary>
        public ItemModel ChartSelectedListItem
        {
            get { return _chartSelectedListItem; }
            set
            {
                if (value != _chartSelectedListItem)
                {
                    _chartSelectedListItem = value;
                }
            }
        }

        private IList _chartSelectedListItems;
        /// <summary>
        /// SpotColor Manager Window Chart selectListItems.
        /// </summary>
        public IList ChartSelectedListItems
        {
            get { return _chartSelectedListItems; }
            set
            {
                if (value != _chartSelectedListItems)
                {
                    _chartSelectedListItems = value;
                }
            }
        }

        #endregion

        #region Public methods of construction functions

        /// <summary>
        /// Constructor
        /// </summary>
        public SpotColorChartModel()
        {
            // The dictionary category is the starting selection, and this field is set directly so
            // no list request is sent during construction.
            _selectedCategory = ApplicationStrings.spotColor_category_dic;
            _managerSelectedCategory = ApplicationStrings.spotColor_category_dic;
            _spotColorManagerAllCollection = new ObservableCollection<SpotColorListItemModel>();
            _spotColorCurrentCollection = new ObservableCollection<SpotColorListItemModel>();
            _spotColorChartAllCollection = new ObservableCollection<SpotColorListItemModel>();
        }

        #endregion

        #region Public methods of load data

        /// <summary>
        /// Load SpotColor all list data.
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            var info = new PropDict();

            info.Add("Print", AppSettings.Current.PreferencesPrinter);
            info.Add("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

            //プロファイル情報の設定
            var str = AppSettings.Current.PreferencesProfileText;
            var strChar = '-';
            if (string.IsNullOrEmpty(str) || str.Split(new char[] { strChar }).Length < 2)
            {
                info.Add("ProfileType", string.Empty);
                info.Add("ProfileName", string.Empty);
            }
            else
            {
                var index = str.IndexOf(strChar);
                info.Add("ProfileType", str.Substring(0, index).Trim());
                info.Add("ProfileName", str.Substring(index + 2).Trim());
            }

            info.Add("Intent", AppSettings.Current.SpotColorPreferencesIntent);

            info.Set("IsWithoutDelete", true);
            // Builds the same category keys as the SelectedCategory setter but does not clear old
            // keys first.
            if (SelectedCategory.Equals(ApplicationStrings.spotColorManager_Category_All_Selected_Value))
            {
                for (var i = 0; i < categoryNameAll.Length; i++)
                {
                    categoryNameProp.Set("CategoryName" + i, categoryNameAll.Get<string>("CategoryName" + i));
                }

            }
            else
            {
                categoryNameProp.Set("CategoryName0", SelectedCategory);
            }

            info.Set("CategoryNameProp", categoryNameProp);


            ResourceProxy.GetCmsSpotGetAllListData(info, delegate(ServiceResult result, PropArray aryOrigin)
            {
                if (result == ServiceResult.OK)
                {
                    var ary = aryOrigin;
                    string tintCurveName = ((PropDict)ary.item[0]).Get<string>("TintCurveName");
                    SpotColorManagerAllCollection.Clear();
                    SpotColorCurrentCollection.Clear();
                    for (int i = 1; i < ary.Length; i++)
                    {
                        var dict = (PropDict)ary.item[i];
                        SpotColorListItemModel spotColorListItemModel = new SpotColorListItemModel(dict, tintCurveName);
                        if (!string.Empty.Equals(spotColorListItemModel.SpotColorName))
                        {
                            SpotColorManagerAllCollection.Add(spotColorListItemModel);
                            SpotColorCurrentCollection.Add(spotColorListItemModel);
                        }
                    }

                    // Chart colours are taken out of the lists only on the first successful load;
                    // later loads show every returned colour.
                    if (blnChartConllectionDataLoadFlg)
                    {
                        blnChartConllectionDataLoadFlg = false;
                        foreach (var chartItem in SpotColorChartAllCollection)
                        {
                            for (int j = 0; j <= SpotColorManagerAllCollection.Count - 1; j++)
                            {

                                // Matches on name only, and removes at the same index from both
                                // lists, which works only while they stay in the same order. The
                                // break removes one entry per chart colour.
                                if (SpotColorManagerAllCollection[j].SpotColorName.Equals(chartItem.SpotColorName))
                                {
                                    SpotColorManagerAllCollection.RemoveAt(j);
                                    SpotColorCurrentCollection.RemoveAt(j);
                                    break;
                                }
                            }


                        }
                        completed.Invoke(true);
                    }
                    else
                    {
                        completed.Invoke(true);
                    }
                }
                else if (result == ServiceResult.ProfileNotExist)
                {
                    AppSettings.Current.PreferencesProfileText = string.Empty;
                    AppSettings.Current.PreferencesProfileValue = PROFILE_DEFAULT_VALUE;
                    info.Set("ProfileType", string.Empty);
                    info.Set("ProfileName", string.Empty);
                    info.Set("IsWithoutDelete", true);
                    // The retry runs only after the warning is confirmed with OK; completed is
                    // called from inside the retry.
                    AsyncMessage.ShowWarningMessage((sender, erg) =>
                    {

                        if (erg.result == AsyncMessageResult.OK)
                        {
                            ResourceProxy.GetCmsSpotGetAllListData(info, (ret, arry) =>
                            {
                                if (ret == ServiceResult.OK)
                                {

                                    string tintCurveName = ((PropDict)arry.item[0]).Get<string>("TintCurveName");
                                    SpotColorManagerAllCollection.Clear();
                                    SpotColorCurrentCollection.Clear();
                                    for (int i = 1; i < arry.Length; i++)
                                    {
                                        PropDict dict = (PropDict)arry.item[i];
                                        SpotColorListItemModel spotColorListItemModel = new SpotColorListItemModel(dict, tintCurveName);
                                        if (!string.Empty.Equals(spotColorListItemModel.SpotColorName))
                                        {
                                            SpotColorManagerAllCollection.Add(spotColorListItemModel);
                                            SpotColorCurrentCollection.Add(spotColorListItemModel);
                                        }
                                    }

                                    if (blnChartConllectionDataLoadFlg)
                                    {
                                        blnChartConllectionDataLoadFlg = false;
                                        foreach (var chartItem in SpotColorChartAllCollection)
                                        {
                                            for (int j = 0; j <= SpotColorManagerAllCollection.Count - 1; j++)
                                            {

                                                if (SpotColorManagerAllCollection[j].SpotColorName.Equals(chartItem.SpotColorName))
                                                {
                                                    SpotColorManagerAllCollection.RemoveAt(j);
                                                    SpotColorCurrentCollection.RemoveAt(j);
                                                    break;
                                                }
                                            }
                                        }
                                        completed.Invoke(true);
                                    }
                                    else
                                    {
                                        completed.Invoke(true);
                                    }
                                }
                                else
                                {
                                    completed.Invoke(false);
                                }

                         
                            });
                        }


                    }, (int)AsyncMessageButton.OK_BTN, "spotColor_preference_notExist_error");
                }
                else
                {
                    // Any other result shows a generic service error and reports failure.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    completed.Invoke(false);
                }
            });
        }

        #endregion

        #region Public methods of apply

        /// <summary>
        /// Apply
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_SPOTCLR_CHART_PRINT);
            // An empty chart is rejected before the print dialog opens.
            if (SpotColorChartAllCollection.Count > 0)
            {
                var info = new PropDict();
                var pSpotIn = new PropDict();

                int i = 0;
                foreach (SpotColorListItemModel spotColorListitemModel in SpotColorChartAllCollection)
                {
                    // Lab values are sent as floats under indexed keys, with pSpotInNum giving the
                    // count. For example, two colours give keys suffixed 0 and 1 and a count of 2.
                    pSpotIn.Add("pSpotInL" + i, float.Parse(spotColorListitemModel.SpotColorLabL.ToString()));
                    pSpotIn.Add("pSpotInA" + i, float.Parse(spotColorListitemModel.SpotColorLabA.ToString()));
                    pSpotIn.Add("pSpotInB" + i, float.Parse(spotColorListitemModel.SpotColorLabB.ToString()));
                    pSpotIn.Add("pSpotInSpotName" + i, spotColorListitemModel.SpotColorName);
                    pSpotIn.Add("pSpotInType" + i, spotColorListitemModel.InkType);
                    i++;
                }


                info.Add("pSpotIn", pSpotIn);
                info.Add("pSpotInNum", (uint)SpotColorChartAllCollection.Count);

                var dialog = new CommonPrintDialog(ApplicationStrings.spotColorChart_print_title, true);

                dialog.ShowDialog((callbackResult, props) =>
                {
                    // A null result from the print dialog is treated as a print error, not as a
                    // cancel.
                    if(props == null)
                    {
                        AsyncMessage.ShowErrorMessage(null, "spotColorChart_Print_error_default");
                        completed.Invoke(false);
                        return;
                    }
                    var commonprop = new PropDict();
                    commonprop = (PropDict)props;
                    //是否点击Print button
                    var isStrartedPrintFlg = commonprop.Get<bool>("IsStartPrint");
                    if (isStrartedPrintFlg)
                    {
                        //パレットから選ばれたトレイを保存
                        AppSettings.Current.PalettePaperTray = commonprop.Get<uint>("TrayID").ToString();
                        //パレットのPrintAndSave選択状態を保存
                        if (commonprop.Get<bool>("PrintAndSave"))
                        {
                            AppSettings.Current.PalettePrintAndSave = PRINT_AND_SAVE_ON;
                        }
                        else
                        {
                            AppSettings.Current.PalettePrintAndSave = PRINT_AND_SAVE_OFF;
                        }
                        info.Add("iotId", commonprop.Get<uint>("IotID"));
                        info.Add("trayId", commonprop.Get<uint>("TrayID"));
                        // The service receives the flag as the text "TRUE" or "FALSE".
                        info.Add("isPrintAndSave", commonprop.Get<bool>("PrintAndSave").ToString().ToUpper());
                        //プロファイル情報の設定
                        var profileValue = AppSettings.Current.PreferencesProfileText;
                        // The default profile, text with no dash, and an unknown type all map to
                        // type 2 with an empty name. ICC maps to 0 and Colorimetry to 1.
                        if (AppSettings.Current.PreferencesProfileValue == PROFILE_DEFAULT_VALUE)
                        {
                            info.Add("ProfileType", (uint)2);
                            info.Add("pProfileName", string.Empty);
                        }
                        else
                        {
                            var strChar = '-';
                            if (string.IsNullOrEmpty(profileValue) || profileValue.Split(new char[] { strChar }).Length < 2)
                            {
                                info.Add("ProfileType", (uint)2);
                                info.Add("pProfileName", string.Empty);
                            }
                            else
                            {
                                var index = profileValue.IndexOf(strChar);
                                switch (profileValue.Substring(0, index).Trim())
                                {
                                    case (ICCTYPE):
                                        info.Add("ProfileType", (uint)0);
                                        break;
                                    case (COLORIMETRY):
                                        info.Add("ProfileType", (uint)1);
                                        break;
                                    default:
                                        info.Add("ProfileType", (uint)2);
                                        break;
                                }
                                info.Add("pProfileName", profileValue.Substring(index + 2).Trim());
                            }
                        }

                        info.Add("Intent", (uint)AppSettings.Current.SpotColorPreferencesIntent);


                        ResourceProxy.SpotPrintColorChart(info, (result) =>
                        {
                            if (result == CmsResResult.OK)
                            {
                                completed.Invoke(true);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "spotColorChart_Print_error_default");
                                // Only this branch checks completed for null; the other paths call
                                // it directly.
                                if (completed != null)
                                {
                                    completed.Invoke(false);
                                }
                            }
                        });
                    }
                    else
                    {
                        //プリントキャンセルを中止
                        completed.Invoke(false);
                    }
                });
            }
            else
            {
                AsyncMessage.ShowErrorMessage(null, "spotColorChart_Print_error");
                completed.Invoke(false);
            }
        }

        #endregion


        /// <summary>
        /// Refills SpotColorCurrentCollection in place from the manager list. Category type 4 keeps
        /// every item; any other value keeps only items whose Category equals it. When selItem is
        /// given, the item with the same Name in the refilled list becomes ManagerSelectedListItem.
        /// With duplicate names the last match wins, and if none matches the previous selection is
        /// left as it was.
        /// </summary>
        public void SetSpotColorCurrentCollection(uint iSpotColorCategoryType, SpotColorListItemModel selItem = null)
        {
            IEnumerable<SpotColorListItemModel> _spotColorCurrentCollection;
            if (iSpotColorCategoryType == 4)
            {
                _spotColorCurrentCollection = SpotColorManagerAllCollection.Select(_spotColorCurrentCollectionItem =>
                {
                    return _spotColorCurrentCollectionItem;
                });
            }
            else
            {
                _spotColorCurrentCollection = SpotColorManagerAllCollection.Where(
                _spotColorCurrentCollectionItem =>
                (_spotColorCurrentCollectionItem.Category == iSpotColorCategoryType)
                );
            }

            // The query is lazy, so it is turned into a list here, which fixes the result before
            // SpotColorCurrentCollection is cleared and refilled.
            List<SpotColorListItemModel> _filterData = _spotColorCurrentCollection.ToList<SpotColorListItemModel>();

            SpotColorCurrentCollection.Clear();

            foreach (SpotColorListItemModel _item in _filterData)
            {
                SpotColorCurrentCollection.Add(_item);
                if (selItem != null)
                {
                    if (_item.Name == selItem.Name)
                    {
                        ManagerSelectedListItem = _item;
                    }
                }
            }
        }
    }
}
