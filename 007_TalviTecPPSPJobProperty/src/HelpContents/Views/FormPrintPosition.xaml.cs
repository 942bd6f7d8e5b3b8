/*
 * Code-behind for the form print position help page; the constructor only loads the XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class FormPrintPosition : TalviTec.PPSP.Controls.UserControl
    {
        public FormPrintPosition()
        {
            InitializeComponent();
        }
    }
}
