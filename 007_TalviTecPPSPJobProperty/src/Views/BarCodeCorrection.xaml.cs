/*
 * Code-behind for a user control that acts as an IJobProperty view; its constructor just loads the
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.HelpContents.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for BarCodeCorrection.xaml
    /// </summary>
    public partial class BarCodeCorrection : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public BarCodeCorrection()
        {
            // Loads the XAML layout; any code touching named elements must run after this call.
            InitializeComponent();
        }
    }
}
