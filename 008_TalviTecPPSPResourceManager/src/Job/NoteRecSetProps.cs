/*
 * Drives the new, edit, copy, delete, save and load dialogs for note resource sets, backed by a
 * NoteModel and one JobResourceSetItemModel. Each Show method first records the operation in the
 * model's JobRecOperate and then builds the dialog lazily: Init for new and edit, InitCopy for
 * copy, both guarded by the single dialogView field. When the dialog closes, events refresh the
 * set list, focus it and refresh the resource list. Deletion goes through a confirmation message
 * and acts only on OK.
 */
namespace TalviTec.PPSP.ResourceManager.Job
{
	using System;
	using System.IO;
	using System.Xml.Serialization;
	using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.PrintService;
	using TalviTec.PPSP.ResourceManager.Job.Models;
	using TalviTec.PPSP.ResourceManager.Job.ViewModels;
	using TalviTec.PPSP.ResourceManager.Job.Views;
	using TalviTec.PPSP.Services;
	using TalviTec.PPSP.Framework;
	using TalviTec.PPSP.Framework.Views;

	/// <summary>
	/// 印刷情報に <see cref="NoteModel"/> を使用する操作プロパティのファクトリクラス
	/// </summary>
	public class NoteRecSetProps
	{
		/// <summary>
		/// 新規登録ダイアログ高さ 300
		/// </summary>
		private const int DIALOG_EDIT_HEIGHT = 300;

		/// <summary>
		/// 新規登録ダイアログ幅 500
		/// </summary>
		private const int DIALOG_EDIT_WIDTH = 500;

		/// <summary>
		/// レコードセット追加ダイアログ高さ 300
		/// </summary>
		private const int DIALOG_COPY_HEIGHT = 300;

		/// <summary>
		/// レコードセット追加ダイアログ幅 500
		/// </summary>
		private const int DIALOG_COPY_WIDTH = 500;

		/// <summary>
		/// ダイアログ
		/// </summary>
		private DialogView dialogView;

		/// <summary>
		/// ノートアイテム
		/// </summary>
		private JobResourceSetItemModel _item;

		/// <summary>
		/// ノートモデル
		/// </summary>
		private NoteModel _noteModel;

		/// <summary>
		/// ノートプロパティモデル
		/// </summary>
		private NoteRecSetPropModel model;

		/// <summary>
		/// ノートプロパティビューモデル
		/// </summary>
		private NoteRecSetPropVM vm;

		/// <summary>
		/// ノートプロパティビュー
		/// </summary>
		private NoteRecSetAddView view;

		/// <summary>
		/// レコードセット追加モデル
		/// </summary>
		private NoteRecSetPropModel modelCopy;

		/// <summary>
		/// レコードセット追加ビューモデル
		/// </summary>
		private NoteRecSetPropVM vmCopy;

		/// <summary>
		/// レコードセット追加ビュー
		/// </summary>
		private NoteRecSetCopyView viewCopy;

		/// <summary>
		/// 印刷情報に <see cref="NoteModel"/> を使用する操作プロパティを初期化する
		/// </summary>
		/// <param name="item">JobResourceSetItemModel</param>
		/// <param name="note">NoteModel</param>
		public NoteRecSetProps(JobResourceSetItemModel item, NoteModel note)
		{
			_item = item;
			_noteModel = note;
		}

		/// <summary>
		/// ダイアログを初期化する
		/// </summary>
		private void Init()
		{
			// The dialog is reused only while it still holds the new/edit view; after InitCopy
			// has built the copy dialog, the new/edit dialog is built again.
			if (this.dialogView != null && object.ReferenceEquals(this.dialogView.DataContext, vm)) return;
			//モデルの作成
			model = new NoteRecSetPropModel(this._item, this._noteModel);
			//VMの作成
			vm = new NoteRecSetPropVM(model);
			//Viewの作成
			view = new NoteRecSetAddView();

			//印刷情報ビューの作成
			this.dialogView = new DialogView(
				  DialogViewButtons.OK
				| DialogViewButtons.Cancel);
			//作成したViewをDialogの土台に渡す
			dialogView.DialogContent = view;
			//作成したVMをdialogに渡す
			dialogView.DataContext = vm;
			//ChildWindowの高さ、幅を指定
			dialogView.Height = DIALOG_EDIT_HEIGHT;
			dialogView.Width = DIALOG_EDIT_WIDTH;
			//ControlsのChildWindowを使用する
			dialogView.Closed += new EventHandler(addDialog_Closed);
		}

