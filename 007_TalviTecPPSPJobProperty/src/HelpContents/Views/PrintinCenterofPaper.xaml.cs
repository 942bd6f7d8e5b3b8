/*
 * Code-behind for a help-content user control; the constructor only loads the content declared in
 * its markup and adds no logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for PrintinCenterofPaper.xaml
    /// </summary>
    public partial class PrintinCenterofPaper : TalviTec.PPSP.Controls.UserControl
    {
        public PrintinCenterofPaper()
        {
            InitializeComponent();
        }
    }
}
