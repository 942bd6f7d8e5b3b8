/*
 * Code-behind for the cover paper tray panel; the constructor loads the markup, and the class
 * implements IJobProperty with no members.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// class PaperTrayForCovers
    /// </summary>
    public partial class PaperTrayForCovers : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        /// <summary>
        /// constructor
        /// </summary>
        public PaperTrayForCovers()
        {
            InitializeComponent();
        }
    }
}
