using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.HelpContents.ViewModels;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Job mark help screen
    /// </summary>
    public partial class JobMark : Controls.UserControl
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
