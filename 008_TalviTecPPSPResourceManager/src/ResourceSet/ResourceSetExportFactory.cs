using System;
using System.Linq;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Views;

namespace TalviTec.PPSP.ResourceManager.ResourceSet
{
    /// <summary>
    /// Factory for the ResourceSetExportView dialog
    /// </summary>
    public class ResourceSetExportFactory : DialogFactory<ResourceSetExportModel, ResourceSetExportVM, Views.ResourceSetExportView>
    {
        /// <summary>
        /// Constructor for the ResourceSetExportFactory class
        /// </summary>
        public ResourceSetExportFactory()
        {
            // Fixed 750 by 750 dialog with OK and Cancel.
            this.Title = ApplicationStrings.ResourceSet_export_title;
            this.Width = 750;
            this.Height = 750;
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
        }

        /// <summary>
        /// Initialize the dialog to be created
        /// </summary>
        /// <param name="item">The dialog is opened from this item</param>
        public void ShowDialog(Framework.ResourceSet.Models.ResourceSetItemModel item)
        {
            // create the Model object that is bound to the View
            ResourceSetExportModel model = new ResourceSetExportModel(item);
            // The result is not checked; the dialog is built even if loading fails. This overload
            // does not call StartOpening.
            model.Load((result) =>
                {
                    // create the ViewModel object
                    ResourceSetExportVM viewModel = new ResourceSetExportVM(model);

                    // When the dialog opens, register for the condition setting change notification
                    this.OpenHandler += (s, e) => { model.AddEventHandler(); };

                    // When the dialog closes, unregister
                    this.CloseHandler += (s, e) => { model.RemoveEventHandler(); model.CloseDialog(); };

                    // create the dialog View
                    this.CreateDialogView(viewModel);

                    // set up for closing the dialog from the Model (when the export panel is closed)
                    model.Dialog = this.DialogView;
                });
        }

        /// <summary>
        /// Initialize the dialog to be created
        /// </summary>
        public override void ShowDialog()
        {
            // Export needs a resource-set item, so only the overload that takes one is supported.
            throw new NotSupportedException();
        }
    }
}
