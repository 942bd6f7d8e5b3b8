/*
 * Opens the imposition layout editor for a job in a 1024x768 dialog with OK and Cancel buttons.
 * ShowDialog chains asynchronous steps: it sets the template job ID, checks that a layout is
 * ready, and only then builds the view model, view and dialog. Any failed step shows a message and
 * stops the chain. The view model gets a callback that asks the user before a binding change is
 * allowed on a job with sheet break pages. Closing the dialog exits the imposer.
 */
using System;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty
{
	public class ImpositionEditDialogFactory : DialogFactory<ImpositionPropsModel, ImpositionEditorViewModel, ImpositionEditCustom>
	{
		public ImpositionEditDialogFactory(string name, uint jobid, PropDict dict, Action<string, object> callback)
		{
			this.Dict = dict;
			this.CallBack = callback;
			this.jobId = jobid;
			this.Title = string.Format(ApplicationStrings.impositionProp_title, name);
			this.Height = 768;
			this.Width = 1024;
			Buttons = (int)(DialogViewButtons.Cancel | DialogViewButtons.OK);
		}

		private PropDict Dict { get; set; }
		private Action<string, object> CallBack { get; set; }
        private uint jobId { get; set; }

		public override void ShowDialog()
		{
			ImpositionEditorModel model = new ImpositionEditorModel(this.Dict, this.SetFactoryProps);
			// Everything after this runs inside callbacks, so ShowDialog returns before the dialog
			// exists. A false result shows a service error and opens nothing.
			model.SetImpositionTemplateJobId((bool res) => 
			{
				if (!res)
				{
					AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
					return;
				}

				ImpositionProcess.IsReadyGetLayout(true, model.JobId, (bool ret) =>
				{
					if (!ret)
					{
						AsyncMessage.ShowErrorMessage((s, e) => { }, "ImpositionTemplate_StartFailed_NotReady");
						return;
					}

					// A true result ends the chain here, so no view model or view is built.
					if (this.StartOpening())
					{
						return;
					}

					ImpositionEditorViewModel vm = new ImpositionEditorViewModel(model, true, (bookBindChangeOk) =>
					{
                        // The change is approved at once unless BookBind is 4 and the job has a
                        // sheet break page. For example, BookBind 2 is approved, but BookBind 4
                        // with a break page asks the user, and only Yes approves.
                        model.GetHaveSheetBreakPage(jobId, (breakPage) => 
                        {
                            const int BOOKBIND_BOOK_BIND_NONE = 4;
                            if (model.BookBind != BOOKBIND_BOOK_BIND_NONE || !breakPage)
                            {
                                bookBindChangeOk(true);
                            }
                            else
                            {
                                AsyncMessage.ShowMessageQuestion((s, e) =>
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        bookBindChangeOk(true);
                                    }
                                    else
                                    {
                                        bookBindChangeOk(false);
                                    }
                                }, @"addBuildJob_SheetBreak_warn");
                            }
                        });
					});

					if (!Application.IsWpf)
					{
						ImpositionEditorViewModel.Current = vm;
					}

					ImpositionEditCustom view = new ImpositionEditCustom();
					
					// Layout setup waits for Loaded so the view is registered and laid out first.
					// Its result is ignored.
					view.Loaded += (s, e) =>
					{
						ImpositionProcess.view = view;
						view.UpdateLayout();
						model.SetupImpositionLayout((bool r) =>
						{
						});
					};

					// This handler is attached before the dialog view is created, so closing the
					// dialog exits the imposer.
					this.CloseHandler += (s, e) =>
					{
						model.ExitImposer();
					};
					this.CreateDialogView(vm, view, this.CallBack, false);
				});
			});
		}

        /// <summary>
        /// Returns without effect unless the content exists and is an ImpositionEditCustom.
        /// Otherwise the call goes to its command menu.
        /// </summary>
        public override void NegateDisableContent()
        {
            if (_dialogView.DialogContent == null) return;

            var content = _dialogView.DialogContent as ImpositionEditCustom;
            if (content == null) return;
            
            content.ImpositionCommandMenu.NegateDisableContent();
        }
	}
}
