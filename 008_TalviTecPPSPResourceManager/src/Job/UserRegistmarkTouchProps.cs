/*
 * Opens the touch dialogs for user registration mark resources: new, edit, copy, export and
 * import, plus delete with confirmation and a list refresh. The constructor stores an item and a
 * UserRegistmarkModel. The new, edit and copy dialogs receive both, while export and delete work
 * from the model's selected items. Each public Show method picks a title string and calls a
 * private launcher that sets the title and opens the dialog with ShowDialog. Export, import and
 * delete all pass the same value 5 as their first argument.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job
{
  public class UserRegistmarkTouchProps
  {
    private UserRegistmarkItemModel _item;

    /// <summary>
    /// データソース
    /// </summary>
    private UserRegistmarkModel _regmarkModel = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="item">{UserRegistmarkItemModel}クイック登録リソース設定</param>
    public UserRegistmarkTouchProps(UserRegistmarkItemModel item , UserRegistmarkModel regmark)
    {
      this._item = item;
      this._regmarkModel = regmark;
    }

    /// <summary>
    /// 新規作成フォームの起動
    /// </summary>
    /// <param name="strTitle">{string}タイトル名称</param>
    private void Init(string strTitle)
    {
      // New, edit and copy differ only in the dialog type built from the same item and model, and
      // each opens with the given title.
      Job.UserRegistmark.UserRegistmarkTouchSettingFactory dialog = new Job.UserRegistmark.UserRegistmarkTouchSettingFactory(_item, _regmarkModel);
      dialog.Title = strTitle;
      dialog.ShowDialog();
    }

    /// <summary>
    /// 編集フォームの起動
    /// </summary>
    /// <param name="strTitle">{string}タイトル名称</param>
    private void InitEdit(string strTitle)
    {
      Job.UserRegistmark.UserRegistmarkTouchEditFactory dialog = new Job.UserRegistmark.UserRegistmarkTouchEditFactory(_item, _regmarkModel);
      dialog.Title = strTitle;
      dialog.ShowDialog();
    }

    /// <summary>
    /// コピーフォームの起動
    /// </summary>
    /// <param name="strTitle">{string}タイトル名称</param>
    private void InitCopy(string strTitle)
    {
      Job.UserRegistmark.UserRegistmarkTouchCopyFactory dialog = new Job.UserRegistmark.UserRegistmarkTouchCopyFactory(_item, _regmarkModel);
      dialog.Title = strTitle;
      dialog.ShowDialog();
    }

    /// <summary>
    /// 保存ウィザードの起動
    /// </summary>
    /// <param name="strTitle">{string}タイトル名称</param>
    private void InitExport(string strTitle)
    {
      // Gathers the names of all selected list items. With nothing selected, the list stays empty
      // and is still passed on.
      int cnt = _regmarkModel.JobRscListSelectedItems.Count;
      List<String> nameList = new List<string>();
      if ( cnt > 0 )
      {
        foreach (UserRegistmarkItemModel item in _regmarkModel.JobRscListSelectedItems)
        {
          nameList.Add(item.JobRecListName);
        }
      }

      // Also hands over the currently selected resource set and the model's comment text.
      JobResTouchExportFactory dialog = new JobResTouchExportFactory(
        5,
        TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
        nameList,
        _regmarkModel.JobRecListComment);

      dialog.Title = strTitle;
      dialog.ShowDialog();
    }

    /// <summary>
    /// 読込ウィザードの起動
    /// </summary>
    /// <param name="strTitle">{string}タイトル名称</param>
    private void InitImport(string strTitle)
    {
      // Import ignores the selection and takes only the currently selected resource set.
      JobResTouchImportFactory dialog = new JobResTouchImportFactory(
        5,
        TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
      dialog.Title = strTitle;
      dialog.ShowDialog();
    }

    /// <summary>
    /// 新規作成フォーム起動元
    /// </summary>
    public void ShowNew()
    {
      Init(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.TouchUI_UserRegistmark_Resource_New_title);
    }

    /// <summary>
    /// 編集フォーム起動元
    /// </summary>
    public void ShowEdit()
    {
      String title = "";
      // Users lacking the UserRegistmarkView_Edit authority get the reference title. The same edit
      // dialog opens in both cases, and only its title differs.
      if (!TalviTec.PPSP.Foundation.SystemState.LogonState.HasAuthority("UserRegistmarkView_Edit"))
      {
        title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.TouchUI_UserRegistmark_Resource_Reference_title;
      }
      else
      {
        title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.TouchUI_UserRegistmark_Resource_Edit_title;
      }

      InitEdit(title);
    }

    /// <summary>
    /// 削除元
    /// </summary>
    public void ShowDelete()
    {
      int cnt = _regmarkModel.JobRscListSelectedItems.Count;
      // With no selection nothing happens, and no prompt is shown.
      if (cnt > 0)
      {
        List<String> names = new List<string>();
        foreach (UserRegistmarkItemModel items in _regmarkModel.JobRscListSelectedItems)
        {
          names.Add(items.JobRecListName);
        }
        // Deletion runs only inside the callback and only for a Yes answer. names was built before
        // the prompt, so the deletion covers the selection as it was when the prompt opened, and
        // cnt is passed as its count.
        TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessageForMultiSelection(
            new PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
        {
          if (e.result == TalviTec.PPSP.Framework.AsyncMessageResult.Yes)
          {
            // 削除を実行する
            _regmarkModel.DeleteJobResourceList(5, names);
          }
        }),
          "jobRes_ResourceList_Delete",                             // ヘッダーのリソースキー
          "jobRes_ResourceList_Multi_Main",                         // メッセージ本文のキー
          names,                                                    // 対象リソース名一覧
          cnt);
      }
    }

    /// <summary>
    /// コピーフォーム起動元
    /// </summary>
    public void ShowCopy()
    {
      InitCopy(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.TouchUI_UserRegistmark_Resource_Copy_title);
    }

    /// <summary>
    /// 保存フォーム起動元
    /// </summary>
    public void ShowSave()
    {
      InitExport(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.TouchUI_UserRegistmark_Resource_Export_title);
    }

    /// <summary>
    /// Unlike ShowSave, this passes no selected names to its dialog.
    /// </summary>
    public void ShowLoad()
    {
      InitImport(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.TouchUI_UserRegistmark_Resource_Import_title);
    }

    /// <summary>
    /// 再表示
    /// </summary>
    public void ReDisplay()
    {
      _regmarkModel.JobResourceListRefresh(null);
    }

  }

}
