/*
 * Code-behind for the N-up number panel; the constructor only loads the markup, and the class
 * takes part in job properties through IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// class NupNum
    /// </summary>
    public partial class NupNum :TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        /// <summary>
        /// constructor
        /// </summary>
        public NupNum()
        {
            InitializeComponent();
        }
    }
}
