/*
 * Configures and shows the dialog for choosing a device link's input or output file reference. The
 * constructor sets the title, an 800 by 700 size and an OK-only button set. ShowDialog loads the
 * model asynchronously and builds the view model and dialog view only when loading succeeds.
 */
namespace TalviTec.PPSP.ResourceManager.Cms
{
	using System;

	using TalviTec.PPSP.Framework;
	using TalviTec.PPSP.ResourceManager.Cms.Models;
	using TalviTec.PPSP.ResourceManager.Cms.Views;
	using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
	using TalviTec.PPSP.Foundation;
	using TalviTec.PPSP.Foundation.Resources.Messages;

	public class DeviceLinkNewFileReferenceFactory : DialogFactory<DeviceLinkNewFileReferenceModel, DeviceLinkNewFileReferenceVM, DeviceLinkNewFileReferenceView>
	{
		/// <summary>
		/// Kept so that ShowDialog can pass the same input or output choice on to the model it
		/// creates.
		/// </summary>
		private OpenDeviceLinkFileReferenceDialogType _dialogType;
		const int WIDTH = 800;
		const int HEIGHT = 700;

		public DeviceLinkNewFileReferenceFactory(OpenDeviceLinkFileReferenceDialogType dialogType)
		{
			// Any value other than the input-file type gets the output-file title.
			if (dialogType == OpenDeviceLinkFileReferenceDialogType.OpenInputFileReferenceDialog)
			{
				this.Title = ApplicationStrings.deviceLinkNew_file_inputfile_lbl;
			}
			else 
			{
				this.Title = ApplicationStrings.deviceLinkNew_file_outputfile_lbl;
			}
			this.Width = WIDTH;
			this.Height = HEIGHT;
			this.Buttons = (int)Framework.Views.DialogViewButtons.OK;
			this._dialogType = dialogType;
		}

		public override void ShowDialog(Action<string, object> callerback)
		{
			// When StartOpening returns true, ShowDialog returns at once and creates no model or
			// view.
			if (this.StartOpening())
				return;

			DeviceLinkNewFileReferenceModel model = new DeviceLinkNewFileReferenceModel(this, this._dialogType);
			model.Load(result =>
			{
				// The view model is built only after the load reports success, so the view never
				// binds to a model that failed to load.
				if (result == true)
				{
					var vm = new DeviceLinkNewFileReferenceVM(model);
					
					this.CreateDialogView(vm, callerback);
				}
				else
				{
					// On failure, the error is shown and CancelOpening is called in place of
					// CreateDialogView.
					AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
					this.CancelOpening();
				}
			});
		}

		public override void ShowDialog()
		{
			if (this.StartOpening())
				return;
		}

	}
}
