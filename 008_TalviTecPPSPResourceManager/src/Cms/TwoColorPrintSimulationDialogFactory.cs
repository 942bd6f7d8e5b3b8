/*
 * Opens the two-colour print simulation dialog, 900 by 572 with OK and Cancel, under a title the
 * caller supplies. The value string and local data mode flag are kept from the constructor and
 * passed to a new model on each ShowDialog call. The model loads first. Success creates the view
 * model and view, while failure only cancels the opening and shows no message.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
  /// <summary>
  /// 2色印刷シミュレーションのダイアログ　呼出元クラス
  /// </summary>
  public class TwoColorPrintSimulationDialogFactory : DialogFactory<TwoColorPrintSimulationDialogModel,
      TwoColorPrintSimulationDialogVM, TwoColorPrintSimulationDialogView>
  {
    private const int WIDTH = 900;
    private const int HEIGHT = 572;

    /// <summary>
    /// Starts empty and is replaced by whatever the constructor gets, including null.
    /// </summary>
    private string _value = string.Empty;

    private bool _isLocalDataMode = false;

    public TwoColorPrintSimulationDialogFactory(string title, string value, bool isLocalDataMode)
    {
      _value = value;
      _isLocalDataMode = isLocalDataMode;
      Title = title;
      Width = WIDTH;
      Height = HEIGHT;
      Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
    }

    public override void ShowDialog()
    {
      ShowDialog(null);
    }

    public override void ShowDialog(Action<string, object> callerback)
    {
      if (StartOpening())
      {
        return;
      }

      var model = new TwoColorPrintSimulationDialogModel(this, _value, _isLocalDataMode);
      model.Load(result =>
      {
        if (result)
        {
          var viewModel = new TwoColorPrintSimulationDialogVM(model);
          this.CreateDialogView(viewModel, callerback);
        }
        else
        {
          this.CancelOpening();
        }
      });
    }
  }
}
