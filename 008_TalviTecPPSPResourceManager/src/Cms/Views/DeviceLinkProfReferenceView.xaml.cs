/*
 * Code-behind for a UserControl that only builds its XAML content. All other behaviour comes from
 * the markup and its bindings.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    // 出力プロファイル制御：参照プロファイル選択画面
    public partial class DeviceLinkProfReferenceView : UserControl
    {
        #region コンストラクタ／デストラクタ

        public DeviceLinkProfReferenceView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
