/*
 * Code-behind for the pagination layout view; its only logic is the constructor building the
 * XAML-defined content through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// LayoutPagination.xaml の相互作用ロジック
    /// </summary>
    public partial class LayoutPagination : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public LayoutPagination()
        {
            InitializeComponent();
        }
    }

}
