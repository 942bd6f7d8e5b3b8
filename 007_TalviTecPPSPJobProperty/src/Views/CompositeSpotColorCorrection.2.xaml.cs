/*
 * Code-behind for another job-property user control. Its constructor only builds the XAML-defined
 * content via InitializeComponent.
 */
using TalviTec.PPSP.Controls;
using System.Windows;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class CompositeSpotColorCorrection : UserControl, IJobProperty
    {
        public CompositeSpotColorCorrection()
        {
            InitializeComponent();
        }
    }
}
