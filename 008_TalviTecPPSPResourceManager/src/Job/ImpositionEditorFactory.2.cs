/*
 * Opens the imposition template editor after a chain of asynchronous checks. It sets the template
 * job id, asks ImpositionProcess whether the layout is ready, loads the model, and only then
 * builds the view model and dialog. ShowNewDialog and ShowEditDialog write JobRecOperate (1 or 2)
 * and the title on the shared ImpositionManagerModel before calling ShowDialog, and the Load
 * callback reads that value back to pick the view. Closing the dialog calls ExitImposer and
 * refreshes the manager's job resource list. Outside WPF the view model is also published through
 * ImpositionEditorViewModel.Current.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class ImpositionEditorFactory : DialogFactory<ImpositionPropsModel, ImpositionEditorViewModel, ImpositionEditorView>
    {
        /// <summary>
        /// The constructor copies these into Height and Width, so every editor dialog opens at 1024
        /// by 768 whatever the caller.
        /// </summary>
        public const int DIALOG_HEIGHT = 768;
        public const int DIALOG_WIDTH = 1024;
        private readonly ImpositionManagerModel _mgrModel;
        private readonly string _listName = string.Empty;
        private readonly string _comment = string.Empty;
        /// <summary>
        /// listName and comment default to empty and are handed unchanged to the
        /// ImpositionEditorModel created in ShowDialog; mgrModel is shared, and its JobRecOperate
        /// is written by ShowNewDialog and ShowEditDialog.
        /// </summary>
        public ImpositionEditorFactory(ImpositionManagerModel mgrModel, string listName = "", string comment = "")
        {
            this._mgrModel = mgrModel;
            this._listName = listName;
            this._comment = comment;
            this.Height = ImpositionEditorFactory.DIALOG_HEIGHT;
            this.Width = ImpositionEditorFactory.DIALOG_WIDTH;
            this.Buttons = DialogViewButtons.Ok | DialogViewButtons.Cancel;
        }
        public override void ShowDialog()
        {
            // Imposition template job id
            ImpositionEditorModel model = new ImpositionEditorModel(this._mgrModel, _listName, _comment);

            // Each step runs inside the previous step's callback, so a failure at any stage shows
            // an error and stops before any handler or dialog is created.
            model.SetImpositionTemplateJobId(delegate(bool res)
            {
                if (!res)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    return;
                }

                // ready
                ImpositionProcess.IsReadyGetLayout(
                    true,
                    model.JobId,
                    delegate(bool ret)
                    {
                        // The job id checked here is the one set by the preceding
                        // SetImpositionTemplateJobId call; a false answer shows the not-ready
                        // message and aborts.
                        if (!ret)
                        {
                            AsyncMessage.ShowErrorMessage(
                                delegate (object s, AsyncMessageNotifyEventArgs e) { },
                                "ImpositionTemplate_StartFailed_NotReady");
                            return;
                        }

                        // When StartOpening returns true the method returns before CloseHandler
                        // and OpenHandler are attached, so a refused open leaves no handlers
                        // behind.
                        if (this.StartOpening())
                        {
                            return;
                        }

                        // ExitImposer runs whenever the dialog closes, whether by OK or Cancel.
                        this.CloseHandler += delegate(object s, EventArgs e)
                        {
                            model.ExitImposer();
                        };
                        // Registered before Load starts, but CreateSettingList runs only when the
                        // dialog opens.
                        this.OpenHandler += delegate(object s, EventArgs e)
                        {
                            //リソース情報をモデルから取得
                            model.CreateSettingList();
                        };

                        model.Load(delegate(bool result)
                        {
                            if (result)
                            {
                                ImpositionEditorViewModel vm = new ImpositionEditorViewModel(model);
                                // Views such as FinishedDirectionView read the static Current in
                                // their constructors when not running under WPF, so it must be set
                                // before CreateDialogView builds them.
                                if (!Application.IsWpf)
                                {
                                    ImpositionEditorViewModel.Current = vm;
                                }

                                // 2 is the value ShowEditDialog sets; only in that case is the
                                // read-only flag taken from the ImpositionEditorView authority and
                                // the named view created, while a new template gets the default
                                // view.
                                if (2 == _mgrModel.JobRecOperate)
                                {
                                    vm.IsReadOnlyMode = !SystemState.LogonState.HasAuthority("ImpositionEditorView");
                                    this.CreateDialogView(vm, "ImpositionEditorView");
                                }
                                else
                                {
                                    this.CreateDialogView(vm);
                                }

                                ((ChildWindow)DialogView).Closed += this.addDialog_Closed;
                            }
                            else
                            {
                                this.CancelOpening();
                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            }
                        });
                    });
            });
        }

        public void ShowNewDialog()
        {
            // JobRecOperate must be set before ShowDialog, because the Load callback reads it to
            // choose between the default view and the authority-checked edit view.
            _mgrModel.JobRecOperate = 1;

            //新規の場合、タイトル初期化
            Title = ApplicationStrings.Imposition_Resource_New_title;

            ShowDialog();
        }

        public void ShowEditDialog()
        {
            // Users without ImpositionManagerView_Edit authority get the reference title; the
            // view's read-only state is decided separately in ShowDialog from the
            // ImpositionEditorView authority.
            _mgrModel.JobRecOperate = 2;

            //編集の場合、タイトル初期化
            if (!SystemState.LogonState.HasAuthority("ImpositionManagerView_Edit"))
            {
                Title = ApplicationStrings.Imposition_Resource_Reference_title;
            }
            else
            {
                Title = ApplicationStrings.Imposition_Resource_Edit_title;
            }

            ShowDialog();
        }

        private void addDialog_Closed(object sender, EventArgs e)
        {
            // Any exception from the refresh is logged at debug level and swallowed, so closing
            // the dialog does not throw to the caller.
            try
            {
                ServerEventArgs p = new ServerEventArgs(true);
                p.ArgsAdd<bool>("result", ((ChildWindow)DialogView).DialogResult == true);
                p.ArgsAdd<bool>("modified", true);

                //List更新依頼
                _mgrModel.JobResourceListRefresh();
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards to the command menu of the hosted editor view, and does nothing while the
        /// dialog has no content yet.
        /// </summary>
        public override void NegateDisableContent()
        {
            if (_dialogView.DialogContent != null)
            {
                ((ImpositionEditorView)_dialogView.DialogContent).ImpositionEditorCommandMenuView.NegateDisableContent();
            }
        }
    }
}
