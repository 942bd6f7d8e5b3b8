/*
 * View model that exposes a FormRecSetPropModel's resource-set name, comment and copy destination
 * name for binding. Every property reads from and writes to the model directly and keeps no state
 * of its own, so edits made through the dialog land in the model right away.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class FormRecSetPropVM : PropsDialogViewModel<FormRecSetPropModel>
    {
        /// <summary>
        /// Same instance that is passed to the base class, kept with its concrete type for the
        /// property pass-throughs.
        /// </summary>
        private FormRecSetPropModel _recsetPropModel;

        public FormRecSetPropVM(FormRecSetPropModel model)
            : base(model)
        {
            _recsetPropModel = model;
        }
        public string JobRecSetNameProp
        {
            get { return _recsetPropModel.JobRecSetNameProp; }
            set { _recsetPropModel.JobRecSetNameProp = value; }
        }

        public string JobRecSetCommentProp
        {
            get { return _recsetPropModel.JobRecSetCommentProp; }
            set { _recsetPropModel.JobRecSetCommentProp = value; }
        }

        /// <summary>
        /// Read-only and returns the same model value as JobRecSetNameProp, so editing the name
        /// through JobRecSetNameProp also changes the copy source shown here.
        /// </summary>
        public string CopyRecSetName_Src
        {
            get { return _recsetPropModel.JobRecSetNameProp; }

        }

        public string CopyRecSetName_Dist
        {
            get { return _recsetPropModel.CopyRecSetName_Dist; }
            set { _recsetPropModel.CopyRecSetName_Dist = value; }
        }
    }
}
