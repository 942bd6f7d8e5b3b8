/*
 * Opens the user mark selection dialog for one resource set and passes the caller's callback
 * through to the model.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Factory to show user mark selection dialog.
    /// </summary>
    public class UserMarkSelectionFactory : DialogFactory<UserMarkSelectionModel, UserMarkSelectionVM, UserMarkSelectionView>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserMarkSelectionFactory"/> class.
        /// </summary>
        /// <param name="rscSetName">Name of the RSC set.</param>
        /// <param name="execute">The execute method.</param>
        public UserMarkSelectionFactory(string rscSetName, Action<UserMarkItemModel> execute)
        {
            // Both values are stored here and handed to a new UserMarkSelectionModel each time
            // ShowDialog runs. The dialog offers only a Close button and opens at 800 by 600.
            this.RscSetName = rscSetName;
            this.Execute = execute;
            this.Title = ApplicationStrings.Mark_UserMark_Title;
            this.Buttons = (int)DialogViewButtons.Close;
            this.Width = 800;
            this.Height = 600;
        }

        private string RscSetName { get; set; }

        private Action<UserMarkItemModel> Execute { get; set; }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        public override void ShowDialog()
        {
            // Every call builds a fresh model and view model, so no selection state carries over
            // from an earlier showing.
            UserMarkSelectionModel model = new UserMarkSelectionModel(this.RscSetName, this.Execute);
            UserMarkSelectionVM vm = new UserMarkSelectionVM(model);
            CreateDialogView(vm, null, false, null);
        }
    }
}
