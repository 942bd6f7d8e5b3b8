/*
 * Code-behind for the placement-setting tab view; it does nothing beyond loading its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// PlacementSettingTabView.xaml の相互作用ロジック
    /// </summary>
    public partial class PlacementSettingTabView : Controls.UserControl
    {
        public PlacementSettingTabView()
        {
            InitializeComponent();

        }
    }
}
