/*
 * Help content control with no state of its own; the constructor only runs InitializeComponent to
 * create the markup content.
 */
using TalviTec.PPSP.JobProperty.HelpContents.Views;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class PresetFinishing : TalviTec.PPSP.Controls.UserControl
    {
        public PresetFinishing()
        {
            InitializeComponent();
        }
    }
}
