/*
 * Builds the data for a trapping-resource copy dialog and carries out the copy. One constructor
 * takes a single item, or defaults when it is null, and proposes a destination name that does not
 * clash with the names in the model's jobRecList. The other takes a multi-selection and builds a
 * preview text of the source names. Apply branches on how many items are selected in the model,
 * not on which constructor ran: a single item is copied under the proposed name, while two or more
 * are first checked against a freshly loaded list so each gets its own copy name. Load only
 * reports success.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// トラッピングのコピー用のモデルクラス
    /// </summary>
    public class TrappingCopyModel : SettingCommonModel
    {

        /// <summary>
        /// When item is null, a new item with empty name, comment and date and fixed default
        /// trapping widths, image, style and threshold settings is used in its place.
        /// </summary>
        public TrappingCopyModel(TrappingItemModel item, TrappingModel model)
        {
            this._trapItem = item;
            this._trapModel = model;

            if (this._trapItem == null)
            {
                this._trapItem = new TrappingItemModel(new PropDict());
                this._trapItem.JobRecListName = "";
                this._trapItem.JobRecListComment = "";
                this._trapItem.JobRecListDateTime = "";
                this._trapItem.TrapWidth_Default = 88;
                this._trapItem.TrapWidth_Black = 176;
                this._trapItem.TrapImage_Distribution = 0;
                this._trapItem.TrapImage_IsObject = true;
                this._trapItem.TrapImage_IsBetweenImages = true;
                this._trapItem.TrapImage_IsInsideImages = false;
                this._trapItem.TrapImage_Is1bitImages = true;
                this._trapItem.TrapStyle_Combine = 0;
                this._trapItem.TrapStyle_Edge = 0;
                this._trapItem.TrapThreshold_ColorDiff = 100;
                this._trapItem.TrapThreshold_BlackColorLimit = 1000;
                this._trapItem.TrapThreshold_BlackDensityLimit = 16;
                this._trapItem.TrapThreshold_TrapLimitSlide = 700;
                this._trapItem.TrapThreshold_TrapReducedColor = 1000;
            }


            // The proposed name is built from a format string and the item's name first, and only
            // then checked, because CopyRscNameCheck tests and replaces whatever value the field
            // holds at that moment.
            this._CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, this._trapItem.JobRecListName);
            this.CopyRscNameCheck();

            //Resource Listで選ばれたリソースの数初期値 1にする。
            selectCount = 1;
        }

        #region Contructor,private propaty

        /// <summary>
        /// Only the multi-name preview is made visible here; _trapItem is left unset and the
        /// destination name stays empty.
        /// </summary>
        public TrappingCopyModel(IList items, TrappingModel model)
        {
            this._trapItems = items;
            this._trapModel = model;

            // コピー先の事前表示の有無
            this.IsVisibleCopyJobRecListName_Src = Visibility.Collapsed;
            this.IsVisibleMultiCopyJobRecListName_Src = Visibility.Visible;
            this.IsVisibleCopyJobRecListName_Dist = Visibility.Collapsed;

            //Resource Listで選ばれたリソースの数を取得する
            selectCount = _trapModel.JobRscListSelectedItems.Count;
            for (int i = 0; i < selectCount; i++)
            {
                // At most five names are listed, each ending in a newline; a sixth selection ends
                // the loop with one line from a format string given the remainder, so eight
                // selected items give five names and the remainder 3.
                if (i < 5)
                {
                    TrappingItemModel model1 = (TrappingItemModel)_trapModel.JobRscListSelectedItems[i];
                    MultiCopyJobRecListName_Src = MultiCopyJobRecListName_Src + model1.JobRecListName + "\n";
                }
                else
                {
                    // リソース名を5つ表示しても5つ以上選択しているなら下記の表示を追加
                    MultiCopyJobRecListName_Src = MultiCopyJobRecListName_Src + string.Format(MessageStrings.jobRes_ResourceList_Other_File, selectCount - 5);
                    break;
                }
            }
        }

        #endregion

        #region Load & Apply

        /// <summary>
        /// Nothing needs loading, so the callback is called at once with success.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }
        public override void Apply(Action<bool> completed)
        {
            // The same type value is passed unchanged to both copy calls.
            int type = 4;
            List<string> nameSet = new List<string>();
            List<string> nameSet_Dist = new List<string>();
            foreach (TrappingItemModel model in _trapModel.JobRscListSelectedItems)
            {
                // 選択されているリソースの名称の配列を用意する
                nameSet.Add(model.JobRecListName);
            }

            string newName = "";
            // Zero or one selected names take this branch; with zero, nameSet is empty while
            // nameSet_Dist still holds the proposed name.
            if (nameSet.Count < 2)
            {
                // コピー先リソース名配列
                nameSet_Dist.Add(this._CopyJobRecListName_Dist);

                // Completion here waits for the copy result and forwards it as true or false.
                this.CopyJobResourceCall(type, this.CopyJobRecSetName_Src, nameSet, this.CopyJobRecSetName_Dist,
                    nameSet_Dist, false, result =>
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
                // コピー先に同じ名称があるか'確認のためリストを取得しておく
                this._trapList = new TrappingListModel(new TrappingModel());
                // The list is loaded again so each new name is checked against the current names;
                // a failed load ends with false and no copy is started.
                this._trapList.LoadAsync(result =>
                    {
                        if (!result)
                        {
                            completed(false);
                            return;
                        }
                        // Each destination name is added in the same order as its source, so the
                        // two lists pair up by index.
                        foreach (string name in nameSet)
                        {
                            // リソース名+" Copy"をまず入れてから判定。
                            //[名称]+ Copy + かぶってるコピーの次のcopyの数字で判定
                            newName = MakeCopyName(name, _trapList.Select(model1 => model1.JobRecListName));
                            // コピー先リソース名配列
                            nameSet_Dist.Add(newName);
                        }

                        // This call takes no callback, so completed(true) is reported right after
                        // it is issued rather than after a copy result.
                        this.CopyJobResource(type, this.CopyJobRecSetName_Src, nameSet, this.CopyJobRecSetName_Dist,
                            nameSet_Dist, false);

                        completed(true);
                    });
            }
        }
        // 同じリソース名があるかどうか判定をし、存在する場合繰り返し処理
        private void CopyRscNameCheck()
        {
            // Each match rebuilds the name from CopyJobRecListName_Src, which reads the model's
            // JobRscListSelect rather than _trapItem, plus counter i, and setting k to -1 rescans
            // every entry. If the first proposal and the name numbered 1 both exist, the result
            // uses number 2. An empty list leaves the name unchanged.
            int i = 1;
            int n = this._trapModel.jobRecList.Count();
            string nameCheck = string.Empty;
            for (int k = 0; k < n; k++)
            {
                nameCheck = this._trapModel.jobRecList[k].JobRecListName;
                if (this._CopyJobRecListName_Dist.Equals(nameCheck))
                {
                    this._CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, i);
                    i++;
                    k = -1;
                }
            }
        }
        #endregion

        #region Declaration

        private TrappingItemModel _trapItem;
        private IList _trapItems;
        private TrappingModel _trapModel;
        private TrappingListModel _trapList;
        private int selectCount;
        private string _CopyJobRecListName_Dist = "";
        #endregion

        #region Property

        /// <summary>
        /// The source names are read fresh from the current resource-set selection and the model's
        /// selected item on every get; values assigned through the setters are dropped.
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get { return ResourceSetInfo.Current.RscSetList.SelectedResourceSet; }
            set { }
        }
        public string CopyJobRecListName_Src
        {
            get { return this._trapModel.JobRscListSelect.JobRecListName; }
            set { }
        }
        /// <summary>
        /// The setter writes the same field that Apply sends as the single destination name.
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get { return this._CopyJobRecListName_Dist; }
            set { this._CopyJobRecListName_Dist = value; }
        }

        #endregion

    }
}
