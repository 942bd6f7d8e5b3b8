/*
 * Resource set property model for clear patterns. The constructor keeps the item and the model and
 * sets the model's job resource type to 7. Load reports success at once without loading anything.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// クリアパターン用 Model
    /// </summary>
    public class ClearPatternRecSetPropModel : JobResourceSetCommonPropModel
    {
        JobResourceSetItemModel _clearItem = null;
        ClearPatternModel _clearModel = null;

        public ClearPatternRecSetPropModel(JobResourceSetItemModel item, ClearPatternModel model)
            : base(item, model)
        {
            _clearItem = item;
            _clearModel = model;
            _clearModel.JobRecType = 7;          // クリアパターン
        }
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }
    }

}
