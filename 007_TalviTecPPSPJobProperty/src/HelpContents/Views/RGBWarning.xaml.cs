/*
 * Code-behind for the RGB warning help page; the constructor just calls InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class RGBWarning : TalviTec.PPSP.Controls.UserControl
    {
        public RGBWarning()
        {
            InitializeComponent();
        }
    }
}
