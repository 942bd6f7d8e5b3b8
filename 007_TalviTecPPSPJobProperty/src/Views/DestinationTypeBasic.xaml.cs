/*
 * Code-behind for the basic destination type view; it only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class DestinationTypeBasic : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public DestinationTypeBasic()
        {
            InitializeComponent();
        }
    }
}
