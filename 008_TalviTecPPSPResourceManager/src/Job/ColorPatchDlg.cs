/*
 * Shows the color-patch resource-set dialog, building its view, view model and DialogView by hand
 * on first use and reusing them afterwards. When the dialog closes it dispatches four events in
 * order: refresh and focus for the resource set, then refresh and focus for the resource list.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability.Controls;
using System.Windows;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class ColorPatchDlg : DialogFactory<ColorPatchPropModel, ColorPatchDlgRecSetVM, ColorPatchDlgRecSetView>
    {
        /// <summary>
        /// These sizes apply to the DialogView built in Init, not to the factory's own Height and
        /// Width.
        /// </summary>
        private const int DIALOG_HEIGHT = 400;
        private const int DIALOG_WIDTH = 650;
        private DialogView dialogView;

        private ColorPatchItemModel _item;
        private ColorPatchModel _colorpatchModel;

        ColorPatchDlgRecSetVM vm;
        ColorPatchDlgRecSetView view;

        public ColorPatchDlg(ColorPatchItemModel item, ColorPatchModel colorpatch)
        {
            this._item = item;
            this._colorpatchModel = colorpatch;
        }

        private void Init()
        {
            // The view objects are built once per instance; later calls reuse the same view model,
            // so its state carries over between showings.
            if (dialogView == null)
            {
                vm = new ColorPatchDlgRecSetVM(_colorpatchModel);
                view = new ColorPatchDlgRecSetView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;

                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        public void ShowRecSet()
        {
            // If StartOpening returns true, nothing is shown; otherwise CancelOpening is called
            // once Show returns.
            if (StartOpening())
            {
                return;
            }
            Init();

            dialogView.Title = ApplicationStrings.jobRes_colorpatch_recset_title;
            dialogView.Show(isModeless: false);

            CancelOpening();

        }

        void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {

                ServerEventArgs p = new ServerEventArgs(true);
                p.ArgsAdd<bool>("result", dialogView.DialogResult == true);
                p.ArgsAdd<bool>("modified", true);


                // Each refresh event is dispatched before its matching focus event, first for the
                // resource set and then for the resource list.
                ServerEvent evt = new ServerEvent();
                evt.type = "JobRecSetRefresh";
                ServiceLocator.Event.DispatchEvent(evt);

                ServerEvent evt2 = new ServerEvent();
                evt2.type = "JobRecSetFocus";
                ServiceLocator.Event.DispatchEvent(evt2);

                ServerEvent evt3 = new ServerEvent();
                evt3.type = "JobResourceListRefresh";
                ServiceLocator.Event.DispatchEvent(evt3);

                ServerEvent evt4 = new ServerEvent();
                evt4.type = "JobResourceListFocus";
                ServiceLocator.Event.DispatchEvent(evt4);

                return;
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

    }
}
