/*
 * Drives the dialogs for one clear-pattern resource: adding it, editing it, listing the jobs that
 * use it, and confirming its deletion. Each Init method builds a model, view model and view around
 * the item and the shared ClearPatternPropModel, places them in a DialogView and subscribes
 * addDialog_Closed. All three do nothing once dialogView exists, so an instance holds a single
 * dialog and the first Show call decides its content. Deletion goes through a warning message
 * instead of a dialog, and closing any dialog dispatches ClearPatternListRefresh and
 * ClearPatternListFocus events.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Job Resource - ClearPattern プロパティダイアログ編集編集
    /// </summary>
    public class ClearPatternEditProps
    {
        /// <summary>
        /// Dialog高さ
        /// </summary>
        private const int DIALOG_HEIGHT = 250;

        /// <summary>
        /// Dialog幅
        /// </summary>
        private const int DIALOG_WIDTH = 400;

        /// <summary>
        /// Dialog高さ
        /// </summary>
        private const int DIALOG_EDIT_HEIGHT = 500;

        /// <summary>
        /// Dialog幅
        /// </summary>
        private const int DIALOG_EDIT_WIDTH = 500;

        /// <summary>
        /// Dialog高さ
        /// </summary>
        private const int DIALOG_USEDJOB_HEIGHT = 300;

        /// <summary>
        /// Dialog幅
        /// </summary>
        private const int DIALOG_USEDJOB_WIDTH = 500;

        /// <summary>
        /// ダイアログ
        /// </summary>
        private DialogView dialogView;

        /// <summary>
        /// clearpattern item
        /// </summary>
        private ClearPatternItemModel _item;

        /// <summary>
        /// ClearPatternModel
        /// </summary>
        private ClearPatternPropModel _clearModel;

        /// <summary>
        /// clearpattern edit model
        /// </summary>
        private ClearPatternPropEditModel _editModel;

        /// <summary>
        /// clearpattern edit vm 
        /// </summary>
        private ClearPatternPropEditVM _editvm;

        /// <summary>
        /// new view 
        /// </summary>
        private ClearPatternPropAddView _addview;

        /// <summary>
        /// new edit view
        /// </summary>
        private ClearPatternPropEditView _editview;

        /// <summary>
        /// used jobs list model
        /// </summary>
        private ClearPatternPropUsedJobModel modelUsed;

        /// <summary>
        /// usedjobsView Model
        /// </summary>
        private ClearPatternPropUsedJobVM vmUsed;

        /// <summary>
        /// View used jobs
        /// </summary>
        private ClearPatternPropUsedJobView viewUsed;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="item"></param>
        /// <param name="clearModel"></param>
        public ClearPatternEditProps(ClearPatternItemModel item, ClearPatternPropModel clearModel)
        {
            // Nothing is built here; the dialogs are created lazily by the Init methods when a
            // Show method is first called.
            _item = item;
            _clearModel = clearModel;
        }

        /// <summary>
        /// init new
        /// </summary>
        private void Init()
        {
            // The null guard makes repeated ShowNew calls reuse the same dialog and view model,
            // and it keeps Closed from being subscribed more than once.
            if (dialogView == null)
            {
                _editModel = new ClearPatternPropEditModel(_item, _clearModel);
                _editvm = new ClearPatternPropEditVM(_editModel);

                _addview = new ClearPatternPropAddView();
                dialogView = new DialogView(DialogViewButtons.OKCancel | DialogViewButtons.Help);
                dialogView.DialogContent = _addview;
                dialogView.DataContext = _editvm;
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        /// <summary>
        /// init edit
        /// </summary>
        private void InitEdit()
        {
            if (dialogView == null)
            {
                // The add and edit dialogs share ClearPatternPropEditModel and
                // ClearPatternPropEditVM; only the view and the size differ (250 by 400 for
                // adding, 500 by 500 for editing).
                _editModel = new ClearPatternPropEditModel(_item, _clearModel);
                _editvm = new ClearPatternPropEditVM(_editModel);

                _editview = new ClearPatternPropEditView();
                dialogView = new DialogView(DialogViewButtons.OKCancel | DialogViewButtons.Help);
                dialogView.DialogContent = _editview;
                dialogView.DataContext = _editvm;
                dialogView.Height = DIALOG_EDIT_HEIGHT;
                dialogView.Width = DIALOG_EDIT_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        /// <summary>
        /// init used job
        /// </summary>
        /// <param name="array"></param>
        private void InitUsedJob(PropArray array)
        {
            if (dialogView == null)
            {
                // The result array from GetJobUseList is handed straight to the model; this dialog
                // is 300 high and 500 wide.
                modelUsed = new ClearPatternPropUsedJobModel(_item, array);
                vmUsed = new ClearPatternPropUsedJobVM(modelUsed);

                viewUsed = new ClearPatternPropUsedJobView();
                dialogView = new DialogView(DialogViewButtons.OKCancel | DialogViewButtons.Help);
                dialogView.DialogContent = viewUsed;
                dialogView.DataContext = vmUsed;
                dialogView.Height = DIALOG_USEDJOB_HEIGHT;
                dialogView.Width = DIALOG_USEDJOB_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        /// <summary>
        /// Show new clear pattern
        /// </summary>
        public void ShowNew()
        {
            Init();
            dialogView.Title = ApplicationStrings.ClearPattern_New_title;
            // The title is set on every call, so on a reused dialog it follows the last Show
            // method called.
            dialogView.Show(false, null);
        }

        /// <summary>
        /// Show edit pattern
        /// </summary>
        public void ShowEdit()
        {
            InitEdit();
            dialogView.Title = ApplicationStrings.ClearPattern_Edit_title;
            dialogView.Show(false, null);
        }

        /// <summary>
        /// Show Delete
        /// </summary>
        public void ShowDelete()
        {
            // The name is read first so the warning can show it; _clearModel deletes the item only
            // when the user answers OK, and any other answer leaves it in place.
            String resName = _item.JobRecListName;
            AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
            {
                if (e.result == AsyncMessageResult.OK)
                {
                    _clearModel.DeleteClearPatternList(_item);
                }
            }), "jobRes_ResourceList_Delete", resName);
        }

        /// <summary>
        /// Show job list
        /// </summary>
        public void ShowUseJobList()
        {
            int type = (int)JobResourceType.CptRsc;
            // GetJobUseList takes the resource as a property dictionary, which ChangeListItem
            // builds from the item.
            var propDict = _clearModel.ChangeListItem(_item);

            ServiceLocator.Job.GetJobUseList(type, propDict, (result) =>
            {
                int datacount = result.Length;
                // The dialog opens only for a non-empty result. An empty one shows an information
                // message with the resource ID and dispatches the focus event here, since no
                // dialog closes to send it.
                if (datacount > 0)
                {
                    InitUsedJob(result);
                    dialogView.Title = "Job List of Clear Pattern used";
                    dialogView.Show(false, null);
                }
                else
                {
                    //No used Job List of resource ID=[{0}].
                    string message = "jobRes_clear_pattern_jobuse_none";
                    AsyncMessage.ShowInformationMessage(null, message, _item.JobRecListId);
                    ServerEvent ev = new ServerEvent()
                    {
                        type = "ClearPatternListFocus"
                    };
                    ServiceLocator.Event.DispatchEvent(ev);
                }
            });
        }

        /// <summary>
        /// ダイアログがClosedが呼ばれました
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            // Runs for every dialog this class opens, whatever the result, so the list is
            // refreshed and refocused even after Cancel; any exception is logged at debug level
            // and not rethrown.
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd("result", dialogView.DialogResult ?? false);
                args.ArgsAdd("modified", true);

                ServerEvent eventdata = new ServerEvent()
                {
                    type = "ClearPatternListRefresh"
                };
                ServiceLocator.Event.DispatchEvent(eventdata);
                ServerEvent clearpatternfocus = new ServerEvent()
                {
                    type = "ClearPatternListFocus"
                };
                ServiceLocator.Event.DispatchEvent(clearpatternfocus);
            }
            catch (Exception expt)
            {
                Logger.Debug(expt.StackTrace);
            }
        }
    }
}
