/*
 * Code-behind for the rotate degrees help page, which only loads its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class RotateDegrees : TalviTec.PPSP.Controls.UserControl
    {
        public RotateDegrees()
        {
            InitializeComponent();
        }
    }
}
