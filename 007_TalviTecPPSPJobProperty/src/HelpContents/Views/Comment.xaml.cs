using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class Comment : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the Comment class.
        /// </summary>
        public Comment()
        {
            // Builds the help page from its XAML; this view has no code-behind logic.
            InitializeComponent();
        }
    }
}
