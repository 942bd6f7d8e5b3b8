/*
 * Touch view for the user registration mark list. The constructor creates its own model and a view
 * model on it, and hands the view model to both the base view's vm field and DataContext.
 * ScrollSelectView brings the model's selected item into view in the grid.
 */
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ユーザ登録マーク画面クラス。
    /// </summary>
    public class UserRegistmarkTouchView : SettingCommonTouchView
    {
        /// <summary>
        /// ユーザ登録マークモデル
        /// </summary>
        private UserRegistmarkModel _regmarkModel;

        /// <summary>
        /// ユーザ登録マークVM
        /// </summary>
        private UserRegistmarkVM _regmarkVM;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserRegistmarkTouchView()
        {
            // 各オブジェクトのインスタンスを生成
            this._regmarkModel = new UserRegistmarkModel();
            // Assigning vm lets the base view's double-click handler run EditCommand. Until then
            // it ignores double-clicks.
            this._regmarkVM = new UserRegistmarkVM(this._regmarkModel);

            // ViewModelにコピー
            this.vm = this._regmarkVM;

            // DataContextに渡す
            this.DataContext = this._regmarkVM;
        }

        /// <summary>
        /// 選択しているアイテムまでスクロール
        /// </summary>
        public void ScrollSelectView()
        {
            // Columns[0] is read before the null check, so the grid needs at least one column even
            // when nothing is selected.
            DataGridColumn column = this.dgRecList.Columns[0];
            // Reads the selection from the same model instance the view model was built on. With
            // no selection the method does nothing.
            if (this._regmarkModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(this._regmarkModel.JobRscListSelect, column);
            }
        }
    }
}
