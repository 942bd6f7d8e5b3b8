/*
 * Code-behind for the ImageDetail view; the constructor only builds its XAML-defined content
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class ImageDetail : TalviTec.PPSP.Controls.UserControl
    {
        public ImageDetail()
        {
            this.InitializeComponent();
        }
    }
}
