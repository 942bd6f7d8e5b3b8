/*
 * Code-behind for the add-page-item control. Its constructor only loads the markup and adds no
 * behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
  public partial class AddPageItemView : TalviTec.PPSP.Controls.UserControl
  {
    public AddPageItemView()
    {
      InitializeComponent();
    }
  }
}
