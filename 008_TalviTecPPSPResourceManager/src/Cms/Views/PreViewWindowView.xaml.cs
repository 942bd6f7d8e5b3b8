/*
 * Code-behind for the preview window user control; the constructor only loads its XAML through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class PreViewWindowView : TalviTec.PPSP.Controls.UserControl
    {
        public PreViewWindowView()
        {
            InitializeComponent();
        }
    }
}
