/*
 * Sets up the LCDS manager screen. The constructor creates an LCDSManagerModel, registers this
 * view with it, wraps the model in an LCDSManagerVM, and sets that as both the base vm and the
 * DataContext. ScrollSelectView brings the model's selected row into view in the dgRecList grid.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
  public class LCDSManagerView : SettingCommonView
  {
    private LCDSManagerModel _LCDSModel;
    private LCDSManagerVM _LCDSVM;
    #region Constructors

    public LCDSManagerView()
    {
      _LCDSModel = new LCDSManagerModel();
      // Registering before the view model exists lets the model call back into this view, for
      // example to scroll to a reselected row.
      _LCDSModel.SetView(this);
      _LCDSVM = new LCDSManagerVM(_LCDSModel);
      vm = _LCDSVM;
      DataContext = _LCDSVM;
    }

    /// <summary>
    /// Scroll the selected item into view
    /// </summary>
    public void ScrollSelectView()
    {
      // The first column sets the horizontal scroll position, and ScrollIntoView handles the
      // vertical position for the item.
      var column = dgRecList.Columns[0];
      // With no selection, the grid is not scrolled.
      if(_LCDSModel.JobRscListSelect != null)
      {
        dgRecList.ScrollIntoView(_LCDSModel.JobRscListSelect, column);
      }
    }

    #endregion
  }
}
