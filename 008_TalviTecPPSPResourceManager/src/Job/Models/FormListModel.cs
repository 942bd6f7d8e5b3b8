using System;
using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.ResourceSet;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// FORMの環境依存数値情報情報を行を管理するクラス
    /// </summary>
    public class FormListModel : ListModel<FormItemModel>
    {
        #region 変数
        private FormModel _model = null;
        private FormItemModel _JobRecFormItem;
        private int _nSort = 1;         //ソートフラグ 1:Asc 0:Desc
        #endregion 変数

        #region コンストラクタ

        /// <summary>
        /// FORMの環境依存のリスト情報モデルクラスのコンストラクタです。
        /// </summary>
        public FormListModel(FormModel model)
        {
            _model = model;
            _JobRecFormItem = new FormItemModel(new PrintService.PropDict());
            // A blank placeholder item is set up so that bindings to JobRecFormItem have values
            // before any selection exists.
            JobRecFormItemInit();
        }
        #endregion コンストラクタ

        #region プロパティ
        /// <summary>
        /// リソースリスト項目選択アイテムです。
        /// </summary>
        public FormItemModel JobRecFormItem
        {
            get
            {
                return _JobRecFormItem;
            }
            set
            {
                _JobRecFormItem = value;
            }
        }
        #endregion プロパティ
        #region メソッド

        /// <summary>
        /// リソースリスト情報を初期化
        /// </summary>
        private void JobRecFormItemInit()
        {
            _JobRecFormItem.JobRecListName = "";
            _JobRecFormItem.JobRecListComment = "";
            _JobRecFormItem.JobRecListDateTimeValue = 0;
            _JobRecFormItem.JobRecListDateTime = "";
            _JobRecFormItem.FormInfo = new FormInfoItemModel(new PrintService.PropDict());
        }

        /// <summary>
        /// リソース情報をマシンから取得し、リストに格納します。
        /// </summary>
        /// <param name="completed">読み込み完了後のイベント</param>
        public override void LoadAsync(Action<bool> completed)
        {
            // The list loads only on cut-sheet devices and only when a callback is supplied; on a
            // device of another feed type, or with no resource set, completed receives false.
            if ((false != Framework.Printer.DeviceInfo.Items[0].IsCutSheet) && (null != completed))
            {
                string resSelect = "";
                if (_model != null)
                {
                    // A job-property context uses the job's own resource set.
                    resSelect = _model.IsJobProp ? _model.JobPropResourceSet : ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    if (resSelect != "")
                    {
                        int jobType = 9;
                        ServiceLocator.Job.GetJobResourceList(jobType, resSelect, (result, bRes, nDetail) =>
                        {
                            if (bRes == false)
                            {
                                //応答の取得に失敗したらエラー表示
                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                // Returning false after the error message leaves the current rows
                                // in place and lets the caller decide whether to retry.
                                completed(false);
                                return;
                            }

                            //リソースリストを取得
                            int iCount = result.Length;  //データ件数
                            if (iCount > 0)
                            {
                                //１件づつ格納
                                var resquery = from item in (object[])result.item  //選択アイテム格納したもの
                                               select new FormItemModel((PropDict)item);

                                //リストの全消去
                                this.Clear();

                                // Numbering starts at 1, and each entry gets the same number as
                                // its list id, its id string and its FormId, so two entries give 1
                                // and 2.
                                uint uiNo = 1;
                                foreach (var value in resquery)
                                {
                                    // FormInfo is replaced by an empty model here, so any form
                                    // details in the device record are not kept in FormInfo.
                                    value.FormInfo = new FormInfoItemModel(new PropDict());
                                    //JobRecListIdをインクリメントして付加
                                    value.JobRecListId = (int)uiNo;
                                    value.JobRecListIdStr = uiNo.ToString();
                                    value.FormInfo.FormId = uiNo;

                                    this.Add(value);

                                    uiNo++;
                                }
                            }
                            else
                            {
                                //リソースリストの全消去
                                this.Clear();
                            }

                            //リソースリストの個数の変更
                            ServerEvent evtArgs = new ServerEvent()
                            {
                                type = "JobResourceListCountRefresh",
                            };
                            // The count event is sent after the rows change, so listeners of
                            // JobResourceListCountRefresh read the new count.
                            ServiceLocator.Event.DispatchEvent(evtArgs);

                            completed(true);
                        });
                    }
                    else
                    {
                        completed(false);
                    }
                }
            }
            else if (null != completed)
            {
                completed(false);
            }
        }

        /// <summary>
        /// リソースリストNoの修正
        /// </summary>
        public void Refresh()
        {
            //Idを振りなおし
            int iCount = this.Count();

            for (int i = 0; i < iCount; i++)
            {
                // An id string containing "*" keeps its "* " prefix when renumbered, so a marked
                // item at index 2 becomes "* 3".
                if (this.Items[i].JobRecListIdStr.Contains("*") == true)
                {
                    // Only entries whose position no longer matches their id are rewritten, which
                    // avoids needless change notices.
                    if (this.Items[i].JobRecListId != (i + 1))
                    {
                        this.Items[i].JobRecListId = (i + 1);
                        this.Items[i].JobRecListIdStr = "* " + this.Items[i].JobRecListId.ToString();
                    }
                }
                else
                {
                    if (this.Items[i].JobRecListId != (i + 1))
                    {
                        this.Items[i].JobRecListId = (i + 1);
                        this.Items[i].JobRecListIdStr = "" + this.Items[i].JobRecListId.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// ソートの順序を更新
        /// </summary>
        /// <param name="x">ソート順を決定する対象文字列</param>
        /// <param name="y">ソート順を決定する対象文字列</param>
        /// <returns></returns>
        private int CompareSort(FormItemModel x, FormItemModel y)
        {
            int iRtn = 0;

            if (x == null)
            {
                // If x is null and y is null, they're
                // equal. 
                if (y == null)
                {
                    iRtn = 0;
                }
                else
                {
                    // If x is null and y is not null, x
                    // is less than y. --  1:ASC 0:Desc
                    if (_nSort == 1)
                    {
                        iRtn = -1;
                    }
                    else
                    {
                        iRtn = 1;
                    }
                }
            }
            else
            {
                // If x is not null and y is null, x is
                // greater. 
                if (y == null)
                {
                    if (_nSort == 1)
                    {
                        iRtn = 1;
                    }
                    else
                    {
                        iRtn = -1;
                    }
                }
                else
                {
                    // If x is not null and y is  not null.
                    // --  1:ASC 0:Desc
                    if (_nSort == 1)
                    {
                        // Names are compared with string.CompareTo, which is culture-sensitive,
                        // and a null JobRecListName on x throws here.
                        iRtn = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    else
                    {
                        iRtn = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }
            return iRtn;
        }
        #endregion メソッド
    }
}
