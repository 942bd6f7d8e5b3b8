/*
 * Opens the confirmation dialog for creating an output profile. ShowDialog builds an
 * OutputCreationConfirmationModel from the OutputCreationModel given to the constructor and loads
 * it asynchronously. It creates the view model and view only when loading succeeds, and otherwise
 * cancels the opening. The constructor fixes the dialog's width, buttons, button label and title
 * before any dialog is shown.
 */
using System;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// OutputCreationConfirmationFactory
    /// </summary>
    public class OutputCreationConfirmationFactory
        : DialogFactory<OutputCreationConfirmationModel, OutputCreationConfirmationVM, OutputCreationConfirmationView>
    {
        private OutputCreationModel _outputCreationModel;
        
        /// <summary>
        /// Dialogの幅
        /// </summary>
        private int WIDTH = 535;

        /// <summary>
        /// 初期化OutputCreationConfirmationFactoryクラスのインスタンス。
        /// </summary>
        public OutputCreationConfirmationFactory(OutputCreationModel outputCreationModel)
        {
            _outputCreationModel = outputCreationModel;
            this.Width = WIDTH;
            this.Buttons = 9;
            this.CustomizedButtonLabels(1, "deviceLink_ConfirmNewProps_Run_btn");
            this.Title = ApplicationStrings.deviceLink_ConfirmNewProps_title;
        }

        /// <summary>
        /// Dialogを開く。
        /// </summary>
        /// <param name="callerback">Dialogが閉じる後に、呼び出しのcallback関数。</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // A true result from StartOpening ends the call at once, before any model is built.
            if (this.StartOpening())
            {
                return;
            }
            OutputCreationConfirmationModel model =
                new OutputCreationConfirmationModel(_outputCreationModel, this);
            model.Load((result) =>
            {
                if (result)
                {
                    OutputCreationConfirmationVM viewModel =
                        new OutputCreationConfirmationVM(model);
                    this.CreateDialogView(viewModel, callerback);
                    // Set only after CreateDialogView has run, on the DialogView that follows that
                    // call.
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    // result is always false in this branch, so the log line shows False.
                    // CancelOpening is the failure counterpart of the StartOpening call above.
                    Logger.Error("OutputCreationConfirmationModel load failed by Other from {0}", result);
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// Runs StartOpening and then stops; no model, view model or view is created on this path.
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }
    }
}
