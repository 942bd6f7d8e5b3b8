/*
 * Code-behind for the ejection panel; the constructor loads the markup, and the class carries no
 * other logic or interface.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// class Ejection
    /// </summary>
    public partial class Ejection : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// constructor
        /// </summary>
        public Ejection()
        {
            InitializeComponent();
        }
    }
}
