/*
 * Job property view defined entirely by its XAML markup, with no logic of its own.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class CMYKColorCorrectionFrontOnly : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public CMYKColorCorrectionFrontOnly()
        {
            // Builds the XAML-defined content; named controls stay null until this runs.
            InitializeComponent();
        }
    }
}
