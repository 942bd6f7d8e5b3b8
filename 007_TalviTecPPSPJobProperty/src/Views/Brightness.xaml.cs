/*
 * Code-behind for the brightness panel; the constructor only calls InitializeComponent, and the
 * class joins the job property views through IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// class Brightness
    /// </summary>
    public partial class Brightness : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        /// <summary>
        /// constructor
        /// </summary>
        public Brightness()
        {
            InitializeComponent();
        }
    }
}
