/*
 * Code-behind for the imposition layout setting control. The constructor loads the markup and
 * attaches nothing else.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
  public partial class ImpositionLayoutSettingView : TalviTec.PPSP.Controls.UserControl
  {
    public ImpositionLayoutSettingView()
    {
      InitializeComponent();                
    }
  }
}
