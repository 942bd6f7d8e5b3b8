/*
 * User control acting as an IJobProperty view; constructing it loads the control's XAML markup and
 * nothing more.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for GradationCorrection.xaml
    /// </summary>
    public partial class GradationCorrection : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public GradationCorrection()
        {
            // Creates the XAML elements; named controls cannot be used before it.
            InitializeComponent();
        }
    }
}
