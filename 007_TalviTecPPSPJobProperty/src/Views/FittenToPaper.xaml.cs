using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using UserControl = TalviTec.PPSP.Controls.UserControl;
namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class FittenToPaper : UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the FittenToPaper class.
        /// </summary>
        public FittenToPaper()
        {
            // Panel for this print option; all behaviour comes from its XAML.
            this.InitializeComponent();
        }
    }
}
