/*
 * Code-behind for the LayoutFormPrint help view; the constructor calls InitializeComponent and
 * does nothing else, leaving layout to XAML.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for LayoutFormPrint.xaml
    /// </summary>
    public partial class LayoutFormPrint : TalviTec.PPSP.Controls.UserControl
    {

        public LayoutFormPrint()
        {
            InitializeComponent();
        }

    }
}
