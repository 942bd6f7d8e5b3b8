using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
	/// { Punch form }
    /// </summary>
    public partial class Punch : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
		/// Place the initial configuration of { Punch form }
        /// </summary>
        public Punch()
        {
            // The view is markup only, with no code-behind logic; this call loads the XAML help
            // content.
            InitializeComponent();
        }
    }
}
