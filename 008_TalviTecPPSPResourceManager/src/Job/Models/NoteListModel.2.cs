/*
 * Holds the note resources for the set named by a NoteModel and fills itself from the print server
 * on request. LoadAsync asks the job service for that set's note list and replaces the whole
 * contents with fresh items numbered from 1. It then broadcasts a resource-count refresh before
 * reporting success. A private comparer orders items by JobRecListName in a direction chosen by
 * _nSort.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class NoteListModel : ListModel<NoteItemModel>
    {
        private readonly NoteModel _model;
        private NoteItemModel _JobRecNoteItem;

        /// <summary>
        /// Sort direction for CompareSort: 1 means ascending with nulls first, and any other value
        /// means descending with nulls last; nothing in this class reassigns it.
        /// </summary>
        private int _nSort = 1;

        public NoteListModel(NoteModel model)
        {
            _model = model;
            _JobRecNoteItem = new NoteItemModel(new PropDict());
        }

        public NoteItemModel JobRecNoteItem
        {
            get { return _JobRecNoteItem; }
            set { _JobRecNoteItem = value; }
        }

        public override void LoadAsync(Action<bool> completed)
        {
            // With no callback, no model or an empty set name, the method returns before any
            // server call; in the last two cases the callback reports false.
            if (completed == null)
            {
                return;
            }

            var ResourceKind = "";
            if (_model != null)
            {
                ResourceKind = _model.JobRecSetName;
                if (ResourceKind == "") { completed(false); return; }
            }
            else
            {
                completed(false);
                return;
            }

            ServiceLocator.Job.GetJobResourceList((int)JobRecSetHeader.Note, ResourceKind, (result, bRes) =>
            {
                // On failure the user sees an error and the callback gets false; the current items
                // stay and no count event is sent.
                if (bRes == false)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    completed(false);
                    return;
                }

                var array = result as PropArray;
                var count = array.Length;

                if (count != 0)
                {
                    // The list is cleared before refilling and ids follow the server order, so
                    // three results get JobRecListId 1, 2 and 3.
                    var itemsSource = from x in (object[])array.item select new NoteItemModel((PropDict)x);

                    this.Clear();
                    int i = 1;
                    foreach (var item in itemsSource)
                    {
                        item.JobRecListId = i++;
                        this.Add(item);
                    }
                }
                else
                {
                    this.Clear();
                }

                // PCC-192, リソース件数更新
                ServerEvent evt = new ServerEvent();
                evt.type = "JobResourceListCountRefresh";
                ServiceLocator.Event.DispatchEvent(evt);

                if (completed != null)
                {
                    completed(true);
                }
            });
        }

        /// <summary>
        /// Returns a negative value when x sorts first. With _nSort 1, x named B and y named A
        /// gives B.CompareTo(A), which is positive, so A comes first; any other _nSort swaps the
        /// operands.
        /// </summary>
        private int CompareSort(NoteItemModel x, NoteItemModel y)
        {
            int result = 0;

            if (x == null)
            {
                if (y == null)
                {
                    // If x is null and y is null, they're equal. 
                    result = 0;
                }
                else
                {
                    if (_nSort == 1)
                    {
                        result = -1;
                    }
                    else
                    {
                        result = 1;
                    }
                }
            }
            else
            {
                if (y == null)
                {
                    if (_nSort == 1)
                    {
                        result = 1;
                    }
                    else
                    {
                        result = -1;
                    }
                }
                else
                // ...and y is not null, compare the names.
                {
                    if (_nSort == 1)
                    {
                        result = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    else
                    {
                        result = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }

            return result;
        }
    }
}
