/*
 * Drives the PDF preflight resource set dialogs for one resource set item and its
 * PDFPreflightModel. ShowNew, ShowEdit and ShowCopy write an operation code into the shared model,
 * build the dialog unless it already holds their view, and show it. When the dialog closes, three
 * refresh events are sent so the lists reflect the change. ShowDelete asks for confirmation and
 * deletes only on OK, while ShowSave and ShowLoad open .ppp file dialogs.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// PDFPreflight Resource Set front-end controller
    /// </summary>
    public class PDFPreflightRecSetProps
    {
        private const int DIALOG_EDIT_HEIGHT = 300;
        private const int DIALOG_EDIT_WIDTH = 500;
        private const int DIALOG_COPY_HEIGHT = 300;
        private const int DIALOG_COPY_WIDTH = 500;
        /// <summary>
        /// Built by Init or InitCopy when it is missing or holds the other view; later Show calls
        /// of the same kind on the same instance reuse the dialog and its content.
        /// </summary>
        private DialogView dialogView;
        JobResourceSetItemModel _item;
        PDFPreflightModel _pdfModel;
        private PDFPreflightRecSetPropModel model;
        private PDFPreflightRecSetPropVM vm;
        private PDFPreflightRecSetAddView view;
        private PDFPreflightRecSetPropModel modelCopy;
        private PDFPreflightRecSetPropVM vmCopy;
        private PDFPreflightRecSetCopyView viewCopy;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="item">Resource set model to be used</param>
        /// <param name="pdf_preflight">Handler to PDF Preflight object</param>
        public PDFPreflightRecSetProps(JobResourceSetItemModel item, PDFPreflightModel pdf_preflight)
        {
            _item = item;
            _pdfModel = pdf_preflight;
        }

        /// <summary>
        /// Builds the model, view model and add view, then places the view in a DialogView with OK,
        /// Cancel and Reset buttons, with the view model as DataContext.
        /// </summary>
        private void Init()
        {
            if (dialogView == null || dialogView.DialogContent != view)
            {
                model = new PDFPreflightRecSetPropModel(_item, _pdfModel);
                vm = new PDFPreflightRecSetPropVM(model);
                view = new Views.PDFPreflightRecSetAddView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Reset);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_EDIT_HEIGHT;
                dialogView.Width = DIALOG_EDIT_WIDTH;
                // Subscribed inside the null check, so the handler is attached once and each close
                // dispatches the refresh events a single time.
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        /// <summary>
        /// Same as Init but with the copy view and its own model and view model; it sizes the
        /// dialog with the edit constants.
        /// </summary>
        private void InitCopy()
        {
            if (dialogView == null || dialogView.DialogContent != viewCopy)
            {

                modelCopy = new PDFPreflightRecSetPropModel(_item, _pdfModel);
                vmCopy = new PDFPreflightRecSetPropVM(modelCopy);
                viewCopy = new Views.PDFPreflightRecSetCopyView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Reset);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_EDIT_HEIGHT;
                dialogView.Width = DIALOG_EDIT_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        // Show new PDF Preflight resource set dialog
        public void ShowNew()
        {
            // Code 1 is written to the shared model before Init, so it is already set when the
            // dialog is built and shown; ShowEdit writes 2 and ShowCopy writes 4 the same way.
            _pdfModel.JobRecOperate = 1;
            Init();
            dialogView.Title = "New PDF Preflight Resource Set";
            dialogView.Show();
        }

        // Show Edit PDF Preflight resource set dialog
        public void ShowEdit()
        {
            _pdfModel.JobRecOperate = 2;
            Init();
            dialogView.Title = "Edit PDF Preflight Resource Set";
            dialogView.Show();
        }

        /// <summary>
        /// Delete a PDFPreflight Resource Set
        /// </summary>
        public void ShowDelete()
        {
            string strName = _item.JobRecSetName;
            // The delegate runs when the user answers; only an OK result deletes, and any other
            // answer leaves the resource set in place.
            AsyncMessage.ShowWarningMessage(
                delegate(object sender, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e)
                {
                    AsyncMessageResult result = e.result;
                    if (result == AsyncMessageResult.OK)
                    {
                        _pdfModel.DeleteJobResourceSet(_item);
                    }
                },
                "jobRes_ResourceSet_Delete",
                strName);
        }

        /// <summary>
        /// 指定した Job に対して保存された複数のリソースセットをコピーする
        /// </summary>
        // Show Copy PDF Preflight resource set dialog
        public void ShowCopy()
        {
            _pdfModel.JobRecOperate = 4;
            InitCopy();
            dialogView.Title = "Copy PDF Preflight Resource Set";
            dialogView.Show();
        }

        #region リソースセットの保存／読み込み

        public void ShowSave()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "PDF Preflight Resource Set (.ppp)|*.ppp";
            dlg.DefaultExt = "ppp";

            // ShowDialog returns a nullable bool; GetValueOrDefault turns null into false, so only
            // a confirmed choice opens the file.
            if (dlg.ShowDialog().GetValueOrDefault() == true)
            {
                // The using block disposes the writer, and with it the stream from OpenFile, even
                // if Flush throws.
                using (System.IO.StreamWriter stream = new System.IO.StreamWriter(dlg.OpenFile()))
                {
                    // Close writer
                    stream.Flush();
                    stream.Close();
                }
            }
        }

        public void ShowLoad()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // Lets the user pick several .ppp files at once.
            dlg.Multiselect = true;
            dlg.Filter = "PDF Preflight Resource Files (.ppp)|*.ppp";
            dlg.ShowDialog();
        }
        #endregion

        #region Dialog Handling

        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);
                // ?? binds more loosely than &&, so this reads as DialogResult ?? (false && ...):
                // true gives true, false gives false, null gives false.
                args.ArgsAdd("result", dialogView.DialogResult ?? false &&
                               dialogView.DialogResult == true);
                args.ArgsAdd("modified", true);

                //リソースセットの一覧表を更新
                ServerEvent eventArgs = new ServerEvent()
                {
                    type = "JobRecSetRefresh"
                };
                // The resource set list is refreshed first, then the focus event and then the
                // job's PDF preflight list; all three are sent whether the dialog closed with OK
                // or Cancel.
                ServiceLocator.Event.DispatchEvent(eventArgs);

                //リソースセットのフォーカス設定
                ServerEvent eventArgs1 = new ServerEvent()
                {
                    type = "JobRecSetFocus"
                };
                ServiceLocator.Event.DispatchEvent(eventArgs1);

                //Jobに指定されているリソースセットの一覧を更新
                ServerEvent eventArgs2 = new ServerEvent()
                {
                    type = "JobPDFPreflightListRefresh"
                };
                ServiceLocator.Event.DispatchEvent(eventArgs2);
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, so a failing dispatch does not stop the dialog
                // from closing; events after the failing one are not sent.
                Logger.Debug(ex.StackTrace);
            }
        }
        #endregion
    }
}
