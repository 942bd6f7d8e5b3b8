/*
 * Code-behind for the FormPrint view; the constructor only builds its XAML-defined content through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class FormPrint : TalviTec.PPSP.Controls.UserControl
    {
        public FormPrint()
        {
            this.InitializeComponent();
        }
    }
}
