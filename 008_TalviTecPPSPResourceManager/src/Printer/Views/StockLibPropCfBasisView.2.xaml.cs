using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls.Bindings;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.Controls.Panels;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Foundation.Logging;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.BindingModels;
using TalviTec.PPSP.ResourceManager.Printer.Models;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary>
    /// StockLibPropCfBasisView
    /// </summary>
    public partial class StockLibPropCfBasisView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StockLibPropCfBasisView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
