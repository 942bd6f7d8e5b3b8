/*
 * Touch view for editing custom notes that builds its own CustomNoteModel and CustomNoteVM and
 * binds the view model as DataContext. ScrollSelectView brings the model's selected record into
 * view in dgRecList, using the first column as the horizontal target, and does nothing when no
 * record is selected.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    using System.Windows;
    using System.Windows.Controls;

    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.ResourceManager.Job.Models;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;

    /// <summary>カスタムノート編集単票画面(モバイル版)クラス</summary>
    public class CustomNoteTouchView : SettingCommonTouchView
    {
        /// <summary>カスタムノート編集画面モデル</summary>
        private CustomNoteModel _customModel = null;

        /// <summary>カスタムノート編集画面VM</summary>
        private CustomNoteVM _customVM = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomNoteTouchView() : base()
        {
            this._customModel = new CustomNoteModel();
            this._customVM = new CustomNoteVM(this._customModel);
            this.DataContext = this._customVM;
		}

    
		/// <summary>現在処理しているカスタムノートの表示を調整する.</summary>
		public void ScrollSelectView()
        {
            // Columns[0] is read before the null check, so the grid needs at least one column even
            // when nothing is selected.
            DataGridColumn column = this.dgRecList.Columns[0];//Columns[0]はID
            if (this._customModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(this._customModel.JobRscListSelect, column);
            }
        }
    }
}
