/*
 * Code-behind for OutputIccMgrTouchView; its constructor only loads the markup, including
 * FilesDataGrid, through InitializeComponent.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.Controls;

    public partial class OutputIccMgrTouchView : UserControl
    {
        #region Constructor
        public OutputIccMgrTouchView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
