/*
 * Keeps a list of normalizer entries for the job resource set named by the owning NormalizerModel.
 * LoadAsync reads that set name and passes it to GetJobResourceNormalizerList. That method asks
 * the job service for the list and, in the service callback, rebuilds the whole collection,
 * numbering items from 1 in the order the service returned them. On both the empty and the
 * non-empty path, a JobResourceListCountRefresh server event is then dispatched so that listeners
 * can update. CompareSort orders items by JobRecListName, ascending or descending according to
 * _nSort.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Normalizer ListModel
    /// </summary>
    public class NormalizerListModel : ListModel<NormalizerItemModel> 
    {
        #region fields

        /// <summary>
        /// Owner model whose JobRecSetName selects the set to list; when it is null, LoadAsync
        /// sends no request.
        /// </summary>
        private NormalizerModel _model;

        /// <summary>
        /// Stand-alone working item built over an empty PropDict in the constructor; it is never
        /// added to the list itself.
        /// </summary>
        private NormalizerItemModel _JobRecNormalizerItem;

        /// <summary>
        /// Read only by CompareSort, where 1 gives ascending order and any other value gives
        /// descending order.
        /// </summary>
        private int _nSort = 1;   //sort:1:up 2:down

        #endregion

        #region properties

        /// <summary>
        /// API NormalizerItem
        /// </summary>
        public NormalizerItemModel JobRecNormalizerItem
        {
            get
            {
                return this._JobRecNormalizerItem;
            }
            set
            {
                this._JobRecNormalizerItem = value;
            }
        }

        #endregion

        #region consturctors
        public NormalizerListModel(NormalizerModel model)
            : base()
        {
            _model = model;
            _JobRecNormalizerItem = new NormalizerItemModel(new PropDict());
        }

        /// <summary>
        /// Returns at once without a request when there is no owner model or its set name is null.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            if (_model != null)
            {
                string propName = _model.JobRecSetName;
                if (propName != null)
                {
                    GetJobResourceNormalizerList(propName, completed);
                    return;
                }
            }
            if (completed != null)
            {
                completed(false);
            }
        }

        public void GetJobResourceNormalizerList(string select)
        {
            GetJobResourceNormalizerList(select, null);
        }

        private void GetJobResourceNormalizerList(string select, Action<bool> completed)
        {
            // Numeric list type passed unchanged to the job service for this request.
            int type = 3;
            ServiceLocator.Job.GetJobResourceList(type, select, new Action<PropArray, bool>(
                delegate(PropArray result, bool bRes)           
                {
                    int nLen = result.Length;
                    // An empty result clears the list rather than leaving the previous entries in
                    // place.
                    if (nLen != 0)
                    {
                        IEnumerable<NormalizerItemModel> modelList = result.item.Select(x => new NormalizerItemModel((PropDict)x));

                        // Clearing before adding makes a reload replace entries instead of
                        // appending; ids restart at 1, so three returned items get ids 1, 2 and 3.
                        base.Clear();
                        int s = 1;
                        foreach (var item in modelList)
                        {
                            item.JobRecListId = s;
                            base.Add(item);
                            s++;                            
                        }
                    }
                    else
                    {
                        base.Clear();
                    }
                    // Dispatched after the list has been rebuilt, on both the empty and the
                    // non-empty path.
                    ServerEvent e = new ServerEvent() { type = ServerEventId.JobResourceListCountRefresh };
                    ServiceLocator.Event.DispatchEvent(e);
                    if (completed != null)
                    {
                        completed(bRes);
                    }
                }));
        }

        /// <summary>
        /// Two nulls are equal; a null sorts before any item when _nSort is 1 and after it
        /// otherwise. Two items compare by JobRecListName with String.CompareTo, with the operands
        /// swapped for descending order.
        /// </summary>
        private int CompareSort(NormalizerItemModel x, NormalizerItemModel y)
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
