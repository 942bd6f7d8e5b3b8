/*
 * Opens the PDF preflight resource set dialog and tells the rest of the application to refresh
 * once it closes. ShowRecSet calls Init, which builds the view, its view model from the preflight
 * model and the OK/Cancel dialog only on first use. It then shows the dialog with a fixed title.
 * When the dialog closes, four server events are dispatched in order: resource set refresh and
 * focus, then PDF preflight list refresh and focus.
 */
using System;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class PDFPreflightDlg
    {
        private const int DIALOG_HEIGHT = 400;
        private const int DIALOG_WIDTH = 650;

        private DialogView dialogView;

        private PDFPreflightItemModel _item;
        private PDFPreflightModel _pdfModel;
        
        PDFPreflightDlgRecSetVM vm;
        PDFPreflightDlgRecSetView view;

        public PDFPreflightDlg(PDFPreflightItemModel item, PDFPreflightModel pdf_preflight)
        {
            _item = item;
            _pdfModel = pdf_preflight;
        }

        private void Init()
        {
            // Building only once means repeated calls reuse the same view and view model, and the
            // Closed handler is attached once, so it runs a single time per close.
            if (dialogView == null)
            {
                vm = new PDFPreflightDlgRecSetVM(_pdfModel);
                view = new PDFPreflightDlgRecSetView();

                dialogView = new DialogView(DialogViewButtons.OKCancel);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        public void ShowRecSet()
        {
            Init();

            dialogView.Title = "PDF Preflight Resource Set";
            dialogView.Show(false, null);
        }

        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var args = new ServerEventArgs(true);
                args.ArgsAdd("result", dialogView.DialogResult == true);
                args.ArgsAdd("modified", true);

                // The events are dispatched whether the dialog ended with OK or Cancel. An
                // exception stops the remaining dispatches, and only its stack trace is logged.
                var sevent = new PrintService.ServerEvent() { type = "JobRecSetRefresh" };
                ServiceLocator.Event.DispatchEvent(sevent);

                var reSetFocusEvent = new PrintService.ServerEvent() { type = "JobRecSetFocus" };
                ServiceLocator.Event.DispatchEvent(reSetFocusEvent);

                var pdfPreflightRefleshEvent = new PrintService.ServerEvent() { type = "JobPDFPreflightListRefresh" };
                ServiceLocator.Event.DispatchEvent(pdfPreflightRefleshEvent);

                var pdfPreflightFocusEvent = new PrintService.ServerEvent() { type = "JobPDFPreflightListFocus" };
                ServiceLocator.Event.DispatchEvent(pdfPreflightFocusEvent);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
