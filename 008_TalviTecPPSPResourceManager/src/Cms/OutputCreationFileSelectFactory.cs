/*
 * Opens the dialog that selects files for creating an output profile. The constructor fixes the
 * title, size and OK and Cancel buttons. ShowDialog loads the model asynchronously, then creates
 * the view model and view with the caller's callback. If loading fails, it shows an error and
 * cancels opening instead.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Provides the factory pattern to instantiate the output profile creation file selection dialog.
    /// </summary>
    public class OutputCreationFileSelectFactory : DialogFactory<OutputCreationFileSelectModel, OutputCreationFileSelectVM, OutputCreationFileSelectView>
    {
        public OutputCreationFileSelectFactory()
        {
            // A continuous sheet (no spot) device gets the no-spot title and an 880 width instead of 800,
            // and the height is 768 either way.
            Title = Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
                ? ApplicationStrings.outputProfile_creationFileSelect_NoSpot_title
                : ApplicationStrings.outputProfile_creationFileSelect_title;
            if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
            {
                Width = 880;
            }
            else
            {
                Width = 800;
            }
            Height = 768;
            Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            OutputCreationFileSelectModel model = new OutputCreationFileSelectModel(this);
            // Nothing is shown until Load reports; on false, CancelOpening pairs with the
            // StartOpening call above.
            model.Load((bool result) =>
            {
                if (result)
                {
                    OutputCreationFileSelectVM vm = new OutputCreationFileSelectVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    //error message
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }
    }
}
