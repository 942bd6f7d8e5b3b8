/*
 * Code-behind for a help-content user control; its constructor loads the markup content and
 * nothing else.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for FormPrint.xaml
    /// </summary>
    public partial class FormPrint : TalviTec.PPSP.Controls.UserControl
    {
        public FormPrint()
        {
            InitializeComponent();
        }
    }
}
