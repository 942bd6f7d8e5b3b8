/*
 * Code-behind for a job property control that implements IJobProperty and derives from the PPSP
 * UserControl; creating it does nothing beyond loading the control's XAML.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Entity;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.HelpContents.Views;
using TalviTec.PPSP.QueuePollService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.QueuePollService;
using TalviTec.PPSP.Services.SharedFeature;
using TalviTec.PPSP.Services.SharedJob;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.QueueUI;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for CMYKColorCorrectionBothSides.xaml
    /// </summary>
    public partial class CMYKColorCorrectionBothSides : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public CMYKColorCorrectionBothSides()
        {
            // Parses the XAML and creates its elements; before this, named controls are null and
            // cannot be used.
            InitializeComponent();
        }
    }
}
