/*
 * Opens the device link profile import dialog at a fixed 800 by 700 size with a localized title.
 * ShowDialog loads the model asynchronously first; only a successful load creates the view model
 * and dialog view, and the caller's callback is passed on to that view.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
	public class DeviceLinkProfImportFactory : DialogFactory<DeviceLinkProfImportModel, DeviceLinkProfImportVM, DeviceLinkProfImportView>
	{
		private const int WIDTH = 800;
		private const int HEIGHT = 700;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DeviceLinkProfImportFactory()
		{
			this.Width = WIDTH;
			this.Height = HEIGHT;
			this.Title = ApplicationStrings.deviceLinkProfileImport_tilte;
		}

		/// <summary>
		/// ダイアログを表示
		/// </summary>
		/// <param name="calleback"></param>
		public override void ShowDialog(Action<string, object> calleback)
		{
			if (this.StartOpening())
			{
				// When StartOpening returns true, the method stops here, before any model is
				// created or loaded.
				return;
			}
			DeviceLinkProfImportModel model = new DeviceLinkProfImportModel(this);
			model.Load(result =>
			{
				if (result)
				{
					DeviceLinkProfImportVM viewModel = new DeviceLinkProfImportVM(model);
					this.CreateDialogView(viewModel, calleback, false, null);
				}
				else
				{
					// After a failed load, no view is created; the method shows a service error
					// and calls CancelOpening.
					AsyncMessage.ShowErrorMessage(null, "serviceCall_error", new object[0]);
					this.CancelOpening();
				}
			});
		}
	}
}
