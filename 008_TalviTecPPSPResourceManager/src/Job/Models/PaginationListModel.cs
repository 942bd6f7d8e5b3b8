using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using System.Linq;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// ページ出力リストのモデルクラス
    /// </summary>
    public class PaginationListModel : ListModel<PaginationItemModel>
    {
        #region Private Fields
        private PaginationModel _model;

        private PaginationItemModel _JobRecPaginationItem;
        #endregion

        #region Protected Fields
        /// <summary>
        /// 1 sorts ascending by name; any other value sorts descending.
        /// </summary>
        private int _nSort = 1;
        #endregion

        #region Constructor

        public PaginationListModel(PaginationModel model)
        {
            this._model = model;
            this._JobRecPaginationItem = new PaginationItemModel(new PropDict());

        }

        #endregion

        #region Public Properties


        public PaginationItemModel JobRecPaginationItem
        {
            get { return this._JobRecPaginationItem; }
            set { this._JobRecPaginationItem = value; }
        }


        #endregion

        #region Methods

        /// <summary>
        /// Init
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            // Without a callback nothing is loaded at all.
            if (completed == null)
            {
                return;
            }

            // ページ出力リソースリストを取得
            String strResourceSetName = "";
            if (_model != null)
            {
                // A job-property context uses the job's own resource set; otherwise the set
                // selected globally is used.
                if (_model.IsJobProp) strResourceSetName = _model.JobPropResourceSet;
                else strResourceSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                // With no resource set name or no model, completed reports false.
                if (strResourceSetName != "")
                {
                    int nResType = 14;
                    ServiceLocator.Job.GetJobResourceList(nResType, strResourceSetName, delegate(PropArray result, bool bRes, int nDetail)
                    {
                        if (!bRes)
                        {
                            // A failed service call shows an error and reports false; nDetail is
                            // not looked at.
                            TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            completed(false);
                            return;
                        }

                        // 処理成功
                        if (nDetail == 0)
                        {
                            // Success needs both bRes and nDetail 0; any other nDetail is stored
                            // on the model for the caller to examine.
                            int count = result.Length;
                            if (count != 0)
                            {
                                var values = result.item.Cast<PropDict>().Select(x => new PaginationItemModel(x));
                                this.Clear();
                                // Ids are numbered from 1 in the order the server returns the
                                // items, e.g. three results get ids 1, 2 and 3.
                                int ListId = 1;
                                foreach (var p in values)
                                {
                                    p.JobRecListId = ListId;

                                    this.Add(p);
                                    ListId++;
                                }
                            }
                            else
                            {
                                // An empty result still clears the list, so entries from an
                                // earlier load do not remain.
                                this.Clear();

                            }
                                // SettingSheetView-PageOutlistをリフレッシュする。
                                ServerEvent serverEvent = new ServerEvent { type = "JobResourceListCountRefresh" };
                                ServiceLocator.Event.DispatchEvent(serverEvent);
                                if (completed != null)
                                {
                                    completed(true);
                                }
                        }
                        else
                        {
                            _model.nResultDetail = nDetail;
                            completed(false);
                        }

                    });
                }
                else completed(false);
            }
            else completed(false);

        }

        /// <summary>
        /// Nulls sort first in ascending order and last in descending; a null JobRecListName on x
        /// throws.
        /// </summary>
        private int CompareSort(PaginationItemModel x, PaginationItemModel y)
        {
            int item = 0;

            if (x == null)
            {
                if (y == null)
                {
                    // If x is null and y is null, they're equal.
                    item = 0;
                }
                else
                {
                    // If x is null and y is not null, y is greater.
                    if (_nSort == 1)
                    {
                        item = -1;
                    }
                    else
                    {
                        item = 1;
                    }
                }
            }
            else
            {
                // If x is not null...

                if (y == null)
                {
                    // ...and y is null, x is greater.
                    if (_nSort == 1)
                    {
                        item = 1;
                    }
                    else
                    {
                        item = -1;
                    }
                }
                else
                {
                    // ...and y is not null, compare the names.
                    if (_nSort == 1)
                    {
                        item = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    else
                    {
                        item = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }

            return item;
        }

        #endregion

    }
}
