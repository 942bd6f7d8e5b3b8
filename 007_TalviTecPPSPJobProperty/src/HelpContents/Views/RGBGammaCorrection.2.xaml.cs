using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.HelpContents.ViewModels;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// { RGB gamma correction help screen. }
    /// </summary>
    public partial class RGBGammaCorrection : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// { Initialize with constructor. }
        /// </summary>
        public RGBGammaCorrection()
        {
            // The view is markup only, with no code-behind logic; this call loads the XAML help
            // content.
            InitializeComponent();
        }
    }
}
