/*
 * Opens the dialog for creating or editing one trapping ink style, and asks for confirmation
 * before deleting one. The dialog, its view model and its TrappingInkStyleModel are created on the
 * first ShowNew or ShowEdit call and reused by later calls on the same instance. When the dialog
 * closes, the ink model is closed and a TrapInkListFocus event is sent through
 * ServiceLocator.Event.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job
{
  public class TrappingInkStyleProps
  {
    /// <summary>
    /// ダイアログサイズ（縦）
    /// </summary>
    private const int DIALOG_HEIGHT = 350;
    /// <summary>
    /// ダイアログサイズ（横）
    /// </summary>
    private const int DIALOG_WIDTH = 400;

    /// <summary>
    /// ウィンドウを表示するダイアログのView
    /// </summary>
    private DialogView dialogView;

    /// <summary>
    /// インクスタイルリストアイテムのModel
    /// </summary>
    private InkStyleItemModel _item;
    /// <summary>
    /// トラッピングプロパティのModel
    /// </summary>
    private TrappingPropModel _trapModel;

    /// <summary>
    /// インクスタイル設定のModel
    /// </summary>
    private TrappingInkStyleModel _inkModel;

    /// <summary>
    /// インクスタイル設定画面のViewModel
    /// </summary>
    private TrappingPropInkStyleEditVM vm;

    /// <summary>
    /// インクスタイル設定画面のView
    /// </summary>
    private TrappingPropInkStyleEditView view;
    /// <summary>
    /// インクスタイルを表すModelを作成する
    /// </summary>
    /// <param name="item">インクスタイルリストアイテムのModel</param>
    /// <param name="trapModel">トラッピングプロパティのModel</param>
    public TrappingInkStyleProps(InkStyleItemModel item, TrappingPropModel trapModel)
    {
      _item = item;
      _trapModel = trapModel;
    }

    /// <summary>
    /// インクスタイルダイアログ画面を初期化する
    /// </summary>
    private void Init()
    {
      // Builds the dialog only once, so the Closed handler is attached only once, and a second
      // show reuses the same model state.
      if (this.dialogView == null)
      {
        _inkModel = new TrappingInkStyleModel(this._item, this._trapModel);
        vm = new TrappingPropInkStyleEditVM(_inkModel);
        view = new TrappingPropInkStyleEditView();

        dialogView = new DialogView(DialogViewButtons.Yes | DialogViewButtons.Cancel);
        this.dialogView.DialogContent = view;
        this.dialogView.DataContext = vm;
        this.dialogView.Height = DIALOG_HEIGHT;
        this.dialogView.Width = DIALOG_WIDTH;
        this.dialogView.Closed += new EventHandler(addDialog_Closed);
      }
    }
    /// <summary>
    /// インクスタイル作成のダイアログを表示する
    /// </summary>
    public void ShowNew()
    {
      Init();

      this.dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.jobRes_trap_ink_style_new_title;

      this.dialogView.Show();
    }

    /// <summary>
    /// インクスタイル編集のダイアログを表示する
    /// </summary>
    public void ShowEdit()
    {
      Init();

      // The title includes the name of the ink the model has selected, so the model must already
      // exist. Init guarantees that.
      this.dialogView.Title = String.Format(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.jobRes_trap_ink_style_edit_title, this._inkModel.SelInkName.InkListName);

      this.dialogView.Show();
    }

    /// <summary>
    /// インクスタイル削除のメッセージを表示する
    /// </summary>
    public void ShowDelete()
    {
      //メッセージを表示する
      var selNode = this._item.InkListName;

      AsyncMessage.ShowWarningMessage(
        (sender, e) =>
        {
          AsyncMessageResult result = e.result;

          // Only an OK answer deletes the ink list entry. Any other answer leaves the list
          // unchanged.
          if (result == AsyncMessageResult.Ok)
          {
            /* Do Delete */
            _trapModel.DeleteInkList(selNode);
          }
        }
        , "jobRes_InkStyleList_Delete"
        , selNode
      );


    }


    /// <summary>
    /// インクスタイルウィンドウを閉じた時の処理
    /// </summary>
    /// <param name="sender">閉じたイベントの送信元</param>
    /// <param name="e">イベントで得られた情報</param>
    private void addDialog_Closed(object sender, EventArgs e)
    {
      //戻り値（結果、変更有無）を詰める為のダイアログ
      try
      {
        ServerEventArgs result = new ServerEventArgs(true);
        result.ArgsAdd("result", this.dialogView.DialogResult == true);
        result.ArgsAdd("modified", true);

        // The ink model is closed before the focus event is sent, so listeners react after the
        // dialog's model has finished.
        _inkModel.Close();

        ServerEvent se1 = new ServerEvent() { type = "TrapInkListFocus" };
        ServiceLocator.Event.DispatchEvent(se1);

      }
      catch (Exception ex)
      {
        // An exception thrown while closing is only written as a stack trace to the debug log, and
        // the focus event is then not sent.
        Foundation.Logger.Debug(ex.StackTrace);
      }
    }
  }
}
