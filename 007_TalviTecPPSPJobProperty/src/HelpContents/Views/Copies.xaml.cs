using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class Copies : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the Copies class.
        /// </summary>
        public Copies()
        {
            // Builds the help page from its XAML; this view has no code-behind logic.
            InitializeComponent();
        }
    }
}
