/*
 * Code-behind for the WatermarkPosition help view; the constructor only runs InitializeComponent
 * to build the content defined in XAML.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.ResourceManager;


namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for WatermarkPosition.xaml
    /// </summary>
    public partial class WatermarkPosition : TalviTec.PPSP.Controls.UserControl
    {

        public WatermarkPosition()
        {
            InitializeComponent();
        }
    }
}
