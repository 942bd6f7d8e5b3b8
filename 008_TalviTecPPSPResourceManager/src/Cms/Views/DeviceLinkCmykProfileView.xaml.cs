/*
 * Code-behind with no logic of its own, since the constructor only loads the XAML layout.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkCmykProfileView : UserControl
    {
        public DeviceLinkCmykProfileView()
        {
            InitializeComponent();
        }
    }
}
