/*
 * Code-behind for the Pagination user control, which only initializes its XAML-defined content and
 * implements IJobProperty.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views {
    /// <summary>
    /// pagination.xaml の相互作用ロジック
    /// </summary>
    public partial class Pagination : TalviTec.PPSP.Controls.UserControl, IJobProperty {
        public Pagination() {
            InitializeComponent();
        }
    }
}
