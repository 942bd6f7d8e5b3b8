/*
 * Keeps the normalizer list for the selected job resource set in step with server events. On a
 * refresh event it reloads the list for the set currently chosen in RecsetListModel and re-enables
 * the new and load buttons. Selecting a normalizer fetches its detailed settings asynchronously
 * and toggles the edit, delete, copy and save buttons. Change notifications are raised for
 * bindings throughout. The list model is created on the first refresh, and selecting a non-null
 * item uses it, so a refresh must run before any selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Security.Permissions;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Common.ViewModels;
using TalviTec.PPSP.ResourceManager.Common.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// リソース管理ノーマライザーリストの管理を行うクラス
    /// </summary>
    public class NormalizerModel  : SettingCommonModel
    {
        /// <summary>
        /// This is the selected normalizer. The JobRscListSelect setter replaces null with a blank
        /// item, so it is non-null after any assignment.
        /// </summary>
        private NormalizerItemModel _normalItem;
        private NormalizerListModel _normalModel;
        /// <summary>
        /// This is the set the list belongs to. It starts as an empty item and is replaced on each
        /// refresh by the set selected in RecsetListModel.
        /// </summary>
        private JobResourceSetItemModel _distItem = new JobResourceSetItemModel(new PropDict());
        /// <summary>
        /// These cached values are returned by the name and comment getters when no item has been
        /// selected yet.
        /// </summary>
        private string _JobRecListName = "";
        private string _JobRecListComment = "";


        public NormalizerModel() : base()
        {
            // JobRecType tells the shared base that this model handles normalizer resources.
            JobRecType = (int)(JobResourceType.Normalizer);

            // The subscriptions are added here and are not removed anywhere in this class. The
            // model keeps receiving both events for as long as the event service holds the
            // handlers.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }


        /// <summary>
        /// ノーマライザーリスト読込
        /// （イベントハンドラ登録用メソッド）
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // This adapts the event signature to the parameterless reload. The event arguments are
            // not used.
            JobResourceListRefresh();
        }
        /// <summary>
        /// ノーマライザーリスト件数更新通知
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // This only raises a notification. The count getter recomputes from the current list,
            // so no reload happens here.
            OnPropertyChanged("JobRecListCount");
        }

        /// <summary>
        /// 非同期処理実行完了通知
        /// </summary>
        /// <param name="completed">成否</param>
        public override void Load(Action<bool> completed)
        {
            // There is no asynchronous load, so success is reported immediately.
            completed(true);
        }

        /// <summary>
        /// 設定適用完了通知
        /// </summary>
        /// <param name="completed">成否</param>
        public override void Apply(Action<bool> completed)
        {
            // Applying needs no work here, so success is reported immediately.
            completed(true);
        }

        /// <summary>
        /// リストの再読込
        /// </summary>
        public void JobResourceListRefresh()
        {
            // This guard keeps the later reads of JobRecSetName from hitting a null item.
            if (_distItem == null)
            {
                _distItem = new JobResourceSetItemModel(new PropDict());
            }

            // When a set is selected, the list follows that set. Otherwise the previous set, or
            // the empty starting item, is kept.
            if (RecsetListModel.JobRecSetItem != null)
            {
                _distItem = RecsetListModel.JobRecSetItem;
            }

            JobRecSetName = _distItem.JobRecSetName;

            // New and load are enabled on every refresh, whatever is selected.
            IsBtnRscNew = true;
            IsBtnRscLoad = true;

            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");

            // The list model is created once and reused afterwards, so bindings to jobRecList keep
            // the same instance.
            if (_normalModel == null)
            {
                _normalModel = new NormalizerListModel(this);
            }

            // With no set name, as on the empty starting item, no fetch is made, but the
            // notifications below still fire.
            if (_distItem.JobRecSetName != null)
            {
                _normalModel.GetJobResourceNormalizerList(_distItem.JobRecSetName);
            }
            OnPropertyChanged("jobRecList");

            OnPropertyChanged("JobRecListCount");
        }

        /// <summary>
        /// ノーマライザーリスト削除
        /// </summary>
        /// <param name="lists"></param>
        /// <remarks></remarks>
        public void DeleteJobResourceList(List<String> lists)
        {
            int jobRecType = (int)JobResourceType.Normalizer;
            //選択数
            int selectCount = JobRscListSelectedItems.Count;

            // Deletion goes ahead only when the table has at least one selected row. The names
            // passed in are forwarded unchanged, with the set name taken from _distItem.
            if (selectCount > 0)
            {
                DeleteJobResource(jobRecType, _distItem.JobRecSetName, lists, false, false, false, false);
            }
        }

        /// <summary>
        /// ジョブリソースリスト選択時
        /// </summary>
        /// <remarks></remarks>
        public NormalizerItemModel JobRscListSelect
        {
            get
            {
                return _normalItem;
            }
            set
            {
                _normalItem = value;
                // A null selection becomes a blank item, so bound detail fields show empty
                // strings. All buttons that need a selection are disabled.
                if (_normalItem == null)
                {
                    _normalItem = new NormalizerItemModel(new PropDict());

                    _normalItem.JobRecListName = "";
                    _normalItem.JobRecListComment = "";
                    _normalItem.JobRecListDateTime = "";

                    // テーブルで選択できなく場合はボタンを押下できない
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;

                    _JobRecListComment = "";
                }
                else
                {
                    var jobRecType = (int)JobResourceType.Normalizer;

                    // Name and comment are copied onto the list model's current item before the
                    // detail fetch starts.
                    _normalModel.JobRecNormalizerItem.JobRecListName = _normalItem.JobRecListName;
                    _normalModel.JobRecNormalizerItem.JobRecListComment = _normalItem.JobRecListComment;

                    // The set name comes from RecsetListModel.JobRecSetItem at this moment, or
                    // from _distItem when no set is selected. The callback writes onto the same
                    // item object after the setter has already returned and enabled the buttons,
                    // so detail fields update later, unless another item was selected meanwhile.
                    var selectedItem = _normalItem;
                    ServiceLocator.Job.GetSelectJobResourcList(jobRecType, (RecsetListModel.JobRecSetItem ?? _distItem).JobRecSetName
                                                                            , _normalItem.JobRecListName
                                                                                ,
                        (result) =>
                        {
                            if (selectedItem != _normalItem)
                            {
                                return;
                            }
                            // Each flag is read by key from the result. Renaming a key here or on
                            // the server separates the two sides.
                            _normalItem.Comp_TextGraphic = result.Get<bool>("Comp_TextGraphic");
                            _normalItem.OverPrint = result.Get<bool>("OverPrint");
                            _normalItem.UnderColor_BlackGeneral = result.Get<bool>("UnderColor_BlackGeneral");
                            _normalItem.Transfer_Function = result.Get<bool>("Transfer_Function");
                            _normalItem.Halftone = result.Get<bool>("Halftone");
                            _normalItem.Copypage_Postscript2 = result.Get<bool>("Copypage_Postscript2");
                            _normalItem.Portable_Job_Ticket = result.Get<bool>("Portable_Job_Ticket");

                            //EPS情報
                            _normalItem.DSC_Exec = result.Get<bool>("DSC_Exec");
                            _normalItem.DSC_Warning_Log = result.Get<bool>("DSC_Warning_Log");
                            _normalItem.EPS_PagesizeChange_Artwork = result.Get<bool>("EPS_PagesizeChange_Artwork");
                            _normalItem.DSC_EPS_Info = result.Get<bool>("DSC_EPS_Info");
                            _normalItem.OPI_Comment = result.Get<bool>("OPI_Comment");
                            _normalItem.DSC_DocInfo = result.Get<bool>("DSC_DocInfo");

                            // ユーザー用紙サイズ
                            _normalItem.PageWidth = result.Get<int>("PageWidth");
                            _normalItem.PageHeight = result.Get<int>("PageHeight");
                            _normalItem.PageDpi = result.Get<int>("PageDpi");
                        });

                    IsBtnRscEdit = true;
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = true;
                    IsBtnRscSave = true;
                }

                // Notifications are raised on both paths, so buttons bound to these flags always
                // reflect the latest selection.
                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");

                //リソース詳細表示
                OnPropertyChanged("JobRecListComment");
            }
        }
        /// <summary>
        /// リソース名検索ボックスの値
        /// </summary>
        /// <remarks></remarks>
        public string JobRecListName
        {
            get
            {
                // The getter prefers the selected item's name and caches it. It falls back to the
                // last cached value only while nothing has been selected.
                if (_normalItem != null)
                {
                    _JobRecListName = _normalItem.JobRecListName;
                }
                return _JobRecListName;
            }
            set
            {
                _JobRecListName = value;
                // The setter writes through to the selected item, if any, so the next get returns
                // the item's value.
                if (_normalItem != null)
                {
                    JobRscListSelect.JobRecListName = _JobRecListName;
                }
            }
        }
        /// <summary>
        /// リソースコメント検索ボックスの値
        /// </summary>
        /// <remarks></remarks>
        public string JobRecListComment
        {
            get
            {
                if (_normalItem != null)
                {
                    _JobRecListComment = _normalItem.JobRecListComment;
                }
                return _JobRecListComment;
            }
            set
            {
                _JobRecListComment = value;
                // As with the name, the comment is written through to the selected item, if any,
                // so the getter reads it back from there.
                if (_normalItem != null)
                {
                    JobRscListSelect.JobRecListComment = _JobRecListComment;
                }

            }
        }
        /// <summary>
        /// リソースリスト
        /// </summary>
        /// <remarks></remarks>
        public NormalizerListModel jobRecList
        {
            // This returns null until the first refresh creates the list model.
            get { return _normalModel;}
            set { _normalModel = value; }
        }

        /// <summary>
        /// リソース件数値を取得する
        /// </summary>
        /// <remarks></remarks>
        public string JobRecListCount
        {
            get
            {
                // The count stays 0 until the list model exists. It is returned as text, so three
                // items give "3".
                int count = 0;

                if (_normalModel != null)
                {
                    count = ((Collection<NormalizerItemModel>)_normalModel).Count;
                }

                return count.ToString();
            }
        }

    }
}
