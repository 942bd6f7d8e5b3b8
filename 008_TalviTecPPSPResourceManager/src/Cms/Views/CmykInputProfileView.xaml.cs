/*
 * Code-behind for the CMYK input profile view; it only loads its XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykInputProfileView : UserControl
    {
        public CmykInputProfileView()
        {
            InitializeComponent();
        }
    }
}
