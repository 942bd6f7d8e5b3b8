/*
 * Sets up the pagination touch screen. The constructor builds a PaginationModel with argument 0,
 * wraps it in a PaginationVM, and assigns that as the base vm and DataContext. ScrollSelectView
 * brings the model's selected row into view in the dgRecList grid, using the first column.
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
  public class PaginationTouchView : SettingCommonTouchView
  {
    private PaginationModel _pageModel;
    private PaginationVM _pageVM;
    #region Constructors

    public PaginationTouchView()
    {
      // This model is not given a reference to the view.
      _pageModel = new PaginationModel(0);
      _pageVM = new PaginationVM(_pageModel);
      vm = _pageVM;
      DataContext = _pageVM;
    }

    /// <summary>
    /// Scroll the selected item into view
    /// </summary>
    public void ScrollSelectView()
    {
      var column = dgRecList.Columns[0];
      // With no selection, the grid is not scrolled.
      if(_pageModel.JobRscListSelect != null)
      {
        dgRecList.ScrollIntoView(_pageModel.JobRscListSelect, column);
      }
    }

    #endregion
  }
}
