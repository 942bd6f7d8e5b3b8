using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for CmykInputIccMgrTouchView.xaml
    /// </summary>
    public partial class CmykInputIccMgrTouchView : UserControl
    {
        // Constructor
        public CmykInputIccMgrTouchView()
        {
            // Only loads the XAML layout; the view holds no logic of its own.
            InitializeComponent();
        }
    }
}
