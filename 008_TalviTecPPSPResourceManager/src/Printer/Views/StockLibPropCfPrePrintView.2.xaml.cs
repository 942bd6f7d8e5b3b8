/*
 * Code-behind for a WPF view with no behavior beyond building the elements its markup defines.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class StockLibPropCfPrePrintView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// InitializeComponent creates the markup's elements, so CB_OutsideEqual stays null until
        /// it returns.
        /// </summary>
        public StockLibPropCfPrePrintView()
        {
            //初始化
            InitializeComponent();
        }
    }
}
