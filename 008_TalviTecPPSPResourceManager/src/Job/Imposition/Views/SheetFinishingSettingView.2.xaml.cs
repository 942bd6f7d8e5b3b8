/*
 * Code-behind for the sheet finishing setting control, which only loads its markup.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
  public partial class SheetFinishingSettingView : TalviTec.PPSP.Controls.UserControl
  {
    public SheetFinishingSettingView()
    {
      InitializeComponent();
    }
  }
}
