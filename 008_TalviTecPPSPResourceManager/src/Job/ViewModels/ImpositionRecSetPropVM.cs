/*
 * Exposes the record-set name, comment and copy-target name to the properties dialog. Every get
 * and set goes straight to the model the constructor received. The view model keeps no values of
 * its own, so edits reach the model at once. The copy-source name is read-only and mirrors the
 * record-set name.
 */
using System;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class ImpositionRecSetPropVM : PropsDialogViewModel<ImpositionRecSetPropModel>
    {
        /// <summary>
        /// This is the same instance passed to the base constructor. It is kept typed so the
        /// properties below can reach the record-set fields.
        /// </summary>
        private ImpositionRecSetPropModel _recsetPropModel;

        public ImpositionRecSetPropVM(ImpositionRecSetPropModel model)
            : base(model)
        {
            _recsetPropModel = model;
        }

        /// <summary>
        /// 記録紙名称
        /// </summary>
        public String JobRecSetNameProp
        {
            get { return _recsetPropModel.JobRecSetNameProp; }
            set { _recsetPropModel.JobRecSetNameProp = value; }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public String JobRecSetCommentProp
        {
            get { return _recsetPropModel.JobRecSetCommentProp; }
            set { _recsetPropModel.JobRecSetCommentProp = value; }
        }

        /// <summary>
        /// コピー元記録紙名称
        /// </summary>
        public String CopyRecSetName_Src
        {
            // Reads JobRecSetNameProp, so the shown source name always matches the current
            // record-set name and follows edits made through that property.
            get { return _recsetPropModel.JobRecSetNameProp; }
        }

        /// <summary>
        /// コピー先記録紙名称
        /// </summary>
        public String CopyRecSetName_Dist
        {
            get { return _recsetPropModel.CopyRecSetName_Dist; }
            set { _recsetPropModel.CopyRecSetName_Dist = value; }
        }

    }
}