		/// <summary>
		/// レコードセット追加ダイアログを初期化する
		/// </summary>
		private void InitCopy()
		{
			// This returns early only if the dialog already holds the copy view; otherwise the
			// copy dialog is built even when Init built a dialog before.
			if (this.dialogView != null && object.ReferenceEquals(this.dialogView.DataContext, vmCopy)) return;
			//モデルの作成
			modelCopy = new NoteRecSetPropModel(this._item, this._noteModel);
			//VMの作成
			vmCopy = new NoteRecSetPropVM(modelCopy);
			//Viewの作成
			viewCopy = new NoteRecSetCopyView();

			//印刷情報ビューの作成
			this.dialogView = new DialogView(
				  DialogViewButtons.OK
				| DialogViewButtons.Cancel);
			//作成したViewをDialogの土台に渡す
			dialogView.DialogContent = viewCopy;
			//作成したVMをdialogに渡す
			dialogView.DataContext = vmCopy;
			//ChildWindowの高さ、幅を指定
			dialogView.Height = DIALOG_COPY_HEIGHT;
			// The copy and edit dialogs are both 500 wide by 300 high.
			dialogView.Width = DIALOG_COPY_WIDTH;
			//ControlsのChildWindowを使用する
			dialogView.Closed += new EventHandler(addDialog_Closed);
		}

		/// <summary>
		/// レコードセットの新規登録ダイアログを表示する
		/// </summary>
		public void ShowNew()
		{
			// The operation is set before Init, so it is already on the model when the property
			// model is built, and on a reused dialog it still updates even though nothing is
			// rebuilt.
			_noteModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.NEW;
			//ダイアログの作成
			Init();
			// タイトル
			dialogView.Title = ApplicationStrings.Note_ResourceSet_New_title;
			//表示する
			dialogView.Show();
		}

		/// <summary>
		/// レコードセットの編集ダイアログを表示する
		/// </summary>
		public void ShowEdit()
		{
			_noteModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.EDIT;
			//ダイアログの作成
			Init();
			// タイトル
			dialogView.Title = ApplicationStrings.Note_ResourceSet_Edit_title;
			//表示する
			dialogView.Show();
		}

		/// <summary>
		/// レコードセットの削除ダイアログを表示する
		/// </summary>
		public void ShowDelete()
		{
			// The name is read once for the message, while the deletion itself is given the whole
			// item.
			string recSetName = _item.JobRecSetName;

			AsyncMessage.ShowWarningMessage(
				( sender, e ) =>
				{
					AsyncMessageResult result = e.result;
					if( result == AsyncMessageResult.OK )
					{
						// Only OK deletes; any other answer leaves the set unchanged.
						this._noteModel.DeleteJobResourceSet(this._item);
					}
				},"jobRes_ResourceSet_Delete", recSetName);
		}

		/// <summary>
		/// レコードセットの追加ダイアログを表示する
		/// </summary>
		public void ShowCopy()
		{
			_noteModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.COPY;
			//ダイアログの作成
			InitCopy();
			// タイトル
			dialogView.Title = ApplicationStrings.Note_ResourceSet_Copy_title;
			//表示する
			dialogView.Show();
		}

		/// <summary>
		/// レコードセットの保存ダイアログを表示する
		/// </summary>
		public void ShowSave()
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "Note Resource Set (.nte)|*.nte";
			saveFileDialog.DefaultExt = "nte";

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
		/// レコードセットの読み込みダイアログを表示する
		/// </summary>
		public void ShowLoad()
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Multiselect = true;
			openFileDialog.Filter = "Note Resource Files (.nte)|*.nte";

			if (openFileDialog.ShowDialog() == true)
			{
				openFileDialog = null;
			}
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
				// Only an explicit true DialogResult counts as confirmed; false and null both give
				// false.
				bool result = dialogView.DialogResult == true;
				//ダイアログの結果をイベント引数に設定する
				ServerEventArgs sendArgs = new ServerEventArgs(true);
				sendArgs.ArgsAdd<bool>("result", result);
				sendArgs.ArgsAdd<bool>("modified", true);

				// リソースセットリスト更新
				var eventSet = new ServerEvent { type = "JobNoteSetRefresh" };
				// Events go out on every close, confirmed or cancelled, in this order: set list
				// refresh, set focus, then resource list refresh.
				ServiceLocator.Event.DispatchEvent(eventSet);

				// リソースセットにフォーカスさせる
				var eventSetFocus = new ServerEvent { type = "JobNoteSetFocus" };
				ServiceLocator.Event.DispatchEvent(eventSetFocus);

				// リソースリスト更新
				var eventList = new ServerEvent { type = "JobNoteListRefresh" };
				ServiceLocator.Event.DispatchEvent(eventList);

			}
			catch (Exception ex)
			{
				// Exceptions are logged as a stack trace and swallowed, so the Closed event never
				// throws.
				Logger.Debug(ex.StackTrace);
			}
		}
	}
}
