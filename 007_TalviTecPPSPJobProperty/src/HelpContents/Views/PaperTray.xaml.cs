using System.Windows;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{ 
    /// <summary>
    /// Interaction logic for PaperTray.xaml
    /// </summary>
    public partial class PaperTray : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PaperTray"/> class.
        /// </summary>
        public PaperTray()
        {
            // The matching XAML declares no content, so this help panel starts empty.
            InitializeComponent();
        }
    }
}
