/*
 * Code-behind for a settings view built on the framework's UserControl. Its only code is the
 * constructor, which calls InitializeComponent to build the content declared in the matching XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
  public partial class ImpositionSheetSettingView : TalviTec.PPSP.Controls.UserControl
  {
    /// <summary>
    /// ImpositionSheetSettingViewクラスの新しいインスタンスを初期化します。
    /// </summary>
    public ImpositionSheetSettingView()
    {
      InitializeComponent();
    }
  }
}
