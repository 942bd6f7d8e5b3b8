/*
 * Code-behind for the output group panel content; the constructor loads the markup. Unlike the job
 * property views, it does not implement IJobProperty, and it holds a Loaded handler with an empty
 * body.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// the content of OutputGroup
    /// </summary>
    public partial class OutputGroup : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initialization OutputGroup
        /// </summary>
        public OutputGroup()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
