/*
 * WPF code-behind for a job property view that implements IJobProperty; constructing it only loads
 * the control's XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Entity;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.QueuePollService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.SharedJob;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.Views
{
    using BindingData = Foundation.PrintingJob;
    /// <summary>
    /// Interaction logic for AutoSelectTrayDrilled.xaml
    /// </summary>
    public partial class AutoSelectTrayDrilled : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public AutoSelectTrayDrilled()
        {
            // Builds the element tree from the XAML; named-element fields stay null until it
            // returns, so any later setup must follow it.
            InitializeComponent();
        }
    }
}
