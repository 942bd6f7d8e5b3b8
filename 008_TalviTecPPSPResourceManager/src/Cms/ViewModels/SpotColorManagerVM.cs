/*
 * Backs the spot color management screen, used either as a full screen or as a single-select
 * dialog chosen by the isDialog flag. On construction, InitData fetches the category list, builds
 * an "All" entry and a lookup of every category name, then loads the spot colors through the
 * model. Choosing a category sends the printer, profile, intent and category names to
 * ResourceProxy and refills two collections: SpotColorOriginCollection holds what the server
 * returned, and SpotColorCurrentCollection holds what the grid shows. Typing a keyword starts a
 * debounce timer whose tick rebuilds the current collection from the origin collection. Button
 * visibility combines logon authority checks with the dialog flag, and selection changes refresh
 * the enabled state of the commands.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.ResourceManager.Cms.Views;
    using System.Windows.Threading;
    using TalviTec.PPSP.Foundation.States;
    using TalviTec.PPSP.Services;

    /// <summary>
    /// SpotColormanager画面のViewModel
    /// </summary>
    public class SpotColorManagerVM : ListViewModel<SpotColorManagerModel, SpotColorListItemModel>
    {
        #region 定数定義
        /// <summary>
        /// 前回キー入力から検索開始までの待ち時間
        /// </summary>
        public const int SEARCH_DELAY_MILLISECONDS = 500;
        #endregion

        #region 変数定義
        //ViewModel bindable
        private SpotColorManagerModel model;

        /// <summary>
        /// Debounce timer for keyword search, created on the first keystroke by DelayedSearch and
        /// reused after that.
        /// </summary>
        private DispatcherTimer _timer;

        //The col count of selected files
        private int _selectedItemsCount = 0;

        //Flg of dialog mode
        private bool _isDialog;

        /// <summary>
        /// Busy indicator state: the flag, the progress value and an optional custom label that
        /// BusyStateText combines into the displayed text.
        /// </summary>
        private bool _isBusyState = false;
        private int _busyStateProgressValue = 0;
        private string _busyStateText = null;

        //NewCommand
        private NewCommandImpl _newCommand;

        //EditCommand
        private EditCommandImpl _editCommand;

        //PaletteCommand
        private PaletteCommandImpl _paletteCommand;

        //PrintChartCommand
        private PrintChartCommandImpl _printChartCommand;

        //DeleteCommand
        private DeleteCommandImpl _deleteCommand;

        //SpotRestoreCommand
        private SpotRestoreCommandImpl _spotRestoreCommand;

        //SpotPrefCommand
        private SpotPrefCommandImpl _spotPrefCommand;

        //SpotReloadCommand
        private SpotReloadCommandImpl _spotReloadCommand;

        //HalftoneCommand
        private HalftoneCommandImpl _halftoneCommand;
        #endregion

        #region プロパティ
        /// <summary>
        /// ファイル管理画面の下部のボタンパネル表示を切り替えるフラグ
        /// </summary>
        public Visibility CommandPanelVisibility
        {
            get
            {
                // In dialog mode the bottom command panel is collapsed, and every authority-based
                // button property below that returns this value is collapsed with it.
                return !_isDialog ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// New根据权限设定button的显示和隐藏
        /// </summary>
        public Visibility IsNewVisible
        {
            get
            {
                // A button shows only when the logged-on user has the named authority, and even
                // then it follows CommandPanelVisibility, so in dialog mode it is collapsed
                // whatever the authority.
                return SystemState.LogonState.HasAuthority(
                    "SpotColorManagerView_New")
                                       ? CommandPanelVisibility
                                       : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Edit根据权限设定button的显示和隐藏
        /// </summary>
        public Visibility IsEditVisible
        {
            get
            {
                return SystemState.LogonState.HasAuthority(
                    "SpotColorManagerView_Edit")
                                       ? CommandPanelVisibility
                                       : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Reference根据权限设定button的显示和隐藏
        /// </summary>
        public Visibility IsReferenceVisible
        {
            get
            {
                return SystemState.LogonState.HasAuthority(
                    "SpotColorManagerView_Reference")
                                       ? CommandPanelVisibility
                                       : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Delete根据权限设定button的显示和隐藏
        /// </summary>
        public Visibility IsDeleteVisible
        {
            get
            {
                return SystemState.LogonState.HasAuthority(
                    "SpotColorManagerView_Delete")
                                       ? CommandPanelVisibility
                                       : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Palet根据权限设定button的显示和隐藏
        /// </summary>
        public Visibility IsPaletVisible
        {
            get
            {
                return SystemState.LogonState.HasAuthority(
                    "SpotColorManagerView_Palet")
                                       ? CommandPanelVisibility
                                       : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// PrintChart根据权限设定button的显示和隐藏
        /// </summary>
        public Visibility IsChartPrintVisible
        {
            get
            {
                return SystemState.LogonState.HasAuthority(
                    "SpotColorManagerView_ChartPrint")
                                       ? CommandPanelVisibility
                                       : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 根据权限设定button的显示和隐藏
        /// </summary>
        public Visibility IsRevertStandardVisible
        {
            get
            {
                return SystemState.LogonState.HasAuthority(
                    "SpotColorManagerView_RevertStandard")
                                       ? CommandPanelVisibility
                                       : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Preferences根据权限设定button的显示和隐藏
        /// </summary>
        public Visibility IsPreferencesVisible
        {
            get
            {
                return SystemState.LogonState.HasAuthority(
                    "SpotColorManagerView_Preferences")
                                       ? CommandPanelVisibility
                                       : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 根据权限设定button的显示和隐藏
        /// </summary>
        public Visibility IsTintCurveVisible
        {
            get
            {
                return SystemState.LogonState.HasAuthority(
                    "SpotColorManagerView_TintCurve")
                                       ? CommandPanelVisibility
                                       : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// ReLoad根据权限设定button的显示和隐藏
        /// </summary>
        public Visibility IsReLoadVisible
        {
            get
            {
                // Unlike the other buttons, ReLoad returns Visible directly instead of
                // CommandPanelVisibility, so it stays visible in dialog mode when the authority is
                // present.
                return SystemState.LogonState.HasAuthority(
                    "SpotColorManagerView_ReLoad")
                                       ? Visibility.Visible
                                       : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// SpotColor画面下部的button的显示和隐藏的flg
        /// </summary>
        public Visibility CommandVisibility
        {
            get
            {
                // This is the inverse of CommandPanelVisibility: these controls show only in
                // dialog mode and collapse on the full screen.
                return !_isDialog ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// The file mount selection mode of data grid.
        /// </summary>
        public DataGridSelectionMode IsExtended
        {
            get
            {
                // The full screen allows multi-row selection for batch actions, while the dialog
                // allows picking exactly one row.
                return !_isDialog ? DataGridSelectionMode.Extended : DataGridSelectionMode.Single;
            }
        }

        /// <summary>
        /// 分类詳細信息
        /// </summary>
        public ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo
        {
            get { return this.model.SpotColorCategoryAllInfo; }
            set
            {
                this.model.SpotColorCategoryAllInfo = value;
                this.OnPropertyChanged("SpotColorCategoryAllInfo");
            }
        }

        /// <summary>
        ///  Gets or sets current category。
        /// </summary>
        public SpotColorCategoryItemModel SelectedCategoryItem
        {
            get { return this.model.SelectedCategoryItem; }
            set
            {
                this.model.SelectedCategoryItem = value;
                this.OnPropertyChanged("SelectedCategoryItem");
            }
        }

        /// <summary>
        ///  Gets or sets current category。
        /// </summary>
        public string SelectedCategory
        {
            get { return this.model.SelectedCategory; }
            set
            {
                // The category is stored before the fetch starts, so SpotColorApplyFilter compares
                // against the new value even before the server answers.
                this.model.SelectedCategory = value;
                // Clearing the keyword goes through the InputKeyword setter, so if a keyword was
                // present this also schedules a debounced filter pass about 500 ms later.
                this.InputKeyword = string.Empty;
                // A null category only stores the value and raises notifications, with no server
                // request.
                if (value != null)
                {
                    // Builds the request for the server: printer, color mode, profile type and
                    // name, intent, delete flag and category names.
                    PropDict prop = new PropDict();
                    prop.Add<string>("Print", AppSettings.Current.PreferencesPrinter);
                    // int.Parse throws if the stored color mode setting is not numeric.
                    prop.Add<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
                    string profile = AppSettings.Current.PreferencesProfileText;
                    char split = '-';
                    // The profile setting is expected as "type - name". If it is empty or has no
                    // dash, both parts are sent as empty strings.
                    if (string.IsNullOrEmpty(profile) || profile.Split(split).Length < 2)
                    {
                        prop.Add<string>("ProfileType", string.Empty);
                        prop.Add<string>("ProfileName", string.Empty);
                    }
                    else
                    {
                        // Splits at the first dash and skips the dash plus one following
                        // character, which is expected to be a space. For example, "ICC - Coated"
                        // gives pos 4, so the type is "ICC" and Substring(6) gives the name
                        // "Coated".
                        int pos = profile.IndexOf(split);
                        prop.Add<string>("ProfileType", profile.Substring(0, pos).Trim());
                        prop.Add<string>("ProfileName", profile.Substring(pos + 2).Trim());
                    }

                    prop.Add<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);
                    // Startup type 0 sends IsWithoutDelete = false; any other startup type sends
                    // true.
                    if (this.model.startupType == 0)
                    {
                        prop.Set("IsWithoutDelete", false);
                    }
                    else
                    {
                        prop.Set("IsWithoutDelete", true);
                    }

                    // Clears every key CategoryName0 to CategoryName(n-1) left from the previous
                    // selection, so a switch from "All" to a single category does not keep stale
                    // extra names.
                    int prop_num = model.categoryNameProp.Length;
                    for (int i = 0; i < prop_num; i++)
                    {
                        this.model.categoryNameProp.Remove("CategoryName" + i.ToString());
                    }

                    // For the "All" value, every real category name gathered by InitData is copied
                    // in, keeping the same CategoryName0, CategoryName1, ... numbering. For any
                    // other value, only CategoryName0 is set, to that one category.
                    if (value.Equals(ApplicationStrings.spotColorManager_Category_All_Selected_Value))
                    {
                        for (int i = 0; i < this.model.categoryNameAll.Length; i++)
                        {
                            this.model.categoryNameProp.Set("CategoryName" + i.ToString(), this.model.categoryNameAll.Get<string>("CategoryName" + i.ToString()));
                        }
                    }
                    else
                    {
                        this.model.categoryNameProp.Set("CategoryName0", value);
                    }

                    // The shared model dictionary is passed by reference, so its contents at send
                    // time are whatever the loops above left in it.
                    prop.Set("CategoryNameProp", this.model.categoryNameProp);

                    // The callback gets the whole result array. Element 0 carries only the tint
                    // curve name shared by every row, and elements 1 onward are spot color rows.
                    ResourceProxy.GetCmsSpotGetAllListData(prop, (result, aryOrigin) =>
                    {
                        // 取得成功时
                        if (result == ServiceResult.OK)
                        {
                            // 从0开始的第一个数据存储TintCurveName。
                            string tintCurveName = ((PropDict)aryOrigin.item[0]).Get<string>("TintCurveName");
                            // Both collections are cleared and then refilled with the same item
                            // instances, so the origin list matches the server result and the
                            // current list starts unfiltered.
                            this.model.SpotColorCurrentCollection.Clear();
                            this.model.SpotColorOriginCollection.Clear();

                            //把从1开始的数据类型放到集合中
                            for (int i = 1; i < aryOrigin.Length; i++)
                            {
                                // Each row is built with the shared tint curve name taken from
                                // element 0.
                                SpotColorListItemModel temp = new SpotColorListItemModel((PropDict)aryOrigin.item[i], tintCurveName);

                                // 且如果spot色名不为空，设定要素
                                if (!string.Empty.Equals(temp.SpotColorName))
                                {
                                    // Rows whose spot color name is the empty string are dropped
                                    // from both collections, so they are not counted either.
                                    this.model.SpotColorCurrentCollection.Add(temp);
                                    this.model.SpotColorOriginCollection.Add(temp);
                                }
                            }

                            // 设定spot色的个数
                            this.SpotColorFileCount = string.Format(ApplicationStrings.qwert_name_nums, this.model.SpotColorCurrentCollection.Count.ToString());
                        }
                        else if (result == ServiceResult.ProfileNotExist)
                        {
                            // 初始化默认配置文件
                            AppSettings.Current.PreferencesProfileText = string.Empty;
                            // When the server reports the configured profile as missing, the saved
                            // profile is reset to the default. The retry request is changed to
                            // send an empty profile with IsWithoutDelete forced to true, whatever
                            // the startup type.
                            AppSettings.Current.PreferencesProfileValue = "DEFAULT";
                            prop.Set("ProfileType", string.Empty);
                            prop.Set("ProfileName", string.Empty);
                            prop.Set("IsWithoutDelete", true);
                            // Runs after the user dismisses the warning. Only an OK result repeats
                            // the fetch with the reset request; other results leave the lists as
                            // they are.
                            AsyncMessageViewBase.NotifyEventHandler func = (object sender, AsyncMessageNotifyEventArgs erg) =>
                            {
                                switch (erg.result)
                                {
                                    case AsyncMessageResult.OK:
                                        // Repeats the same parse-and-fill steps as the first
                                        // attempt, but with the reset profile. If this retry fails
                                        // too, nothing further happens.
                                        ResourceProxy.GetCmsSpotGetAllListData(prop, (ret, arry) =>
                                        {
                                            if (ret == ServiceResult.OK)
                                            {
                                                // 从0开始的第一个数据存储TintCurveName。
                                                string tintCurveName = ((PropDict)arry.item[0]).Get<string>("TintCurveName");
                                                this.model.SpotColorCurrentCollection.Clear();
                                                this.model.SpotColorOriginCollection.Clear();

                                                //把从1开始的数据类型放到集合中
                                                for (int i = 1; i < arry.Length; i++)
                                                {
                                                    SpotColorListItemModel temp = new SpotColorListItemModel((PropDict)arry.item[i], tintCurveName);

                                                    // 且如果spot色名不为空，设定要素
                                                    if (!string.Empty.Equals(temp.SpotColorName))
                                                    {
                                                        this.model.SpotColorCurrentCollection.Add(temp);
                                                        this.model.SpotColorOriginCollection.Add(temp);
                                                    }
                                                }

                                                // 设定spot色的个数
                                                this.SpotColorFileCount = string.Format(ApplicationStrings.qwert_name_nums, this.model.SpotColorCurrentCollection.Count.ToString());
                                            }
                                        });
                                        break;
                                }
                            };

                            // Shows the missing-profile warning, and func above handles the user's
                            // answer.
                            AsyncMessage.ShowWarningMessage(func, 1, "spotColor_preference_notExist_error");
                        }

                        // Raised for every result code, including failures, so the grid re-reads
                        // its selection after each reply.
                        this.OnPropertyChanged("SelectedListItem");
                    });
                }

                // These notifications run at once, before the asynchronous fetch answers. The
                // count shown here can still be the previous category's until the callback updates
                // it.
                this.OnPropertyChanged("SelectedCategory");
                this.OnPropertyChanged("SpotColorFileCount");
            }
        }

        /// <summary>
        /// 指定集合中的SpotColor。
        /// </summary>
        public void SetSelectedItem(String name)
        {
            // Matching is case-insensitive through ToUpper. Each non-matching item before the
            // match sets the selection to null, so if nothing matches the selection ends up null.
            // If the collection is empty, the selection is left unchanged.
            foreach (SpotColorListItemModel x in this.SpotColorCurrentCollection)
            {
                if (name.ToUpper().Equals(x.SpotColorName.ToUpper()))
                {
                    this.SelectedListItem = x;
                    this.SetCommandsSelectable();
                    break;
                }
                else
                {
                    this.SelectedListItem = null;
                }
            }
        }

        /// <summary>
        /// Gets or sets the single model file which was selected from data grid.
        /// </summary>
        public TalviTec.PPSP.Framework.Models.ItemModel SelectedListItem
        {
            get
            {
                return this.model.SelectedListItem;
            }

            set
            {
                // Every selection change refreshes the enabled state of the selection-dependent
                // commands before notifying the view.
                this.model.SelectedListItem = value;
                this.SetCommandsSelectable();
                this.OnPropertyChanged("SelectedListItem");
            }
        }

        /// <summary>
        /// Gets or sets the multi models file which was selected from data grid.
        /// </summary>
        public System.Collections.IList SelectedListItems
        {
            get
            {
                return this.model.SelectedListItems;
            }

            set
            {
                this.model.SelectedListItems = value;
            }
        }

        /// <summary>
        /// Gets or sets the file count which was selected from data grid.
        /// </summary>
        public int SelectedItemsCount
        {
            get
            {
                return _selectedItemsCount;
            }

            set
            {
                // Command availability is re-evaluated only when the count actually changes.
                if (!_selectedItemsCount.Equals(value))
                {
                    _selectedItemsCount = value;
                    SetCommandsSelectable();
                    this.OnPropertyChanged("SelectedItemsCount");
                }
            }
        }

        private string _inputKeyword = string.Empty;

        /// <summary>
        /// Gets or sets the inputted search keyword.
        /// </summary>
        public string InputKeyword
        {
            get
            {
                return _inputKeyword;
            }

            set
            {
                // Equal values are ignored, so setting the same keyword again does not restart the
                // search timer.
                if (!_inputKeyword.Equals(value))
                {
                    _inputKeyword = value;
                    this.OnPropertyChanged("InputKeyword");
                    // Filtering is deferred; see DelayedSearch.
                    this.DelayedSearch();
                }
            }
        }

        /// <summary>
        /// SpotColor的ItemModel集合
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> SpotColorOriginCollection
        {
            get { return this.model.SpotColorOriginCollection; }
            set
            {
                this.model.SpotColorOriginCollection = value;
                this.OnPropertyChanged("SpotColorOriginCollection");
            }
        }

        /// <summary>
        /// SpotColor的集合
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> SpotColorCurrentCollection
        {
            get { return this.model.SpotColorCurrentCollection; }
            set
            {
                this.model.SpotColorCurrentCollection = value;
                this.OnPropertyChanged("SpotColorCurrentCollection");
                // Replacing the collection also tells the view to re-read the count label.
                this.OnPropertyChanged("SpotColorFileCount");
            }
        }

        /// <summary>Prefix of _spotColorFileCount</summary>
        private string _spotColorFileCount = string.Format(ApplicationStrings.qwert_name_nums, 0);

        /// <summary>
        ///  Gets or sets the List of file in current folder。
        /// </summary>
        public string SpotColorFileCount
        {
            get
            {
                return _spotColorFileCount;
            }

            set
            {
                _spotColorFileCount = value;
                this.OnPropertyChanged("SpotColorFileCount");
            }
        }

        /// <summary>
        ///  Gets a value indicating whether it should be used by dialog.
        /// </summary>
        public bool ForDialog
        {
            get { return _isDialog; }
        }

        /// <summary>
        ///  Gets or sets a value indicating whether the screen is currently have busy to show busyIndicator.
        /// </summary>
        public bool IsBusyState
        {
            get
            {
                return _isBusyState;
            }

            set
            {
                if (_isBusyState != value)
                {
                    _isBusyState = value;
                    this.OnPropertyChanged("IsBusyState");
                }
            }
        }

        /// <summary>Prefix of _isIndeterminateBusyState</summary>
        private bool _isIndeterminateBusyState = true;

        /// <summary>
        ///  Gets or sets a value indicating whether show the progress busy screen.
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminateBusyState; }
            set
            {
                if (_isIndeterminateBusyState != value)
                {
                    _isIndeterminateBusyState = value;
                    this.OnPropertyChanged("IsIndeterminateBusyState");
                }
            }
        }

        /// <summary>
        ///  Gets or sets the progress value of busy screen.
        /// </summary>
        public int BusyStateProgressValue
        {
            get
            {
                return _busyStateProgressValue;
            }

            set
            {
                if (_busyStateProgressValue != value)
                {
                    _busyStateProgressValue = value;
                    this.OnPropertyChanged("BusyStateProgressValue");
                    this.OnPropertyChanged("BusyStateText");
                }
            }
        }

        /// <summary>
        ///  Gets or sets the content shown on busy screen.
        /// </summary>
        public string BusyStateText
        {
            get
            {
                if (_busyStateText != null)
                {
                    // With a custom label and determinate progress, the label is used as a format
                    // string with the progress as {0}. For example, "{0}%" with progress 40 shows
                    // "40%". In indeterminate mode the label is shown as it is.
                    return _isIndeterminateBusyState ? _busyStateText : string.Format(_busyStateText, _busyStateProgressValue);
                }
                else
                {
                    // Without a custom label, the view falls back to the shared "please wait" text
                    // or to the shared progress format.
                    return _isIndeterminateBusyState ? ApplicationStrings.dialogView_busyIndicator_wait_lbl : string.Format(ApplicationStrings.dialogView_busyIndicator_progress_lbl, _busyStateProgressValue);
                }
            }

            set
            {
                if (_busyStateText != value)
                {
                    _busyStateText = value;
                    this.OnPropertyChanged("BusyStateText");
                }
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// SpotColorManagerVMのコンストラクタ
        /// </summary>
        /// <param name="model">SpotColorManagerModel</param>
        /// <param name="isDialog">ダイアログ画面</param>
        public SpotColorManagerVM(SpotColorManagerModel model, bool isDialog)
            : base(model)
        {
            // The model reference must be stored before InitData runs, because InitData and its
            // callbacks write into this model.
            this.model = model;
            _isDialog = isDialog;
            this.InitData();

            // A server event with this name triggers SColorListRefresh, which reloads the list
            // through the model.
            ServiceLocator.Event.AddEventHandler("SColor_LogIn_Refresh", this.SColorListRefresh);
            // Tools权限发生变化时，为了通知画面刷新强制调用PropertyChanged
            SystemState.LogonState.PropertyChanged += (sender, e) =>
            {
                // Re-raising all ten visibility properties makes the view re-query HasAuthority
                // whenever the logon state changes, for example after a different user logs on.
                this.OnPropertyChanged("IsNewVisible");
                this.OnPropertyChanged("IsEditVisible");
                this.OnPropertyChanged("IsReferenceVisible");
                this.OnPropertyChanged("IsDeleteVisible");
                this.OnPropertyChanged("IsPaletVisible");
                this.OnPropertyChanged("IsChartPrintVisible");
                this.OnPropertyChanged("IsRevertStandardVisible");
                this.OnPropertyChanged("IsPreferencesVisible");
                this.OnPropertyChanged("IsTintCurveVisible");
                this.OnPropertyChanged("IsReLoadVisible");
            };
        }
        #endregion

        #region SpotList更新
        /// <summary>
        /// SpotList更新
        /// </summary>
        /// <param name="e">イベント</param>
        public void SColorListRefresh(ServerEventArgs e)
        {
            // Reloading is delegated to the model; only the count label is recomputed here once
            // loading completes.
            this.model.LoadAsync(completed =>
            {
                this.SpotColorFileCount = string.Format(ApplicationStrings.qwert_name_nums, this.model.SpotColorCurrentCollection.Count.ToString());
            });
        }
        #endregion

        #region データの初期化
        /// <summary>
        /// データの初期化
        /// </summary>
        private void InitData()
        {
            // A fresh, empty category collection is set through the property before the
            // asynchronous request, so the view can bind at once and is filled later in the
            // callback.
            this.SpotColorCategoryAllInfo = new ObservableCollection<SpotColorCategoryItemModel>();

            PropDict prop = new PropDict();

            //数据初始化
            ResourceProxy.GetSpotColorAllInfoListData(prop, (result, array) =>
            {
                // On any non-OK result, the category list stays empty and no spot color load is
                // started.
                if (result == ResourceResult.OK)
                {
                    SpotColorCategoryAllInfo.Clear();
                    // An empty category result also skips the load, so no "All" entry is added and
                    // the spot color list is not loaded.
                    if (0 != array.Length)
                    {
                        //绑定全部
                        SpotColorCategoryItemModel allModel = new SpotColorCategoryItemModel(new PropDict());
                        // The synthetic "All" entry goes first. SelectedCategoryType 4 marks it,
                        // so that GetCategoryList can leave it out of the edit dialog's list.
                        allModel.Name = ApplicationStrings.spotColorManager_Category_All_Display_Value;
                        allModel.Value = ApplicationStrings.spotColorManager_Category_All_Selected_Value;
                        allModel.SelectedCategoryType = 4;
                        SpotColorCategoryAllInfo.Add(allModel);

                        // The Select result is lazy, and each item model is built as the foreach
                        // below walks through it.
                        var datas = array.item.Select(x => new SpotColorCategoryItemModel((PropDict)x));
                        int j = 0;
                        foreach (SpotColorCategoryItemModel item in datas)
                        {
                            // Value keeps the server name even if the displayed Name is replaced
                            // below, so selecting an entry still sends its real category name.
                            item.Value = item.Name;

                            // Every category, including the SpotType 2 ones hidden below, is
                            // recorded under consecutive keys CategoryName0, CategoryName1, ....
                            // The "All" selection later sends this whole set.
                            this.model.categoryNameAll.Set<string>("CategoryName" + j.ToString(), item.Name);
                            j++;

                            // SpotType 3 categories get a fixed display name in place of their
                            // server name.
                            if (item.SpotType == 3)
                            {
                                item.Name = ApplicationStrings.spotColorManager_category_user_display_value;
                            }

                            //内部用分类结构体
                            if (item.SpotType != 2)
                            {
                                // SpotType 2 categories are recorded for "All" queries but are not
                                // listed in the category selector.
                                SpotColorCategoryAllInfo.Add(item);
                            }
                        }

                        // Written to the model directly rather than through the SelectedCategory
                        // setter, so no GetCmsSpotGetAllListData request is sent. The initial list
                        // comes from model.LoadAsync below instead.
                        this.model.SelectedCategory = ApplicationStrings.spotColorManager_Category_Dic_Selected_Value;
                        this.OnPropertyChanged("SelectedCategory");

                        // After the load, the count label and the category and selection bindings
                        // are refreshed so the view reflects the loaded data.
                        this.model.LoadAsync(completed =>
                        {
                            this.SpotColorFileCount = string.Format(ApplicationStrings.qwert_name_nums, this.model.SpotColorCurrentCollection.Count.ToString());
                            this.OnPropertyChanged("SelectedCategory");
                            this.OnPropertyChanged("SelectedListItem");
                        });
                    }
                }
            });
        }
        #endregion

        #region コマンド
        /// <summary>
        /// 新規ボタンのコマンド
        /// </summary>
        public NewCommandImpl NewCommand
        {
            // Commands are created lazily on first read and reused afterwards. Some receive this
            // view model as well as the model, so they can read the current selection.
            get { return _newCommand ?? (_newCommand = new NewCommandImpl(this.Model)); }
        }

        /// <summary>
        /// 編集ボタンのコマンド
        /// </summary>
        public EditCommandImpl EditCommand
        {
            get { return _editCommand ?? (_editCommand = new EditCommandImpl(this, this.Model)); }
        }

        /// <summary>
        /// パレットのコマンド
        /// </summary>
        public PaletteCommandImpl PaletteCommand
        {
            get { return _paletteCommand ?? (_paletteCommand = new PaletteCommandImpl(this, this.Model)); }
        }

        /// <summary>
        /// 印刷のコマンド
        /// </summary>
        public PrintChartCommandImpl PrintChartCommand
        {
            get { return _printChartCommand ?? (_printChartCommand = new PrintChartCommandImpl(this.Model)); }
        }

        /// <summary>
        /// 削除ボタンのコマンド
        /// </summary>
        public DeleteCommandImpl DeleteCommand
        {
            get { return _deleteCommand ?? (_deleteCommand = new DeleteCommandImpl(this, this.Model)); }
        }

        /// <summary>
        /// 標準使用のコマンド
        /// </summary>
        public SpotRestoreCommandImpl SpotRestoreCommand
        {
            get { return _spotRestoreCommand ?? (_spotRestoreCommand = new SpotRestoreCommandImpl(this, this.Model)); }
        }

        /// <summary>
        /// 設定のコマンド
        /// </summary>
        public SpotPrefCommandImpl SpotPrefCommand
        {
            get { return _spotPrefCommand ?? (_spotPrefCommand = new SpotPrefCommandImpl(this.Model)); }
        }

        /// <summary>
        /// 再読み込みのコマンド
        /// </summary>
        public SpotReloadCommandImpl SpotReloadCommand
        {
            get { return _spotReloadCommand ?? (_spotReloadCommand = new SpotReloadCommandImpl(this.Model)); }
        }

        /// <summary>
        /// ハーフトーンネームのコマンド
        /// </summary>
        public HalftoneCommandImpl HalftoneCommand
        {
            get { return _halftoneCommand ?? (_halftoneCommand = new HalftoneCommandImpl(this.Model)); }
        }

        /// <summary>
        /// 各ボタン有効、選択後、ボタン無効、
        /// </summary>
        public void SetCommandsSelectable()
        {
            // These fields are only created when the matching command property is first read;
            // SpotColorManagerView binds Edit, Palette, Delete and SpotRestore, so they exist before
            // the first selection.
            this._editCommand.RaiseCanExecuteChanged();
            // Only these four commands depend on the selection. New, PrintChart, SpotPref,
            // SpotReload and Halftone are not refreshed here.
            this._paletteCommand.RaiseCanExecuteChanged();
            this._deleteCommand.RaiseCanExecuteChanged();
            this._spotRestoreCommand.RaiseCanExecuteChanged();
        }
        #endregion

        #region other implements

        /// <summary>
        /// were used to search keyword, which will begin the search after a short time (milliseconds) when called.
        /// </summary>
        private void DelayedSearch()
        {
            // Debounce: the first call creates the timer, and later calls stop and restart it, so
            // the filter runs once, 500 ms after the last keystroke. For example, keys at 0, 200
            // and 400 ms give a single filter at about 900 ms.
            if (this._timer == null)
            {
                _timer = new DispatcherTimer();
                _timer.Interval = new TimeSpan(0, 0, 0, 0, SEARCH_DELAY_MILLISECONDS);
                // The tick handler stops the timer after filtering, so each burst of typing
                // filters once instead of every 500 ms.
                _timer.Tick += (sender, e) =>
                {
                    this.SpotColorApplyFilter();
                    _timer.Stop();
                };
            }
            else
            {
                _timer.Stop();
            }

            // Start after Stop resets the countdown to the full interval.
            _timer.Start();
        }

        /// <summary>
        /// SpotColorツールのフィルターを適用する
        /// </summary>
        private void SpotColorApplyFilter()
        {
            // The displayed list is rebuilt from the origin list each time, so narrowing and
            // widening the keyword both work without asking the server again.
            this.SpotColorCurrentCollection.Clear();
            string selected_all_value = ApplicationStrings.spotColorManager_Category_All_Selected_Value;
            // For a specific category, rows must also have exactly that SpotColorCategory. For
            // "All", only the keyword applies.
            if (!selected_all_value.Equals(this.model.SelectedCategory))
            {
                // The keyword match is a case-insensitive substring test. An empty keyword matches
                // every row, because every string contains the empty string.
                foreach (SpotColorListItemModel item in this.SpotColorOriginCollection.Where(x => x.SpotColorName.ToUpper().Contains(this.InputKeyword.ToUpper()) && x.SpotColorCategory == this.model.SelectedCategory))
                {
                    this.SpotColorCurrentCollection.Add(item);
                }
            }
            else
            {
                foreach (SpotColorListItemModel item in this.SpotColorOriginCollection.Where(x => x.SpotColorName.ToUpper().Contains(this.InputKeyword.ToUpper())))
                {
                    this.SpotColorCurrentCollection.Add(item);
                }
            }

            // The count label shows the filtered number, not the number of rows the server
            // returned.
            this.SpotColorFileCount = string.Format(ApplicationStrings.qwert_name_nums, this.model.SpotColorCurrentCollection.Count.ToString());
        }

        /// <summary>
        /// It won't be filtered.
        /// </summary>
        /// <param name="item">not used model</param>
        /// <returns>always true</returns>
        public override bool FilterItem(SpotColorListItemModel item)
        {
            // The base list filter is disabled, because filtering is done by rebuilding
            // SpotColorCurrentCollection in SpotColorApplyFilter.
            return true;
        }

        /// <summary>
        /// 获取分类列表
        /// </summary>
        /// <param name="factory">画面对象</param>
        public void GetCategoryList(SpotColorEditFactory factory)
        {
            // Fills the edit dialog's category list from this screen's list, clearing it first so
            // repeated calls do not add duplicates.
            factory.SpotColorCategoryAllInfo.Clear();

            foreach (SpotColorCategoryItemModel item in this.SpotColorCategoryAllInfo)
            {
                //新Spot色时默认选中个人用
                if (3 == item.SpotType)
                {
                    // SpotType 3 entries are put at index 0 so a new spot color defaults to that
                    // category. If there are several, the last one found ends up first.
                    factory.SpotColorCategoryAllInfo.Insert(0, item);
                }
                else if (4 != item.SelectedCategoryType)
                {
                    // The synthetic "All" entry (SelectedCategoryType 4) is left out, because a
                    // spot color cannot be saved under it. Every other entry keeps its original
                    // order.
                    factory.SpotColorCategoryAllInfo.Add(item);
                }
            }
        }
        #endregion
    }
}
