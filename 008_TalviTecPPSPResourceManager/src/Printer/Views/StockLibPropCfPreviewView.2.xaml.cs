/*
 * Creates the stock property preview view by loading its XAML through InitializeComponent; the
 * class adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Framework.Localization;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class StockLibPropCfPreviewView
    {
        public StockLibPropCfPreviewView()
        {
            InitializeComponent();
        }
    }
}
