/*
 * Code-behind of an IJobProperty user control; constructing it only loads the XAML markup.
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
    /// Interaction logic for ColorPhoto.xaml
    /// </summary>
    public partial class ColorPhoto : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ColorPhoto()
        {
            // Creates the elements declared in XAML; named controls are null before this.
            InitializeComponent();
        }
    }
}
