using System.Windows;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for SpotColorCorrectionIntent.xaml
    /// </summary>
    public partial class SpotColorCorrectionIntent : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SpotColorCorrectionIntent"/> class.
        /// </summary>
        public SpotColorCorrectionIntent()
        {
            // The matching XAML is empty, so this help panel has no visual content of its own.
            InitializeComponent();
        }
    }
}
