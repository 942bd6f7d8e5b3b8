/*
 * Code-behind for the ColorBothColorPrintSimulation panel view. Its constructor only loads the
 * companion XAML markup through InitializeComponent and adds no behaviour.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.ViewModels;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// ColorBothColorPrintSimulation.xaml 的交互逻辑
    /// </summary>
    public partial class ColorBothColorPrintSimulation : TalviTec.PPSP.Controls.UserControl
    {
        public ColorBothColorPrintSimulation()
        {
            this.InitializeComponent();
        }
    }
}
