/*
 * Code-behind for a user control whose constructor only loads its markup, adding no logic of its
 * own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary>
    /// Interaction logic for StockLibPropCfPageNumberTouchView.xaml
    /// </summary>
    public partial class StockLibPropCfPageNumberTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public StockLibPropCfPageNumberTouchView()
        {
            // Loads the markup; named elements can be used only after this returns.
            this.InitializeComponent();
        }
    }

    
}
