/*
 * Exposes the PDF preflight resource set properties to the dialog by passing every get and set
 * straight to the model. Edits therefore land in the model's resource set item, which Apply later
 * sends. Nothing is held here apart from the model reference.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class PDFPreflightRecSetPropVM : PropsDialogViewModel<PDFPreflightRecSetPropModel>
    {
        private PDFPreflightRecSetPropModel _recsetPropModel;

        public PDFPreflightRecSetPropVM(PDFPreflightRecSetPropModel model)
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
        /// Reads the editable name property, so it follows any change made through
        /// JobRecSetNameProp.
        /// </summary>
        public string CopyRecSetName_Src
        {
            get { return _recsetPropModel.JobRecSetNameProp; }
        }

        public string CopyRecSetName_Dist
        {
            get { return _recsetPropModel.CopyRecSetName_Dist; }
            set { 
                _recsetPropModel.CopyRecSetName_Dist = value;
            }
        }
    }
}
