/*
 * Help content control; the code-behind only runs InitializeComponent for its XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class ImpositionSettingsFile : UserControl
    {
        public ImpositionSettingsFile()
        {
            InitializeComponent();
        }
    }
}
