/*
 * Help panel code-behind that only loads its XAML markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class AutoSelectTray : UserControl
    {
        public AutoSelectTray()
        {
            InitializeComponent();
        }
    }
}
