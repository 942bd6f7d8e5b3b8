/*
 * Builds the destination names for copying page-layout resources and sends the copy request, for
 * one selected resource or for several at once. The single-item constructor derives a default
 * "copy of" name and renames it until it no longer clashes with the manager's resource list. The
 * multi-item constructor only builds a preview text of the selected names. Apply then reads the
 * manager's current selection. For one name it copies under the prepared name and passes the
 * service result on to its callback. For several names it reloads the resource list, derives a
 * name for each source and sends the copy in one call. The source names, the resource set list and
 * the default destination set all come from the shared ImpositionManagerModel.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// 刷り早組合せ登録Copyの共通Modelクラスです。
    /// </summary>
    public class ImpositionCopyModel : SettingCommonModel
    {
        #region Fields

        /// <summary>
        /// Resource being copied in the single-item case; the constructor replaces a null item with
        /// a blank one, so later code never sees null here.
        /// </summary>
        private ImpositionListItemModel _impItem;
        private IList _impItems;
        private ImpositionManagerModel _impModel;
        private ImpositionListModel _impList;
        /// <summary>
        /// Destination resource set passed to the copy call in Apply; both constructors seed it
        /// from the manager's current selection.
        /// </summary>
        private JobResourceSetItemModel _CopyJobRecSetSelect;
        /// <summary>
        /// Number of resources in this copy: 1 for the single-item constructor, the manager's
        /// selection count for the multi-item one.
        /// </summary>
        private int selectCount;
        /// <summary>
        /// Destination name used for a single copy; starts as the default copy name and is then
        /// made unique by CopyRscNameCheck.
        /// </summary>
        private string _CopyJobRecListName_Dist = "";

        #endregion

        #region Constructors

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="item">刷り早組合せリソース情報</param>
        /// <param name="model">Imposition 刷り早組合せ 模型</param>
        public ImpositionCopyModel(ImpositionListItemModel item, ImpositionManagerModel model)
        {
            _impItem = item;
            _impModel = model;
            // The field has no initializer, so it is still null here and this branch always runs,
            // taking both the set and its index from the manager.
            if (_CopyJobRecSetSelect == null)
            {
                _CopyJobRecSetSelect = _impModel.JobRecSetSelect;
                JobRecSetIndex = _impModel.JobRecSetIndex;
            }

            // A null item means there is no source resource, so a blank item with empty name,
            // comment and date stands in and the default name is built from an empty name.
            if (_impItem == null)
            {
                // 新規作成の場合
                _impItem = new ImpositionListItemModel(new PropDict());
                _impItem.JobRecListName = "";
                _impItem.JobRecListComment = "";
                _impItem.JobRecListDateTime = "";
            }
            // Copyデフォルト名作成(Copy of 【作成元リソース】)
            _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _impItem.JobRecListName);
            // Must run after the default name is built, because it compares that name against
            // every entry in the manager's resource list.
            CopyRscNameCheck();

            selectCount = 1;
        }

        public ImpositionCopyModel(IList items, ImpositionManagerModel model)
        {
            _impItems = items;
            _impModel = model;

            // Multi-copy shows only the preview list of source names and hides the single source
            // and destination name fields.
            IsVisibleCopyJobRecListName_Src = Visibility.Collapsed;
            IsVisibleMultiCopyJobRecListName_Src = Visibility.Visible;
            IsVisibleCopyJobRecListName_Dist = Visibility.Collapsed;

            if (_CopyJobRecSetSelect == null)
            {
                _CopyJobRecSetSelect = _impModel.JobRecSetSelect;
            }

            // The preview lists at most five names, one per line, then one summary line with the
            // remaining count; with 8 selected, five names are followed by the summary formatted
            // with 3.
            selectCount = _impModel.JobRscListSelectedItems.Count;
            for (var i = 0; i < selectCount; i++)
            {
                if (i < 5)
                {
                    var item = (ImpositionListItemModel)_impModel.JobRscListSelectedItems[i];
                    MultiCopyJobRecListName_Src = MultiCopyJobRecListName_Src + item.JobRecListName + "\n";
                }
                else
                {
                    MultiCopyJobRecListName_Src = MultiCopyJobRecListName_Src + string.Format(MessageStrings.jobRes_ResourceList_Other_File, selectCount - 5);
                    break;
                }
            }
        }
        #endregion

        #region Main

        /// <summary>
        /// モデルを起動します。
        /// </summary>
        /// <param name="completed">起動終了まで処理</param>
        public override void Load(System.Action<bool> completed)
        {
            // Nothing is loaded asynchronously here, so the caller is told at once that loading
            // succeeded.
            completed(true);
        }

        /// <summary>
        /// 設定値を反映します。
        /// </summary>
        /// <param name="completed">反映終了まで処理</param>
        public override void Apply(System.Action<bool> completed)
        {
            // Category code 2 is the same one ImpositionProps passes to the export and import
            // models and DataCheck uses for the service lookup.
            var type = 2; // 刷り早組合せ
            var nameSet = new List<string>();
            var nameSet_Dist = new List<string>();
            foreach (ImpositionListItemModel impInfo in _impModel.JobRscListSelectedItems)
            {
                nameSet.Add(impInfo.JobRecListName);
            }
            var newName = "";
            // Zero or one selected name takes the single path, which uses the prepared destination
            // name rather than deriving a new one.
            if (nameSet.Count < 2)
            {
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                // 対象の刷り早組合せリソース情報のセット情報取得
                this.CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, _CopyJobRecSetSelect.JobRecSetName,
                    nameSet_Dist, false, (result) =>
                    {
                        // The service result is passed on unchanged, so a failed copy reaches the
                        // caller as false.
                        if (result)
                            completed(true);
                        else
                            completed(false);
                    }
                        );
            }
            else
            {
                // 複数コピー
                _impList = new ImpositionListModel(new ImpositionManagerModel());
                // A fresh list model is loaded so that names are checked against the current
                // server contents, not the manager's cached list.
                _impList.LoadAsync((result1) =>
                {
                    if (!result1)
                    {
                        completed(false);
                        return;
                    }
                    foreach (string strName in nameSet)
                    {
                        newName = MakeCopyName(strName, _impList.Select(itemImp => itemImp.JobRecListName));
                        nameSet_Dist.Add(newName);
                    }
                    CopyJobResource(type, CopyJobRecSetName_Src, nameSet, _CopyJobRecSetSelect.JobRecSetName,
                        nameSet_Dist, false);
                    // Completion is reported as true right after the request is sent, without
                    // waiting for a copy result.
                    completed(true);
                });
            }
        }
        #endregion 

        #region Additional methods
        /// <summary>
        /// コピーを行う場合、コピー先のリソース名がすでに存在していないかをチェックする
        /// </summary>
        private void CopyRscNameCheck()
        {
            int cnt = 1;
            int max = _impModel.jobRecList.Count();
            string computare = string.Empty;
            // Whenever a clash is found, the name takes the next counter value and i is reset to
            // -1, so the whole list is scanned again from the start.
            for (int i = 0; i < max; i++)
            {
                computare = _impModel.jobRecList[i].JobRecListName;
                if (_CopyJobRecListName_Dist.Equals(computare))
                {
                    _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, cnt);
                    cnt++;
                    // Example: if the list holds the default name and the name numbered 1, the
                    // first scan moves to 1, the rescan finds that too and moves to 2, and a final
                    // clean scan ends the loop.
                    i = -1;
                }
            }
        }

        /// <summary>
        /// データチェックを行います。
        /// </summary>
        /// <returns>int型</returns>
        private int DataCheck()
        {
            var nRet = 0;
            int category = 2;
            string strSetName = _impModel.JobRecSetSelect.JobRecSetName;
            //空文字の場合
            if (_CopyJobRecListName_Dist == "")
            {
                nRet = 7081;
                return nRet;
            }

            // The callback turns the service's property array into list items and sets 7080 when
            // any name equals the destination name.
            ServiceLocator.Job.GetJobResourceList(category, strSetName, (PropArray result, bool bRes) =>
            {
                if (bRes)
                {
                    // リソースセットのディレクトリの中にあるフォルダ名のみをを取得し、重複していないか確認
                    var nCnt = result.Length;
                    if (nCnt != 0)
                    {
                        IEnumerable<ImpositionListItemModel> list
               = ((object[])result.item).Select(x => new ImpositionListItemModel((PropDict)x));
                        foreach (var ele in list)
                        {
                            if (ele.JobRecListName.Equals(_CopyJobRecListName_Dist))
                            {
                                nRet = 7080;
                                break;
                            }
                        }
                    }
                }
            });
            return nRet;
        }
        #endregion Additional methods

        #region Other
        /// <summary>
        /// メッセージを表示する。
        /// </summary>
        /// <param name="code">int型</param>
        /// <returns>(true/false)</returns>
        private bool viewMessage(int code)
        {
            var nFlag = false;
            var strMsg = "";
            string strTitle = "";
            MessageBoxResult result;
            switch (code)
            {
                case 7080:     // 同名なリソースあり
                    strMsg = "This resource name already exists.\nDo you Overwrite?";
                    result = MessageBox.Show(strMsg, strTitle, MessageBoxButton.OKCancel);
                    if (result == MessageBoxResult.OK)
                    {
                        nFlag = true;
                    }
                    break;
                case 7081:     // リソース名空
                    strMsg = "jobRes_imposition_name_error";
                    AsyncMessage.ShowErrorMessage(null, strMsg, 1);
                    break;
            }
            return nFlag;
        }

        private void WarnMessageHandler(object sender, AsyncMessageNotifyEventArgs e)
        {
            var res = e.result;
        }
        #endregion

        #region Property

        /// <summary>
        /// コピー元のリソースセット名を取得する
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            // The setter is empty; the value always comes from the manager's selected set, so
            // bound writes are ignored.
            get { return _impModel.JobRecSetSelect.JobRecSetName; }
            set { }
        }

        /// <summary>
        /// コピー元のリソース名を取得する
        /// </summary>
        public string CopyJobRecListName_Src
        {
            // The setter is empty; the value is the name of the manager's selected resource.
            get { return _impModel.JobRscListSelect.JobRecListName; }
            set { }
        }

        /// <summary>
        /// リソースセットリストを取得する
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
        {
            get { return _impModel.jobRecSet; }
            set { }
        }

        /// <summary>
        /// コピー先のリソースセットを取得・設定する
        /// </summary>
        public JobResourceSetItemModel CopyJobRecSetSelect
        {
            get { return _CopyJobRecSetSelect; }
            set
            {
                // The value is stored for the copy call and the cached list is dropped; the getter
                // returns the stored value.
                _CopyJobRecSetSelect = value;
                _impList = null;
            }
        }

        /// <summary>
        /// コピー先のリソース名を取得・設定する
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get { return _CopyJobRecListName_Dist; }
            set { _CopyJobRecListName_Dist = value; }
        }

        #endregion Property
    }
}
