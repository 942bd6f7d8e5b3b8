/*
 * Code-behind for the output profile step view; it only loads its XAML.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class OutputProfileStepView : TalviTec.PPSP.Controls.UserControl
    {
        public OutputProfileStepView()
        {
            InitializeComponent();
        }
    }
}
