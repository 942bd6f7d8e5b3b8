/*
 * Opens an OK/Cancel dialog for editing a pagination resource set. When the dialog closes, the
 * code tells the rest of the application to refresh and refocus the job record-set and page lists.
 * The dialog, its view model and its view are built on the first ShowRecSet call and kept in
 * fields, so later calls reuse the same objects and the same PaginationModel. StartOpening and
 * CancelOpening bracket each show. Closing by either button always dispatches the refresh events.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class PaginationDlg : DialogFactory<PaginationModel, PaginationDlgRecSetVM, PaginationDlgRecSetView>
    {
        /// <summary>
        /// Initial height of dialog
        /// </summary>
        private const int DIALOG_HEIGHT = 400;

        /// <summary>
        /// Initial width of dialog
        /// </summary>
        private const int DIALOG_WIDTH = 650;

        //------------------------------------------------------
        //Copy response screen
        //------------------------------------------------------
        /// <summary>
        /// Copy dialog View
        /// </summary>
        private DialogView dialogView = null;

        /// <summary>
        /// Copy Target Item
        /// </summary>
        private PaginationItemModel _item = null;

        /// <summary>
        /// Copy bypass free paper share model
        /// </summary>
        private PaginationModel _pageModel = null;

        /// <summary>
        /// Response Copy dialog ViewModel
        /// </summary>
        private PaginationDlgRecSetVM vm = null;

        /// <summary>
        /// Response Copy dialog View
        /// </summary>
        private PaginationDlgRecSetView view = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public PaginationDlg(PaginationItemModel item, PaginationModel page)
        {
            //The item to be copied and property
            _item = item;
            // The dialog's view model is built on this page model, so edits made in the dialog act
            // on this same instance.
            _pageModel = page;
        }

        /// <summary>
        /// Preparation of display
        /// </summary>
        private void Init()
        {
            // Everything is built only once. Because the Closed handler is attached inside this
            // block, it is subscribed only once however often the dialog is shown.
            if (dialogView == null)
            {
                //MVVM Instantiation of the Pattern
                vm = new PaginationDlgRecSetVM(_pageModel);
                view = new PaginationDlgRecSetView();
                dialogView = new DialogView(DialogViewButtons.OKCancel
                          );
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;

                // #172980
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;

                //The emergence of dialog at the time of closing reflection page model
                dialogView.Closed += new EventHandler(addDialog_Closed);

            }
        }

        /// <summary>
        /// Response dialog (separate Folder)
        /// </summary>
        public void ShowRecSet()
        {
            // When StartOpening reports true, the method returns at once, and nothing is shown and
            // CancelOpening is not called.
            if (StartOpening())
            {
                return;
            }

            //Preparation of the screen display
            Init();
            dialogView.Title = ApplicationStrings.jobRes_pagination_recset_title;
            // The title is set again on every show. CancelOpening runs straight after Show
            // returns.
            dialogView.Show(false, null);
            CancelOpening();
        }

        /// <summary>
        /// Actions to be performed when copying a dialog is closed
        /// </summary>
        private void addDialog_Closed(object sender, System.EventArgs e)
        {
            try
            {
                TalviTec.PPSP.Services.ServerEventArgs native = new TalviTec.PPSP.Services.ServerEventArgs(true);
                // DialogResult is a nullable bool, and only an explicit true counts here, so
                // closing without a result records false.
                native.ArgsAdd("result", (dialogView.DialogResult == true));
                native.ArgsAdd("modified", true);

                // update job recordset
                TalviTec.PPSP.PrintService.ServerEvent evtRecSetRefresh = new TalviTec.PPSP.PrintService.ServerEvent
                {
                    type = "JobRecSetRefresh"
                };
                // The four events go out in a fixed order: record-set refresh, record-set focus,
                // page-list refresh, then page-list focus. They are sent whether the dialog closed
                // with OK or with Cancel.
                TalviTec.PPSP.Services.ServiceLocator.Event.DispatchEvent(evtRecSetRefresh);

                TalviTec.PPSP.PrintService.ServerEvent evtRecSetFocus = new TalviTec.PPSP.PrintService.ServerEvent()
                {
                    type = "JobRecSetFocus",

                };
                TalviTec.PPSP.Services.ServiceLocator.Event.DispatchEvent(evtRecSetFocus);

                // update job page
                TalviTec.PPSP.PrintService.ServerEvent evtPageListRefresh = new TalviTec.PPSP.PrintService.ServerEvent
                {
                    type = "JobPageListRefresh"
                };
                TalviTec.PPSP.Services.ServiceLocator.Event.DispatchEvent(evtPageListRefresh);

                TalviTec.PPSP.PrintService.ServerEvent evtPageListFocus = new TalviTec.PPSP.PrintService.ServerEvent()
                {
                    type = "JobPageListFocus",
                };
                TalviTec.PPSP.Services.ServiceLocator.Event.DispatchEvent(evtPageListFocus);
            }
            catch (Exception ex)
            {
                // An exception from building or dispatching the events is logged at debug level
                // with only its stack trace and is not rethrown. Events after the one that failed
                // are not sent.
                TalviTec.PPSP.Foundation.Logger.Debug(ex.StackTrace);
            }
        }
    }

}
