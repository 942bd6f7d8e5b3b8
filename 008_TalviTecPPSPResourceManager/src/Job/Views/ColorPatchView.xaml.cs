/*
 * Shows the color patch settings on the SettingCommonView base. The constructor links a new
 * ColorPatchModel to this view, wraps it in ColorPatchVM and uses that view model as both the base
 * vm and the data context.
 */
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// カラーパッチ設定画面を表示します
    /// </summary>
    public class ColorPatchView : SettingCommonView
    {
        private ColorPatchModel _colorModel;
        private ColorPatchVM _colorVM;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorPatchView()
            : base()
        {
            _colorModel = new ColorPatchModel();
            _colorModel.SetView( this );
            _colorVM = new ColorPatchVM( _colorModel );
            vm = _colorVM;
            this.DataContext = _colorVM;
        }
        /// <summary>
        /// 選択されている行を表示領域内にスクロールします。
        /// </summary>
        public void ScrollSelectView()
        {
            // The first column is read before the selection check, so dgRecList needs at least one
            // column even when nothing is selected. With no selection, nothing scrolls.
            System.Windows.Controls.DataGridColumn column = this.dgRecList.Columns[0];

            if (_colorModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(_colorModel.JobRscListSelect, column);
            }
        }
    }
}
