/*
 * WPF code-behind for an IJobProperty view control; construction does nothing but load the XAML
 * markup.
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
    /// Interaction logic for RecoverySeparator.xaml
    /// </summary>
    public partial class RecoverySeparator : TalviTec.PPSP.Controls.UserControl, IJobProperty
    { 
        /// <summary>
        /// Constructor.
        /// </summary>
        public RecoverySeparator()
        {
            // Loads the XAML and creates its elements, so named controls exist only afterwards.
            InitializeComponent();
        }
    }
}
