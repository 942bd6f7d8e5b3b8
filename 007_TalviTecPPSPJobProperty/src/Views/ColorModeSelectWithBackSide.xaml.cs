/*
 * Code-behind for the colour mode panel that includes the back side; it holds no logic beyond
 * loading its markup as an IJobProperty control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// class ColorModeSelectWithBackSide
    /// </summary>
    public partial class ColorModeSelectWithBackSide : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        /// <summary>
        /// constructor
        /// </summary>
        public ColorModeSelectWithBackSide()
        {
            InitializeComponent();
        }
    }
}
