/*
 * Job property view built on the PPSP UserControl and implementing IJobProperty; the constructor
 * loads the XAML layout and does nothing else.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Entity;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.QueuePollService;
using TalviTec.PPSP.Services.SharedJob;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.Views
{
    using BindingData = Foundation.PrintingJob;
    /// <summary>
    /// Interaction logic for ColorProfileSetting.xaml
    /// </summary>
    public partial class ColorProfileSetting : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ColorProfileSetting()
        {
            // Builds the visual tree from XAML; any later setup must follow this call.
            InitializeComponent();
        }
    }
}
