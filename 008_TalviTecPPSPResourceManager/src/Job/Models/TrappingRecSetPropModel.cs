/*
 * Property model for a trapping resource set: the constructor tags the shared TrappingModel with
 * record type 4, and Load reports success at once without fetching anything.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// トラッピング用 Model
    /// </summary>
    public class TrappingRecSetPropModel : JobResourceSetCommonPropModel
    {
        JobResourceSetItemModel _trapItem = null;
        TrappingModel _trapModel = null;

        public TrappingRecSetPropModel(JobResourceSetItemModel item, TrappingModel model)
            : base(item, model)
        {
            _trapItem = item;
            _trapModel = model;
            // Any other holder of this model instance also sees the changed record type.
            _trapModel.JobRecType = 4;          // トラッピング
        }
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }
    }

}
