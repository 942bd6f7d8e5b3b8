/*
 * Keeps a numbered list of form entries for the job resource set named by the owning FormModel.
 * LoadAsync asks the job service for the set's forms and, in the callback, rebuilds the
 * collection. It gives each item a fresh FormInfo and writes one running number into three fields,
 * then dispatches a JobResourceListCountRefresh event and reports success. Refresh renumbers
 * entries to match their current positions while keeping any "*" marker in the display id.
 * JobRecFormItem is a separate blank item reset by JobRecFormItemInit, and CompareSort orders
 * items by name in the direction set by _nSort.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Adapters;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Form ListModel
    /// </summary>
    public class FormListModel : ListModel<FormItemModel> 
    {
        #region fields

        /// <summary>
        /// Owner model whose JobRecSetName chooses the set to load; when it is null, LoadAsync
        /// sends no request.
        /// </summary>
        private FormModel _model;

        /// <summary>
        /// Separate working item, never a list entry; it is built over an empty PropDict and
        /// blanked by JobRecFormItemInit.
        /// </summary>
        private FormItemModel _JobRecFormItem;

        private int _nSort = 1;   //sort:1:up 2:down

        #endregion

        #region properties

        /// <summary>
        /// API FormItem
        /// </summary>
        public FormItemModel JobRecFormItem
        {
            get
            {
                return this._JobRecFormItem;
            }
            set
            {
                this._JobRecFormItem = value;
            }
        }

        /// <summary>
        /// API FormItemInit
        /// </summary>
        private void JobRecFormItemInit()
        {
            // Blanks every field, including a zero timestamp, and replaces FormInfo with a new
            // empty one rather than clearing the old object.
            this._JobRecFormItem.JobRecListName = "";
            this._JobRecFormItem.JobRecListComment = "";
            this._JobRecFormItem.JobRecListDateTimeValue = 0;
            this._JobRecFormItem.JobRecListDateTime = "";
            this._JobRecFormItem.FormInfo = new FormInfoItemModel(new PropDict());
        }
        #endregion

        #region consturctors
        public FormListModel(FormModel model)
            : base()
        {
            _model = model;
            _JobRecFormItem = new FormItemModel(new PropDict());
            JobRecFormItemInit();
        }

        public override void LoadAsync(Action<bool> completed)
        {
            // A request is made only when a callback and an owner model are present and the set
            // name differs from the empty string.
            if (completed != null)
            {
                string sSelect = "";
                if (_model != null)
                {
                    sSelect = _model.JobRecSetName;
                    if (sSelect != "")
                    {
                        int type = 9; //get form
                        ServiceLocator.Job.GetJobResourceList(type, sSelect, new Action<PropArray, bool>(
                            delegate(PropArray result, bool bRes)
                            {
                                // On a failed call the list keeps its previous entries, an error
                                // is shown and completed receives false; no count event is
                                // dispatched.
                                if (!bRes)
                                {
                                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                    completed(false);
                                    return;
                                }

                                int nLen = result.Length;
                                if (nLen != 0)
                                {
                                    IEnumerable<FormItemModel> modelList = result.item.Select(x => new FormItemModel((PropDict)x));

                                    // Clearing first makes a reload replace the entries, and
                                    // numbering restarts at 1.
                                    base.Clear();
                                    // One counter feeds three fields: the second item gets
                                    // JobRecListId 2, JobRecListIdStr "2" and FormId 2.
                                    uint s = 1;
                                    foreach (var item in modelList)
                                    {
                                        // Each item gets a new empty FormInfo before its FormId is
                                        // set, so FormInfo carries only the id assigned here.
                                        item.FormInfo = new FormInfoItemModel(new PropDict());
                                        item.JobRecListId = (int)s;
                                        item.JobRecListIdStr = s.ToString();
                                        item.FormInfo.FormId = s;
                                        base.Add(item);
                                        s++;
                                    }
                                }
                                else
                                {
                                    base.Clear();
                                }
                                // Sent on both the empty and the non-empty success path, before
                                // completed(true).
                                ServerEvent e = new ServerEvent() { type = ServerEventId.JobResourceListCountRefresh };
                                ServiceLocator.Event.DispatchEvent(e);
                                completed(true);
                            }));
                    }
                    else completed(false);
                }
                else completed(false);
            }
        }

        /// <summary>
        /// Renumbers items by position starting at 1 and touches only items whose id differs. An
        /// item whose display id contains "*" keeps a "* " prefix: at index 0, "* 3" becomes id 1
        /// shown as "* 1", while a plain "3" becomes "1".
        /// </summary>
        public void Refresh()
        {
            int nCount = this.Count();
            for (int i=0; i < nCount; i++)
            {
                if(this.Items[i].JobRecListIdStr.Contains("*"))
                {
                    if (this.Items[i].JobRecListId != i + 1)
                    {             
                        this.Items[i].JobRecListId = i + 1;
                        this.Items[i].JobRecListIdStr = "* " + this.Items[i].JobRecListId.ToString();
                    }
                }
                else
                {
                    if (this.Items[i].JobRecListId != i + 1)
                    {
                        this.Items[i].JobRecListId = i + 1;
                        this.Items[i].JobRecListIdStr = this.Items[i].JobRecListId.ToString();
                    }
                }

            }
        }

        /// <summary>
        /// Two nulls are equal; a null sorts first when _nSort is 1 and last otherwise. Two items
        /// compare by JobRecListName with String.CompareTo, with the operands swapped for
        /// descending order.
        /// </summary>
        private int CompareSort(FormItemModel x, FormItemModel y)
        {
            int iRes = 0;

            if (x == null)
            {
                if (y == null)
                {
                    // If x is null and y is null, they're
                    // equal.
                    iRes = 0;
                }
                else
                {
                    // If x is null and y is not null, y
                    // is greater.
                    if (this._nSort == 1)
                    {
                        iRes = -1;
                    }
                    else
                    {
                        iRes = 1;
                    }
                }
            }
            else
            {
                // If x is not null...
                //
                if (y == null)
                // ...and y is null, x is greater.
                {
                    if (this._nSort == 1)
                    {
                        iRes = 1;
                    }
                    else
                    {
                        iRes = -1;
                    }
                }
                else
                {
                    // ...and y is not null, compare the 
                    // names of the two items.
                    //
                    if (this._nSort == 1)
                    {
                        iRes = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    else
                    {
                        iRes = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }

            return iRes;
        }
        #endregion
    }
}
