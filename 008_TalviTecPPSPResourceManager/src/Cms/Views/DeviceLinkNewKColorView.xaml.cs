/*
 * Code-behind for a UserControl whose constructor only builds the content declared in its XAML.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkNewKColorView : UserControl
    {
        #region コンストラクタ／デストラクタ

        public DeviceLinkNewKColorView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
