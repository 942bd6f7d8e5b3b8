/*
 * Code-behind for a user control that loads its markup and then hides the ResourceSetLbl label.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Color Resource Manager UI
    /// </summary>
    public partial class ColorResourceManagerUIView : TalviTec.PPSP.Controls.UserControl
    {
        public ColorResourceManagerUIView()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because ResourceSetLbl exists only after the
            // markup loads.
            ResourceSetLbl.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
