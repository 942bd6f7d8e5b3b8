using TalviTec.PPSP.Controls;
using ScaleType = TalviTec.PPSP.ResourceManager.Job.Imposition.ImpositionEnum.ScaleType;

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
