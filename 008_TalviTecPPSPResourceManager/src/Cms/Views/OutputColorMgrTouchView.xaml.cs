/*
 * Code-behind that only loads this view's markup through InitializeComponent.
 */
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class OutputColorMgrTouchView
    {
        #region Constructor
        public OutputColorMgrTouchView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
