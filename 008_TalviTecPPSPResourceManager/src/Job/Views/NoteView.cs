/*
 * Note resource list screen. The constructor builds a NoteModel, links it to this view, sets
 * record type 16, wraps the model in a NoteVM and binds it. ScrollSelectView scrolls the list grid
 * to the selected note.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class NoteView : SettingCommonView
    {
        private NoteModel _noteModel = null;
        private NoteVM _noteVM = null;

        #region プロパティ

        #endregion
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NoteView()
            : base()
        {
            _noteModel = new NoteModel();
            _noteModel.SetView(this);
            // Type 16 is also the index of the note entry in JobResImportCommonVM's ChangeFilter.
            _noteModel.SetModel(16);          // ノート
            // データパーサ設定
            _noteVM = new NoteVM(_noteModel, null);
            vm = _noteVM;
            this.DataContext = _noteVM;
        }

        /// <summary>
        /// スクロールをJobRscListSelectの所に移動させる
        /// </summary>
        public void ScrollSelectView()
        {
            // This assumes the grid has at least one column.
            DataGridColumn firstColumn = ((DataGrid)this.dgRecList).Columns[0];

            // With no selection the grid keeps its current scroll position.
            if (_noteModel.JobRscListSelect != null)
            {
                ((DataGrid)this.dgRecList).ScrollIntoView(_noteModel.JobRscListSelect, firstColumn);

            }
        }
    }
}
