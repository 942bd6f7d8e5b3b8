/*
 * Backs the copy dialog for LCDS resources. The single-item constructor finds the index of the
 * selected resource set and derives a destination name that does not clash with the manager's
 * list. The multi-item constructor builds a display string of up to five source names. Apply reads
 * the manager's selected items and makes one of two copy calls. With one item it uses the single
 * destination name; with two or more it first reloads the list and generates a new name for each
 * item. The properties read the current resource set and selection from ResourceSetInfo and the
 * manager model each time.
 */
using System.Windows;
using System.Collections.ObjectModel;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    //ジョブレシピコピーダイアログ用
    public class LCDSCopyModel : SettingCommonModel
    {
        #region field
        //ジョブレシピリスト
        private LCDSListItemModel _lcdsItem;
        /// <summary>
        /// Set only by the multi-item constructor; the single-item path works from _lcdsItem.
        /// </summary>
        private IList _lcdsItems;

        //ジョブレシピマネージャーモデル
        private LCDSManagerModel _lcdsModel;

        //リソースリスト
        private LCDSListModel _lcdsList;

        //新規レシピ名保管領域
        private string _CopyJobRecListName_Dist = "";

        //選択ファイルカウント
        private int selectCount;
        #endregion field

        //イニシャライズ
        public LCDSCopyModel(LCDSListItemModel item, LCDSManagerModel model)
        {
            _lcdsItem = item;
            _lcdsModel = model;

            var rscSetList = ResourceSetInfo.Current.RscSetList;
            var selectRscSet = rscSetList.FirstOrDefault(x => x.ResourceSetName == rscSetList.SelectedResourceSet);
            // If no set name matches, selectRscSet is null and IndexOf gives -1, which
            // CopyJobRecSetSelect turns into the first set.
            JobRecSetIndex = rscSetList.IndexOf(selectRscSet);

            // A null item is replaced by a placeholder with empty strings, so the copy-name format
            // below still has a name to insert.
            if (_lcdsItem == null)
            {
                //表示アイテムの初期化
                _lcdsItem = new LCDSListItemModel(new PropDict());
                _lcdsItem.JobRecListName = "";
                _lcdsItem.JobRecListComment = "";
                _lcdsItem.JobRecListDateTime = "";
            }

            // リソースセット名の頭にコピーを付加する
            _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _lcdsItem.JobRecListName);

            // コピー先品名とジョブレシピリスト名の被りチェック
            CopyRscNameCheck();

            // Apply does not read selectCount; it counts the manager's selected items again.
            selectCount = 1;
        }

        //イニシャライズ　カスタムシート、複合機対応
        public LCDSCopyModel(IList items, LCDSManagerModel model)
        {
            _lcdsItems = items;
            _lcdsModel = model;

            // Reads only the first device entry, so DeviceInfo.Items must hold at least one
            // device.
            IsVisibleCopyJobRecListName_Src = DeviceInfo.Items[0].IsContinuousSheet ? Visibility.Visible : Visibility.Collapsed;
            IsVisibleMultiCopyJobRecListName_Src = Visibility.Visible;
            IsVisibleCopyJobRecListName_Dist = DeviceInfo.Items[0].IsContinuousSheet ? Visibility.Visible : Visibility.Collapsed;

            // The count comes from the manager's selected items, not from the items parameter.
            selectCount = _lcdsModel.JobRscListSelectedItems.Count;
            for (int i = 0; i < selectCount; i++)
            {
                // For example, with 7 selected items, items 0 to 4 each add their name and a
                // newline. At i = 5 the "other files" message is formatted with 7 - 5 = 2, and the
                // constructor returns.
                if (i < 5)
                {
                    var item = (LCDSListItemModel)_lcdsModel.JobRscListSelectedItems[i];
                    MultiCopyJobRecListName_Src = MultiCopyJobRecListName_Src + item.JobRecListName + "\n";
                }
                else
                {
                    MultiCopyJobRecListName_Src += string.Format(MessageStrings.jobRes_ResourceList_Other_File, selectCount - 5);
                    return;
                }
            }
        }

        //ロード
        public override void Load(System.Action<bool> completed)
        {
            completed(true);
        }

        //適用押下
        public override void Apply(System.Action<bool> completed)
        {
            var type = 18;
            var nameSet = new List<string>();
            var nameSet_Dist = new List<string>();

            foreach (LCDSListItemModel item in _lcdsModel.JobRscListSelectedItems)
            {
                // Each source name is the list name plus a dot plus the FileType enum name, for
                // example "ABC.FNT".
                nameSet.Add((item.JobRecListName) + "." + item.FileType);
            }

            //新規ジョブレシピ　名称確認
            string newName = "";

            //コピー先リソースセットのジョブレシピ一覧
            //コピー前にリストを取得しなおす
            if (nameSet.Count < 2)
            {
                // With fewer than two items, the destination is the single name prepared in the
                // constructor, possibly changed since through CopyJobRecListName_Dist. The copy
                // call's result is passed on to completed.
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetSelect.ResourceSetName, nameSet_Dist, false, result =>
                    {
                        if (result)
                        {
                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
                    });
            }
            else
            {
                // A fresh LCDSListModel is loaded so the generated names are checked against the
                // current list. If that load fails, completed(false) ends the call before anything
                // is copied.
                _lcdsList = new LCDSListModel(new LCDSManagerModel());
                _lcdsList.LoadAsync(result =>
                {
                    if (!result)
                    {
                        completed(false);
                        return;
                    }
                    foreach (string name in nameSet)
                    {
                        //一覧のジョブレシピと命名が被る場合
                        newName = MakeCopyName(name, _lcdsList.Select(item => item.JobRecListName));
                        // One name is produced per source, in the same order, so nameSet and
                        // nameSet_Dist line up by index.
                        nameSet_Dist.Add(newName);
                    }

                    // リソースのコピーを呼び出す
                    CopyJobResource(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetSelect.ResourceSetName, nameSet_Dist, false);
                    // Reports success right after CopyJobResource returns, without waiting for a
                    // copy result.
                    completed(true);
                });

            }
            //ジョブレシピリストの更新はしない
            //ロジックから変更に必要な情報を受け取り更新する
        }

        // コピー先品名とジョブレシピリスト名の被りチェック
        private void CopyRscNameCheck()
        {
            //コピー前にリストを取得しなおす
            int i = 1;

            // The scan restarts whenever a clash is found, so it ends only after a full pass with
            // no match.
            int iDec = _lcdsModel.jobRecList.Count();
            string nameRsc = string.Empty;

            for (int iRsc = 0; iRsc < iDec; iRsc++)
            {
                nameRsc = _lcdsModel.jobRecList[iRsc].JobRecListName;
                //一覧のジョブレシピと命名が被る場合
                if (_CopyJobRecListName_Dist.Equals(nameRsc))
                {
                    //言語対応
                    _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, i);
                    i++;
                    // A clash rebuilds the name from jobRes_copyName2 using the manager's selected
                    // source name and i, then raises i. Setting iRsc to -1 makes the loop start
                    // again at index 0. For example, a clash makes the name use 1; if that also
                    // clashes, the next attempt uses 2.
                    iRsc = -1;
                }
                //継続
            }

        }

        // クールコンテンツ　コピー元　リソースセット名
        public string CopyJobRecSetName_Src
        {
            get
            {
                //リソースセット名を取る
                return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            // Assigned values are discarded; the getter always reads the selected set from
            // ResourceSetInfo.
            set
            {
            }
        }

        // クールコンテンツ　コピー元　リソース名
        public string CopyJobRecListName_Src
        {
            get
            {
                //リソース名を取る
                return _lcdsModel.JobRscListSelect.JobRecListName;
            }
            set
            {
            }
        }

        // コピー先リソースセット一覧選択リスト
        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                // Returns the shared resource set list itself, so changes to that list show here.
                return ResourceSetInfo.Current.RscSetList;
            }
            set
            {
            }
        }

        // コピー先リソース選択リソースセット
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            get
            {
                // An index past the end, or a -1 index, falls back to the first resource set.
                if (this.JobRecSetIndex >= 0 && this.JobRecSetIndex < this.CopyJobRecSetAll.Count)
                {
                    return this.CopyJobRecSetAll[this.JobRecSetIndex];
                }
                else
                {
                    // An empty resource set list makes this indexer throw.
                    return this.CopyJobRecSetAll[0];
                }
            }
        }

        // クールコンテンツ　名前変更　新規リソース名
        public string CopyJobRecListName_Dist
        {
            get
            {
                return this._CopyJobRecListName_Dist;
            }
            set
            {
                // Apply's single-item path copies to whatever name this field holds at that
                // moment.
                this._CopyJobRecListName_Dist = value;
            }
        }
    }
}
