/*
 * Code-behind for the custom layout preview control. The constructor only loads the control's XAML
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class CustomLayoutPreviewView : TalviTec.PPSP.Controls.UserControl
    {
        public CustomLayoutPreviewView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
