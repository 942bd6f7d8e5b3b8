/*
 * Code-behind for the CustomStockGlossFine job property control; construction only loads its
 * XAML-defined layout.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// CustomStockGlossFine.xaml の相互作用ロジック
    /// </summary>
    public partial class CustomStockGlossFine : UserControl, IJobProperty
    {
        public CustomStockGlossFine()
        {
            InitializeComponent();
        }
    }
}
