/*
 * Code-behind for a job property control that implements IJobProperty and derives from the PPSP
 * UserControl; its constructor only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Entity;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.QueuePollService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.QueuePollService;
using TalviTec.PPSP.Services.SharedJob;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.Views
{
    using BindingData = Foundation.PrintingJob;
    /// <summary>
    /// Interaction logic for JobSlugPosition.xaml
    /// </summary>
    public partial class JobSlugPosition : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public JobSlugPosition()
        {
            // Instantiates the elements declared in XAML; named-element fields are null until this
            // returns.
            InitializeComponent();
        }
    }
}
