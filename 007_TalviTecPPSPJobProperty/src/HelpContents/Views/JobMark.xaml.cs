using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Job mark help screen
    /// </summary>
    public partial class JobMark : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JobMark" /> class.
        /// </summary>
        public JobMark()
        {
            // The view is markup only, with no code-behind logic; this call loads the XAML help
            // content.
            InitializeComponent();
        }
    }
}
