/*
 * Note resource view that creates its own model and view model, links the model back to the view,
 * and can scroll its list to the model's selected record.
 */
using System.Windows.Controls;

using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ノート資源ビュー
    /// </summary>
    public class NoteView : SettingCommonView
    {

        NoteModel _noteModel = null;
        NoteVM _noteVM = null;

        /// <summary>
        /// NoteView
        /// </summary>
        public NoteView()
        {
            _noteModel = new NoteModel();
            _noteModel.SetView(this);

            _noteVM = new NoteVM(_noteModel, null);
            vm = _noteVM;

            this.DataContext = _noteVM;
        }

        /// <summary>
        /// リストスクロール位置保持
        /// </summary>
        public void ScrollSelectView()
        {
            DataGridColumn column = dgRecList.Columns[0];
            // With no selected record nothing scrolls; otherwise the list scrolls to that record,
            // using the first column.
            if (_noteModel.JobRscListSelect != null)
                dgRecList.ScrollIntoView(_noteModel.JobRscListSelect, column);
        }
    }
}
