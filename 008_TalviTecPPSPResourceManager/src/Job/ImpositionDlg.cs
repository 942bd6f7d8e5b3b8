/*
 * Opens the imposition record-set dialog for an ImpositionManagerModel. When it closes, refresh
 * and focus events go out for the job record set and then for the job imposition list. The dialog
 * parts are created on the first ShowRecSet and kept for reuse, so the same view model and manager
 * model serve every later show. Each show runs between StartOpening and CancelOpening. The events
 * are sent after every close, whether or not the dialog was confirmed.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class ImpositionDlg : DialogFactory<ImpositionManagerModel, ImpositionDlgRecSetVM, ImpositionDlgRecSetView>
    {
        /// <summary>
        /// These sizes are applied once in Init and are not changed on later shows.
        /// </summary>
        private const int DIALOG_HEIGHT = 400;
        private const int DIALOG_WIDTH = 650;
        private DialogView dialogView;
        private ImpositionListItemModel _item;
        private ImpositionManagerModel _impModel;

        private ImpositionDlgRecSetVM vm;
        private ImpositionDlgRecSetView view;

        //Constructor
        public ImpositionDlg(ImpositionListItemModel item, ImpositionManagerModel impModel)
        {
            _item = item;
            _impModel = impModel;
        }

        private void Init()
        {
            // Builds the parts only once. A later call reuses the same view and the view model
            // bound to the manager model given at construction.
            if (null == dialogView)
            {
                vm = new ImpositionDlgRecSetVM(_impModel);
                view = new ImpositionDlgRecSetView();
                dialogView = new DialogView(DialogViewButtons.OK);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;
                // Subscribed only inside the guard, so each close sends the event sequence exactly
                // once.
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        public void ShowRecSet()
        {
            // When StartOpening returns true, the call ends without showing anything.
            if (StartOpening())
                return;
            Init();

            //Translate title of the dialog
            dialogView.Title = ApplicationStrings.jobRes_imposition_recset_title;
            dialogView.Show();
            // Runs straight after Show, so the opening begun by StartOpening is ended on this path
            // as well.
            CancelOpening();
        }

        private void addDialog_Closed(object sender, EventArgs e)
        {
            // If a dispatch throws, the events after it are skipped and only the stack trace is
            // logged; the exception does not leave the handler.
            try
            {
                var resp = new ServerEventArgs(true);
                resp.ArgsAdd("result", dialogView.DialogResult == true);
                resp.ArgsAdd("modified", true);

                var modifyEvent = new ServerEvent()
                {
                    type = "JobRecSetRefresh"
                };
                // The order is fixed: record-set refresh, record-set focus, then imposition-list
                // refresh and imposition-list focus.
                ServiceLocator.Event.DispatchEvent(modifyEvent);

                var focusEvent = new ServerEvent()
                {
                    type = "JobRecSetFocus"
                };
                ServiceLocator.Event.DispatchEvent(focusEvent);

                modifyEvent = new ServerEvent()
                {
                    type = "JobImpositionListRefresh"
                };
                ServiceLocator.Event.DispatchEvent(modifyEvent);

                focusEvent = new ServerEvent()
                {
                    type = "JobImpositionListFocus"
                };
                ServiceLocator.Event.DispatchEvent(focusEvent);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
