using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using UserControl = TalviTec.PPSP.Controls.UserControl;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class JobMark : UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the JobMark class.
        /// </summary>
        public JobMark()
        {
            // Panel for this print option; all behaviour comes from its XAML.
            this.InitializeComponent();
        }
    }
}
