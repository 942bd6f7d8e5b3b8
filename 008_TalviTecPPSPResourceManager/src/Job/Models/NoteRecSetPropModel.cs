 /*
  * Property model for a note resource set. It passes the set item and note model on to
  * JobResourceSetCommonPropModel and keeps its own references to both. It marks the note model's
  * type as Note during construction. Loading does no asynchronous work.
  */
 using System;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Common.ViewModels;
using TalviTec.PPSP.ResourceManager.Common.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class NoteRecSetPropModel : JobResourceSetCommonPropModel
    {
        private JobResourceSetItemModel _noteItem;
        private NoteModel _noteModel;

        public NoteRecSetPropModel(JobResourceSetItemModel item, NoteModel model)
            : base(item, model)
        {
            _noteItem = item;
            _noteModel = model;
            // This runs after the base constructor has finished, so anything the base reads from
            // the model while it is being built still sees the earlier type.
            _noteModel.JobRecType = (int)JobResourceType.Note;
        }

        public override void Load(Action<bool> completed)
        {
            // There is nothing to fetch, so success is reported right away and callers waiting on
            // the callback continue at once.
            completed(true);
        }

    }
}
