/*
 * Code-behind for the output delivery panel; it only calls InitializeComponent and implements
 * IJobProperty, leaving all content and behaviour to its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Panels.Views;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// class OutputDelivery
    /// </summary>
    public partial class OutputDelivery : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        /// <summary>
        /// constructor
        /// </summary>
        public OutputDelivery()
        {
            InitializeComponent();
        }
    }
}
