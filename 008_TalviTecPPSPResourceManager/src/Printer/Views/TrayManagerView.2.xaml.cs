/*
 * Code-behind for a view deriving from the project's own UserControl base; its constructor only
 * loads the markup, an empty LayoutRoot grid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Services;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class TrayManagerView : TalviTec.PPSP.Controls.UserControl
    {
        public TrayManagerView()
        {
            // Loads the XAML; without this call LayoutRoot would stay null and nothing would
            // render.
            InitializeComponent();
        }
    }
}
