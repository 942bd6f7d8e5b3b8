/*
 * Code-behind for InkQuantityWarning that only runs InitializeComponent; the class is marked with
 * IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic For InkQuantityWarning.xaml
    /// </summary>
    public partial class InkQuantityWarning : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public InkQuantityWarning()
        {
            InitializeComponent();
        }
    }
}
