/*
 * Code-behind for the Collated help view; construction only runs InitializeComponent, so all
 * content and styling come from the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Brush;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for Collated.xaml
    /// </summary>
    public partial class Collated : TalviTec.PPSP.Controls.UserControl
    {

        public Collated()
        {
            InitializeComponent();
        }

    }
}
