/*
 * Job property view that derives from the PPSP UserControl and implements IJobProperty; creating
 * an instance only loads its XAML layout, with no other setup in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Entity;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.QueuePollService;
using TalviTec.PPSP.Services.QueuePollService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.SharedJob;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.QueueUI;

namespace TalviTec.PPSP.JobProperty.Views
{
    using BindingData = Foundation.PrintingJob;
    /// <summary>
    /// Interaction logic for ResourceSet.xaml
    /// </summary>
    public partial class ResourceSet : TalviTec.PPSP.Controls.UserControl, IJobProperty
    { 
        /// <summary>
        /// Constructor.
        /// </summary>
        public ResourceSet()
        {
            // Parses the XAML into elements; named controls are null before this call.
            InitializeComponent();
        }
    }
}
