using System.Windows;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for PrinterMode.xaml
    /// </summary>
    public partial class PrinterMode : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PrinterMode"/> class.
        /// </summary>
        public PrinterMode()
        {
            // The matching XAML only names the control, printerMode, and declares no content.
            InitializeComponent();
        }
    }
}
