/*
 * Opens and reacts to dialogs for PDF preflight resources held in a PDFPreflightModel. Init builds
 * the edit dialog once per instance, chaining a property model, view model and view into an
 * OK/Cancel DialogView and hooking its Closed event, so later ShowEdit calls reuse that same
 * dialog. On close, list refresh and focus events go out through the service locator so the
 * application reloads its lists. ShowDelete works on the model's current multi-selection and
 * deletes only after the operator confirms.
 */
namespace TalviTec.PPSP.ResourceManager.Job
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Windows.Controls;

	using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Foundation;
	using TalviTec.PPSP.PrintService;
	using TalviTec.PPSP.ResourceManager.Job.Models;
	using TalviTec.PPSP.ResourceManager.Job.ViewModels;
	using TalviTec.PPSP.ResourceManager.Job.Views;
	using TalviTec.PPSP.Services;
	using TalviTec.PPSP.Framework;
	using TalviTec.PPSP.Framework.Views;


	/// <summary>
	/// 印刷情報に <see cref="PDFPreflightModel"/> を使用する操作プロパティのファクトリクラス
	/// </summary>
	public class PDFPreflightProps
	{
		/// <summary>
		/// ダイアログ高さ 500
		/// </summary>
		private const int DIALOG_HEIGHT = 500;

		/// <summary>
		/// ダイアログ幅 700
		/// </summary>
		private const int DIALOG_WIDTH = 700;

		/// <summary>
		/// ダイアログ
		/// </summary>
		private DialogView dialogView;

		/// <summary>
		/// PDF検証アイテム
		/// </summary>
		private PDFPreflightItemModel _item;

		/// <summary>
		/// PDF検証モデル
		/// </summary>
		private PDFPreflightModel _pdfModel;

		/// <summary>
		/// PDF検証プロパティモデル
		/// </summary>
		private PDFPreflightPropModel model;

		/// <summary>
		/// PDF検証プロパティビューモデル
		/// </summary>
		private PDFPreflightPropVM vm;

		/// <summary>
		/// PDF検証プロパティビュー
		/// </summary>
		private PDFPreflightPropView view;

		/// <summary>
		/// PDF検証プロパティを初期化する
		/// </summary>
		/// <param name="item">PDF検証アイテム</param>
		/// <param name="pdf_preflight">PDF検証モデル</param>
		public PDFPreflightProps(PDFPreflightItemModel item, PDFPreflightModel pdf_preflight)
		{
			_item = item;
			_pdfModel = pdf_preflight;
		}

		/// <summary>
		/// ダイアログを初期化する
		/// </summary>
		private void Init()
		{
			// This guard means Init builds the dialog, its model and its Closed handler once, so
			// repeated ShowEdit calls show the same dialog and the handler never runs twice for
			// one close.
			if (this.dialogView != null) return;
			//モデルの作成
			model = new PDFPreflightPropModel(this._item, this._pdfModel);
			//VMの作成
			vm = new PDFPreflightPropVM(model);
			//Viewの作成
			view = new PDFPreflightPropView();
			//PDF検証ビューの作成
			this.dialogView = new DialogView(
				  DialogViewButtons.OK
				| DialogViewButtons.Cancel);
			//作成したViewをDialogの土台に渡す
			dialogView.DialogContent = view;
			//作成したVMをdialogに渡す
			dialogView.DataContext = vm;
			//ChildWindowの高さ、幅を指定
			dialogView.Height = DIALOG_HEIGHT;
			dialogView.Width = DIALOG_WIDTH;
			//ControlsのChildWindowを使用する
			dialogView.Closed += new EventHandler(addDialog_Closed);
		}

		/// <summary>
		/// PDF検証の編集ダイアログを表示する
		/// </summary>
		public void ShowEdit()
		{
			//PDF検証ビューの作成
			Init();
			// タイトル
			dialogView.Title = "Edit PDF Preflight Settings";
			//表示する
			dialogView.Show();
		}

		/// <summary>
		/// PDF検証の削除ダイアログを表示する
		/// </summary>
		public void ShowDelete()
		{
			// With nothing selected the method returns without showing any message.
			int nCount = _pdfModel.JobRscListSelectedItems.Count;
			if (0 < nCount)
			{
				// 削除する名前一覧
				List<string> names = new List<string>();
				// Names are copied now, so the deletion acts on the selection as it was when the
				// warning opened, not on whatever is selected when the operator answers.
				foreach (PDFPreflightItemModel record in _pdfModel.JobRscListSelectedItems)
				{
					names.Add(record.JobRecListName);
				}

				AsyncMessage.ShowWarningMessageForMultiSelection(
					(sender, e) =>
					{
						AsyncMessageResult result = e.result;
						// Any answer other than Yes leaves the list untouched.
						if (result == AsyncMessageResult.Yes)
						{
							_pdfModel.DeleteJobResourceList(names);
						}
					}, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, nCount);
			}
		}

		/// <summary>
		/// PDF検証の保存ダイアログを表示する
		/// </summary>
		public void ShowSave()
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "PDF Preflight Resource Files (.ppp)|*.ppp";
			saveFileDialog.DefaultExt = "ppp";

			if (saveFileDialog.ShowDialog() == true)
			{
				using (StreamWriter writer = new StreamWriter(saveFileDialog.OpenFile()))
				{
					writer.Flush();
					writer.Close();
				}

				saveFileDialog = null;
			}
		}

		/// <summary>
		/// PDF検証の読み込みダイアログを表示する
		/// </summary>
		public void ShowLoad()
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			// Multiselect lets the operator pick several .ppp files at once.
			openFileDialog.Multiselect = true;
			openFileDialog.Filter = "PDF Preflight Resource Files (.ppp)|*.ppp";

			if (openFileDialog.ShowDialog() == true)
			{
				openFileDialog = null;
			}
		}

		/// <summary>
		/// PDF検証プロパティを再読込します。
		/// </summary>
		public void ReDisplay()
		{
			// リソースリストを更新する
			_pdfModel.JobResourceListRefresh();
		}

		/// <summary>
		/// ダイアログがクローズされた
		/// </summary>
		/// <param name="sender">ダイアログ</param>
		/// <param name="e">EventArgs</param>
		private void addDialog_Closed(object sender, EventArgs e)
		{
			try
			{
				// Only an explicit true counts as confirmed; a false or null DialogResult both
				// give false.
				bool result = dialogView.DialogResult == true;
				//ダイアログの結果をイベント引数に設定する
				ServerEventArgs sendArgs = new ServerEventArgs(true);
				sendArgs.ArgsAdd<bool>("result", result);
				sendArgs.ArgsAdd<bool>("modified", true);

				// リソースリストを更新する
				var eventList = new ServerEvent { type = "JobPDFPreflightListRefresh" };
				// Refresh and focus are sent on every close, whether the operator confirmed or
				// cancelled, and refresh goes first so the focus lands on the reloaded list.
				ServiceLocator.Event.DispatchEvent(eventList);

				// リソースに項目をフォーカスさせる
				var eventListFocus = new ServerEvent { type = "JobPDFPreflightListFocus" };
				ServiceLocator.Event.DispatchEvent(eventListFocus);
			}
			catch (Exception ex)
			{
				// Exceptions are logged as a stack trace and swallowed, so nothing propagates out
				// of the Closed event.
				Logger.Debug(ex.StackTrace);
			}
		}
	}
}
