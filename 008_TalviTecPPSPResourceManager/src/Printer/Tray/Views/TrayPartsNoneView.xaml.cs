namespace TalviTec.PPSP.ResourceManager.Printer.Tray.Views
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for TrayPartsNoneView.2.xaml
    /// </summary>
    public partial class TrayPartsNoneView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TrayPartsNoneView"/> class.
        /// </summary>
        public TrayPartsNoneView()
        {
            // This loads the markup from TrayPartsNoneView.2.xaml. That markup declares no child
            // elements, so the view renders as an empty control.
            InitializeComponent();
        }
    }
}
