/*
 * Code-behind for a calibration selection control, whose constructor only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
  public partial class CalibrationSelectView : TalviTec.PPSP.Controls.UserControl
  {
    public CalibrationSelectView()
    {
      InitializeComponent();
    }
  }
}
