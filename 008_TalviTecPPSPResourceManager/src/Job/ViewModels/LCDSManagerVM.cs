/*
 * View model for the LCDS resource manager screen. It passes the manager model's list, selection,
 * keyword and button flags through to bindings, and shows a filtered view of the list. The
 * constructor picks an initial selection by name, loading the list first if the shared model has
 * none, then wraps the list model in a FilteredCollection whose filter reads SearchType and the
 * keyword. The reference dialog sends a keyword and a type back through SetSearchKeyword, which
 * hands the keyword to the filtered list. The commands open delete, copy, sample, export and
 * import dialogs for the selected items, choosing touch or standard factories by the configured
 * pointing device.
 */
using TalviTec.PPSP.ResourceManager.Job.Models;
using System;
using System.Collections.Generic;

// ローカルリソース参照を追加
using TalviTec.PPSP.ResourceManager.Job.LCDS;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation.Collections;
using System.Text.RegularExpressions;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Foundation;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    internal class LCDSManagerVM : SettingCommonVM
    {
        // 属性定義
        #region Properties

        /// <summary>
        /// キー名        
        /// </summary>
        private string _KeyName = "LCDS";

        /// <summary>
        /// ローカルデバイスモデル        
        /// </summary>
        private Models.LCDSManagerModel _LCDSModel;

        /// <summary>
        /// テキストボックス入力値        
        /// </summary>
        public override string SearchText
        {
            // The keyword is stored in the manager model, not here, and this setter raises no
            // change notice.
            get { return _LCDSModel.SearchText; }
            set { _LCDSModel.SearchText = value; }
        }

        /// <summary>
        /// 検索種別
        /// </summary>
        private LCDSReferenceModel.SearchType _searchType;

        /// <summary>
        /// 検索種別
        /// </summary>
        public LCDSReferenceModel.SearchType SearchType
        {
            // Setting this neither raises a notice nor refilters. SetSearchKeyword sets it before
            // it hands over the keyword.
            get { return _searchType; }
            set { _searchType = value; }
        }
        #endregion
        /// <summary>
        /// Constructor for WebUI
        /// </summary>
        /// <param name="model"></param>
        public LCDSManagerVM(LCDSManagerModel model, string selectName = null)
            : base(model)
        {
            this._LCDSModel = model;
            KeyName = _KeyName;

            // The list may already be loaded in the shared manager model. Only when it is null is
            // it loaded, and in that case the selection by name waits for the load callback.
            if (jobRecList == null)
            {
                this._LCDSModel.LCDSListModel.LoadAsync(result =>
                {
                    if (selectName != null)
                    {
                        // The loop does not stop at the first match, so if several items share
                        // selectName, the last one ends up selected. With no match, the selection
                        // is left unchanged.
                        foreach (var item in jobRecList)
                        {
                            if (item.JobRecListName == selectName)
                            {
                                this.JobRscListSelect = item;
                                // The notice is raised here because the JobRscListSelect setter
                                // raises none.
                                OnPropertyChanged("JobRscListSelect");
                            }
                        }
                    }

                });
            }
            else
            {
                if (selectName != null)
                {
                    foreach (var item in jobRecList)
                    {
                        if (item.JobRecListName == selectName)
                        {
                            this.JobRscListSelect = item;
                            OnPropertyChanged("JobRscListSelect");
                        
                        }
                    }
                }
            }
            // In the loading branch this runs before the load callback may have fired, so the
            // filtered list can exist before the initial selection is made.
            this.FilteredList = new Foundation.Collections.FilteredCollection<LCDSListItemModel>(this._LCDSModel.LCDSListModel);
            // JobRecListCount is derived from FilteredList, so both notices are raised whenever
            // the filtered contents change.
            this.FilteredList.CollectionChanged += delegate(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs ev)
            {
                this.OnPropertyChanged("FilteredList");
                this.OnPropertyChanged("JobRecListCount");
            };
            this.FilteredList.FilterAction = delegate(LCDSListItemModel item, string kwd)
            {
                // A null or empty keyword lets every item through.
                if (String.IsNullOrEmpty(kwd))
                {
                    return true;
                }

                if (SearchType == LCDSReferenceModel.SearchType.Name)
                {
                    // Turns the wildcard keyword into a regex one character at a time: ? matches
                    // any single character, * matches any run, and every other character is
                    // escaped so it matches literally. For example, "AB?.*" becomes "AB.\..*".
                    string pattern = Regex.Replace(kwd, ".", (Match m) =>
                    {
                        string target = m.Value;
                        if (target.Equals("?"))
                        {
                            return ".";
                        }
                        else if (target.Equals("*"))
                        {
                            return ".*";
                        }
                        else
                        {
                            return Regex.Escape(target);
                        }
                    });

                    // The pattern is not anchored and is case-sensitive, so it can match anywhere
                    // in DisplayName. "AB*" becomes "AB.*", which also accepts "XABY".
                    var reg = new Regex(pattern);
                    return reg.IsMatch(item.DisplayName);
                }
                else
                {
                    // In Type mode an item passes if its DisplayFileType contains any of the
                    // comma-separated keys, ignoring case. An empty key, as left by a trailing
                    // comma, matches every item, because IndexOf returns 0 for an empty string.
                    var keys = kwd.Split(new char[] { ',' });

                    foreach (var key in keys)
                    {
                        if (item.DisplayFileType.IndexOf(key, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            return true;
                        }
                    }

                    return false;
                }
            };
        }

        /// <summary>
        /// フィルタリングの結果
        /// ListBoxでは、このプロパティをバインドさせます。
        /// </summary>
        public FilteredCollection<LCDSListItemModel> FilteredList { get; private set; }

        //リソース毎の表示文字列
        #region 

        /// <summary>
        /// Resource Deleteボタン
        /// </summary>
        public bool IsBtnRscDelete
        {
            get
            {
                return _LCDSModel.IsBtnRscDelete;
            }
            set
            {
                _LCDSModel.IsBtnRscDelete = value;
            }

        }
        /// <summary>
        /// Resource Copyボタン
        /// </summary>
        public bool IsBtnRscCopy
        {
            get
            {
                return _LCDSModel.IsBtnRscCopy;
            }
            set
            {
                _LCDSModel.IsBtnRscCopy = value;
            }

        }
        /// <summary>
        /// Resource Saveボタン
        /// </summary>
        public bool IsBtnRscSave
        {
            get
            {
                return _LCDSModel.IsBtnRscSave;
            }
            set
            {
                _LCDSModel.IsBtnRscSave = value;
            }
        }
        /// <summary>
        /// Resource Loadボタン
        /// </summary>
        public bool IsBtnRscLoad
        {
            get
            {
                return _LCDSModel.IsBtnRscLoad;
            }
            set
            {
                _LCDSModel.IsBtnRscLoad = value;
            }
        }
        /// <summary>
        /// Resource LCDSSampleボタン
        /// </summary>
        public bool IsBtnRscSample
        {
            get
            {
                return _LCDSModel.IsBtnRscLCDSSample;
            }
            set
            {
                _LCDSModel.IsBtnRscLCDSSample = value;
            }
        }
        public string JobRecListCount
        {
            get
            {
                // Counts the filtered items, not the whole list. It is refreshed through the
                // CollectionChanged handler set in the constructor.
                return FilteredList.Count.ToString();
            }
        }
        public string JobRecListName
        {
            get
            {
                return _LCDSModel.JobRecListName;
            }
            set
            {
                _LCDSModel.JobRecListName = value;
            }
        }
        public int JobRecListIndex
        {
            get
            {
                return _LCDSModel.JobRecListIndex;
            }
            set
            {
                _LCDSModel.JobRecListIndex = value;
            }
        }

        public LCDSListModel jobRecList
        {
            get
            {
                // The same list field the constructor tests for null to decide whether to load.
                return _LCDSModel.jobRecList;
            }
            set
            {
                _LCDSModel.jobRecList = value;
            }
        }

        #endregion

        //コマンド定義
        #region

        /// <summary>
        /// Deleteコマンド
        /// </summary>
        public override void DeleteCommandExecute(object parameter)
        {
            //警告メッセージ表示
            this.ShowDelete();
        }

        /// <summary>
        /// Deleteビューを表示する
        /// </summary>
        private void ShowDelete()
        {
            List<string> names = new List<string>();

            // With no selection, nothing happens. Each selected item is named as name.FileType,
            // and the same list goes to the confirmation message and, on Yes, to
            // DeleteJobResourceList.
            int count = _LCDSModel.JobRscListSelectedItems.Count;
            if (count > 0)
            {
                foreach (LCDSListItemModel item in _LCDSModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName + "." + item.FileType);
                }

                AsyncMessage.ShowWarningMessageForMultiSelection(delegate(object sender, AsyncMessageNotifyEventArgs e)
                {
                    if (e.result == TalviTec.PPSP.Framework.AsyncMessageResult.Yes)
                    {
                        _LCDSModel.DeleteJobResourceList(names);
                    }
                    else
                    {
                        // On any answer other than Yes, the delete, copy, save and load buttons
                        // are enabled again. The sample button flag is left as it was.
                        _LCDSModel.IsBtnRscDelete = true;
                        _LCDSModel.IsBtnRscCopy = true;
                        _LCDSModel.IsBtnRscSave = true;
                        _LCDSModel.IsBtnRscLoad = true;
                    }
                }, "jobRes_ResourceList_Delete" , "jobRes_ResourceList_Multi_Main" ,names, count );
            }
        }

        /// <summary>
        /// Copyコマンド
        /// </summary>
        public override void CopyCommandExecute(object parameter)
        {
            int count = this.JobRscListSelectedItems.Count;
            // Copy acts only when exactly one item is selected, because ShowCopy works on the
            // single JobRscListSelect.
            if (count == 1)
            {
                //警告メッセージ表示
                this.ShowCopy();
            }
        }

        /// <summary>
        /// sampleコマンド
        /// </summary>
        public override void SampleCommandExecute(object parameter)
        {
            int count = this.JobRscListSelectedItems.Count;
            // Sample likewise needs exactly one selected item, since ShowSample passes only
            // JobRscListSelect.
            if (count == 1)
            {
                //警告メッセージ表示
                this.ShowSample();
            }
        }

        /// <summary>
        /// Saveコマンド
        /// </summary>
        public override void SaveCommandExecute(object parameter)
        {
            ShowSave();
        }

        /// <summary>
        /// Loadコマンド
        /// </summary>
        public override void LoadCommandExecute(object parameter)
        {
            ShowLoad();
        }

        /// <summary>
        /// Redispプレイコマンド
        /// </summary>
        public override void RedispCommandExecute(object parameter)
        {// リスト更新
            // Passes null as the refresh argument.
            _LCDSModel.JobResourceListRefresh(null);
        }

        public override void LCDSReferenceCommandExecute(object parameter)
        {
            ShowLCDSReference();
        }
        
        /// <summary>
        /// The selection lives in the manager model, and this setter raises no notice of its own.
        /// </summary>
        public LCDSListItemModel JobRscListSelect
        {
            get
            {
                return this._LCDSModel.JobRscListSelect;
            }
            set
            {
                this._LCDSModel.JobRscListSelect = value;
            }
        }


        #endregion

        /// <summary>
        /// LCDSリソースCopyダイヤログ表示
        /// </summary>
        private void ShowCopy()
        {
            // タイトルを作る
            string title = ApplicationStrings.LCDS_Resource_Copy_title;

            // Each branch builds the copy dialog from the single current selection and the manager
            // model.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                LCDSCopyFactory factory = new LCDSCopyFactory(_LCDSModel.JobRscListSelect, _LCDSModel);

                factory.Title = title;
                factory.ShowDialog();
            }
            else
            {
                LCDSCopyFactory factory = new LCDSCopyFactory(_LCDSModel.JobRscListSelect, _LCDSModel);

                ((LCDSCopyFactory)factory).Title = title;
                ((LCDSCopyFactory)factory).ShowDialog();
            }
        }

        /// <summary>
        /// Save表示
        /// </summary>
        private void ShowSave()
        {
            // タイトルを作る
            string title = ApplicationStrings.LCDS_Resource_Export_title;

            // Names are collected as name.FileType; with nothing selected, an empty list is passed
            // on.
            int count = _LCDSModel.JobRscListSelectedItems.Count;
            List<string> names = new List<string>();
            if (count > 0)
            {
                foreach (LCDSListItemModel item in _LCDSModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName + "." + item.FileType);
                }
            }

            // Touch devices get the touch export factory and others get the standard one. Both
            // receive the same first argument, the selected resource set and the names.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // インスタンス化
                var factory = new JobResTouchExportFactory(18
                    , TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet
                    , names);
                //タイトルを決める
                ((JobResTouchExportFactory)factory).Title = title;
                // 表示
                ((JobResTouchExportFactory)factory).ShowDialog();
            }
            else
            {
                // インスタンス化
                var factory = new JobResExportFactory(18
                    , TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet
                    , names);
                //タイトルを決める
                ((JobResExportFactory)factory).Title = title;

                // 表示
                ((JobResExportFactory)factory).ShowDialog();
            }
        }

        /// <summary>
        /// Load表示
        /// </summary>
        private void ShowLoad()
        {
            // タイトルを作る
            string title = ApplicationStrings.LCDS_Resource_Import_title;

            // Same touch or standard choice as in ShowSave, but with no names passed.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // インスタンス化
                var factory = new JobResTouchImportFactory(18
                    , TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                // タイトルを決める
                ((JobResTouchImportFactory)factory).Title = title;
                // 表示
                ((JobResTouchImportFactory)factory).ShowDialog();
            }
            else
            {
                // インスタンス化
                var factory = new JobResImportFactory(18
                    , TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                // タイトルを決める
                ((JobResImportFactory)factory).Title = title;
                // 表示
                ((JobResImportFactory)factory).ShowDialog();
            }


        }

        /// <summary>
        /// LCDSSAMPLE画面を表示する
        /// </summary>
        private void ShowSample()
        {

            // Only the selected item is passed, not the manager model.
            LCDSSampleFactory factory = new LCDSSampleFactory(JobRscListSelect);
            factory.ShowDialog();
        }

        /// <summary>
        /// Show LCDS Reference Dialog
        /// </summary>
        public void ShowLCDSReference()
        {
            LCDSReferenceFactory factory = new LCDSReferenceFactory();
            // The handler is attached before ShowDialog. Only an OK result (DialogResult true)
            // with an LCDSReferenceVM as data context applies that dialog's text and type, so a
            // cancel leaves the current search unchanged.
            factory.CloseHandler += delegate(object s, EventArgs e)
            {
                if (factory.DialogView.DialogResult.HasValue == true &&
                    factory.DialogView.DialogResult.Value == true)
                {
                    LCDSReferenceVM vm = factory.DialogView.DataContext as LCDSReferenceVM;

                    if (vm != null)
                    {
                        this.SetSearchKeyword(vm.GetReferenceText(), vm.SelectedSearchType);
                    }
                }
            };

            // The current keyword and type are passed in, so the dialog starts from the active
            // search.
            factory.ShowDialog(SearchText, SearchType);
        }

        public override void SetSearchKeyword(string keyword)
        {
        }

        public void SetSearchKeyword(string keyword, LCDSReferenceModel.SearchType type)
        {
            // SearchType is set before the keyword reaches FilteredList, so the filter delegate,
            // which reads SearchType, works in the new mode. The SearchText notice is raised here
            // because its setter raises none.
            this.SearchText = keyword;
            this.SearchType = type;
            OnPropertyChanged("SearchText");
            this.FilteredList.SearchKeyword = keyword;
        }
    }
}
