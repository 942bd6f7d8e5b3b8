/*
 * Holds the color patch resources of the selected resource set as a list of item models. LoadAsync
 * asks the job service for the COLOR_PATCH resources of that set. It rebuilds the list with
 * 1-based ids, dispatches a count-refresh event and reports through its callback.
 * JobRecColorPatchItem holds a separate current item, which starts as an empty placeholder.
 * CompareSort orders items by name, ascending or descending depending on _nSort, with null items
 * grouped at one end.
 */
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class ColorPatchListModel : ListModel<ColorPatchItemModel>
    {
        /// <summary>
        /// LoadAsync only checks _model for null; a null model makes the load report false.
        /// </summary>
        private ColorPatchModel _model = null;
        private ColorPatchItemModel _JobRecColorPatchItem;
        public ColorPatchListModel(ColorPatchModel model)
        {
            _model = model;
            // Built from an empty PropDict, so JobRecColorPatchItem is non-null until something
            // assigns null.
            _JobRecColorPatchItem = new ColorPatchItemModel(new PrintService.PropDict());// レジストリ配置エディタ名称未設定対応
        }

        /// <summary>
        /// 現在の箱データ
        /// </summary>
        public ColorPatchItemModel JobRecColorPatchItem
        {
            get { return _JobRecColorPatchItem; }
            set { _JobRecColorPatchItem = value; }
        }

        /// <summary>
        /// Sort direction for CompareSort: 1 sorts by name ascending with null items first, and any
        /// other value sorts descending with null items last.
        /// </summary>
        private int _nSort = 1;

        /// <summary>
        /// 外部プリンタからジョブリソースをロードします
        /// </summary>
        /// <param name="completed"></param>
        public override void LoadAsync(System.Action<bool> completed)
        {

            // 呼び出し時の確認、PropArray
            if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].IsCutSheet)
            {
                // Only a cut-sheet first device gets here. Otherwise, or when completed is null,
                // the method returns without loading or calling back.
                if (completed != null)
                {
                    string resName = "";
                    if (this._model != null)
                    {
                        resName = Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                        // An empty set name, like a null _model, reports false without calling the
                        // service.
                        if (resName != "")
                        {
                            int nType = (int)TalviTec.PPSP.Framework.ResourceType.COLOR_PATCH; 
                            // Asks the service for the COLOR_PATCH resources of the named set; the
                            // lambda runs when the reply arrives.
                            ServiceLocator.Job.GetJobResourceList(nType, resName,
                            (result, bRes, nDetail) =>
                            {
                                // On failure an error message is shown and the list is left as it
                                // was.
                                if (!bRes)
                                {
                                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                    completed(false);
                                    return;
                                }

                                // Length decides whether the list is refilled or cleared; the
                                // items come from result.item, each PropDict wrapped in a
                                // ColorPatchItemModel.
                                int nRecordCnt = result.Length;
                                var re = from PropDict x in (object[])result.item select new ColorPatchItemModel(x);
                                if (nRecordCnt != 0)
                                {
                                    this.Clear();
                                    // Ids are 1-based in reply order, so three records get
                                    // JobRecListId 1, 2 and 3.
                                    int nRecId = 1;
                                    foreach (ColorPatchItemModel g in re)
                                    {
                                        g.JobRecListId = nRecId;
                                        this.Add(g);
                                        nRecId++;
                                    }
                                }
                                else
                                {
                                    this.Clear();
                                }

                                // Dispatched on every successful reply, whether the list was
                                // refilled or cleared.
                                var ev = new ServerEvent { type = "JobResourceListCountRefresh" };
                                ServiceLocator.Event.DispatchEvent(ev);


                                if (completed != null)
                                {
                                    completed(true);
                                }
                            });
                        }
                        else completed(false);
                    }
                    else completed(false);
                }
            }
        }

        /// <summary>
        /// データ比較ソート
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareSort(ColorPatchItemModel x, ColorPatchItemModel y)
        {
            int nComp = 0;
            // 判断
            if (x == null)
            {
                // Two null items compare equal; a single null item goes first when ascending and
                // last otherwise.
                if (y == null)
                {
                    nComp = 0;
                }
                else
                {
                    if (_nSort == 1)
                    {
                        nComp = -1;
                    }
                    else
                    {
                        nComp = 1;
                    }
                }
            }
            else
            {
                if (y == null)
                {
                    if (_nSort == 1)
                    {
                        nComp = 1;
                    }
                    else
                    {
                        nComp = -1;
                    }
                }
                else
                {
                    // どちらとも異常値はなし
                    if (_nSort == 1)
                    {   // 擬似First の比較
                        // Uses string.CompareTo, which is culture-sensitive: with _nSort at 1,
                        // comparing "A" with "B" gives -1.
                        nComp = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    else
                    {   // 擬似End の比較
                        nComp = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }
            return nComp;
        }
    }
}
