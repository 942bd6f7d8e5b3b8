using System;
using System.Linq;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// show Output profile adjustment dialog IA03-A of CMS
    /// </summary>
    public class OutputCreationFactory : DialogFactory<OutputCreationModel, OutputCreationVM, OutputCreationView>
    {
        /// <summary>
        /// Width used for other devices; a continuous sheet (no spot) device takes 700 instead.
        /// </summary>
        private int WIDTH;

        /// <summary>
        /// Where from select.
        /// </summary>
        private WHERE_FROM_ENUM _whereFrom;

        public WHERE_FROM_ENUM WhereFrom
        {
            get { return _whereFrom; }
            set { _whereFrom = value; }
        }

        /// <summary>
        /// Constructer.
        /// </summary>
        public OutputCreationFactory()
        {
            WIDTH = 660;
            _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;

            // A continuous sheet (no spot) device gets a different title, chosen by the same
            // check as the width below.
            Title = Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet
                ? ApplicationStrings.outputProfile_creation_NoSpot_title
                : ApplicationStrings.outputProfile_creation_title;

            if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
            {
                Width = 700;
            }
            else
            {
                Width = WIDTH;
            }
            this.Buttons = 9;
        }


        /// <summary>Shows the dialog.</summary>
        /// <param name="callerback">callerback</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }
            OutputCreationModel model = new OutputCreationModel(this);
            
            model.WhereFrom = WhereFrom;

            model.Load((bool result) =>
            {
                if (result)
                {
                    OutputCreationVM viewModel = new OutputCreationVM(model);
                    CreateDialogView(viewModel, callerback, false);
                    // The OK button starts disabled after the view is created; it must follow
                    // CreateDialogView because the call does nothing while no view exists.
                    SetOKButtonStatus(false);
                }
                else
                {
                    // Result is always false here, so the logged value adds nothing beyond the
                    // failure itself.
                    Logger.Error("OutputCreationModel load failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }

        /// <summary>Shows the dialog.</summary>
        /// <exception cref="System.NotImplementedException">CreateCallback</exception>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Button index 1 is treated as the OK button of this dialog.
        /// </summary>
        public void SetOKButtonStatus(bool isEnable)
        {
            if (_dialogView != null)
            {
                _dialogView.EnableButton(1, isEnable);
            }

        }
    }
}
