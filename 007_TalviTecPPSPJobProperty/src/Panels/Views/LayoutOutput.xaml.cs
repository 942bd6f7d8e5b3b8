/*
 * Code-behind for the layout output panel; it loads its markup and, unlike the job property views,
 * implements no IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// class LayoutOutput
    /// </summary>
    public partial class LayoutOutput : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// constructor
        /// </summary>
        public LayoutOutput()
        {
            InitializeComponent();
        }
    }
}
