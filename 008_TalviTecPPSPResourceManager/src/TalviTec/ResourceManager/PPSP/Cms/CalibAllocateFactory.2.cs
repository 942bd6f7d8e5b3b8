/*
 * Opens the calibration allocation dialog. Its model and view model are built synchronously and
 * the view is created at once, with no load step and so no failure path.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.ResourceManager.PPSP.Cms {
	/// <summary>
	/// Factory class of CalibAllocateModel, CalibAllocateView, and CalibAllocateVM.
	/// </summary>
	public class CalibAllocateFactory : DialogFactory<CalibAllocateModel, CalibAllocateVM,
		CalibAllocateView> {

		/// <summary>
		/// Create new factory object.
		/// </summary>
		public CalibAllocateFactory() {
			Title = ApplicationStrings.calibAllocate_title;
		}

		/// <summary>
		/// Shows a dialog.
		/// </summary>
		public override void ShowDialog() {
			if (StartOpening()) {
				// if already opened, do nothing.
				return;
			}

			// A fresh model is made on every opening.
			var model = new CalibAllocateModel();
			var vm = new CalibAllocateVM(model);
			CreateDialogView(vm);
		}
	}
}
