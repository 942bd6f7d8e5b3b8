/*
 * Builds the resource import dialog, an 800×750 window with Close and OK buttons. ShowDialog loads
 * a fresh model and then builds the view model and view in the load callback, whatever the load
 * result is. Open and close handlers tie the model's file-list events to the dialog's lifetime.
 * The model is also given the created dialog view.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.ResourceSet
{
    /// <summary>
    /// リソースのImport ビューのFactory
    /// </summary>
    /// <typeparam name="ResourceSetImportModel">A model type.</typeparam>
    /// <typeparam name="ResourceSetImportViewModel">A view model type.</typeparam>
    /// <typeparam name="ResourceSetImportView">A view type,</typeparam>
    /// <seealso cref="TalviTec.PPSP.Framework.DialogFactory{TalviTec.PPSP.ResourceManager.ResourceSet.Models.ResourceSetImportModel, TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels.ResourceSetImportVM, TalviTec.PPSP.ResourceManager.ResourceSet.Views.ResourceSetImportView}" />
    public class ResourceSetImportFactory : DialogFactory<ResourceSetImportModel, ResourceSetImportVM, ResourceSetImportView>
    {
        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceSetImportFactory"/> class.
        /// </summary>
        public ResourceSetImportFactory()
        {
            this.Title = ApplicationStrings.ResourceSet_import_title;
            this.Width = 800;
            this.Height = 750;
            // The two button flags are combined with a bitwise OR and stored as an int.
            this.Buttons = (int)(DialogViewButtons.Close | DialogViewButtons.OK);
        }
        #endregion

        #region implementation of DialogFactory

        /// <summary>
        /// Show data as a dialog
        /// </summary>
        public override void ShowDialog()
        {
            ResourceSetImportModel model = new ResourceSetImportModel();
            model.Load(result =>
            {
                ResourceSetImportVM dlgVM = new ResourceSetImportVM(model);

                // The file-list events are attached only when the dialog actually opens.
                this.OpenHandler += (s, e) =>
                {
                    // ファイルリストのイベントを初期化する
                    model.AddEventHandler();
                };

                // Handlers are detached before CloseDialog runs, so no file-list event reaches the
                // model while it is closing.
                this.CloseHandler += (s, e) =>
                {
                    model.RemoveEventHandler();
                    model.CloseDialog();
                };

                this.CreateDialogView(dlgVM);
                // This is assigned after CreateDialogView so that the model receives the view just
                // created.
                model.Dialog = this.DialogView;
            });
        }
        #endregion
    }
}
