/*
 * Code-behind for the Binding help view; the constructor calls InitializeComponent to load the
 * layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for Binding.xaml
    /// </summary>
    public partial class Binding : TalviTec.PPSP.Controls.UserControl
    {

        public Binding()
        {
            InitializeComponent();
        }

    }
}
