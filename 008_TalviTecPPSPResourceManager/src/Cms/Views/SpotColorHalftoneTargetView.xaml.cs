/*
 * Code-behind for the spot colour halftone target view; constructing it only loads its markup,
 * with no other logic.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// 特色網点ターゲット画面
    /// </summary>
    public partial class SpotColorHalftoneTargetView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SpotColorHalftoneTargetView()
        {
            this.InitializeComponent();
        }
    }
}
