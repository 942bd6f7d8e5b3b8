/*
 * Code-behind for a job-property view whose content comes entirely from the XAML it loads.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for ClearCoatType.xaml
    /// </summary>
    public partial class ClearCoatType : IJobProperty
    {
        public ClearCoatType()
        {
            InitializeComponent();
        }
    }
}
