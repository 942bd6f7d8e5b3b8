using System.Windows;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Views;

namespace TalviTec.PPSP.ResourceManager.Printer.StockLib {
	public class StockLibraryImportFactory : DialogFactory<StockLibCfImportModel, StockLibCfImportVM,
		StockLibCfImportView> {
		/// <summary>
		/// Create new factory object.
		/// </summary>
		public StockLibraryImportFactory() {
			Width = 800.0;
			Height = 700.0;
		}

		/// <summary>
		/// Shows a dialog.
		/// </summary>
		public override void ShowDialog() {
			if (StartOpening()) {
				// if already opened, do nothing.
				return;
			}

			var model = new StockLibCfImportModel(1);
			// There is no caller callback here, so the only visible outcome is whether the dialog
			// appears.
			model.Load(delegate(bool result) {
				if (result) {
					// Load successful.
					var vm = new StockLibCfImportVM(model);
					CreateDialogView(vm);
				} else {
					// Load failed.
					CancelOpening();
				}
			});
		}
	}
}
