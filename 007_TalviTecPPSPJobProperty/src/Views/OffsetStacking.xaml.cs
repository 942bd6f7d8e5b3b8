/*
 * Code-behind for the offset stacking panel; the constructor loads the markup, and the class adds
 * nothing else beyond IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// class OffsetStacking
    /// </summary>
    public partial class OffsetStacking : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        /// <summary>
        /// constructor
        /// </summary>
        public OffsetStacking()
        {
            InitializeComponent();
        }
    }
}
