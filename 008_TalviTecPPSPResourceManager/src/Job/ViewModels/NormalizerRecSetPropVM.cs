/*
 * View model for a normalizer set's properties dialog. Every property reads and writes straight
 * through to the NormalizerRecSetPropModel given at construction. That model is also passed to the
 * base dialog view model. Because no state is kept here, a value written through this view model
 * is visible on the model at once.
 */
using System.Security.Permissions;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class NormalizerRecSetPropVM : PropsDialogViewModel<NormalizerRecSetPropModel>
    {
        #region Constructors

        /// <summary>
        /// This is a typed reference to the same model handed to the base, used by all the
        /// pass-through properties below.
        /// </summary>
        private NormalizerRecSetPropModel _recsetPropModel;

        public NormalizerRecSetPropVM(NormalizerRecSetPropModel model)
            : base(model)
        {
            _recsetPropModel = model;
        }

        #endregion

        #region public properties

        public string JobRecSetNameProp
        {
            get
            {
                return _recsetPropModel.JobRecSetNameProp;
            }
            set
            {
                _recsetPropModel.JobRecSetNameProp = value;
            }
        }
       
        public string JobRecSetCommentProp
        {
            get
            {
                return _recsetPropModel.JobRecSetCommentProp;
            }
            set
            {
                _recsetPropModel.JobRecSetCommentProp = value;
            }
        }

        // 名前を付けて保存ダイアログではなく新規追加から複製（新規追加含む）が出来ないため、
        // 名前を付けて保存の名称が必要になる
        // そのため新規追加ダイアログ繋がりから使用しているプロパティ
        public string CopyRecSetName_Src
        {
            // The copy source is whatever set name the model holds at the moment of reading, so an
            // edit to JobRecSetNameProp changes it too. This property cannot be set.
            get
            {
                return _recsetPropModel.JobRecSetNameProp;
            }
        }

        /// <summary>
        /// The copy's destination name is stored on the model separately from the set name, so
        /// editing it leaves the source name untouched.
        /// </summary>
        public string CopyRecSetName_Dist
        {
            get
            {
                return _recsetPropModel.CopyRecSetName_Dist;
            }
            set
            {
                _recsetPropModel.CopyRecSetName_Dist = value;
            }
        }

        #endregion
    }
}
