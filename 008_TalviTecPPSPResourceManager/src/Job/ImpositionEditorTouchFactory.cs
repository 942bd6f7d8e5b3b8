using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using System.Windows;
using static TalviTec.PPSP.Foundation.SystemState;
using TalviTec.PPSP.PrintService;
using Telerik.Windows.Controls;
namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Create the ImpositionEditor dialog factory
    /// </summary>
    public class ImpositionEditorTouchFactory : DialogFactory<ImpositionEditorModel, ImpositionEditorViewModel, ImpositionEditorTouchView>
    {
        /// <summary>
        /// The dialog is opened at a fixed 1024 by 768 size.
        /// </summary>
        private const int DIALOG_HEIGHT = 768;
        private const int DIALOG_WIDTH = 1024;

        /// <summary>
        /// The constructor always overwrites this with its recSet argument, so the initializer
        /// value never reaches the model.
        /// </summary>
        private string _strRecSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        private readonly ImpositionManagerModel _mgrModel;
        private readonly string _listName = string.Empty;
        private readonly string _comment = string.Empty;

        public DelegateCommand<ImpositionEditorViewModel> FirstExtraCommand;
        public String FirstExtraTitle = "";

        public bool IsReadOnlyEditName = false;
        public bool IsReadOnlyEditComment = false;

        /// <summary>
        /// Callers are expected to set FirstExtraCommand, FirstExtraTitle and the read-only flags
        /// before opening the dialog, because ShowDialog copies them into the view model when
        /// loading finishes.
        /// </summary>
        public ImpositionEditorTouchFactory(ImpositionManagerModel mgrModel, string recSet="SYSTEM_DEFAULT", string listName="", string comment="")
        {
            _mgrModel = mgrModel;
            _strRecSetName = recSet;
            _listName = listName;
            _comment = comment;
            Height = DIALOG_HEIGHT;
            Width = DIALOG_WIDTH;
            Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
        }

        /// <summary>
        /// Display imposition editor dialog
        /// </summary>
        public override void ShowDialog()
        {
            // Skip the rest when StartOpening reports true, so a second request does not load the
            // model or attach handlers again.
            if (base.StartOpening())
            {
                return;
            }

            var model = new ImpositionEditorModel(_mgrModel, this._listName, this._comment);
            model.ResourceSet = _strRecSetName;

            // These handlers are attached before Load so they are already in place when the dialog
            // view is created in the load callback.
            this.CloseHandler += (s, e) =>
            {
                model.ExitImposer();
            };

            this.OpenHandler += (s, e) =>
            {
                model.CreateSettingList();
            };

            // The view is built only inside this callback, after loading reports success; on
            // failure the opening is cancelled and no view exists.
            model.Load(delegate(bool res)
            {
                if (!res)
                {
                    // Each listed ResourceResult picks its own warning text; any other code falls
                    // back to the general edit error. Every branch passes the list name, and one
                    // also passes the resource set.
                    switch (model.ResourceResult)
                    {
                        case -29:
                            AsyncMessage.ShowWarningMessage((s, e) => { }, (int)ASyncMessageButtons.OK, "jobRes_ResourceList_RscUsing_Edit_Error", new object[] { _listName });
                            break;
                        case -15:
                            AsyncMessage.ShowWarningMessage((s, e) => { }, (int)ASyncMessageButtons.OK, "jobRes_ResourceList_Recset_NotExist_Edit_Error", new object[] { model.ResourceSet, _listName });
                            break;
                        case -17:
                            AsyncMessage.ShowWarningMessage((s, e) => { }, (int)ASyncMessageButtons.OK, "jobRes_ResourceList_Edit_Error", new object[] { _listName });
                            break;
                        case -19:
                            AsyncMessage.ShowWarningMessage((s, e) => { }, (int)ASyncMessageButtons.OK, "jobRes_ResourceList_Modify_NG_Edit_Error", new object[] { _listName });
                            break;
                        default:
                            AsyncMessage.ShowWarningMessage((s, e) => { }, (int)ASyncMessageButtons.OK, "jobRes_ResourceList_Edit_Error", new object[] { _listName });
                            break;
                    }
                    // Cancel after showing the warning so the opening started above does not stay
                    // pending.
                    this.CancelOpening();
                    return;
                }

                var viewModel = new ImpositionEditorViewModel(model, true);
                viewModel.IsReadOnlyEditName = this.IsReadOnlyEditName;
                viewModel.IsReadOnlyEditComment = this.IsReadOnlyEditComment;
                if (this.FirstExtraCommand != null)
                {
                    // The wrapper reads the view model from the dialog's DataContext when the
                    // button is pressed, not when the wrapper is created.
                    viewModel.setFirstExtraButton(this.FirstExtraTitle, new DelegateCommand(() =>
                    {
                        FirstExtraCommand.Execute((ImpositionEditorViewModel)this.DialogView.DataContext);
                    }));
                }

                // Only EDIT mode passes the "ImpositionEditorView" name; other modes create the
                // view without a name.
                if (_mgrModel.JobRecOperate == (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.EDIT)
                {
                    this.CreateDialogView(viewModel, "ImpositionEditorView", null);
                }
                else
                {
                    this.CreateDialogView(viewModel);
                }
                // Attached after the view exists so the list refresh runs when this dialog closes.
                this.DialogView.Closed += addDialog_Closed;
            });
        }

        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var serverEventArgs = new ServerEventArgs(true);
                serverEventArgs.ArgsAdd("result", this.DialogView.DialogResult ?? false);
                serverEventArgs.ArgsAdd("modified", true);
                // The list is refreshed with a null argument whatever the dialog result was.
                _mgrModel.JobResourceListRefresh(null);  
            }
            catch (Exception ex)
            {
                // Any exception from the refresh is only logged, so closing the dialog never fails
                // because of it.
                Logger.Debug(ex.StackTrace);
            }
        }


        public void ShowNewDialog()
        {
            // Set the mode before ShowDialog, which reads JobRecOperate to choose how the view is
            // created.
            _mgrModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.NEW;//new
            Title = ApplicationStrings.Imposition_Resource_New_title;
            ShowDialog();
        }

        public void ShowEditDialog()
        {
            _mgrModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.EDIT;
            // Without the edit authority the same dialog opens with the reference title.
            if (SystemState.LogonState.HasAuthority("ImpositionManagerView_Edit"))
            {
                Title = ApplicationStrings.Imposition_Resource_Edit_title;
            }
            else
            {
                Title = ApplicationStrings.Imposition_Resource_Reference_title;
            }
            ShowDialog();
        }

        /// <summary>
        /// List name and comment default to empty and are passed unchanged to each editor model.
        /// </summary>
        public ImpositionEditorTouchFactory(ImpositionManagerModel mgrModel, string listName = "", string comment = "")            
        {
            _mgrModel = mgrModel;            
            _listName = listName;
            _comment = comment;

            this.Height = DIALOG_HEIGHT;
            this.Width = DIALOG_WIDTH;
            this.Buttons = 13;

        }
    }
}
