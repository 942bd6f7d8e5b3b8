/*
 * Code-behind for the CustomStockCoat job property control; construction only loads its
 * XAML-defined layout.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// CustomStockCoat.xaml の相互作用ロジック
    /// </summary>
    public partial class CustomStockCoat : UserControl, IJobProperty
    {
        public CustomStockCoat()
        {
            InitializeComponent();
        }
    }
}
