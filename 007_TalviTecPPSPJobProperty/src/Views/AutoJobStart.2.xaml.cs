/*
 * Code-behind for a job-property view that only loads its XAML in the constructor.
 */
using TalviTec.PPSP.JobProperty.Controls;
using System.Windows;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for AutoJobStart.xaml
    /// </summary>
    public partial class AutoJobStart : IJobProperty

    {

        public AutoJobStart()
        {
            InitializeComponent();

        }
    }
}
