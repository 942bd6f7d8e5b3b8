/*
 * Opens the watermark settings dialog as a 900 by 600 window. The list-backed ShowDialog creates a
 * WatermarkModel tied to this factory and points it at the stored record-set name. It then loads
 * the model asynchronously, and only on success builds the view model and dialog and hooks the
 * dialog's Closed event. A failed load calls CancelOpening instead. The parameterless ShowDialog
 * skips loading entirely and shows an empty model.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
	public class WatermarkFactory : DialogFactory<WatermarkModel, WatermarkVM, WatermarkFactoryView> {
		/// <summary>
		/// Record-set name copied into the model before loading; it stays "SYSTEM_DEFAULT" unless
		/// SetJobPropRecSetName is called before ShowDialog.
		/// </summary>
		string _strRecSetName = "SYSTEM_DEFAULT";

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public WatermarkFactory() 
		: base()
		{
			Title = ApplicationStrings.watermarkSetting_title;
			Buttons = DialogButton.Ok | DialogButton.Cancel;
			Width = 900;
			Height = 600;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public WatermarkFactory(bool isProp) 
		:base()
		{
			_strRecSetName = "SYSTEM_DEFAULT";
			Title = ApplicationStrings.watermarkSetting_title;
			// In property mode the dialog offers Reset and Apply instead of Ok and Cancel.
			Buttons = isProp ? DialogButton.Reset | DialogButton.Apply : DialogButton.Ok | DialogButton.Cancel;
			Width = 900;
			Height = 600;
		}

		public void SetJobPropRecSetName(string strRecSetName)
		{
			_strRecSetName = strRecSetName;
		}

		public override void ShowDialog() {
			WatermarkModel model = new WatermarkModel();
			var vm = new WatermarkVM(model);
			CreateDialogView(vm);
		}

		public override void ShowDialog(Action<string, object> action) {
			// When StartOpening returns true, nothing is opened and the action is never called.
			if (StartOpening()) return;
			ShowDialog(action, null);
		}

		public void ShowDialog(Action<string, object> action, string selectName) {

			if (StartOpening()) return;

			WatermarkModel model = new WatermarkModel(this);
			model.SetModel(model.JobRecType);
			model.JobRecSetName = _strRecSetName;
			model.Load(delegate(bool result) {
				if (result == true)
				{
					// ビューモデルを作成する
					var vm = new WatermarkVM(model, selectName);
					// 所定の位置にダイアログを表示する
					CreateDialogView(vm, action);

					// Subscribed only after a successful load, so the close handler runs only for
					// dialogs that were actually created.
					DialogView.Closed += addDialog_Closed;
				}
				else {
					CancelOpening();
				}
			});
		}

		void addDialog_Closed(object sender, EventArgs e)
		{
			try
			{
				ServerEventArgs args = new ServerEventArgs(true);
				args.ArgsAdd("result", DialogView.DialogResult == true);
				args.ArgsAdd("modified", true);

				// Detaches FactoryClosed from the JobRecSetRefresh event when the dialog closes;
				// any exception in this handler is only logged at debug level.
				ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
			}
			catch(Exception Ex)
			{
				Logger.Debug(Ex.StackTrace);
			}
		}

		void FactoryClosed(ServerEventArgs e)
		{
		}

	}
}
