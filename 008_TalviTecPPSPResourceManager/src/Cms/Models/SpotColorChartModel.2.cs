/*
 * Keeps the spot-colour lists behind a manager list and a chart list, and sends the chart to the
 * print service. Load asks ResourceProxy for all spot colours, using the printer, colour mode,
 * profile and intent from AppSettings. It rebuilds SpotColorManagerAllCollection, removes on the
 * first successful load any colour already in SpotColorChartAllCollection, then refills
 * SpotColorCurrentCollection for the selected category through SetSpotColorCurrentCollection.
 * Apply packs every chart colour into a PropDict, shows the print dialog, stores the chosen tray
 * and print-and-save setting, adds the profile and intent, and calls SpotPrintColorChart. Both
 * methods report through the completed callback, and pass true only on success.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.UI.Common.Class;
    using TalviTec.PPSP.PrintService;
    using System.Collections.ObjectModel;
    using TalviTec.PPSP.Framework;
    using System.Collections;
    using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
    using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models.Const;
    using TalviTec.PPSP.Framework.Common;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.ResourceManager.Cms.Communication;

    public class SpotColorChartModel : PropsDialogModel
    {
        /// <summary>
        /// True until the first successful Load. While it is true, Load removes colours already in
        /// the chart list from the manager list, then clears the flag so later loads skip that
        /// step.
        /// </summary>
        private bool blnChartConllectionDataLoadFlg = true;
        /// <summary>
        /// These are the values Apply writes to AppSettings.PalettePrintAndSave for the dialog's
        /// print-and-save choice.
        /// </summary>
        private const string PRINT_AND_SAVE_OFF = "OFF";
        private const string PRINT_AND_SAVE_ON = "ON";
        private const string PRINT_OK = "OK";
        /// <summary>
        /// Apply matches these against the text before the first '-' of PreferencesProfileText. Any
        /// other prefix maps to the default profile type.
        /// </summary>
        private const string COLORIMETRY = "Colorimetry";
        private const string ICCTYPE = "ICC";
        /// <summary>
        /// When PreferencesProfileValue equals this, Apply sends the default profile type with an
        /// empty name and does not look at the profile text.
        /// </summary>
        private const string PROFILE_DEFAULT_VALUE = "DEFAULT";
        /// <summary>
        /// Null until assigned from outside; the constructor does not create it.
        /// </summary>
        private ObservableCollection<SpotColorCategoryItemModel> _spotColorCategoryAllInfo;

        // カテゴリの全情報
        public ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo
        {
            get
            {
                return _spotColorCategoryAllInfo;
            }
            set
            {
                _spotColorCategoryAllInfo = value;
            }
        }

        private string _selectedCategory = string.Empty;

        // Chart画面、且つ、ManagerSelectedCategoryがInitializeの時に、SelectedCategoryを選択する
        public string SelectedCategory
        {
            get
            {
                return _selectedCategory;
            }
            set
            {
                // Equals with a null argument returns false, so the null test after it still
                // rejects null. PropertyChanged is raised only when the value really changes.
                if (!_selectedCategory.Equals(value) && value != null)
                {
                    _selectedCategory = value;
                    OnPropertyChanged("SelectedCategory");
                }
            }
        }

        /// <summary>
        /// Created with an empty PropDict so that Load can call GetSpotColorCategoryType on it
        /// before any category item is assigned.
        /// </summary>
        private SpotColorCategoryItemModel _selectedCategoryItem = new SpotColorCategoryItemModel(new PropDict());
        // 上記のSelectedCategoryのitemを設定
        public SpotColorCategoryItemModel SelectedCategoryItem
        {
            get
            {
                return _selectedCategoryItem;
            }
            set
            {
                _selectedCategoryItem = value;
            }
        }

        private string _managerSelectedCategory = string.Empty;

        // Manager画面のColorのSelectedValue
        public string ManagerSelectedCategory
        {
            get
            {
                return _managerSelectedCategory;
            }
        }

        private ObservableCollection<SpotColorListItemModel> _spotColorManagerAllCollection;

        // Manager画面のColor一覧(スポットChartから追加されたオブジェクトを含まない)
        public ObservableCollection<SpotColorListItemModel> SpotColorManagerAllCollection
        {
            get
            {
                return _spotColorManagerAllCollection;
            }
            set
            {
                // Assigning a new collection raises no PropertyChanged. In this class only the
                // current-list and selected-item setters notify.
                if (value != _spotColorManagerAllCollection)
                {
                    _spotColorManagerAllCollection = value;
                }
            }
        }

        private ObservableCollection<SpotColorListItemModel> _spotColorCurrentCollection;

        //  Manager画面で、
        // Category(全部、スポットカラー、非スポットカラー)で選択された"Color一覧"
        // (スポットChartから追加されたオブジェクトを含まない)
        public ObservableCollection<SpotColorListItemModel> SpotColorCurrentCollection
        {
            get
            {
                return _spotColorCurrentCollection;
            }
            set
            {
                if (value != _spotColorCurrentCollection)
                {
                    _spotColorCurrentCollection = value;
                    // Notifies only when a different instance is assigned. Load and
                    // SetSpotColorCurrentCollection change the existing instance in place, and the
                    // ObservableCollection reports those changes itself.
                    OnPropertyChanged("SpotColorCurrentCollection");
                }
            }
        }

        private ItemModel _managerSelectedListItem;
        // 選択したItem
        public ItemModel ManagerSelectedListItem
        {
            get
            {
                return _managerSelectedListItem;
            }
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
        // 選択したItem
        public IList ManagerSelectedListItems
        {
            get
            {
                return _managerSelectedListItems;
            }
            set
            {
                if (value != _managerSelectedListItems)
                {
                    _managerSelectedListItems = value;
                }
            }
        }

        private ObservableCollection<SpotColorListItemModel> _spotColorChartAllCollection;

        // Chart画面に属している"Color一覧"
        public ObservableCollection<SpotColorListItemModel> SpotColorChartAllCollection
        {
            get
            {
                return _spotColorChartAllCollection;
            }
            set
            {
                if (value != _spotColorChartAllCollection)
                {
                    _spotColorChartAllCollection = value;
                }
            }
        }

        private ItemModel _chartSelectedListItem;

        // Chart画面で選択したItem 
        public ItemModel ChartSelectedListItem
        {
            get
            {
                return _chartSelectedListItem;
            }
            set
            {
                if (value != _chartSelectedListItem)
                {
                    _chartSelectedListItem = value;
                }
            }
        }

        // Chart画面で複数選択したItemのList
        private IList _chartSelectedListItems;
        // 選択したItem
        public IList ChartSelectedListItems
        {
            get
            {
                return _chartSelectedListItems;
            }
            set
            {
                if (value != _chartSelectedListItems)
                {
                    _chartSelectedListItems = value;
                }
            }
        }

        /// <summary>
        /// Creates all three list collections up front, because Load and
        /// SetSpotColorCurrentCollection call Clear and Add on them without null checks.
        /// </summary>
        public SpotColorChartModel()
        {
            _selectedCategory = ApplicationStrings.spotColor_category_dic;
            _managerSelectedCategory = ApplicationStrings.spotColor_category_dic;
            _spotColorManagerAllCollection = new ObservableCollection<SpotColorListItemModel>();
            _spotColorCurrentCollection = new ObservableCollection<SpotColorListItemModel>();
            _spotColorChartAllCollection = new ObservableCollection<SpotColorListItemModel>();
        }

        /// <summary>
        /// Builds the query from AppSettings and fetches the full spot-colour list asynchronously.
        /// completed is called inside the service callback with no null check, so callers must pass
        /// one.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict dictSpotColor = new PropDict();
            //デバイス情報から、 colormode
            dictSpotColor.Add("Print", AppSettings.Current.PreferencesPrinter);
            // int.Parse throws if PreferencesColorMode is not a whole number, and this happens
            // before any service call is made.
            dictSpotColor.Add("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
            //デバイス情報から、 profile(Type,Name)の分割 
            string profileText = AppSettings.Current.PreferencesProfileText;
            // The profile text is read as a type, a dash and a name. Text with no '-' splits into
            // fewer than two parts, and both type and name are then sent empty.
            if (string.IsNullOrEmpty(profileText) || profileText.Split(new char [] { '-' }).Length < 2)
            {
                dictSpotColor.Add("ProfileType", string.Empty);
                dictSpotColor.Add("ProfileName", string.Empty);
            }
            else
            {
                // Only the first '-' separates type from name, and the name starts two characters
                // after it. For "ICC - Sample" the index is 4, the type is "ICC" and the name is
                // read from index 6, giving "Sample"; dashes later in the name are kept.
                int index = profileText.IndexOf('-');

                dictSpotColor.Add("ProfileType", profileText.Substring(0, index).Trim());
                dictSpotColor.Add("ProfileName", profileText.Substring(index + 2).Trim());
            }

            dictSpotColor.Add("Intent", AppSettings.Current.SpotColorPreferencesIntent);

            dictSpotColor.Set<bool>("IsWithouDelete", true);
            ResourceProxy.GetCmsSpotGetAllListData(dictSpotColor, (result, aryOrigin) =>
            {
                if (result == ServiceResult.Success)
                {
                    PropDict _dictItem;
                    SpotColorListItemModel _ictltem;
                    // Element 0 of the returned array is a PropDict whose TintCurveName is passed
                    // to every item. The colour entries start at index 1, which is why the loop
                    // below starts there.
                    string strTintCurveName = ((PropDict)((object[])aryOrigin.item)[0]).Get<string>("TintCurveName");
                    // The manager list is rebuilt from scratch on every successful load, so
                    // earlier items and earlier removals are discarded.
                    SpotColorManagerAllCollection.Clear();
                    for (int i = 1; i < aryOrigin.Length; i++)
                    {
                        _dictItem = (PropDict)((object[])aryOrigin.item)[i];
                        _ictltem = new SpotColorListItemModel(_dictItem, strTintCurveName);
                        SpotColorManagerAllCollection.Add(_ictltem);
                    }
                    if (blnChartConllectionDataLoadFlg)
                    {
                        blnChartConllectionDataLoadFlg = false;
                        // Each chart colour removes at most one manager entry, the first with an
                        // equal SpotColorName. For example, two chart colours that both appear in
                        // a manager list of ten leave eight entries.
                        foreach (var obj in SpotColorChartAllCollection)
                        {
                            for (int i = 0; i <= SpotColorManagerAllCollection.Count - 1; i++)
                            {
                                if (SpotColorManagerAllCollection[i].SpotColorName.Equals(obj.SpotColorName))
                                {
                                    SpotColorManagerAllCollection.RemoveAt(i);
                                    break;
                                }
                            }
                        }
                        // Both branches refresh the visible list the same way; only the removal
                        // above depends on the flag.
                        SpotColorCurrentCollection.Clear();
                        SetSpotColorCurrentCollection(SelectedCategoryItem.GetSpotColorCategoryType(SelectedCategory));
                        completed(true);
                    }
                    else
                    {
                        SpotColorCurrentCollection.Clear();
                        SetSpotColorCurrentCollection(SelectedCategoryItem.GetSpotColorCategoryType(SelectedCategory));
                        completed(true);
                    }
                }
                else
                {
                    // A failed service result leaves all collections unchanged and reports false.
                    completed(false);
                }
            });

        }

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

        /// <summary>
        /// Needs at least one chart colour. With none it shows spotColorChart_Print_error and
        /// reports false without opening the print dialog.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (SpotColorChartAllCollection.Count > 0)
            {
                PropDict info = new PropDict();
                PropDict _pSpotIn = new PropDict();
                int iSpotCount = 0;
                // Keys are numbered by position from 0. A chart of two colours gives pSpotInL0,
                // pSpotInA0, pSpotInB0, pSpotInSpotName0 and pSpotInType0, then the same five keys
                // with 1. pSpotInNum below is then 2, so the count always equals the highest index
                // plus one.
                foreach (SpotColorListItemModel spot in SpotColorChartAllCollection)
                {
                    // Lab values pass through ToString and float.Parse, so both conversions use
                    // the current culture's number format.
                    _pSpotIn.Add("pSpotInL" + iSpotCount.ToString(), float.Parse(spot.SpotColorLabL.ToString()));
                    _pSpotIn.Add("pSpotInA" + iSpotCount.ToString(), float.Parse(spot.SpotColorLabA.ToString()));
                    _pSpotIn.Add("pSpotInB" + iSpotCount.ToString(), float.Parse(spot.SpotColorLabB.ToString()));
                    _pSpotIn.Add("pSpotInSpotName" + iSpotCount.ToString(), spot.SpotColorName);
                    _pSpotIn.Add("pSpotInType" + iSpotCount.ToString(), spot.InkType);
                    iSpotCount++;
                }
                info.Add("pSpotIn", _pSpotIn);
                info.Add("pSpotInNum", (uint)SpotColorChartAllCollection.Count);

                CommonPrintDialog dialog = new CommonPrintDialog(ApplicationStrings.spotColorChart_print_title,true,true);
                dialog.ShowDialog((callbackResult, props) =>
                {
                    // A null result from the dialog is treated as an error and shown to the user.
                    // A result whose IsStartPrint is false ends with false and shows no message.
                    if (props != null)
                    {
                        PropDict _props = new PropDict();
                        _props = (PropDict)props;
                        bool _isPrint = _props.Get<bool>("IsStartPrint");
                        if (_isPrint)
                        {
                            // The tray and print-and-save choices are written to AppSettings
                            // before printing, so they are kept even if the print request then
                            // fails.
                            AppSettings.Current.PalettePaperTray = _props.Get<uint>("TrayID").ToString();
                            if (_props.Get<bool>("PrintAndSave"))
                            {
                                AppSettings.Current.PalettePrintAndSave = PRINT_AND_SAVE_ON;
                            }
                            else
                            {
                                AppSettings.Current.PalettePrintAndSave = PRINT_AND_SAVE_OFF;
                            }

                            info.Add("iotId", _props.Get<uint>("IotID"));
                            info.Add("trayId", _props.Get<uint>("TrayID"));
                            // Sent as text: true becomes "TRUE" and false becomes "FALSE".
                            info.Add("isPrintAndSave", _props.Get<bool>("PrintAndSave").ToString().ToUpper());

                            string prev_ProfileText = AppSettings.Current.PreferencesProfileText;
                            string profile_value = AppSettings.Current.PreferencesProfileValue;

                            // PreferencesProfileValue is checked first; the profile text is parsed
                            // only when that value is not DEFAULT.
                            if (profile_value == PROFILE_DEFAULT_VALUE)
                            {
                                info.Add("ProfileType", (uint)ProfileTypeConst.PROFILE_TYPE_DEFAULT);
                                info.Add("pProfileName", string.Empty);
                            }
                            else
                            {
                                char seperator = '-';
                                if (String.IsNullOrEmpty(prev_ProfileText) || prev_ProfileText.Split(seperator).Length < 2)
                                {
                                    info.Add("ProfileType", (uint)ProfileTypeConst.PROFILE_TYPE_DEFAULT);
                                    info.Add("pProfileName", string.Empty);
                                }
                                else
                                {
                                    // Uses the same split as Load. The prefix picks the profile
                                    // type; anything other than ICC or Colorimetry is sent as the
                                    // default type, and the parsed name is still sent with it.
                                    int index = prev_ProfileText.IndexOf(seperator);

                                    string prev_ProfileType = prev_ProfileText.Substring(0, index).Trim();
                                    switch (prev_ProfileType)
                                    {
                                        case ICCTYPE:
                                            info.Add("ProfileType", (uint)ProfileTypeConst.PROFILE_TYPE_ICC);
                                            break;
                                        case COLORIMETRY:
                                            info.Add("ProfileType", (uint)ProfileTypeConst.PROFILE_TYPE_COL);
                                            break;
                                        default:
                                            info.Add("ProfileType", (uint)ProfileTypeConst.PROFILE_TYPE_DEFAULT);
                                            break;
                                    }

                                    info.Add("pProfileName", prev_ProfileText.Substring(index + 2).Trim());

                                }
                            }

                            info.Add("Intent", (uint)AppSettings.Current.SpotColorPreferencesIntent);

							// NoError reports true. Any other result shows the default print error
							// and reports false.
							ResourceProxy.SpotPrintColorChart(info, (result) =>
                            {
                                if (result == CmsResResult.NoError)
                                {
                                    completed(true);
                                }
                                else
                                {
                                    AsyncMessage.ShowErrorMessage(null, "spotColorChart_Print_error_default");
                                    if(completed != null)
                                    {
                                        completed(false);
                                    }
                                }
                            });
                        }
                        else
                        {
                            completed(false);
                        }
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "spotColorChart_Print_error_default");
                        completed(false);
                    }
                });
            }
            else
            {
                AsyncMessage.ShowErrorMessage(null, "spotColorChart_Print_error");
                completed(false);
            }
        }
    }
}
