using System.Windows;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for PhotoType.xaml
    /// </summary>
    public partial class PhotoType : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PhotoType"/> class.
        /// </summary>
        public PhotoType()
        {
            // The matching XAML declares no content, so the panel starts empty.
            InitializeComponent();
        }
    }
}
