/*
 * Prepares and runs the copy of pagination resources, either one item whose destination name the
 * user can edit or several selected items that are named automatically. The single-item
 * constructor finds the index of the current resource set and fills a blank item with defaults
 * when none is given. It then derives a destination name that matches no name in the model's
 * jobRecList. The multi-item constructor only builds the source-name text and the visibilities.
 * Apply reads the model's selected items again, chooses the copy path by how many there are, and
 * reports the outcome through its callback.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// PaginationCopyModelのクラスです
    /// </summary>
    public class PaginationCopyModel : SettingCommonModel
    {
        #region member
        /// <summary>
        /// Pagination選択値
        /// </summary>
        private PaginationItemModel _pageItem;
        /// <summary>
        /// Pagination選択値
        /// </summary>
        private IList _pageItems;
        /// <summary>
        /// PaginationModel
        /// </summary>
        private PaginationModel _pageModel;
        /// <summary>
        /// PaginationListModel
        /// </summary>
        private PaginationListModel _pageList;
        /// <summary>
        /// Pagination選択数
        /// </summary>
        private int selectCount;
        /// <summary>
        /// リソース名複写先
        /// </summary>
        private string _CopyJobRecListName_Dist = "";
        #endregion

        #region Method

        /// <summary>
        /// コンストラクター(単体複写)
        /// </summary>
        /// <param name="item">選択リソースアイテム</param>
        /// <param name="model">PaginationModel</param>
        public PaginationCopyModel(PaginationItemModel item, PaginationModel model)
        {
            _pageItem = item;
            _pageModel = model;

            ResourceSetListModel setNameSrcList = ResourceSetInfo.Current.RscSetList;

            // FirstOrDefault yields null when no set has the selected name, and IndexOf then
            // returns -1, which CopyJobRecSetSelect treats as out of range and maps to entry 0.
            ResourceSetItemModel setNameSrc =
                setNameSrcList.FirstOrDefault(x => x.ResourceSetName == setNameSrcList.SelectedResourceSet);
            JobRecSetIndex = setNameSrcList.IndexOf(setNameSrc);

            //null時の初期化処理
            if (_pageItem == null)
            {
                // With no item given, a new item is built with empty strings and fixed start
                // values, so the name format below and later property reads have values to work
                // with.
                _pageItem = new PaginationItemModel(new PropDict());

                _pageItem.JobRecListName = string.Empty;
                _pageItem.JobRecListComment = string.Empty;
                _pageItem.JobRecListDateTime = string.Empty;
                _pageItem.StartPage = 1;
                _pageItem.EndPage = 0;
                _pageItem.StartNumber = 1;
                _pageItem.IsAllPage = false;
                _pageItem.PresetString = string.Empty;
                _pageItem.PostsetString = string.Empty;
                _pageItem.FontName = string.Empty;
                _pageItem.FontSizeId = 4;
                _pageItem.FontColorId = 1;
                _pageItem.IsBackTrans = true;
                _pageItem.IsBackColor = false;
                _pageItem.BackColorId = 1;

                _pageItem.PrintPos_Side1 = 5;
                _pageItem.PrintPos_Side2 = 5;
                _pageItem.PageOffset_X = 500;
                _pageItem.PageOffset_Y = 500;
            }

            // CopyRscNameCheck must run after this assignment, because it compares and replaces
            // this very value.
            CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _pageItem.JobRecListName);
            CopyRscNameCheck();
            // The single-item path sets the count to 1 whatever the model's selection is; Apply
            // counts the selection itself.
            selectCount = 1;
        }
        /// <summary>
        /// コンストラクター(複数複写)
        /// </summary>
        /// <param name="items">選択Paginationアイテム</param>
        /// <param name="model">PaginationModel</param>
        public PaginationCopyModel(IList items, PaginationModel model)
        {
            _pageItems = items;
            _pageModel = model;
            // The source and destination name fields are shown only when the first device uses
            // continuous sheet, so DeviceInfo.Items must hold at least one entry.
            IsVisibleCopyJobRecListName_Src = DeviceInfo.Items[0].IsContinuousSheet ? Visibility.Visible : Visibility.Collapsed;
            IsVisibleMultiCopyJobRecListName_Src = Visibility.Visible;
            IsVisibleCopyJobRecListName_Dist = DeviceInfo.Items[0].IsContinuousSheet ? Visibility.Visible : Visibility.Collapsed;
            selectCount = _pageModel.JobRscListSelectedItems.Count;
            // Lists at most five names, each followed by a newline, then appends one message with
            // the number left over. Example: with 8 selected, names 0 to 4 are listed and the
            // message gets 8 - 5 = 3; with 5 or fewer the loop ends without the message.
            for (int i = 0; i < selectCount; i++)
            {
                if (i < 5)
                {
                    PaginationItemModel item = (PaginationItemModel)_pageModel.JobRscListSelectedItems[i];
                    this.MultiCopyJobRecListName_Src = this.MultiCopyJobRecListName_Src + item.JobRecListName + "\n";
                }
                else
                {
                    this.MultiCopyJobRecListName_Src += string.Format(MessageStrings.jobRes_ResourceList_Other_File, selectCount - 5);
                    break;
                }
            }
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        /// <param name="completed">コールバック</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing is loaded; the callback reports success at once.
            completed(true);
        }

        /// <summary>
        /// Paginationの複写リソース登録処理
        /// </summary>
        /// <param name="completed">コールバック</param>
        public override void Apply(Action<bool> completed)
        {
            // The same type value is passed to both copy calls below.
            int type = 14;
            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();
            string newName = string.Empty;
            // Source names come from the model's current selection, not from the item or list
            // given to the constructor, so the path taken follows the selection at the time Apply
            // runs.
            foreach (PaginationItemModel item in _pageModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }

            // Zero or one name takes the single path, which uses the user-editable destination
            // name and the set from CopyJobRecSetSelect and passes the call's result on to
            // completed. The return keeps the multi path from also running.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);

                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetSelect.ResourceSetName, nameSet_Dist, false, result =>
                {
                    if(result)
                    {
                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                });
                return;
            }

            // For several names a fresh list is loaded so that generated names are checked against
            // current pagination names; if loading fails, completed(false) is reported and nothing
            // is copied.
            _pageList = new PaginationListModel(new PaginationModel(0));
            _pageList.LoadAsync(result =>
            {
                if (!result)
                {
                    completed(false);
                    return;
                }
                foreach (var name in nameSet)
                {
                    // Each destination name is built from its source name and all loaded names, so
                    // nameSet_Dist stays in the same order as nameSet.
                    newName = MakeCopyName(name, _pageList.Select(pagination => pagination.JobRecListName));
                    nameSet_Dist.Add(newName);
                }

                // Unlike the single path, the destination set comes from CopyJobRecSetName_Dist,
                // and completed(true) follows as soon as CopyJobResource returns, with no result
                // checked here.
                CopyJobResource(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false);
                completed(true);
            });
        }

        /// <summary>
        /// リソース名チェック（数値サフィックス付与判定）
        /// </summary>
        private void CopyRscNameCheck()
        {
            int i = 1;
            int cnt = _pageModel.jobRecList.Count();
            string listName = string.Empty;
            // On a match the name is rebuilt with counter i, and j is set to -1 so the loop's
            // increment restarts the scan at 0; the loop ends only after a full pass finds no
            // match. Example: if the copy name and the form with 1 both exist, the name ends as
            // the form with 2 after three passes.
            for (int j = 0; j < cnt; j++)
            {
                listName = _pageModel.jobRecList[j].JobRecListName;
                if (_CopyJobRecListName_Dist.Equals(listName))
                {
                    _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, i);
                    i++;
                    j = -1;
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// 複写元リソースセット名(プロパティ用)
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get
            {
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            set
            {
                //readonlyの項目に対してSet対応が行われた場合は無視
            }
        }

        /// <summary>
        /// 複写元リソース名(プロパティ用)
        /// </summary>
        public string CopyJobRecListName_Src
        {
            get
            {
                return _pageModel.JobRscListSelect.JobRecListName;
            }
            set
            {
                //readonlyの項目に対してSet対応が行われた場合は無視
            }
        }

        /// <summary>
        /// コピー先リソースセット一覧(プロパティ用)
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                return ResourceSetInfo.Current.RscSetList;
            }
            set
            {
                //readonlyの項目に対してSet対応が行われた場合は無視
            }
        }

        /// <summary>
        /// 選択されたコピー先RscSetListIndex(プロパティ用)
        /// </summary>
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                // Any index outside the list, including -1 from the constructor, falls back to
                // entry 0, so the list must not be empty.
                if (JobRecSetIndex >= 0 && JobRecSetIndex < CopyJobRecSetAll.Count)
                {
                    return CopyJobRecSetAll[JobRecSetIndex];
                }
                else
                {
                    return CopyJobRecSetAll[0];//なければ未所属
                }
            }
        }

        /// <summary>
        /// リソース名複写先
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get { return _CopyJobRecListName_Dist; }
            set { _CopyJobRecListName_Dist = value; }
        }

        #endregion

    }
}
