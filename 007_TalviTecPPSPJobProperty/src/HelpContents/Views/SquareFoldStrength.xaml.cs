/*
 * Help content view; construction only runs InitializeComponent, so its content comes from the
 * XAML markup.
 */
using TalviTec.PPSP.JobProperty.HelpContents.Views;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class SquareFoldStrength : TalviTec.PPSP.Controls.UserControl
    {
        public SquareFoldStrength()
        {
            InitializeComponent();
        }
    }
}
