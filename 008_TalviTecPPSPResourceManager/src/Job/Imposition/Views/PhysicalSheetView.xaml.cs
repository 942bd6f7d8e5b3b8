using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PhysicalSheetView : UserControl
    {
        public PhysicalSheetView()
        {
            InitializeComponent();
        }
    }
}
