/*
 * Code-behind for the panel that sets whether the job may be deleted; the constructor loads the
 * markup, and the class is an IJobProperty control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// class AllowJobToBeDeleted
    /// </summary>
    public partial class AllowJobToBeDeleted : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        /// <summary>
        /// constructor
        /// </summary>
        public AllowJobToBeDeleted()
        {
            InitializeComponent();
        }
    }
}
