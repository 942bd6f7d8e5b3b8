using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Framework.Printer;
using System.Windows.Resources;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Printer.Models;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class StockLibPropCfPrePrintView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Holds only the CB_OutsideEqual checkbox declared in the markup; InitializeComponent
        /// creates it.
        /// </summary>
        public StockLibPropCfPrePrintView()
        {
            InitializeComponent();
        }
    }
}
