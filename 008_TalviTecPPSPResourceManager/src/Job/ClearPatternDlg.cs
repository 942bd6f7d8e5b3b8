/*
 * Builds and shows the clear-pattern record-set dialog. ShowRecSet calls Init, which creates the
 * view model, the view and an OK/Cancel DialogView on first use and reuses them afterwards. It
 * shows the dialog between StartOpening and CancelOpening. When the dialog closes, four server
 * events are dispatched in turn so that the record-set list and the clear-pattern list both
 * refresh and regain focus. ShowDialog either returns or throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;


namespace TalviTec.PPSP.ResourceManager.Job
{
    public class ClearPatternDlg : DialogFactory<ClearPatternModel, ClearPatternDlgRecSetVM, ClearPatternDlgRecSetView>
    {
        private const int DIALOG_HEIGHT = 400;
        private const int DIALOG_WIDTH = 650;
        /// <summary>
        /// Null until the first Init; after that it is reused, so its view model and Closed handler
        /// are created only once.
        /// </summary>
        private DialogView dialogView = null;


        private ClearPatternItemModel _item;
        private ClearPatternModel _clearModel;
        private ClearPatternDlgRecSetVM vm;
        private ClearPatternDlgRecSetView view;
        public ClearPatternDlg(ClearPatternItemModel item, ClearPatternModel clearModel)
        {
           _item = item;
           _clearModel = clearModel;
        }
        /// <summary>
        /// 固定形式から開くダイアログ
        /// </summary>
        public override void ShowDialog()
        {
            // Returns when StartOpening reports true; otherwise this fixed-form entry point throws
            // NotSupportedException.
            if (StartOpening())
            { return; }
            throw new NotSupportedException();
        }
        /// <summary>
        /// The null check makes repeated calls harmless and keeps the Closed handler from being
        /// subscribed more than once.
        /// </summary>
        void Init()
        {
            if (dialogView == null)
            {
                vm = new ClearPatternDlgRecSetVM(_clearModel);
                view = new ClearPatternDlgRecSetView();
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
            // When StartOpening reports true, the dialog is neither built nor shown.
            if (StartOpening())
            { 
                return; 
            }
            Init();
            ((System.Windows.Window)dialogView).Title = ApplicationStrings.jobRes_clearpattern_recset_title;
            dialogView.Show(false,null);
            // Pairs with the StartOpening call above and runs right after Show returns.
            CancelOpening();
        }

        /// <summary>
        /// Runs for both OK and Cancel, so the lists are refreshed and refocused either way.
        /// </summary>
        void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {

                var se = new ServerEventArgs(true);
                // True only when DialogResult is true; a null or false result gives false.
                se.ArgsAdd("result", dialogView.DialogResult.GetValueOrDefault() && dialogView.DialogResult.HasValue);
                se.ArgsAdd("modified", true);

                ServerEvent Event = new ServerEvent();
                Event.type = "JobRecSetRefresh";
                // Record-set refresh and focus are dispatched before the clear-pattern list
                // refresh and focus.
                ServiceLocator.Event.DispatchEvent(Event);

                ServerEvent Event2 = new ServerEvent();
                Event2.type = "JobRecSetFocus";
                ServiceLocator.Event.DispatchEvent(Event2);

                ServerEvent Event3 = new ServerEvent();
                Event3.type = "JobClearPatternListRefresh";
                ServiceLocator.Event.DispatchEvent(Event3);

                ServerEvent Event4 = new ServerEvent();
                Event4.type = "JobClearPatternListFocus";
                ServiceLocator.Event.DispatchEvent(Event4);
            }
            catch (Exception exception)
            {
                // A failure while dispatching is only logged, so the close itself is never
                // interrupted.
                Logger.Debug(exception.StackTrace);
            }
        }
    }
}
