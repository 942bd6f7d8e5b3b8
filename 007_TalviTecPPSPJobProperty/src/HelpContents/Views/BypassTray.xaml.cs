using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class BypassTray : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the BypassTray class.
        /// </summary>
        public BypassTray()
        {
            // Builds the help page from its XAML; this view has no code-behind logic.
            InitializeComponent();
        }
    }
}
