/*
 * Property model for a custom-note job resource set. It hands the set item and the shared
 * CustomNoteModel to the common base, then stamps the shared model with the custom-note resource
 * type.
 */
using System;

using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Localizability;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class CustomNoteRecSetPropModel : JobResourceSetCommonPropModel
    {
        JobResourceSetItemModel _noteItem;
        CustomNoteModel _customnoteModel;
        public CustomNoteRecSetPropModel(JobResourceSetItemModel item, CustomNoteModel model)
            : base(item, model)
        {
            _noteItem = item;
            _customnoteModel = model;
            _customnoteModel.JobRecType = (Int32)SettingCommonModel.JOB_RESOURCE_ID.CUSTOM_NOTE;
        }

        /// <summary>
        /// There is nothing to fetch, so success is reported at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }
    }
}
