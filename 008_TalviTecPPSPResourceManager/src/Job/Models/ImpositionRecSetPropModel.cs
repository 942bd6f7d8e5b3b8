/*
 * Property model for an imposition resource set dialog. On construction it sets JobRecType to 2 on
 * the shared ImpositionManagerModel, and it reports loading as finished at once.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    ///  ImpositionRecSetPropModel
    /// </summary>
    public class ImpositionRecSetPropModel : JobResourceSetCommonPropModel
    {
        #region fields
        private JobResourceSetItemModel _impItem;

        private ImpositionManagerModel _impModel;
        #endregion

        #region consturctors

        public ImpositionRecSetPropModel(JobResourceSetItemModel item, ImpositionManagerModel model)
            : base(item, model)
        {
            _impItem = item;
            _impModel = model;
            _impModel.JobRecType = 2;
        }

        /// <summary>
        /// Completes synchronously with true and makes no service call, so completed must be
        /// non-null.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }
        #endregion
    }

}
