/*
 * Code-behind for the color replacement control: a double-click hands the current selection to the
 * view model's edit command, but only when the data context is a ColorReplacePropVM.
 */
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
  public partial class ColorReplacementView : TalviTec.PPSP.Controls.UserControl
  {
    public ColorReplacementView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// OnColorReplacementViewDoubleClick.
    /// </summary>
    /// <param name="sender">object.</param>
    /// <param name="e">MouseButtonEventArgs.</param>
    private void ColorReplacementViewDoubleClick(object sender, MouseButtonEventArgs e)
    {
      // Prop Invoke    
      // Judge
      if (this.DataContext is ColorReplacePropVM)
      {
        ColorReplacePropVM viewModel = (ColorReplacePropVM)this.DataContext;
        // A double-click with no selected item, or with any other data context, does nothing.
        if (viewModel.SelectedItem != null)
        {
          // The view itself is passed as the argument to EditExecute.
          viewModel.EditExecute(this);
        }
      }
    }
  }
}
