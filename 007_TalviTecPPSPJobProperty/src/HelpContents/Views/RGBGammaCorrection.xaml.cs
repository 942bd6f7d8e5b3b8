/*
 * Help page whose constructor only loads its markup, an empty user control with no children.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class RGBGammaCorrection : TalviTec.PPSP.Controls.UserControl
    {
        public RGBGammaCorrection()
        {
            InitializeComponent();
        }
    }
}
