/*
 * Help page control; its constructor only loads the XAML, which declares an empty user control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class AdvancedGlossControl : TalviTec.PPSP.Controls.UserControl
    {
        public AdvancedGlossControl()
        {
            InitializeComponent();
        }
    }
}
