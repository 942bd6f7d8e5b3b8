/*
 * Code-behind for AddFrontCoverView: the constructor only builds the XAML-defined layout, and the
 * class is declared an IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
    /// <summary>
    /// Interaction logic For AddFrontCoverView.xaml
    /// </summary>
    public partial class AddFrontCoverView : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        public AddFrontCoverView()
        {
            InitializeComponent();
        }
    }
}
