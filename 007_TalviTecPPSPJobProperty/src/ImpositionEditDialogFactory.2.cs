/*
 * Builds and opens the imposition editor dialog for one job's properties. The constructor stores
 * the job model, resource set name, property dictionary and callback, and sets the title and
 * 1024x768 size. ShowDialog then runs a chain of asynchronous steps: it marks the manager model as
 * a job-property setting, sets the template job id, checks that layout is ready, and builds the
 * view model and view before opening the dialog. A failure at any step shows a message and ends
 * the chain, so no dialog opens. The remaining public members act on the content of the dialog
 * once it is open.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using Application = TalviTec.PPSP.Portability.Application;
using ApplicationStrings = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings;

namespace TalviTec.PPSP.JobProperty
{
    public class ImpositionEditDialogFactory : DialogFactory<ImpositionEditorModel,
        ImpositionEditorViewModel, ImpositionEditCustom>
    {
        public ImpositionEditDialogFactory(JobPropsBaseModel basemodel, string resourceSetName, PropDict dict, Action<string, object> callback)
        {
            Dict = dict;
            CallBack = callback;
            // The id is read once here; later calls use this copy, including the sheet-break
            // check.
            jobId = basemodel.Id;
            this.resourceSetName = resourceSetName;
            _basemodel = basemodel;
            Title = string.Format(ApplicationStrings.impositionProp_title, basemodel.Name);
            Height = 768;
            Width = 1024;
            Buttons = DialogButton.OK | DialogButton.Cancel | DialogButton.None;
        }

        private JobPropsBaseModel _basemodel { get; set; }
        private PropDict Dict { get; set; }
        private Action<string, object> CallBack { get; set; }
        private uint jobId { get; set; }
        private string resourceSetName { get; set; }

        public override void ShowDialog()
        {
            // default :Job properties
            var model = new ImpositionEditorModel(Dict, SetFactoryProps);

            // The job-property flags and the special-page setting are set on the manager instance
            // before any asynchronous call starts.
            var mgrModel = model.GetCurrentMgrInstance();
            mgrModel.IsSpecialPageSettings = _basemodel.IsSpecialPageSettings;

            ((SettingCommonModel) mgrModel).IsJobProp = true;

            ((SettingCommonModel) mgrModel).JobPropId = jobId;
            ((SettingCommonModel) mgrModel).JobPropResourceSet = resourceSetName;

            // A false result means the service call failed. The chain stops here, so no view
            // model, view or dialog is created.
            model.SetImpositionTemplateJobId(delegate(bool res)
            {
                if (res == false)
                {
                    //WCF通信失敗
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    return;
                }

                // This runs only after the template job id call succeeded. A false result shows
                // the not-ready message and stops before any view is built.
                ImpositionProcess.IsReadyGetLayout(true, false, model.JobId, delegate(bool ret)
                {
                    if (ret == false)
                    {
                        //Stirling連携未準備
                        AsyncMessage.ShowErrorMessage(delegate { }, "ImpositionTemplate_StartFailed_NotReady");
                        return;
                    }

                    // When StartOpening returns true, the chain ends without creating the dialog.
                    if (StartOpening())
                    {
                        return;
                    }

                    // The delegate given to the view model decides whether a binding change may go
                    // ahead, and answers through bookBindChangeOk.
                    var viewModel = new ImpositionEditorViewModel(model, true, delegate(Action<bool> bookBindChangeOk)
                    {
                        model.GetHaveSheetBreakPage(jobId, delegate(bool breakPage)
                        {
                            var cnstBookBind = 4;
                            // If BookBind is 4 and the job has sheet break pages, the user is
                            // asked. For any other BookBind value, or when there are no break
                            // pages, the change is approved at once.
                            if (((ImpositionEditorModel) model).BookBind != cnstBookBind || !breakPage)
                            {
                                // 綴じ方向が小冊子->ブック綴じ になる場合 ブレイクページ数のチェックを行う
                                // ブレーク時以外は OK
                                bookBindChangeOk(true);
                                return;
                            }

                            AsyncMessage.ShowMessageQuestion(delegate(object s, AsyncMessageNotifyEventArgs e)
                            {
                                // Only a Yes answer approves the change; any other answer rejects
                                // it.
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    bookBindChangeOk(true);
                                }
                                else
                                {
                                    bookBindChangeOk(false);
                                }
                            }, "addBuildJob_SheetBreak_warn");
                        });
                    });
                    // The extra button is added only if FirstExtraCommand was assigned before
                    // ShowDialog ran.
                    if (FirstExtraCommand != null)
                    {
                        viewModel.setFirstExtraButton(FirstExtraTitle, new DelegateCommand(FirstExtraCommandDelegate));
                    }

                    // Outside WPF, the view model is also published through the static Current
                    // property.
                    if (Application.IsWpf == false)
                    {
                        ImpositionEditorViewModel.Current = viewModel;
                    }

                    var view = new ImpositionEditCustom();

                    // The view is stored, and its layout forced, before the initial imposition
                    // setup runs.
                    view.Loaded += delegate
                    {
                        // ビューの生成を待ってからインスタンスを保存、そして初期設定を行っておく
                        ImpositionProcess.view = view;
                        view.UpdateLayout();

                        model.InitialSetupImpositionLayout(delegate
                        {
                        });
                    };

                    // Special pages are deleted only when DialogResult is true and the binding
                    // changed. ExitImposer runs on every close, including Cancel or a null result.
                    CloseHandler += delegate
                    {
                        var result = DialogView.DialogResult;
                        if (result != null)
                        {
                            if (DialogView.DialogResult.Value)
                            {
                                if (model.IsBookBindChanged)
                                {
                                    _basemodel.DeleteAllSpecialPagesList();
                                }
                            }
                        }

                        model.ExitImposer();
                    };
                    OpenHandler += delegate
                    {
                        model.ShowFormMappingAlert(delegate { });
                    };

                    // The open and close handlers are attached before the dialog view is created.
                    CreateDialogView(viewModel, view, CallBack, false, null);
                });
            });
        }

        /// <summary>
        /// Does nothing when there is no content or when the content is not an
        /// ImpositionEditCustom.
        /// </summary>
        public override void NegateDisableContent()
        {
            if (_dialogView.DialogContent == null)
            {
                return;
            }

            var dialog = _dialogView.DialogContent as ImpositionEditCustom;
            if (dialog == null)
            {
                return;
            }

            dialog.ImpositionCommandMenu.NegateDisableContent();
        }

        /// <summary>
        /// Switches the open editor to template editing and retitles the dialog. If the content is
        /// not an ImpositionEditCustom, nothing happens.
        /// </summary>
        public void ToTemplateEditMode(string name, string comment)
        {
            var dialogView = _dialogView.DialogContent as ImpositionEditCustom;
            if (dialogView != null)
            {
                dialogView.ToTemplateEditMode(name, comment);

                if (DialogView != null)
                {
                    DialogView.Title = ApplicationStrings.Imposition_Resource_Edit_title;
                }
                return;
            }

        }

        /// <summary>
        /// This must be set before ShowDialog, or no extra button is shown.
        /// </summary>
        public DelegateCommand<ImpositionEditorViewModel> FirstExtraCommand;
        public string FirstExtraTitle = "";
        /// <summary>
        /// Runs FirstExtraCommand with the dialog's current data context as its parameter.
        /// </summary>
        private void FirstExtraCommandDelegate()
        {
            FirstExtraCommand.Execute(DialogView.DataContext);
        }
    }
}
