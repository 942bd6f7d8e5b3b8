/*
 * Code-behind for a user control whose constructor only calls InitializeComponent to load its XAML
 * layout.
 */
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary>
    /// TrayPartsPhinView.xaml の相互作用ロジック
    /// </summary>
    public partial class TrayPartsPhinView : TalviTec.PPSP.Controls.UserControl
    {
        public TrayPartsPhinView()
        {
            InitializeComponent();
        }
    }
}
