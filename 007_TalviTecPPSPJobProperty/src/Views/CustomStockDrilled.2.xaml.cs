/*
 * Code-behind for a job-property view; the constructor only builds the elements declared in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for CustomStockDrilled.xaml
    /// </summary>
    public partial class CustomStockDrilled : IJobProperty
    {
        public CustomStockDrilled()
        {
            InitializeComponent();
        }
    }
}
