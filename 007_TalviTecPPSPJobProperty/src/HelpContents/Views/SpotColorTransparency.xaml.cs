using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// { A screen for the spot color transparency }
    /// </summary>
    public partial class SpotColorTransparency : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// { Spot color transparency screen configuration }
        /// </summary>
        public SpotColorTransparency()
        {
            // The view is markup only, with no code-behind logic; this call loads the XAML help
            // content.
            InitializeComponent();
        }
    }
}
