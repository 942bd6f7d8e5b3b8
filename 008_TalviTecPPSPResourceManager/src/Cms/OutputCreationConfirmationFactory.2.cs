using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Dialog factory for output profile creation Confirmation dialog.
    /// </summary>
    public class OutputCreationConfirmationFactory : DialogFactory<OutputCreationConfirmationModel, OutputCreationConfirmationVM, OutputCreationConfirmationView>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        /// <param name="outputCreationModel">The model that initiated the confimation dialog.</param>
        public OutputCreationConfirmationFactory(OutputCreationModel outputCreationModel)
        {

            _outputCreationModel = outputCreationModel;
            
            Width = WIDTH;

            Buttons = DialogButton.YES | DialogButton.CANCEL;

            // Customize the YES button label.
            CustomizedButtonLabels(DialogButton.YES, "deviceLink_ConfirmNewProps_Run_btn");

            Title = ApplicationStrings.deviceLink_ConfirmNewProps_title;
            
        }

        #endregion Constructors

        #region Event Handlers

        /// <summary>
        /// Event to be fired when the Confirmation dialog is to be opened.
        /// </summary>
        /// <param name="callerback">The call back to be invoked after confirmation window interactivity.</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // Returns when StartOpening reports true, so the dialog cannot be opened twice.
            if (StartOpening())
            {
                return;
            }

            // The confirmation model is built from the model that asked for confirmation.
            OutputCreationConfirmationModel model = new OutputCreationConfirmationModel(_outputCreationModel,this);

            model.Load((result) =>
            {
                if (result)
                {
                    OutputCreationConfirmationVM vm = new OutputCreationConfirmationVM(model);
                    CreateDialogView(vm, callerback);
                    
                    // No close button, so the dialog ends only through YES or CANCEL and the
                    // callback always gets one of these answers.
                    DialogView.HasCloseButton = false;
                }
                else
                {
                    // A failed load is only logged, without a message to the user, and the modal
                    // flag is restored so the dialog can be opened again.
                    Logger.Error("OutputCreationConfirmationModel load failed by Other from {0}", result);

                    // Restore modal flag.
                    CancelOpening();
                }
            });
        }

        #endregion Event Handlers

        #region private Member

        private OutputCreationModel _outputCreationModel;
        /// <summary>
        /// Fixed dialog width in pixels; only the width is set, so the height stays at the base
        /// class default.
        /// </summary>
        private int WIDTH = 535;
        #endregion privete Member

    }
}
