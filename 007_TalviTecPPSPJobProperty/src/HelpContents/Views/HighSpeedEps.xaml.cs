/*
 * HighSpeedEps help panel; its constructor only loads the markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class HighSpeedEps : UserControl
    {
        public HighSpeedEps()
        {
            InitializeComponent();
        }
    }
}
