using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary>
    /// Tray parts images display
    /// </summary>
    public partial class TrayPartsView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the TrayPartsView class 
        /// </summary>
        public TrayPartsView()
        {
            // Code-behind only loads the XAML; the layout root is empty.
            this.InitializeComponent();
        }
    }
}
