/*
 * Code-behind for the Pagination panel; all of its content comes from XAML, which the constructor
 * loads with InitializeComponent.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Pagination.xaml の相互作用ロジック
    /// </summary>
    public partial class Pagination : TalviTec.PPSP.Controls.UserControl
    {
        public Pagination()
        {
            InitializeComponent();
        }

	}
}
