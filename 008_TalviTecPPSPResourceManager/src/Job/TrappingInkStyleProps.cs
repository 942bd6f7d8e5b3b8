/*
 * Opens the new and edit dialogs for one ink style of a trapping property model, and confirms its
 * deletion. Init builds the window once per instance and creates the TrappingInkStyleModel that
 * the edit title and the close handler use, so ShowEdit and the Closed handler depend on Init
 * having run. Delete needs no window and works directly from the item's InkListName.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.ResourceManager.Job {
    public class TrappingInkStyleProps {
        //Window
        private const int DIALOG_HEIGHT = 350;
        private const int DIALOG_WIDTH = 400;


        private DialogView dialogView;

        private InkStyleItemModel _item;
        /// <summary>
        /// This is the trapping property model; ink list deletions are sent to it.
        /// </summary>
        private TrappingPropModel _trapModel;
        private TrappingInkStyleModel _inkModel;

        public TrappingInkStyleProps(InkStyleItemModel item, TrappingPropModel trapModel) {
            _item = item;
            _trapModel = trapModel;
        }

        private TrappingPropInkStyleEditVM vm;
        private TrappingPropInkStyleEditView view;

        /// <summary>
        /// Builds only while dialogView is null, so repeated Show calls on one instance reuse the
        /// same ink model, view model and window.
        /// </summary>
        private void Init() {
            if (dialogView == null) {
                _inkModel = new TrappingInkStyleModel(_item, _trapModel);
                vm = new TrappingPropInkStyleEditVM(_inkModel);
                view = new TrappingPropInkStyleEditView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;

                //Dialog Size
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;

                //OK cancel button setting
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        /// <summary>
        /// Unlike TrappingProps, there is no opening guard here; each call shows the same window
        /// again.
        /// </summary>
        public void ShowNew() {
            Init();

            //dialog settings
            dialogView.Title = ApplicationStrings.jobRes_trap_ink_style_new_title;

            //shows dialog
            dialogView.Show();
        }

        /// <summary>
        /// The edit title is formatted with the ink name read from the ink model built in Init, so
        /// Init must run first.
        /// </summary>
        public void ShowEdit() {
            Init();

            //dialog settings
            dialogView.Title = string.Format(ApplicationStrings.jobRes_trap_ink_style_edit_title, _inkModel.SelInkName.InkListName);

            //shows dialog
            dialogView.Show();
        }

        /// <summary>
        /// The item's name is captured before the question is asked. Only an answer of Ok deletes
        /// it from the property model; any other answer leaves the list unchanged.
        /// </summary>
        public void ShowDelete() {
            //Delete
            string selNode = _item.InkListName;

            AsyncMessage.ShowWarningMessage((sender, e) => {
                AsyncMessageResult result = e.result;

                if (result == AsyncMessageResult.OK) {
                    _trapModel.DeleteInkList(selNode);
                }
            }, "jobRes_InkStyleList_Delete", selNode);
        }

        /// <summary>
        /// The ink model is closed before TrapInkListFocus is dispatched. An exception in either
        /// step is caught and only logged, so if Close throws, the focus event is skipped.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e) {
            try {
                ServerEventArgs ctlPaletteCloseArg = new ServerEventArgs(true);
                ctlPaletteCloseArg.ArgsAdd("result", dialogView.DialogResult == true);
                ctlPaletteCloseArg.ArgsAdd("modified", true);

                _inkModel.Close();

                // 2012/10/26 focus select 追加
                ServerEvent svrEventFocusItem = new ServerEvent { type = "TrapInkListFocus" };
                ServiceLocator.Event.DispatchEvent(svrEventFocusItem);
            }
            catch (System.Exception ex) {
                Logger.Debug(ex.StackTrace);
            }
        }


    }
}
