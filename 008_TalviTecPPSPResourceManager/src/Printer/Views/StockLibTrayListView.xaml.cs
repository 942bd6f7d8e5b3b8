/*
 * Code-behind for a WPF view whose only logic is a constructor that builds its interface, with no
 * behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Portability;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// Implementation for StockLibTrayListView
    public partial class StockLibTrayListView
    {
        #region Constructor

        public StockLibTrayListView()
        {
            // Builds the view's elements from its markup; it must run before any code uses named
            // controls.
            InitializeComponent();
        }

        #endregion
    }
}
