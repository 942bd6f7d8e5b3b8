/*
 * Code-behind for the StaplePunchFold panel, which does nothing beyond building its XAML content
 * through InitializeComponent.
 */
using System.Windows.Controls;


namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// StaplePunchFold.xaml の相互作用ロジック
    /// </summary>
    public partial class StaplePunchFold : TalviTec.PPSP.Controls.UserControl
    {
        public StaplePunchFold()
        {
            InitializeComponent();
        }
    }
}
