/*
 * Code-behind for a job-property user control. Its constructor only builds the XAML-defined
 * content through InitializeComponent.
 */
using TalviTec.PPSP.Controls;
using System.Windows;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for ColorReplacement.xaml
    /// </summary>
    public partial class ColorReplacement : UserControl, IJobProperty
    {
        public ColorReplacement()
        {
            InitializeComponent();
        }
    }
}
