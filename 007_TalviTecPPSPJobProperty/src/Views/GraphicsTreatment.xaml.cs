using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using UserControl = TalviTec.PPSP.Controls.UserControl;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class GraphicsTreatment : UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the GraphicsTreatment class.
        /// </summary>
        public GraphicsTreatment()
        {
            // Panel for this print option; all behaviour comes from its XAML.
            this.InitializeComponent();
        }
    }
}
