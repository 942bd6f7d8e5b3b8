/*
 * Code-behind for OutputProfileMgrTouchView; its constructor only loads the markup through
 * InitializeComponent.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.Controls;

    public partial class OutputProfileMgrTouchView : UserControl
    {
        #region Constructor
        public OutputProfileMgrTouchView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
