/*
 * Dialog factory for pagination settings, built on DialogFactory, which holds the dialog view,
 * title, buttons and size. The constructor picks the buttons and size. Each ShowDialog overload
 * calls StartOpening first and then loads a PaginationModel. Only inside the load callback does it
 * create the view model and dialog, and it calls CancelOpening if the load fails. The action
 * overload also applies the record set name from SetJobPropRecSetName and hooks the dialog's
 * Closed event.
 */
namespace TalviTec.PPSP.ResourceManager.Job
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Defaults;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework;
	using TalviTec.PPSP.Framework.ViewModels;
	using TalviTec.PPSP.Framework.Views;
	using TalviTec.PPSP.PrintService;
	using TalviTec.PPSP.ResourceManager.Job.Models;
	using TalviTec.PPSP.ResourceManager.Job.ViewModels;
	using TalviTec.PPSP.ResourceManager.Job.Views;
	using TalviTec.PPSP.Services;


	/// <summary>
	/// 印刷情報に <see cref="PaginationModel"/> を使用する操作プロパティのファクトリクラス
	/// </summary>
	public class PaginationFactory : DialogFactory<PaginationModel, PaginationVM, PaginationFactoryView>
	{
		/// <summary>
		/// RecSet名
		/// </summary>
		private string _strRecSetName;

		/// <summary>
		/// プロパティ
		/// </summary>
		public PaginationFactory() : this(false)
		{
		}

		/// <summary>
		/// プロパティ
		/// </summary>
		/// <param name="isProp">AppInit.XMlを使用する場合はTrue</param>
		public PaginationFactory(bool isProp)
		{
			// This default record set name holds until SetJobPropRecSetName replaces it, and only
			// the action overload of ShowDialog uses it.
			_strRecSetName = DefaultSet.System_RecordSet_Name;

			Title = ApplicationStrings.paginationSetting_title;
			if (isProp)
			{
				Buttons = DialogViewButtons.OK
					| DialogViewButtons.LoadWithChecking;	// プロパティでは、[読込]として表示する
			}
			else
			{
				Buttons = DialogViewButtons.OK
					| DialogViewButtons.Cancel;
			}
			// Europe post-install is tested first and sets only the width, leaving the height as
			// the base class holds it: a post-install European setup gets width 950, plain Europe
			// gets 900 by 520, and all others get 950 by 600.
			if (Optional.IsEuropePostInstall)
			{
				Width = 950;
			}
			else if (Optional.IsEurope)
			{
				Width = 900;
				Height = 520;
			}
			else
			{
				Width = 950;
				Height = 600;
			}
		}

		/// <summary>
		/// JobPropStandardSettingsで設定した[丁合せ]機能のレコードセットの名前を設定する
		/// </summary>
		/// <param name="strRecSetName">丁合せ設定時にJobPropStandardSettingsページで設定したRecordSet名</param>
		public void SetJobPropRecSetName(string strRecSetName)
		{
			_strRecSetName = strRecSetName;
		}

		/// <summary>
		/// 丁合せの設定情報を取得してダイアログを表示する
		/// </summary>
		public override void ShowDialog()
		{
			// A true result from StartOpening stops this call before any model is loaded.
			if (StartOpening())
			{
				return;
			}

			PaginationModel model = new PaginationModel(0);

			// The dialog is created only inside the Load callback, after the result arrives.
			model.Load(result =>
				{
					if (false != result)
					{
						PaginationVM vm = new PaginationVM(model, null);
						CreateDialogView(vm, null, false);
					}
					else
					{
						// On a failed load this overload shows a service-call error before
						// releasing the opening state, while the action overload releases it
						// silently.
						AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
						CancelOpening();
					}
				}
			);
		}

		/// <summary>
		/// 丁合せの設定情報を取得して読込のダイアログを表示する
		/// </summary>
		/// <param name="action">終了時の<see cref="DialogViewClosed"/>デリゲート</param>
		public override void ShowDialog(Action<string, object> action)
		{
			ShowDialog(action, null);
		}

		/// <summary>
		/// 丁合せの設定情報を取得してダイアログを表示する
		/// </summary>
		/// <param name="action">終了時の<see cref="DialogViewClosed"/>デリゲート</param>
		/// <param name="selectName">リソース読込の場合はレコードセット名を指定する</param>
		public void ShowDialog(Action<string, object> action, string selectName = null)
		{
			if (StartOpening())
			{
				return;
			}

			PaginationModel model = new PaginationModel(this);
			//モデルには画面に表示するための情報を持たせておく
			//このパラメータで公開の処理を切り替える
			model.SetModel(model.JobRecType);
			//JobPostCommon.SetJobRecSetRefDefaultName 依存
			model.JobRecSetName = _strRecSetName;

			model.Load(result =>
				{
					if (false != result)
					{
						PaginationVM vm = new PaginationVM(model, selectName);
						// Closed is hooked right after CreateDialogView, once for each successful
						// open.
						CreateDialogView(vm, action, false);

						//ControlsのChildWindowを使用する
						this.DialogView.Closed += new EventHandler(addDialog_Closed);
					}
					else
					{
						CancelOpening();
					}
				}
			);
		}

		/// <summary>
		/// ダイアログがクローズされた
		/// </summary>
		/// <param name="sender">ダイアログ</param>
		/// <param name="e">EventArgs</param>
		private void addDialog_Closed(object sender, EventArgs e)
		{
			// Exceptions here are logged as a stack trace and swallowed, so closing the dialog
			// never throws.
			try
			{
				bool result = this.DialogView.DialogResult == true;
				ServerEventArgs sendArgs = new ServerEventArgs(true);
				sendArgs.ArgsAdd<bool>("result", result);
				sendArgs.ArgsAdd<bool>("modified", true);

				// 終了通知のハンドラを解除する
				ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
			}
			catch (Exception ex)
			{
				Logger.Debug(ex.StackTrace);
			}
		}

		/// <summary>
		/// ダイアログ表示処理の終了通知を受け取る
		/// </summary>
		/// <param name="e">EventArgs</param>
		private void FactoryClosed(ServerEventArgs e)
		{
		}
	}
}
