/*
 * Builds the touch view for saving notes: the constructor creates a NoteModel, wraps it in a
 * NoteVM and binds that as DataContext, and ScrollSelectView brings the model's selected entry
 * into view.
 */
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// 注記保存View
    /// </summary>
    public class NoteTouchView : SettingCommonTouchView
    {
        /// <summary>メインモデル</summary>
        private NoteModel _noteModel { get; set; }

        /// <summary>メインVM</summary>
        private NoteVM _noteVM { get; set; }

        /// <summary>
        /// 注記保存View
        /// </summary>
        public NoteTouchView()
        {
            // メインモデル作成
            _noteModel = new NoteModel();

            // メインVM作成
            _noteVM = new NoteVM(_noteModel, null);

            // DataContextの設定
            this.DataContext = _noteVM;
        }

        /// <summary>
        /// 指定したレコードの位置まで表示する
        /// </summary>
        public void ScrollSelectView()
        {
            // Columns[0] requires the grid to have at least one column, and nothing scrolls while
            // the model has no selection.
            DataGridColumn col = dgRecList.Columns[0];
            if (_noteModel.JobRscListSelect != null)
            {
                dgRecList.ScrollIntoView(_noteModel.JobRscListSelect, col);
            }
        }
    }
}
