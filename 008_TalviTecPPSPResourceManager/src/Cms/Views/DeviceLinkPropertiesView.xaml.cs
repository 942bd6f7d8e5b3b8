/*
 * Code-behind for a UserControl that only builds its XAML-defined content.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    // 出力プロファイル制御：設定値確認画面
    public partial class DeviceLinkPropertiesView : UserControl
    {
        #region コンストラクタ／デストラクタ

        public DeviceLinkPropertiesView()
        {
            InitializeComponent();
        }
        #endregion

    }
}
