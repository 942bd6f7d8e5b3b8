using System;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job
{
  public class TrappingFactory : Framework.DialogFactory<TrappingModel, TrappingVM, TrappingFactoryView>
  {
    private string _strRecSetName;
    private bool _IsLocalDataMode;

    /// <summary>
    /// Constructor
    /// </summary>
    public TrappingFactory()
      : this(false)
    {
    }
    public TrappingFactory(bool isProp)
    {
      _strRecSetName = "SYSTEM_DEFAULT";

      Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.trappingSetting_title;
      // Used as a property page it shows only OK and Cancel; on its own it also shows Reset
      // (back to the defaults).
      Buttons = (int)(isProp ? Framework.Views.DialogViewButtons.OK
                         | Framework.Views.DialogViewButtons.Cancel
                       : Framework.Views.DialogViewButtons.OK
                         | Framework.Views.DialogViewButtons.Cancel
                         | Framework.Views.DialogViewButtons.Reset);
      Width = 900;
      Height = 600;
    }

    /// <summary>
    /// リポート情報設定ダイアログのリソースセット名称
    /// </summary>
    /// <param name="strRecSetName">リソースセット名称</param>
    public void SetJobPropRecSetName(String strRecSetName)
    {
      _strRecSetName = strRecSetName;
    }

    /// <summary>
    /// リポート情報設定ダイアログのステータス
    /// </summary>
    /// <param name="bMode">ステータス</param>
    public void SetJobPropIsLocalDataMode(bool bMode)
    {
      _IsLocalDataMode = bMode;
    }


    public override void ShowDialog()
    {
      // Returns without doing anything if the dialog is already being opened.
      if (StartOpening())
      {
        return;
      }
      TrappingModel trapModel = new TrappingModel();
      TrappingVM vm = new TrappingVM(trapModel);

      // View
      CreateDialogView(vm);

    }

    public override void ShowDialog(Action<string, object> action)
    {
      this.ShowDialog(action, null);
    }

    public void ShowDialog(Action<string, object> action, string selectName)
    {
      if (StartOpening())
      {
        return;
      }
      // Local data is used only when the application is standalone and local mode has been
      // requested.
      bool bMode = (ServiceLocator.Standalone == true) && _IsLocalDataMode;

      TrappingModel trapModel = new TrappingModel(this, bMode);
      trapModel.IsJobProp = true;
      trapModel.SetModel(trapModel.JobRecType);
      trapModel.JobRecSetName = _strRecSetName;
      trapModel.JobPropResourceSet = _strRecSetName;

      trapModel.Load(
          (result) =>
          {
            if (result == true)
            {
              TrappingVM vm = new TrappingVM(trapModel, selectName);

              // View
              TrappingFactoryView factoryView = new TrappingFactoryView(vm);
              CreateDialogView(vm, factoryView, action);
              DialogView.Closed += new EventHandler(addDialog_Closed);
            }
            else
            {
              // When loading fails the opening state is cleared, so the dialog can be opened
              // again.
              CancelOpening();
              if (trapModel.IsLocalDataMode)
              {
                AsyncMessage.ShowWarningMessage(
                    null,
                    (int)ASyncMessageButtons.OK,
                    "printerDriverApplication_file_notFound_msg"
                );
              }
              else
              {
                AsyncMessage.ShowErrorMessage(
                    null,
                    "serviceCall_error"
                );
              }
            }
          });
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
        /// NOTICE : このインスタンス内で発行されるイベントはここで削除しているので
        /// NOTICE : 各ModelのクロージングしたInstanceへイベントを送る事は構造上出来なくなっている為
        /// NOTICE : このTrappingFactoryの第3Widowで編集されたリソースリストは
        /// NOTICE : Main Widowのプロパティページを開き時に読み込み直すようになっている
        ServerEventArgs result = new ServerEventArgs(true);
        result.ArgsAdd("result", this.DialogView.DialogResult == true);
        result.ArgsAdd("modified", true);
        // Removes the refresh handler registered for this factory, so closed models no longer
        // receive events; edits are picked up when the property page is reopened.
        ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
      }
      catch (Exception ex)
      {
        TalviTec.PPSP.Foundation.Logger.Debug(ex.StackTrace);
      }
    }


    /// <summary>
    /// OPTION template list event receiver
    /// </summary>
    /// <param name="e">イベント情報</param>
    private void FactoryClosed(ServerEventArgs e)
    {
    }
  }
}
