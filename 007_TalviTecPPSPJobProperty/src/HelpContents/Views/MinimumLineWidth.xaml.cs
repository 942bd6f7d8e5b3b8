using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Minimum line width help screen
    /// </summary>
    public partial class MinimumLineWidth : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MinimumLineWidth" /> class.
        /// </summary>
        public MinimumLineWidth()
        {
            // The view is markup only, with no code-behind logic; this call loads the XAML help
            // content.
            InitializeComponent();
        }
    }
}
