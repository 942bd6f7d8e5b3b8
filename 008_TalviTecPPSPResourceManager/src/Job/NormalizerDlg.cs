/*
 * Shows the normalizer record-set dialog, which has only a Close button. The dialog is built on
 * the first ShowRecSet call and reused afterwards. When it closes, the class broadcasts four
 * events so the job record-set list and the normalizer list reload and take focus again. The
 * normalizer model passed in becomes the data source of the dialog's view model.
 */
using System;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class NormalizerDlg
    {

        private const int DIALOG_HEIGHT = 400;
        private const int DIALOG_WIDTH = 650;

        //Dialog
        DialogView dialogView;
        private NormalizerItemModel _item;
        private NormalizerModel _normalModel;

        private NormalizerDlgRecSetVM vm = null;
        private NormalizerDlgRecSetView view = null;

                public NormalizerDlg(NormalizerItemModel item, NormalizerModel normal)
        {

            this._item = item;
            this._normalModel = normal;

        }

        /// <summary>
        /// The null check on dialogView means the view model, view and window are created once per
        /// instance, and the Closed handler is subscribed only once however often ShowRecSet runs.
        /// </summary>
        private void Init()
        {
            if (dialogView == null)
            {
                this.vm = new NormalizerDlgRecSetVM(_normalModel);
                this.view = new NormalizerDlgRecSetView();
                this.dialogView = new DialogView(DialogViewButtons.Close)
                {
                    DialogContent = view,
                    DataContext = vm,
                    Height = DIALOG_HEIGHT,
                    Width = DIALOG_WIDTH
                };

                this.dialogView.Closed += addDialog_Closed;


            }
        }

        
        /// <summary>
        /// Display Recording  setting Dialog
        /// </summary>
        public void ShowRecSet()
        {
            // Init must run before the title is set, because on the first call dialogView is still
            // null.
            Init();
            this.dialogView.Title = ApplicationStrings.jobRes_normalizer_recset_title;
            this.dialogView.Show();
        }

        /// <summary>
        /// Runs on every close, whatever the user chose, and dispatches in this order: record-set
        /// refresh, record-set focus, normalizer list refresh, normalizer list focus.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            ////refersh the datagrid from db
            try
            {
               
                ServerEventArgs param = new ServerEventArgs(true);
                // DialogResult is a nullable bool, so a dialog closed without a result (null) is
                // recorded as false here, just like an explicit false.
                param.ArgsAdd("result", dialogView.DialogResult == true ? true : false);
                param.ArgsAdd("modified", true);

                // refresh job RecSetList datagrid
                var data = new ServerEvent
                {
                    type = "JobRecSetRefresh"
                };

                ServiceLocator.Event.DispatchEvent(data);


                var data3 = new ServerEvent
                {
                    type = "JobRecSetFocus"
                };

                ServiceLocator.Event.DispatchEvent(data3);

                var data1 = new ServerEvent
                {
                    type = "JobNormalizerListRefresh"
                };

                ServiceLocator.Event.DispatchEvent(data1);

              
                var data2 = new ServerEvent
                {
                    type = "JobNormalizerListFocus"
                };

                ServiceLocator.Event.DispatchEvent(data2);


            }
            catch (Exception ex)
            {
                // A failure in any dispatch is only logged, so the later events in the sequence
                // are not sent and the close never throws to the window.
                Logger.Debug(ex.StackTrace);
            }
          
        }
    }
}
