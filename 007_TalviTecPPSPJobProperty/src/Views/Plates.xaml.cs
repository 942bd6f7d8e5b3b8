/*
 * Code-behind for the plates panel; the constructor only loads the markup, and the class is tagged
 * as an IJobProperty control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// class Plates
    /// </summary>
    public partial class Plates : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        /// <summary>
        /// constructor
        /// </summary>
        public Plates()
        {
            InitializeComponent();
        }
    }
}
