/*
 * Code-behind for the ColorPatch help view; its constructor just calls InitializeComponent to
 * create the elements declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for ColorPatch.xaml
    /// </summary>
    public partial class ColorPatch : TalviTec.PPSP.Controls.UserControl
    {

        public ColorPatch()
        {
            InitializeComponent();
        }

    }
}
