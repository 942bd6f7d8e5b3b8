using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ユーザーTRCのコピー属性編集VM
    /// </summary>
    public class UserTrcCopyVM : PropsDialogViewModel<UserTrcCopyModel>
    {
        /// <summary>
        /// ProfileName.
        /// </summary>
        public string Name
        {
            // The Name property maps onto the model's ProfileName.
            get { return base.Model.ProfileName; }
            set { base.Model.ProfileName = value; }
        }

        /// <summary>
        /// Comment.
        /// </summary>
        public string Comment
        {
            get { return base.Model.Comment; }
            set { base.Model.Comment = value; }
        }

        /// <summary>
        /// UserTrcCopyFactory.
        /// </summary>
        public UserTrcCopyFactory Factory
        {
            get { return base.Model.Factory; }
        }

        /// <summary>
        /// Initializes a new instance of the UserTrcCopyVM.
        /// </summary>
        /// <param name="model">UserTrcCopyModel.</param>
        public UserTrcCopyVM(UserTrcCopyModel model)
            : base(model)
        {
        }

        /// <summary>
        /// Cancel.
        /// </summary>
        /// <param name="completed">Callback.</param>
        public override void Cancel(Action<bool> completed)
        {
            // Cancel finishes at once with true, with nothing to confirm and nothing to roll back.
            completed(true);
        }
    }
}
