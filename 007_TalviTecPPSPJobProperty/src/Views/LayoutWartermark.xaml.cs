using System.Windows;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// LayoutWartermark.xaml 
    /// </summary>
    /* PRQA S 3706 ++ */
    public partial class LayoutWartermark : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the LayoutWartermark class. 
        /// </summary>
        public LayoutWartermark()
        {
            // Loads the XAML-defined layout; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
    /* PRQA S 3706 -- */
}
