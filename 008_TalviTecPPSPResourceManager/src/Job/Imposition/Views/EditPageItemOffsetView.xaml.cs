using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
  /// <summary>
  /// 続きページのオフセット編集画面ビュー
  /// </summary>
  public partial class EditPageItemOffsetView : TalviTec.PPSP.Controls.UserControl
  {
    /// <summary>
    /// Only loads the offset editing grid.
    /// </summary>
    public EditPageItemOffsetView()
    {
      this.InitializeComponent();
    }
  }
}
