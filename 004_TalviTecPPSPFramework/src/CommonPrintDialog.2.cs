/*
 * Sets up a print dialog with OK and Cancel buttons and a title that falls back to a resource
 * string when none is given. ShowDialog with a callback first asks StartOpening whether to stop,
 * then builds a CommonPrintModel from the flags and custom control stored by the constructor and
 * loads it asynchronously. Only a successful load creates the view model and the dialog view. A
 * failed load shows an error message and calls CancelOpening instead.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.Framework
{
    public class CommonPrintDialog : DialogFactory<CommonPrintModel, CommonPrintVM, CommonPrintView>
    {
        public CommonPrintDialog(string title, bool isIOTShow = true, bool isSaveShow = true, UserControl control = null)
        {
            // Only null falls back to the resource title, so an empty string is kept as an empty
            // title.
            if (title != null)
            {
                this.Title = title;
            }
            else
            {
                this.Title = Foundation.Resources.Messages.ApplicationStrings.print_title;
            }

            this.Buttons = DialogButtonFlags.OK | DialogButtonFlags.Cancel;

            this._isIOTShow = isIOTShow;
            this._isSaveShow = isSaveShow;

            this._customControl = control;
        }

        private UserControl _customControl;
        private bool _isIOTShow = true;
        private bool _isSaveShow = true;

        public override void ShowDialog(Action<string, object> callerback)
        {
            // select only supported IOT.
            if (this.StartOpening())
                return;

            // The dialog passes itself plus the flags and control captured at construction, so
            // these must be set through the constructor before ShowDialog runs.
            CommonPrintModel model = new CommonPrintModel(this, this._isIOTShow, this._isSaveShow, this._customControl);
            model.Load(result =>
            {
                if (result)
                {
                    CommonPrintVM vm = new CommonPrintVM(model);
                    // CloseHandler is set to the view model's WindowClose before CreateDialogView,
                    // so the handler is in place by the time the view exists.
                    this.CloseHandler = vm.WindowClose;

                    this.CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "print_start_fail");
                    // On a failed load no view model or view is created, and CancelOpening runs in
                    // place of CreateDialogView.
                    this.CancelOpening();
                }
            });
        }


        public override void ShowDialog()
        {
            // select only supported IOT.
            if (StartOpening())
                return;
            this.CancelOpening();
        }
    }
}
