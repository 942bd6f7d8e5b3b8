/*
 * Code-behind that only loads its XAML through InitializeComponent, adding no handlers or state.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PaperPreviewDisplaySettingView
    {
        public PaperPreviewDisplaySettingView()
        {
            InitializeComponent();
        }
    }
}
