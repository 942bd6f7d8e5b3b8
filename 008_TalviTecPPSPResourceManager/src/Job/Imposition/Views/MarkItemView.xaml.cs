/*
 * Code-behind for the mark item control, which only loads its markup.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
  public partial class MarkItemView : TalviTec.PPSP.Controls.UserControl
  {
    public MarkItemView()
    {
      InitializeComponent();
    }
  }
}
