using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// PlacementSettingTabView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PlacementSettingTabView : Controls.UserControl
    {
        public PlacementSettingTabView()
        {
            // Loads the XAML layout; the view's behaviour lives in its bindings.
            InitializeComponent();
        }
    }
}
