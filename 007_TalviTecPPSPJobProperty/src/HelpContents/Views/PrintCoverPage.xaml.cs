/*
 * Code-behind for a help-content user control whose constructor just loads the markup-defined
 * content, with no further behavior.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for PrintCoverPage.xaml
    /// </summary>
    public partial class PrintCoverPage : TalviTec.PPSP.Controls.UserControl
    {
        public PrintCoverPage()
        {
            InitializeComponent();
        }
    }
}
