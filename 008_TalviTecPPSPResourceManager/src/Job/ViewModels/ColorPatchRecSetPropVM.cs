/*
 * View model for a colour-patch resource-set dialog. It passes the name, comment and copy-target
 * properties straight through to its model, through a reference it keeps next to the one given to
 * the base class.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class ColorPatchRecSetPropVM : PropsDialogViewModel<ColorPatchRecSetPropModel>
    {
        private ColorPatchRecSetPropModel _recsetPropModel = null;
        public ColorPatchRecSetPropVM(ColorPatchRecSetPropModel model)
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
        //CopyDialog
        public string CopyRecSetName_Src
        {
            // The copy source is the set name itself and is read-only here, so it always equals
            // JobRecSetNameProp.
            get { return _recsetPropModel.JobRecSetNameProp; }
        }
        public string CopyRecSetName_Dist
        {
            // The getter and setter pass straight through to the model and raise no change
            // notification of their own.
            get { return _recsetPropModel.CopyRecSetName_Dist; }
            set { _recsetPropModel.CopyRecSetName_Dist = value; }
        }

    }
}
