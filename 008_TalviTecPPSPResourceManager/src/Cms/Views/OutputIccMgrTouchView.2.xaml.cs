/*
 * Code-behind for OutputCreationConfirmationView, the view OutputCreationConfirmationFactory
 * creates; the constructor only calls InitializeComponent.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.Controls;

    public partial class OutputCreationConfirmationView : UserControl
    {
        #region Constructor
        public OutputCreationConfirmationView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
