/*
 * Manages the form resource list of job type 9 and the item selected in it, filling the list
 * either from the job service through FormListModel or from a local list file. Load,
 * JobResourceListRefresh and GetLocalResourceList fill formListModel. Selection goes through
 * JobRscListSelect, which also sets the button states and the thumbnail and records orgSelItem,
 * the item picked out again after each reload. Both constructors subscribe to the
 * JobResourceListRefresh and JobResourceListCountRefresh events, so a reload triggered elsewhere
 * updates the list and count here. Apply hands the selected name to the FormFactory, and
 * EditJobResourceList sends edits to the service and then reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using System.Windows;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// FORMの環境依存数値情報情報の管理を行うクラス
    /// </summary>
    public class FormModel : SettingCommonModel
    {
        #region 変数
        //FORMの環境数値情報リストのひとつひとつの要素
        private FormItemModel _formItem = null;
        /// <summary>
        /// FORMの環境依存数値のリスト情報項目
        /// </summary>
        public FormItemModel orgSelItem = new FormItemModel(new PrintService.PropDict());
        /// <summary>
        /// FORMの環境依存数値のリスト情報
        /// </summary>
        public FormListModel formListModel = null;

        private string _JobRecListName = "";
        private string _JobRecListComment = "";

        private FormFactory _formFactory = null;

        private ResourceManager.Job.Views.FormView _formView = null;

        private TalviTec.PPSP.ResourceManager.Job.ViewModels.ResThumbImageViewModel _Form_ThumbNail = null;

        #endregion 変数

        #region コンストラクタ
        /// <summary>
        /// FORMの環境依存数値モデルクラスのコンストラクタです。
        /// </summary>
        public FormModel()
        {
            // Both constructors set JobRecType to 9, the same type FormListModel requests and the
            // id a JobResourceListRefresh event must carry to be handled here.
            JobRecType = 9;
            _IsVisibleThumbNail = System.Windows.Visibility.Visible;
            // The field starts null, so this constructor always creates the list, passing itself
            // as the owner whose JobRecSetName chooses the set to load.
            if (formListModel == null)
            {
                formListModel = new FormListModel(this);
            }
            // Handlers are registered by event name; the count event is the one FormListModel
            // dispatches after each successful load, and here it only raises JobRecListCount.
            PPSP.Services.ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);
            PPSP.Services.ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh);
            // This reads the currently selected resource set, so ResourceSetInfo.Current must
            // already be set up when a FormModel is constructed.
            SetThumbNailModel();
        }

        /// <summary>
        /// FORMの環境依存数値モデルクラスのコンストラクタです。
        /// </summary>
        public FormModel(FormFactory formFactory, bool bMode = false)
        {
            JobRecType = 9;
            // In local data mode the thumbnail is collapsed and JobRscListSelect skips its
            // thumbnail updates.
            IsLocalDataMode = bMode;
            if (IsLocalDataMode == false)
            {
                _IsVisibleThumbNail = System.Windows.Visibility.Visible;
            }
            else
            {
                _IsVisibleThumbNail = System.Windows.Visibility.Collapsed;
            }
            // Unlike the parameterless constructor, this one creates no list, so the first Load
            // call builds and loads formListModel.
            _formFactory = formFactory;
            // It starts outside edit mode with single selection, so JobResourceListRefresh takes
            // its non-edit branch until bEditMode is set.
            bEditMode = false;
            IsVisibleMode = System.Windows.Visibility.Collapsed;

            RecListSelectMode = System.Windows.Controls.DataGridSelectionMode.Single;

            PPSP.Services.ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", this.JobResourceListRefresh);
            PPSP.Services.ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", this.JobResourceListCountRefresh);
            SetThumbNailModel();
        }
        #endregion コンストラクタ
        #region メソッド

        /// <summary>
        /// Viewクラスの設定を行います。
        /// </summary>
        /// <param name="view"></param>
        public void SetView(Views.FormView view)
        {
            _formView = view;
        }

        /// <summary>
        /// リソースサムネイルのモデル設定を行います。
        /// </summary>
        public void SetThumbNailModel()
        {
            // A new thumbnail model is built on each call, bound to the resource set selected at
            // that moment; outside local mode every selection calls this again.
            Form_ThumbNail = new ResThumbImageViewModel(JobRecType, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, 2);
        }

        /// <summary>
        /// リソースリストを更新通知を受けて内容の更新を行います。
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListRefresh(TalviTec.PPSP.Services.ServerEventArgs e)
        {
            //内容更新
            if (e.id == JobRecType)
            {
                string strSelResName = null;

                if (null != e.args)
                {
                    // SelResName is optional; without it, or without any args, the name stays null
                    // and the edit-mode reload falls back to orgSelItem.
                    strSelResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                }

                //１頁リロード
                JobResourceListRefresh(strSelResName);
            }
        }

        /// <summary>
        /// リソースリストを更新通知を受けて件数の更新を行います。
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListCountRefresh(TalviTec.PPSP.Services.ServerEventArgs e)
        {
            //リソース件数更新
            this.OnPropertyChanged("JobRecListCount");
        }


        /// <summary>
        /// ローカルにあるリソースリストファイルを読み込みます
        /// </summary>
        /// <param name="completed">読み込み完了後のイベント</param>
        public void GetLocalResourceList(Action<bool> completed)
        {
            // Numbering starts at 1 and only JobRecListId is set; unlike FormListModel.LoadAsync,
            // this method does not assign JobRecListIdStr or FormInfo.FormId.
            int iCount = 1;
            PropArray pArray = new PropArray();
            object recordData;
            // A nonzero result counts as failure and is reported through completed(false), leaving
            // the list untouched.
            int retResult = FileAccessor.Load(ResourceType.FormListFile, out recordData, "");

            if (retResult != 0)
            {
                //異常のためリターン
                completed(false);
                return;
            }

            // The loaded object is cast to PropArray and its items to PropDict, so data of another
            // shape throws an exception instead of reporting false.
            pArray = (PropArray)recordData;
            // A file with items fills the existing list in place. An empty one replaces
            // formListModel with a new empty instance instead of clearing it, so a holder of the
            // old list keeps its entries. Both cases count as success.
            if (pArray.Length > 0)
            {
                var formItemsQuery = from item in (object[])pArray.item  
                                     select new FormItemModel((PropDict)item);
                if (formListModel == null)
                {
                    formListModel = new FormListModel(this);
                }
                // Clearing before adding makes the file replace any entries already loaded,
                // whether from the service or an earlier file.
                formListModel.Clear();
                foreach (var formValue in formItemsQuery)
                {
                    //No列の値を付加
                    formValue.JobRecListId = iCount;

                    formListModel.Add(formValue);
                    iCount++;
                }
                completed(true);
            }
            else
            {
                //モデルの作り直し
                formListModel = new FormListModel(this);
                completed(true);
            }
        }

        /// <summary>
        /// ファイルモードの場合はローカルのリソースファイルを読み込む。
        /// それ以外の場合はリソースリストを機械から読み込む。
        /// </summary>
        /// <param name="completed">読み込み完了後のイベント</param>
        public override void Load(Action<bool> completed)
        {
            //ジョブリロード
            if (formListModel == null)
            {
                // Load acts only while no list exists; if formListModel is already set, as after
                // the parameterless constructor, it returns without loading and without calling
                // completed.
                formListModel = new FormListModel(this);
                if (IsLocalDataMode == false)
                {
                    // A failed service load is retried once, and completed receives true whatever
                    // the retry reports.
                    formListModel.LoadAsync(result =>
                    {
                        if (!result)
                        {
                            formListModel.LoadAsync(result2 => { completed(true); });
                        }
                        else
                        {
                            completed(true);
                        }
                    });
                }
                else
                {
                    // In local mode a missing list file reports false; otherwise the result of
                    // reading the file is passed through.
                    if (FileAccessor.Exists(ResourceType.FormListFile) == true)
                    {
                        GetLocalResourceList(result => { completed(result); });
                    }
                    else
                    {
                        completed(false);
                    }
                }
            }
        }

        /// <summary>
        /// 選択されているリソースをファクトリに設定します。
        /// </summary>
        /// <param name="completed">設定完了後のイベント</param>
        public override void Apply(Action<bool> completed)
        {
            // args becomes the selected resource set name followed by the JobRecListName of the
            // current selection.
            string resSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            List<string> args = new List<string>();
            args.Add(resSetName);

            // A missing selection or an empty name shows a warning and completes with false
            // without touching the factory.
            if (_formItem != null && !string.IsNullOrEmpty(_formItem.JobRecListName))
            {
                args.Add(_formItem.JobRecListName);
            }
            else
            {
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }

            // The first argument is an empty string; completed(true) is called as soon as
            // SetFactoryProps returns.
            _formFactory.SetFactoryProps("", args);
            completed(true);
        }


        /// <summary>
        /// リソースリストを再読み込みし、選択されているリソースを再選択します
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            // Edit mode enables New and Load and picks the previous item again after reloading;
            // outside edit mode both buttons are disabled and the selection count is reset
            // instead.
            if (bEditMode == true)
            {
                IsBtnRscNew = true;
                IsBtnRscLoad = true;
                // With no resource set selected, edit mode reloads nothing, but the button
                // notifications at the end still fire.
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    //一覧の表示を更新する場合
                    formListModel.LoadAsync(result =>
                    {
                        if (result)
                        {
                            //対象リソースの再選択
                            string strSelName = null;
                            // An explicit SelResName takes priority over orgSelItem, the last
                            // non-null item given to JobRscListSelect.
                            if(null != SelResName)
                            {
                                strSelName = SelResName;
                            }
                            else if (null != orgSelItem)
                            {
                                strSelName = (orgSelItem as FormItemModel).JobRecListName;
                            }

                            if (null != strSelName)
                            {
                                // The first item whose name matches exactly is selected through
                                // JobRscListSelect, which also updates the buttons and thumbnail.
                                // If none matches, the old selection stays, but the change
                                // notification and the scroll still happen.
                                foreach (var item in formListModel)
                                {
                                    if (item.JobRecListName.Equals(strSelName))
                                    {
                                        JobRscListSelect = item as FormItemModel;
                                        break;
                                    }
                                }
                                OnPropertyChanged("JobRscListSelect");
                                if (null != _formView)
                                {
                                    _formView.ScrollSelectView();
                                }
                            }
                            else
                            {
                                // With no name to look for, the selection count drops to 0 and the
                                // thumbnail loses its name, while JobRscListSelect keeps its
                                // value.
                                JobRscListSelectedCount = 0;

                                Form_ThumbNail.ResName = string.Empty;
                                OnPropertyChanged("JobRscListSelectedCount");
                            }
                        }
                        else
                        {
                            //読み込み失敗の場合は再読み込み
                            formListModel.LoadAsync(result2 =>
                                {
                                    // After a failed load one retry is made and its outcome is
                                    // ignored: the selection count and thumbnail name are cleared
                                    // either way.
                                    JobRscListSelectedCount = 0;
                                    Form_ThumbNail.ResName = string.Empty;
                                    OnPropertyChanged("JobRscListSelectedCount");
                                    OnPropertyChanged("JobRecListCount");
                                });
                        }
                        // This is raised on both branches once the first load's callback runs;
                        // after a failure the retry raises it again when it completes.
                        OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                // Outside edit mode New and Load are disabled and no item is picked again; a
                // reload clears the selection count and thumbnail name whether the load or its
                // single retry succeeds.
                IsBtnRscNew = false;
                IsBtnRscLoad = false;
                //一覧の表示を更新する場合
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    if (IsLocalDataMode == false)
                    {
                        //リソースリストを再読み込み
                        formListModel.LoadAsync(result =>
                        {
                            if (result)
                            {
                                JobRscListSelectedCount = 0;
                                Form_ThumbNail.ResName = string.Empty;
                                OnPropertyChanged("JobRscListSelectedCount");
                                OnPropertyChanged("JobRecListCount");
                            }
                            else
                            {
                                //読み込み失敗の場合は再読み込み
                                formListModel.LoadAsync(result2 =>
                                    {
                                        JobRscListSelectedCount = 0;
                                        Form_ThumbNail.ResName = string.Empty;
                                        OnPropertyChanged("JobRscListSelectedCount");
                                        OnPropertyChanged("JobRecListCount");
                                    });
                            }
                        });
                    }
                    else
                    {
                        //ローカル環境データ読込への切り替えの場合
                        if ((formListModel == null) && (FileAccessor.Exists(ResourceType.FormListFile) == true))
                        {
                            // In local mode the file is read only when no list exists yet, so an
                            // existing list is left as it is; the read result is ignored and only
                            // the count is raised.
                            GetLocalResourceList(result =>
                            {
                                OnPropertyChanged("JobRecListCount");
                            });
                        }
                    }
                }
                else
                {
                    //ローカル環境データ読込への切り替えの場合
                    if ((formListModel == null) && (FileAccessor.Exists(ResourceType.FormListFile) == true))
                    {
                        // Without a selected resource set, only the local file is tried, under the
                        // same condition of no list and an existing file, whatever IsLocalDataMode
                        // is.
                        GetLocalResourceList(result =>
                        {
                            OnPropertyChanged("JobRecListCount");
                        });
                    }
                }
            }

            // These fire before the method returns on every branch, reporting the button values
            // set at its start; the reload callbacks above may finish later.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }

        /// <summary>
        /// リソースリスト情報を更新
        /// </summary>
        /// <param name="distDict">リソースリスト情報</param>
        /// <param name="orgDict">リソースリスト情報</param>
        /// <returns>true:成功 false:失敗</returns>
        public bool EditJobResourceList(PropDict distDict, PropDict orgDict)
        {
            // bRet starts true and changes only inside the service callback; the method returns
            // whatever bRet holds when execution reaches the return.
            bool bRet = true;  //リターンコード
            int nJobType = 9;
            int nRet = 0;  //収得した戻りパラメータ

            // An empty distDict sends nothing and the method returns true.
            if (0 != distDict.Length)
            {
                // orgDict is merged into a new dictionary before distDict; orgDict is also sent on
                // its own alongside the merged one.
                PropDict prdMerge = new PropDict();
                prdMerge.Merge(orgDict);
                prdMerge.Merge(distDict);

                // The edit goes to the selected resource set under job type 9 with this client's
                // unique id. The callback reloads with no name, so edit mode then picks orgSelItem
                // again.
                PPSP.Services.ServiceLocator.Job.EditJobResourceList(nJobType, ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                orgDict, prdMerge, false, SystemConfiguration.Current.ClientUniqueID, result =>
                                                                {
                                                                    //返却用
                                                                    bRet = result.Get<bool>("bResult");
                                                                    nRet = result.Get<int>("nDetail");

                                                                    //ジョブリソースリスト再検索
                                                                    this.JobResourceListRefresh();
                                                                });
            }

            return bRet;
        }
        #endregion メソッド
        #region プロパティ

        /// <summary>
        /// リソースリスト項目選択アイテムです。
        /// </summary>
        public FormItemModel JobRscListSelect
        {
            get
            {
                return _formItem;
            }
            set
            {
                // Null is replaced by a blank placeholder item, so _formItem stays non-null after
                // any assignment and the name and comment properties read empty strings.
                _formItem = value;
                if (_formItem == null)
                {
                    _formItem = new FormItemModel(new PropDict());
                    _formItem.JobRecListName = "";
                    _formItem.JobRecListComment = "";
                    _formItem.JobRecListDateTime = "";
                    _formItem.FormInfo = new FormInfoItemModel(new PropDict());
                    //削除、コピー、保存ボタン使用不能
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;

                    _JobRecListComment = "";
                }
                else
                {
                    // A real selection becomes orgSelItem, the item JobResourceListRefresh looks
                    // for after a reload; Copy stays disabled even with a selection.
                    orgSelItem = _formItem;
                    IsBtnRscNew = true;
                    IsBtnRscEdit = true;
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = true;
                    IsBtnRscLoad = true;
                }

                // Outside local mode every selection builds a fresh thumbnail model, flags it with
                // the item's FormSecurityPrint value and shares it with the item and
                // JobResource_ThumbNail.
                if (IsLocalDataMode == false)
                {
                    SetThumbNailModel();
                    // JobRecListName reads the current item's name here, so clearing the selection
                    // gives the thumbnail an empty name.
                    Form_ThumbNail.ResName = JobRecListName;
                    Form_ThumbNail.IsSecurityJob = _formItem.FormSecurityPrint;
                    _formItem.FormThumbNailBitMapImage = Form_ThumbNail;
                    _JobResource_ThumbNail = Form_ThumbNail;
                    OnPropertyChanged("JobResource_ThumbNail");
                }
                // New and Load, set in the non-null branch, raise no notification here;
                // JobResourceListRefresh announces them.
                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");

                OnPropertyChanged("JobRecListComment");
            }
        }

        /// <summary>
        /// FORMの環境依存数値の設定変更を行います
        /// </summary>
        /// <param name="listItem">設定変更を行う項目</param>
        /// <returns>パラメータ情報</returns>
        public PropDict ChangeListItem(FormItemModel listItem)
        {
            // Only the name and comment are copied into the returned dictionary; no other field of
            // the item is included.
            PropDict ret = new PropDict();
            ret.Add("JobRecListName", listItem.JobRecListName);
            ret.Add("JobRecListComment", listItem.JobRecListComment);
            return ret;
        }

        /// <summary>
        /// リソース名を取得、更新通知を行います。
        /// </summary>
        public string JobRecListName
        {
            get
            {
                // The getter copies the selected item's name into the field, so the field's own
                // value is returned only while nothing has been selected yet.
                if (_formItem != null)
                {
                    _JobRecListName = _formItem.JobRecListName;
                }
                return _JobRecListName;
            }
            set
            {
                _JobRecListName = value;
                // The setter writes through JobRscListSelect once a selection has been set; before
                // that only the field keeps the name.
                if (_formItem != null)
                {
                    JobRscListSelect.JobRecListName = _JobRecListName;
                }
            }
        }

        /// <summary>
        /// リソースコメントを取得、更新通知を行います。
        /// </summary>
        public string JobRecListComment
        {
            get
            {
                if (_formItem != null)
                {
                    _JobRecListComment = _formItem.JobRecListComment;
                }
                return _JobRecListComment;
            }
            set
            {
                // Before any selection the comment lives only in the field; once an item is
                // selected, the next read overwrites the field with that item's comment.
                _JobRecListComment = value;
                if (_formItem != null)
                {
                    JobRscListSelect.JobRecListComment = _JobRecListComment;
                }
            }
        }

        /// <summary>
        /// リソースリストモデルを取得、更新通知を行います。
        /// </summary>
        public FormListModel jobRecList
        {
            get
            {
                return formListModel;
            }
            set
            {
                // Assigning replaces the list that every load method fills; a null makes the next
                // Load create a new one and makes JobRecListCount read "0".
                formListModel = value;
            }
        }

        /// <summary>
        /// リソース件数を取得、更新通知を行います
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                int iCount = 0;

                if (formListModel != null)
                {
                    // The count is read fresh each time, so raising JobRecListCount is enough to
                    // refresh it after a reload.
                    iCount = formListModel.Count;
                }

                return iCount.ToString();
            }
            // Assignments are ignored; the value always comes from the list.
            set
            {
            }
        }

        /// <summary>
        /// リソースサムネイルのModelを取得、更新通知を行います。
        /// </summary>
        public TalviTec.PPSP.ResourceManager.Job.ViewModels.ResThumbImageViewModel Form_ThumbNail
        {
            get
            {
                return _Form_ThumbNail;
            }
            set
            {
                _Form_ThumbNail = value;
            }
        }
        #endregion プロパティ
    }
}
