/*
 * Shows the watermark resource set list dialog for a WatermarkModel with a close button;
 * the dialog is built once and then reused. ShowRecSet wraps the show between the DialogFactory
 * base's StartOpening and CancelOpening calls. When the dialog closes, four UI events are
 * dispatched so that both the resource set and the watermark list refresh and regain focus.
 */
using System;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class WartermarkDlg : DialogFactory<WatermarkModel, WatermarkDlgRecSetVM, WatermarkDlgRecSetView>
    {
        const int DIALOG_HEIGHT = 400;
        const int DIALOG_WIDTH = 650;

        /// <summary>
        /// Created by Init on first use; every later ShowRecSet reuses it, with its Closed handler
        /// attached only once.
        /// </summary>
        DialogView dialogView;

        /// <summary>
        /// Kept from the constructor; the dialog's view model is built from the WatermarkModel
        /// alone.
        /// </summary>
        WatermarkItemModel _item;
        WatermarkModel _waterModel;

        WatermarkDlgRecSetVM vm;
        WatermarkDlgRecSetView view;

        public WartermarkDlg(WatermarkItemModel item, WatermarkModel warter)
        {
            _item = item;
            _waterModel = warter;
        }

        private void Init()
        {
            if (dialogView == null)
            {
                vm = new WatermarkDlgRecSetVM(_waterModel);
                view = new WatermarkDlgRecSetView();

                dialogView = new DialogView(DialogViewButtons.Close);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }

        }
        public void ShowRecSet()
        {
            // When StartOpening returns true, the method returns at once without building or
            // showing the dialog, and CancelOpening is not reached.
            if (StartOpening() == true)
                return;

            Init();

            dialogView.Title = ApplicationStrings.jobRes_watermark_recset_title;

            dialogView.Show();

            // Runs only on the path that passed StartOpening, after Show has returned.
            CancelOpening();
        }

        /// <summary>
        /// 閉じる
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                //Notify the update even to UI
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd("result", dialogView.DialogResult == true);
                args.ArgsAdd("modified", true);

                // Each refresh is dispatched before its matching focus event: the resource set
                // pair goes first, then the watermark list pair.
                PrintService.ServerEvent eventRefresh = new PrintService.ServerEvent
                {
                    type = "JobRecSetRefresh"
                };
                Services.ServiceLocator.Event.DispatchEvent(eventRefresh);
                PrintService.ServerEvent eventFocus = new PrintService.ServerEvent
                {
                    type = "JobRecSetFocus"
                };
                Services.ServiceLocator.Event.DispatchEvent(eventFocus);

                PrintService.ServerEvent eventListRefresh = new PrintService.ServerEvent
                {
                    type = "JobWaterListRefresh"
                };
                Services.ServiceLocator.Event.DispatchEvent(eventListRefresh);

                PrintService.ServerEvent eventListFocus = new PrintService.ServerEvent
                {
                    type = "JobWaterListFocus"
                };
                Services.ServiceLocator.Event.DispatchEvent(eventListFocus);

            }
            catch (Exception ex)
            {
                // Dispatch failures are logged with their stack trace and not rethrown, so the
                // Closed handler always completes.
                Foundation.Logger.Debug(ex.StackTrace);
            }
        }
    }
}
