/*
 * Code-behind whose constructor only loads the control's XAML-defined layout through
 * InitializeComponent.
 */
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetJobPropTouchView : UserControl
    {
        public ResourceSetJobPropTouchView()
        {
            InitializeComponent();
        }
     }
}
