/*
 * Code-behind for the colour group panel; it loads its markup and, unlike the job property views,
 * does not implement IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// class ColorGroup
    /// </summary>
    public partial class ColorGroup : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// constructor
        /// </summary>
        public ColorGroup()
        {
            InitializeComponent();
        }
    }
}
