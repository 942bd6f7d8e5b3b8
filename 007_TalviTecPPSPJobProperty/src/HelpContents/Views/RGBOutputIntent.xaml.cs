using System.Windows;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for RGBOutputIntent.xaml
    /// </summary>
    public partial class RGBOutputIntent : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RGBOutputIntent"/> class.
        /// </summary>
        public RGBOutputIntent()
        {
            // The matching XAML declares no child elements, so nothing is shown by default.
            InitializeComponent();
        }
    }
}
