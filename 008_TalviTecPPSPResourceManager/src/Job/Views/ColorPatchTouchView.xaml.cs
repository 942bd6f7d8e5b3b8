/*
 * Builds the touch view for saving color patches: the constructor creates a ColorPatchModel, whose
 * list already exists, wraps it in a ColorPatchVM and binds that as DataContext, and
 * ScrollSelectView brings the model's selected entry into view.
 */
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// カラーパッチ保存View
    /// </summary>
    public class ColorPatchTouchView : SettingCommonTouchView
    {
        /// <summary>カラーパッチモデル</summary>
        private ColorPatchModel _colorModel { get; set; }

        /// <summary>カラーパッチVM</summary>
        private ColorPatchVM _colorVM { get; set; }

        /// <summary>
        /// カラーパッチ保存View
        /// </summary>
        public ColorPatchTouchView()
        {
            // カラーパッチモデル作成
            _colorModel = new ColorPatchModel();

            // カラーパッチVM作成
            _colorVM = new ColorPatchVM(_colorModel, null);

            // DataContextの設定
            this.DataContext = _colorVM;
        }

        /// <summary>
        /// 指定したレコードの位置まで表示する
        /// </summary>
        public void ScrollSelectView()
        {
            // Columns[0] requires the grid to have at least one column, and nothing scrolls while
            // the model has no selection.
            DataGridColumn col = dgRecList.Columns[0];
            if (_colorModel.JobRscListSelect != null)
            {
                dgRecList.ScrollIntoView(_colorModel.JobRscListSelect, col);
            }
        }
    }
}
