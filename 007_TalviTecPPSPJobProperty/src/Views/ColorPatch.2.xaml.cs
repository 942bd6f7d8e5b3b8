/*
 * Job property view with no code beyond loading its XAML markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using System.Windows.Controls;


namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class ColorPatch : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ColorPatch()
        {
            // Builds the content declared in the markup.
            InitializeComponent();
        }
    }
}
