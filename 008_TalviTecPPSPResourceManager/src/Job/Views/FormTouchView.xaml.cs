/*
 * Touch view for editing form images that builds its own FormModel and FormVM and binds the view
 * model as DataContext. ScrollSelectView scrolls dgRecList to the model's selected record, using
 * the first column as the horizontal target, and does nothing when no record is selected.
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
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Services;

    /// <summary>フォーム画像編集単票画面(モバイル版)クラス</summary>
    public class FormTouchView : SettingCommonTouchView
    {
        /// <summary>フォーム画像編集画面モデル</summary>
        private FormModel _formModel = null;

        /// <summary>フォーム画像編集画面VM</summary>
        private FormVM _formVM = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormTouchView() : base()
        {
            this._formModel = new FormModel();
            this._formVM = new FormVM(this._formModel);
            this.DataContext = this._formVM;
        }


        /// <summary>現在処理しているフォーム画像の表示を調整する.</summary>
        public void ScrollSelectView()
        {
            // The first column is fetched before the selection check, so an empty column set fails
            // even with no selection.
            DataGridColumn column = this.dgRecList.Columns[0];//Columns[0]はID
            if (this._formModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(this._formModel.JobRscListSelect, column);
            }
        }

    }
}
