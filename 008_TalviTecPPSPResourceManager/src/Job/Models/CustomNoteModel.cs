using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Models;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Model for the custom note list and its selection. It serves both printer mode and local
    /// storage mode, chosen by IsLocalDataMode.
    /// </summary>
    public class CustomNoteModel : SettingCommonModel
    {
        private CustomNoteItemModel _customnoteItem;

        /// <summary>
        /// インストール済みリスト
        /// </summary>
        public CustomNoteListModel customnoteModel;

        /// <summary>
        /// 編集用カスタムノート
        /// </summary>
        public CustomNoteItemModel orgSelItem = new CustomNoteItemModel(new PrintService.PropDict());// レジストリ配置エディタ名称未設定対応

        private CustomNoteFactory _customNoteFactory;
        private string _JobRecListName = "";
        private string _JobRecListComment = "";
        private CustomNoteView _customView;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomNoteModel()
        {
            // Both constructors register the refresh handlers, and the handlers filter events by
            // this type.
            this.JobRecType = (int)JOB_RESOURCE_ID.CUSTOM_NOTE;
            if (this.customnoteModel == null)
            {
                // The list is created here only in this constructor. The factory constructor
                // leaves it null so that Load creates and fills it.
                this.customnoteModel = new CustomNoteListModel(this);
            }            
            // リストのリフレッシュイベントトリガー登録
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            // リスト件数表示のリフレッシュイベントトリガー登録
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="customNoteFactory"></param>
        /// <param name="bMode">編集モード　＝　true</param>
        public CustomNoteModel(CustomNoteFactory customNoteFactory, bool bMode = false)
        {
            this.JobRecType = (int)JOB_RESOURCE_ID.CUSTOM_NOTE;

            this._customNoteFactory = customNoteFactory;
            this.IsLocalDataMode = bMode;

            // 初期状態（編集できないモード）に設定する 
            this.bEditMode = false;

            // ジョブリソースのボタン群を非表示に設定
            this.IsVisibleMode = Visibility.Collapsed;
            this.IsCopyVisibleMode = Visibility.Collapsed;

            // 単一行の選択モードを設定
            this.RecListSelectMode = DataGridSelectionMode.Single;

            // リストのリフレッシュイベントトリガー登録
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            // リスト件数表示のリフレッシュイベントトリガー登録
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        public void SetView(CustomNoteView view)
        {
            _customView = view;
        }
        /// <summary>
        /// JobResourceListRefreshトリガーのハンドラ
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Refresh events are broadcast for every resource type, so only events for the custom
            // note type are handled here.
            if (e.id != this.JobRecType)
            {
                return;
            }
            string selResName = null;
            if (e.args != null)
            {
                // An optional SelResName argument names the row to select after the reload.
                selResName =  e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
            }
            JobResourceListRefresh(false, selResName);
        }
        /// <summary>
        /// JobResourceListCountRefreshトリガーのハンドラ
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // This only raises a change notification; the count is recomputed from the list in the
            // JobRecListCount getter.
            this.OnPropertyChanged("JobRecListCount");

        }
        /// <summary>
        /// プリンタ番号と紐付くローカルデータを取得
        /// </summary>
        /// <param name="completed"></param>
        public void GetLocalResourceList(Action<bool> completed)
        {
            // Record IDs are numbered from 1 in load order.
            int nRecId = 1;
            object propobject;
            PropArray recList = new PropArray();

            var result = FileAccessor.Load(ResourceType.CustomNote, out propobject);
            // Any nonzero result counts as failure, and the current list is left untouched.
            if (result != 0)
            {   //エラーの場合
                completed(false);
                return;
            }

            recList = (PropArray)propobject;
            if (recList.Length != 0)
            {
                var re = from PropDict x in (object[])recList.item select new CustomNoteItemModel(x);
                // The old rows are cleared only once new data exists, so an empty file falls
                // through to the else branch.
                this.customnoteModel.Clear();
                foreach (CustomNoteItemModel g in re)
                {
                    g.JobRecListId = nRecId;
                    this.customnoteModel.Add(g);
                    nRecId++;
                }
                completed(true);
            }
            else
            {
                // An empty file replaces the list with a new instance, so views bound to the old
                // instance keep showing its rows.
                customnoteModel = new CustomNoteListModel(this);
                completed(true);
            }
        }
        /// <summary>
        /// 登録済みのジョブリソースの一覧を取得します
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // リソースリストにデータを設定する
            // ※プリンタのみから取得
            if (this.customnoteModel == null)
            {
                // Loading happens only while the list is null; a second call only reports
                // success.
                this.customnoteModel = new CustomNoteListModel(this);
                if (!this.IsLocalDataMode)
                {
                    // サービスコールで、リソースリストを取得し
                    // 情報を取得する
                    this.customnoteModel.LoadAsync((result) =>
                    {
                        // A failed first load is retried once. The retry result is ignored and
                        // completed(true) is reported either way.
                        if (!result)
                        {
                            // 初回でエラーの場合、再取得する。失敗した場合は、エラー表示しない
                            this.customnoteModel.LoadAsync((result2) =>
                            {
                                completed(true);
                            });
                            return;
                        }
                        completed(true);
                    });
                }
                else
                {
                    // ストレージにデータが格納されているかを確認する
                    // ※格納されていない場合は、処理しない ⇒ デフォルト値の表示となる
                    if (FileAccessor.Exists(ResourceType.CustomNote))
                    {
                        GetLocalResourceList((result) =>
                        {
                            completed(result);
                        });
                    }
                    else
                    {
                        // Local mode with nothing in storage reports false, and the list stays
                        // empty so defaults are shown.
                        completed(false);
                    }
                }
            }
            else
            {
                completed(true);
            }
        }
        /// <summary>
        /// 環境設定へのデータ書き込みを行う
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // 未選択時の確認
            List<string> propList = new List<string>();

            // The factory props are built as the selected resource set name first, then the
            // resource name.
            string resName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            propList.Add(resName);

            // A cleared selection is a blank item, so an empty name counts as no selection.
            if (_customnoteItem != null && !string.IsNullOrEmpty(_customnoteItem.JobRecListName))
            {
                propList.Add(_customnoteItem.JobRecListName);
            }
            else
            {
                // メッセージ表示
                AsyncMessage.ShowWarningMessage(null, 01, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }
            _customNoteFactory.SetFactoryProps("", propList);

            completed(true);
        }

        #region リソースリスト制御
        /// <summary>
        ///  入力側と出力側でリソースリストが別れているため、リソースの情報のリフレッシュが必要
        /// </summary>
        /// <param name="bListRefresh"></param>
        /// <param name="SelResName"></param>
        public void JobResourceListRefresh(bool bListRefresh = false, string SelResName = null)
        {
            // In edit mode the list is reloaded from the printer regardless of IsLocalDataMode.
            if (bEditMode)
            {
                IsBtnRscNew = true;
                IsBtnRscLoad = true;

                // ビューの初期設定
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    this.customnoteModel.LoadAsync(result =>
                    {
                        // リストのリフレッシュでなければ
                        if (bListRefresh == false)
                        {
                            if (result)
                            {
                                // サービスコールが終了したら
                                // 選択行の設定
                                string findItemName = null;
                                // Precedence is SelResName from the event, then the last selected
                                // item. If no name matches, JobRecListIndex keeps its old value.
                                if (SelResName != null)
                                {
                                    findItemName = SelResName;
                                }
                                else if (this.orgSelItem != null)
                                {
                                    findItemName = this.orgSelItem.JobRecListName;
                                }
                                if (findItemName != null)
                                {
                                    int nIndex = 0;
                                    foreach (CustomNoteItemModel item in this.customnoteModel)
                                    {
                                        if (item.JobRecListName.Equals(findItemName))
                                        {
                                            JobRecListIndex = nIndex;
                                            break;
                                        }
                                        nIndex++;
                                    }

                                    // 行を更新
                                    this.OnPropertyChanged("JobRecListIndex");
                                    if (_customView != null)
                                    {
                                        _customView.ScrollSelectView();
                                    }
                                }
                            }
                            else
                            {
                                // エラー時は、再取得する。失敗した場合は、エラー表示しない
                                this.customnoteModel.LoadAsync(result2 =>
                                {
                                    this.OnPropertyChanged("JobRecListCount");
                                });
                            }
                        }
                        else
                        {
                            IsBtnRscCopy = false;
                        }
                        // This runs after the retry has been started but before it finishes, so
                        // the count can be raised twice.
                        this.OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                IsBtnRscNew = false;
                IsBtnRscLoad = false;

                // ビューの初期設定
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    if (!this.IsLocalDataMode)
                    {

                        this.customnoteModel.LoadAsync(result =>
                        {
                            if (result)
                            {
                                this.OnPropertyChanged("JobRecListCount");
                            }
                            else
                            {
                                // エラー時は、再取得する。失敗した場合は、エラー表示しない
                                this.customnoteModel.LoadAsync(result2 =>
                                {
                                    this.OnPropertyChanged("JobRecListCount");
                                    return;
                                });
                            }
                        });
                    }
                    else
                    {
                        // Local mode reloads only when the list is null, so an existing local list
                        // is not refreshed here.
                        if (this.customnoteModel == null)
                        {
                            if (FileAccessor.Exists(ResourceType.CustomNote))
                            {
                                // 件数メッセージ
                                GetLocalResourceList((result) =>
                                {
                                    this.OnPropertyChanged("JobRecListCount");
                                });
                            }
                        }
                    }
                }
                else
                {
                    if (this.IsLocalDataMode)
                    {
                        if (this.customnoteModel == null)
                        {
                            if (FileAccessor.Exists(ResourceType.CustomNote))
                            {
                                // 件数メッセージ
                                GetLocalResourceList((result) =>
                                {
                                    this.OnPropertyChanged("JobRecListCount");
                                });

                            }
                        }
                    }
                }
            }
            // ボタンの更新
            this.OnPropertyChanged("IsBtnRscNew");
            this.OnPropertyChanged("IsBtnRscLoad");
        }
        #endregion

        /// <summary>
        /// 現在の一覧の選択中オブジェクト
        /// </summary>
        public CustomNoteItemModel JobRscListSelect
        {
            get { return this._customnoteItem; }
            // A null selection becomes a blank item so that the name and comment setters can still
            // write through.
            set
            {
                this._customnoteItem = value;
                if (null == this._customnoteItem)
                {
                    this._customnoteItem = new CustomNoteItemModel(new PrintService.PropDict());// レジストリ配置エディタ名称未設定対応
                    this._customnoteItem.JobRecListName = "";
                    this._customnoteItem.JobRecListComment = "";
                    this._customnoteItem.JobRecListDateTime = "";
                    this._customnoteItem.CustomNoteFileName = "";
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;

                    this._JobRecListComment = "";
                }
                else
                {
                    // Remember the last real selection so that the next refresh can reselect it by
                    // name.
                    this.orgSelItem = this._customnoteItem;
                    IsBtnRscNew = true;
                    IsBtnRscEdit = true;
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = true;
                    IsBtnRscSave = true;
                    IsBtnRscLoad = true;
                }
                this.OnPropertyChanged("IsBtnRscEdit");
                this.OnPropertyChanged("IsBtnRscDelete");
                this.OnPropertyChanged("IsBtnRscCopy");
                this.OnPropertyChanged("IsBtnRscSave");
                this.OnPropertyChanged("JobRecListComment");
            }
        }

        /// <summary>
        /// リソース名
        /// </summary>
        public string JobRecListName
        {
            get
            {
                if (this._customnoteItem != null)
                {
                    // The selected item wins over the cached field. The field is only returned
                    // when nothing has been selected.
                    this._JobRecListName = this._customnoteItem.JobRecListName;
                }
                return this._JobRecListName;
            }
            set
            {
                this._JobRecListName = value;

                // This writes into the selected item, if there is one.
                if (this._customnoteItem != null)
                {
                    JobRscListSelect.JobRecListName = this._JobRecListName;
                }
            }
        }
        public string JobRecListComment
        {
            get
            {
                if (this._customnoteItem != null)
                {
                    this._JobRecListComment = this._customnoteItem.JobRecListComment;
                }
                return this._JobRecListComment;
            }
            set
            {
                this._JobRecListComment = value;

                if (this._customnoteItem != null)
                {
                    JobRscListSelect.JobRecListComment = this._JobRecListComment;
                }
            }
        }

        /// <summary>
        /// インストール済みリストアイテム
        /// </summary>
        public CustomNoteListModel jobRecList
        {
            get { return this.customnoteModel; }
            set { this.customnoteModel = value; }
        }

        /// <summary>
        /// リソースリストの件数（商品件数ではない）
        /// </summary>
        public string JobRecListCount
        {
            // The count is returned as a string for display, and a null list gives "0".
            get
            {
                int nCount = 0;

                if (customnoteModel != null)
                {
                    nCount = this.customnoteModel.Count;
                }
                return nCount.ToString();
            }
        }
        /// <summary>
        /// Target resource set in edit mode. JobResourceListRefresh replaces it with
        /// RecsetListModel.JobRecSetItem whenever that is set.
        /// </summary>
        private JobResourceSetItemModel _distItem = new JobResourceSetItemModel(new PropDict());

        /// <summary>
        /// Leaves customnoteModel null so that Load creates and loads it. The model starts outside
        /// edit mode with the set selector disabled, the extra controls collapsed and single-row
        /// selection. This is the only constructor that sets _customNoteFactory, which Apply needs.
        /// </summary>
        public CustomNoteModel(CustomNoteFactory customNoteFactory)
        {
            JobRecType = 15;
            _customNoteFactory = customNoteFactory;
            bEditMode = false;
            IsRecSetEnable = false;
            IsVisibleMode = Visibility.Collapsed;
            IsCopyVisibleMode = Visibility.Collapsed;
            RecListSelectMode = DataGridSelectionMode.Single;
            ServiceLocator.Event.AddEventHandler("Memo_JobResourceSetRefresh", CustomNote_JobResourceSetRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh); 
        }

        private void CustomNote_JobResourceSetRefresh(ServerEventArgs e)
        {
            CustomNote_JobResourceSetRefresh();
        }

        /// <summary>
        /// Called when [jobresourceset refresh].
        /// </summary>
        public void CustomNote_JobResourceSetRefresh()
        {
            // The currently selected set is kept before the reload; the new instance created on
            // the line above is replaced at once. After a successful load the set is looked up by
            // name. If found, its index and selection are restored; otherwise index 0 is used. A
            // failed load changes nothing.
            JobResourceSetItemModel recset_src = new JobResourceSetItemModel(new PropDict());
            recset_src = RecsetListModel.JobRecSetItem;
            bool bExist = false;

            RecsetListModel.LoadAsync((bool result) =>
            {
                if (result)
                {
                    if (recset_src != null)
                    {
                        int index = 0;
                        foreach (JobResourceSetItemModel item in RecsetListModel)
                        {
                            if (item.JobRecSetName.Equals(recset_src.JobRecSetName))
                            {
                                JobRecSetIndex = index;
                                JobRecSetSelect = recset_src;
                                bExist = true;
                                break;
                            }
                            index++;
                        }
                    }

                    if (bExist == false)
                    {
                        JobRecSetIndex = 0;
                    }
                    else
                    {
                        RecsetListModel.JobRecSetItem = recset_src;
                    }

                    OnPropertyChanged("jobRecSet");
                    OnPropertyChanged("JobRecSetIndex");
                }
            });
        }

        /// <summary>
        /// Deletes the given job resources when any list item is selected.
        /// </summary>
        /// <param name="lists">The names of the resources to delete.</param>
        public void DeleteJobResourceList(List<string> lists)
        {
            // Deletion happens only when the grid has selected rows, but the names deleted come
            // from lists, not from those rows. The type passed is the same 15 that JobRecType
            // holds.
            int jobRecType = 15;
            int deleteListCount = JobRscListSelectedItems.Count;

            if (deleteListCount > 0)
            {
                DeleteJobResource(jobRecType, JobRecSetName, lists, false, false, false, false);
            }
        }
    }
}
