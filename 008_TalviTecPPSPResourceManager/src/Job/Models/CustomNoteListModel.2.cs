/*
 * Holds the custom note job resources of the selected resource set and reloads them from the job
 * service. LoadAsync runs only when the first device is cut-sheet and a callback is given. It
 * requests the Customnote resource list for the set chosen in ResourceSetInfo, replaces all items
 * and numbers them from 1. It then dispatches a count refresh event and reports true. CompareSort
 * orders items by list name, ascending when _nSort is 1 and descending otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Printer;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Sub Resource List Model(Custom Note)
    /// </summary>
    public class CustomNoteListModel : ListModel<CustomNoteItemModel>
    {
        #region Private

        /// <summary>
        /// LoadAsync only tests this for null; it reads the resource set name from ResourceSetInfo,
        /// not from this model.
        /// </summary>
        private CustomNoteModel _model = null;
        /// <summary>
        /// Starts as an item built from an empty PropDict, so reads return an object until a caller
        /// assigns null.
        /// </summary>
        private CustomNoteItemModel _JobRecCustomNoteItem = null;
        private int _nSort = 1;

        #endregion Private

        #region Public

        public CustomNoteListModel(CustomNoteModel model)
        {
            _model = model;
            _JobRecCustomNoteItem = new CustomNoteItemModel(new PropDict());
        }

        public CustomNoteItemModel JobRecCustomNoteItem
        {
            get { return _JobRecCustomNoteItem; }
            set { _JobRecCustomNoteItem = value; }
        }

        /// <summary>
        /// Load list.
        /// </summary>
        /// <param name="completed">The completed.</param>
        public override void LoadAsync(Action<bool> completed)
        {
            // Only the first device is checked, and if it is not cut-sheet the method returns
            // without calling completed.
            if (true == DeviceInfo.Items[0].IsCutSheet)
            {
                // With no callback, nothing is requested.
                if (completed != null)
                {
                    string resourceSet = "";
                    if (_model != null)
                    {
                        // If the selected set name is empty, completed reports false and the
                        // service is not called.
                        resourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                        // With no resource set selected nothing is requested and completed
                        // reports false.
                        if (resourceSet != "")
                        {
                            //(Custom Note:15)
                            int rscTypeId = (int)JobResourceType.Customnote;

                            ServiceLocator.Job.GetJobResourceList(rscTypeId, resourceSet, (result, bRes, nDetail) => {
                                // A failed call shows the service error message and reports false,
                                // and the current items stay as they were.
                                if (bRes != true)
                                {
                                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                    completed(false);
                                    return;
                                }

                                int nsize = result.Length;
                                if (0 < nsize)
                                {
                                    // Select is deferred, so each item is built while the loop
                                    // below enumerates it, which is after Clear has run.
                                    var model = result.item.Select(x => new CustomNoteItemModel((PropDict)x));
                                    base.Clear();
                                    // Ids follow the service's order, so for three results
                                    // JobRecListId becomes 1, 2 and 3.
                                    int nIDcnt = 1;
                                    foreach (var m in model)
                                    {
                                        m.JobRecListId = nIDcnt;
                                        base.Add(m);
                                        nIDcnt++;
                                    }
                                }
                                else
                                {
                                    // An empty result also clears the old items.
                                    base.Clear();
                                }
                                //CombSend main view exchange event.
                                ServerEvent eve = new ServerEvent { type = "JobResourceListCountRefresh" };
                                // The event is dispatched after the items are replaced, whether
                                // the result was empty or not.
                                ServiceLocator.Event.DispatchEvent(eve);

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
        /// Sort the list.
        /// </summary>
        /// <param name="x">The X.</param>
        /// <param name="y">The Y.</param>
        private int CompareSort(CustomNoteItemModel x, CustomNoteItemModel y)
        {
            int retVal = 0;

            // Nulls sort first in ascending order and last in descending order, and two nulls
            // compare equal.
            if (x == null)
            {
                if (y == null)
                {
                    retVal = 0;
                }
                else
                {
                    if (1 == _nSort)
                    {
                        retVal = -1;
                    }
                    else
                    {
                        retVal = 1;
                    }
                }
            }
            else
            {
                if (y == null)
                {
                    if (1 == _nSort)
                    {
                        retVal = 1;
                    }
                    else
                    {
                        retVal = -1;
                    }
                }
                else
                {
                    if (1 == _nSort)
                    {
                        // In ascending order, names A and B give a negative result, so A comes
                        // first.
                        retVal = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    else
                    {
                        // The operands are swapped to reverse the order, so B comes before A.
                        retVal = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }

            return retVal;
        }

        #endregion Public
    }
}
