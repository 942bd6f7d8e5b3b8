using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework.ResourceSet;

namespace TalviTec.PPSP.ResourceManager.Cms
{
  /// <summary>
  /// SpotColorPrintSimulationDialogFactory.
  /// </summary>
  public class SpotColorPrintSimulationDialogFactory : DialogFactory<SpotColorPrintSimulationDialogModel,
      SpotColorPrintSimulationDialogVM, SpotColorPrintSimulationDialogView>
  {
    /// <summary>
    /// Fixed dialog size in device-independent pixels, applied in the constructor.
    /// </summary>
    private const int WIDTH = 900;
    private const int HEIGHT = 572;

    /// <summary>
    /// MarkName.
    /// </summary>
    private List<string> _markList = new List<string>();

    /// <summary>
    /// Destination.
    /// </summary>
    private List<string> _destinationList = new List<string>();

    /// <summary>
    /// Original.
    /// </summary>
    private List<string> _originalList = new List<string>();

    /// <summary>
    /// Editing selected ColorReplace item's name.
    /// </summary>
    private string _value = string.Empty;

    /// <summary>
    /// IsLocalDataMode bool value.
    /// </summary>
    private bool _isLocalDataMode = false;

    /// <summary>
    /// Initializes a new instance of the <see cref="SpotColorPrintSimulationDialogFactory"/> class.
    /// </summary>
    /// <param name="value">Edit Item name.</param>
    /// <param name="originalList">The Current all OldName List.</param>
    /// <param name="destinationList">The Current all NewName List.</param>
    /// <param name="markList">The Current all MarkName List.</param>
    /// <param name="isLocalDataMode">Local Data Mode flag.</param>
    public SpotColorPrintSimulationDialogFactory(string value, 
                                                 List<string> originalList,
                                                 List<string> destinationList,
                                                 List<string> markList,
                                                 bool isLocalDataMode)
    {
      // The lists are kept by reference, not copied, so the model sees any later change the caller
      // makes to them.
      _value = value;
      _originalList = originalList;
      _destinationList = destinationList;
      _markList = markList;
      _isLocalDataMode = isLocalDataMode;
      Title = ApplicationStrings.SpotColorPrintSimulationDialog_Spot_Title;
      Width = WIDTH;
      Height = HEIGHT;
      Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
    }

    /// <summary>
    /// ShowDialog.
    /// </summary>
    /// <param name="callerback">Action.</param>
    public override void ShowDialog(Action<string, object> callerback)
    {
      // StartOpening returning true means opening should not go ahead, so nothing is created.
      if (StartOpening())
      {
        return;
      }

      var model = new SpotColorPrintSimulationDialogModel(this, _value, _originalList, _destinationList, _markList,  _isLocalDataMode);
      // The view is built only after the model has loaded successfully. On failure CancelOpening
      // runs so a later ShowDialog can start again.
      model.Load(result =>
      {
        if (result)
        {
          var viewModel = new SpotColorPrintSimulationDialogVM(model);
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
