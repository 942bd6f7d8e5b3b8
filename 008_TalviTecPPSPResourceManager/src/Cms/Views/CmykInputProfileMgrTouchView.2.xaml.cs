/*
 * Code-behind for the CMYK input profile settings touch screen; its markup is one empty named
 * grid, which the constructor loads.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// CMYKインポートプロファイル設定画面（OUI）
    /// </summary>
    public partial class CmykInputProfileMgrTouchView : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CmykInputProfileMgrTouchView()
        {
            this.InitializeComponent();
        }
    }
}
