/*
 * Code-behind for the density type panel; it has no logic beyond loading its markup and
 * implementing IJobProperty like the other views.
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
    /// class DensityType
    /// </summary>
    public partial class DensityType : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        /// <summary>
        /// constructor
        /// </summary>
        public DensityType()
        {
            InitializeComponent();
        }
    }
}
