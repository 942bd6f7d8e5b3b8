/*
 * View model for the paper selection dialog that passes the model's paper list and selected item
 * straight through, so setting SelectedItem writes directly to the model.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class PaperSelectVM : DefaultDialogViewModel<PaperSelectModel>
    {
        #region Field
        private DelegateCommand _reloadCommand;
        #endregion

        #region Constructor
        public PaperSelectVM(PaperSelectModel model)
            : base(model)
        {
        }
        #endregion

        #region Public Property

        public PaperResourceListModel PaperItems
        {
            get { return Model.PaperItems; }
        }

        public PaperResourceItem SelectedItem
        {
            get { return Model.SelectedItem; }
            set { Model.SelectedItem = value; }
        }

        public DelegateCommand ReloadCommand
        {
            // The command is created on first access and reused afterwards; executing it calls the
            // model's Reload.
            get { return _reloadCommand ?? (_reloadCommand = new DelegateCommand(Model.Reload)); }
        }
        #endregion
    }
}
