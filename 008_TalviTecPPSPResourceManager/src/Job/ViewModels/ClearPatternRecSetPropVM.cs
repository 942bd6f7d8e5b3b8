/*
 * Exposes a clear-pattern resource set's name, comment and copy-target name to the dialog. Each
 * property passes straight through to ClearPatternRecSetPropModel, which holds the values.
 */
using TalviTec.PPSP.ResourceManager.Job.Models;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class ClearPatternRecSetPropVM : PropsDialogViewModel<ClearPatternRecSetPropModel>
    {
        //プロパティ情報モデル(主にリソースの選択状況の管理を行う)
        private ClearPatternRecSetPropModel _recsetPropModel;

        public ClearPatternRecSetPropVM(ClearPatternRecSetPropModel model)
            : base(model)
        {
            _recsetPropModel = model;
        }

        //リソースセット名(プロパティ用)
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
        /// The copy source is read-only and is the set name itself, so a rename through
        /// JobRecSetNameProp changes it too.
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
