/*
 * Opens the output profile import dialog. The constructor picks the title by whether a pointing
 * device is configured and fixes the size. ShowDialog loads the model asynchronously and builds
 * the view model and view only after a successful load. If StartOpening returns true, nothing is
 * opened.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using System;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class OutputProfImportFactory : DialogFactory<OutputProfImportModel, OutputProfImportVM, Views.OutputProfImportView>
    {
        public OutputProfImportFactory()
        {
            Title = Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet ?
                ApplicationStrings.outputProfImport_NoSpot_tilte : ApplicationStrings.outputProfImport_tilte;
            Width = 800;
            Height = 700;
        }

        public override void ShowDialog(Action<string, object> calleback)
        {
            if (this.StartOpening())
            {
                return;
            }

            var model = new OutputProfImportModel(this);
            // The view model is built inside the callback, so it never sees an unloaded model.
            model.Load((result) =>
            {
                if (result)
                {
                    var viewModel = new OutputProfImportVM(model);
                    this.CreateDialogView(viewModel, calleback);
                }
                else
                {
                    // Prompts an error message when loading model failed.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    // Every path past StartOpening ends in either CreateDialogView or
                    // CancelOpening.
                    CancelOpening();
                }
            });
        }
    }
}
