using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PlacementSettingView : UserControl
    {
        public PlacementSettingView()
        {
            InitializeComponent();
        }
    }
}
