using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// { Print after RIP help screen }
    /// </summary>
    public partial class PrintAfterRip : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PrintAfterRip" /> class.
        /// </summary>
        public PrintAfterRip()
        {
            // The view is markup only, with no code-behind logic; this call loads the XAML help
            // content.
            InitializeComponent();
        }
    }
}
