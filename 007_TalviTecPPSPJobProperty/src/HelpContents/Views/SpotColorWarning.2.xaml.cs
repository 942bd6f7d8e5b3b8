/*
 * Help content user control; construction does nothing except load the markup-defined layout.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.HelpContents.ViewModels;
namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class SpotColorWarning : UserControl
    {
        public SpotColorWarning()
        {
            InitializeComponent();
        }
    }
}
