/*
 * Code-behind for the change paper size help page; its constructor only loads the XAML-defined
 * content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class ChangePaperSize : TalviTec.PPSP.Controls.UserControl
    {
        public ChangePaperSize()
        {
            InitializeComponent();
        }
    }
}
