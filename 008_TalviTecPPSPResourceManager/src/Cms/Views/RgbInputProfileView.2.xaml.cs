/*
 * Code-behind for RgbInputProfileView; the constructor only loads the markup through
 * InitializeComponent.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.Controls;

    public partial class RgbInputProfileView : UserControl
    {
        #region Constructor
        public RgbInputProfileView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
