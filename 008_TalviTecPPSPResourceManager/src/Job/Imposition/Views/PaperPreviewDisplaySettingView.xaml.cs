/*
 * Code-behind for the paper preview display settings view; the constructor only loads the
 * XAML-defined layout.
 */
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
/// <summary>
/// Contains Printオーバービュー settings for CustomLayouts
/// </summary>
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PaperPreviewDisplaySettingView : TalviTec.PPSP.Controls.UserControl
    {
        public PaperPreviewDisplaySettingView()
        {
            InitializeComponent();
        }
    }
}
