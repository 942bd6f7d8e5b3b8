/*
 * Code-behind for the user TRC property view; it only runs InitializeComponent.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// ユーザーTRCプロパティView。
    /// </summary>
    public partial class UserTrcPropView : TalviTec.PPSP.Controls.UserControl
    {
        public UserTrcPropView()
        {
            InitializeComponent();
        }
    }
}
