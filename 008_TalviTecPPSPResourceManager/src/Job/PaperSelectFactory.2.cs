/*
 * Builds and shows the paper selection dialog with a fixed size, a title and the default buttons.
 */
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Dialogs;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;


namespace TalviTec.PPSP.ResourceManager.Job
{
    public class PaperSelectFactory : DialogFactory<PaperSelectModel, PaperSelectVM, PaperSelectView>
    {
        /// <summary>
        /// Size, title and buttons are set here so that they are in place before ShowDialog builds
        /// the view.
        /// </summary>
        public PaperSelectFactory()
        {
            this.Width = 800;
            this.Height = 600;
            this.Title = ApplicationStrings.Imposition_SelectPaper_title;
            this.Buttons = ButtonType.Default;
        }

        /// <summary>
        /// Creates the paper selection view.
        /// </summary>
        /// <remarks>The view is layered into a window and displayed using the DialogService.</remarks>
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // The model gets this factory, and every call builds a fresh model and view model, so
            // no selection is carried over from an earlier dialog.
            PaperSelectModel model = new PaperSelectModel(this);
            PaperSelectVM viewModel = new PaperSelectVM(model);

            // The callback is handed on unchanged with the new view model.
            CreateDialogView(viewModel, callerback, false);
       }
    }
}
