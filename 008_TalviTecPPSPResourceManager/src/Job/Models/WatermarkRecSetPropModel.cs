/*
 * Property model for a watermark resource set: the constructor marks the shared WatermarkModel
 * with record type 6, and Load finishes at once by calling completed(true) without any request.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// 透かし用 Model
    /// </summary>
    public class WatermarkRecSetPropModel : JobResourceSetCommonPropModel
    {
        JobResourceSetItemModel _waterItem = null;
        WatermarkModel _waterModel = null;

        public WatermarkRecSetPropModel(JobResourceSetItemModel item, WatermarkModel model)
            : base(item, model)
        {
            _waterItem = item;
            _waterModel = model;
            _waterModel.JobRecType = 6;          // 透かし
        }
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }
    }

}
