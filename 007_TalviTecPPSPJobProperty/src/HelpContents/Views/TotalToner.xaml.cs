using System.Windows;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for TotalToner.xaml
    /// </summary>
    public partial class TotalToner : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TotalToner"/> class.
        /// </summary>
        public TotalToner()
        {
            // The matching XAML declares no content, so this panel shows nothing by itself.
            InitializeComponent();
        }
    }
}
