/*
 * Opens dialogs for creating, editing and copying normalizer resources, and handles deletion, file
 * choice and refresh for the list held in the given NormalizerModel. One DialogView is built
 * lazily and kept for the life of the instance. Whichever of Init or InitCopy runs first therefore
 * fixes its content, size and model. When the dialog closes, refresh and focus events are
 * dispatched so the normalizer list updates.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class NormalizerProps
    {
        /// <summary>
        /// Size for the new and edit dialog; the copy dialog uses the smaller pair below.
        /// </summary>
        private const int DIALOG_HEIGHT = 700;
        private const int DIALOG_WIDTH = 600;

        private const int DIALOG_COPY_HEIGHT = 400;
        private const int DIALOG_COPY_WIDTH = 500;

        /// <summary>
        /// Shared by the property and copy dialogs, and built only once by Init or InitCopy.
        /// </summary>
        private DialogView dialogView = null;
        private NormalizerItemModel _item;
        private NormalizerModel _normalModel;
        #region 新規・編集
        private NormalizerPropModel model = null;
        private NormalizerPropVM vm = null;
        private NormalizerPropView view = null;
        #endregion

        #region コピー画面
        private NormalizerCopyModel modelCopy = null;
        private NormalizerCopyVM vmCopy = null;
        private NormalizerCopyView viewCopy = null;
        #endregion

        public NormalizerProps(NormalizerItemModel item, NormalizerModel normal)
        {
            _item = item;
            _normalModel = normal;
        }

        /// <summary>
        /// Builds the property model, view model and view for new or edit, and hosts them in an
        /// Apply/Cancel dialog. Does nothing if a dialog already exists, even a copy dialog.
        /// </summary>
        private void Init()
        {
            if (dialogView == null)
            {
                model = new NormalizerPropModel(_item, _normalModel);
                vm = new NormalizerPropVM(model);
                view = new NormalizerPropView();

                dialogView = new DialogView(DialogViewButtons.Apply | DialogViewButtons.Cancel);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;
                // Subscribed only when the dialog is built, so the close handler is attached once
                // per instance.
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        /// <summary>
        /// Same as Init but for the copy screen, with its own model, view model and smaller size.
        /// </summary>
        private void InitCopy()
        {
            if (dialogView == null)
            {
                modelCopy = new NormalizerCopyModel(_item, _normalModel);
                vmCopy = new NormalizerCopyVM(modelCopy);
                viewCopy = new NormalizerCopyView();

                dialogView = new DialogView(DialogViewButtons.Apply | DialogViewButtons.Cancel);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        /// <summary>
        /// ShowNew and ShowEdit share one dialog and differ only in title. The model works on the
        /// item given to the constructor.
        /// </summary>
        public void ShowNew()
        {
            Init();

            dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.Normalizer_Resource_New_title;
            dialogView.Show(false, null);
        }

        public void ShowEdit()
        {
            Init();

            dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.Normalizer_Resource_Edit_title;
            dialogView.Show(false, null);
        }

        public void ShowDelete()
        {
            // Nothing happens when no item is selected.
            int count = _normalModel.JobRscListSelectedItems.Count;

            if (count > 0)
            {
                // Names are collected before the prompt, so deletion uses the selection as it
                // stood when the prompt opened.
                List<string> names = new List<string>();
                foreach (NormalizerItemModel item in _normalModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                } 
                AsyncMessage.ShowWarningMessageForMultiSelection((object sender, AsyncMessageNotifyEventArgs e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // Deletes only after the user confirms with Yes, passing all names to the
                        // list model in one call.
                        _normalModel.DeleteJobResourceList(names);
                    }
                },
                    "jobRes_ResourceList_Delete", 
                    "jobRes_ResourceList_Multi_Main", 
                    names, 
                    count);
            }
        }

        public void ShowCopy()
        {
            InitCopy();

            dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.Normalizer_Resource_Copy_title;
            dialogView.Show(false, null);
        }

        public void ShowSave()
        {
            //FileIO
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Filter = "Normalizer Resource Files (.nrt)|*.nrt";
            dialog.DefaultExt = "nrt";
            // ShowDialog returns a nullable bool, so only an explicit true goes on to open the
            // chosen file.
            if (dialog.ShowDialog() == true)
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(dialog.OpenFile()))
                {
                    sw.Flush();
                    sw.Close();
                }
                dialog = null;
            }
        }

        public void ShowLoad()
        {
            //FileIO
            OpenFileDialog dialog = new OpenFileDialog();
            
            // More than one .nrt file may be picked.
            dialog.Multiselect = true;
            dialog.Filter = "Normalizer Resource Files (.nrt)|*.nrt";
            if (dialog.ShowDialog() == true)
            {
                dialog = null;
            }
        }

        /// <summary>
        /// Asks the normalizer model to reload its resource list.
        /// </summary>
        public void ReDisplay()
        {
            _normalModel.JobResourceListRefresh();
        }

        /// <summary>
        /// Runs on every close of the shared dialog and requests a refresh, then a focus move, of
        /// the normalizer list. Any exception is logged at debug level and not rethrown.
        /// </summary>
        void addDialog_Closed(object sender, EventArgs e)
        {
          
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd("result", dialogView.DialogResult == true);
                args.ArgsAdd("modified", true);

                //更新依頼
                PrintService.ServerEvent serverEvent = new PrintService.ServerEvent();
                serverEvent.type = "JobNormalizerListRefresh";
                ServiceLocator.Event.DispatchEvent(serverEvent);

                //フォーカス移動
                PrintService.ServerEvent serverEvent2 = new PrintService.ServerEvent();
                serverEvent2.type = "JobNormalizerListFocus";
                ServiceLocator.Event.DispatchEvent(serverEvent2);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
