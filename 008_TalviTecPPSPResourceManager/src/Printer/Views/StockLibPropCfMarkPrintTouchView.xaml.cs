using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary>
    /// Interaction logic for StockLibPropCfMarkPrintTouchView.2.xaml
    /// </summary>
    public partial class StockLibPropCfMarkPrintTouchView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; both check boxes are declared there.
        /// </summary>
        public StockLibPropCfMarkPrintTouchView()
        {
            // Creates CB_OutsideEqual_Tombo and CB_OutsideEqual_CheckCode.
            this.InitializeComponent();
        }
    }
}
