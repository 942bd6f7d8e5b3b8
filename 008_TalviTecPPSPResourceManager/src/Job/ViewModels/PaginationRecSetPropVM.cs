/*
 * Pagination counterpart of the PDF preflight set view model. Each property forwards straight to
 * PaginationRecSetPropModel, so the dialog edits the model's values directly and nothing is cached
 * here.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class PaginationRecSetPropVM : PropsDialogViewModel<PaginationRecSetPropModel>
    {
        private PaginationRecSetPropModel _recsetPropModel;

        public PaginationRecSetPropVM(PaginationRecSetPropModel model)
            :base(model)
        {
            _recsetPropModel = model;
        }

        public string JobRecSetNameProp
        {
            get { return _recsetPropModel.JobRecSetNameProp; }
            set 
            { 
                _recsetPropModel.JobRecSetNameProp = value;
            }
        }
        
        public string JobRecSetCommentProp
        {
            get { return _recsetPropModel.JobRecSetCommentProp; }
            set 
            { 
                _recsetPropModel.JobRecSetCommentProp = value;
            }
        }
        
        /// <summary>
        /// Reads the editable name, so the source name shown for a copy changes as the name is
        /// edited.
        /// </summary>
        public string CopyRecSetName_Src
        {
            get { return _recsetPropModel.JobRecSetNameProp; }
        }

        /// <summary>
        /// Wraps the model's proposed copy name; writes go straight to the model.
        /// </summary>
        public string CopyRecSetName_Dist
        {
            get { return _recsetPropModel.CopyRecSetName_Dist; }
            set { 
                _recsetPropModel.CopyRecSetName_Dist = value;
            }
        }
    }
}
