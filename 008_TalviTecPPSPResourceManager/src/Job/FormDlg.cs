/*
 * Shows the resource set dialog for fixed-form text. The view, view model and dialog window are
 * built on first use and reused on later calls. ShowRecSet returns early when StartOpening reports
 * true; otherwise it sets the title, shows the window and then calls CancelOpening. When the
 * window closes, four server events are dispatched to refresh and refocus the job resource set and
 * form lists.
 */
using System;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// 定型文のリソースセット編集ダイアログ作成クラス
    /// </summary>
    public class FormDlg : DialogFactory<FormModel, FormDlgRecSetVM, FormDlgRecSetView>
    {
        private const int DIALOG_HEIGHT = 400;
        private const int DIALOG_WIDTH = 650;
        private DialogView dialogView;
        private FormItemModel _item;
        private FormModel _formModel;
        private FormDlgRecSetVM vm;
        private FormDlgRecSetView view;

        public FormDlg(FormItemModel item, FormModel form)
        {
            _item = item;
            _formModel = form;
        }

        private void Init()
        {
            // Built only on the first call, so the Closed handler is attached once rather than
            // once per show.
            if (null == dialogView)
            {
                vm = new FormDlgRecSetVM(_formModel);
                view = new FormDlgRecSetView();
                dialogView = new DialogView(DialogViewButtons.OK);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        public void ShowRecSet()
        {
            if (StartOpening())
                return;
            Init();

            dialogView.Title = ApplicationStrings.jobRes_form_recset_title;
            dialogView.Show();
            // Runs after Show returns, pairing with the StartOpening check above.
            CancelOpening();
        }

        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                // The refresh and focus events for the resource set go out before those for the
                // form list.
                ServiceLocator.Event.DispatchEvent(new ServerEvent() { type = "JobRecSetRefresh" });
                ServiceLocator.Event.DispatchEvent(new ServerEvent() { type = "JobRecSetFocus" });
                ServiceLocator.Event.DispatchEvent(new ServerEvent() { type = "JobFormListRefresh" });
                ServiceLocator.Event.DispatchEvent(new ServerEvent() { type = "JobFormListFocus" });
            }
            catch (Exception ex)
            {
                // Any exception thrown while dispatching is caught and its stack trace logged at
                // debug level, so it does not escape the Closed handler.
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
