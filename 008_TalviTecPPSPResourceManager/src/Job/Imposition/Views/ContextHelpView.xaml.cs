using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class ContextHelpView : UserControl
    {
        /// <summary>
        /// Code-behind only; the view has no content of its own.
        /// </summary>
        public ContextHelpView()
        {
            InitializeComponent();
        }
    }
}
