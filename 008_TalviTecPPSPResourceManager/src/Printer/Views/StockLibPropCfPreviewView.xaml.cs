using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class StockLibPropCfPreviewView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Has no logic beyond loading the XAML.
        /// </summary>
        public StockLibPropCfPreviewView()
        {
            this.InitializeComponent();
        }
    }
}
