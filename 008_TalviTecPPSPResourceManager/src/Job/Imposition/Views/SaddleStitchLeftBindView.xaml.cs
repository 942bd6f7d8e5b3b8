/*
 * Code-behind for the left-bind saddle stitch view; the constructor only calls InitializeComponent
 * to build the markup, a single empty grid named LayoutRoot.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Stapling Position view
    /// </summary>
    public partial class SaddleStitchLeftBindView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// SaddleStitchLeftBind view init
        /// </summary>
        public SaddleStitchLeftBindView()
        {
            InitializeComponent();
        }
    }
}
