/*
 * Exposes a model's calibration file list and current selection to a view, forwarding every read
 * and write straight to the CalibSettingListModel passed in. FileList returns the model's own
 * collection, so the view sees any additions and removals made to it. SelectedItem writes to the
 * model first and then raises its change notification.
 */
using System.Collections.ObjectModel;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// キャリブ作成-ソース選択画面処理クラス
    /// </summary>
    public class CalibSettingListVM : PropsDialogViewModel<CalibSettingListModel>
    {
        #region メンバ変数

        /// <summary>
        /// キャリブ作成-作成条件-メッシュデバイス、スクリーン、階調変換アルゴリズム選択画面モデルクラス
        /// </summary>
        private CalibSettingListModel _model;

        #endregion

        #region プロパティ

        /// <summary>
        /// キャリブレーションファイル一覧
        /// </summary>
        public ObservableCollection<CalibFileItemModel> FileList
        {
            get { return _model.FileList; }
        }

        /// <summary>
        /// 選択しているファイル
        /// </summary>
        public CalibFileItemModel SelectedItem
        {
            get
            {
                return _model.SelectedItem;
            }

            set
            {
                _model.SelectedItem = value;
                // The notification is raised on every set, even when the same item is set again,
                // so bindings refresh each time.
                this.OnPropertyChanged("SelectedItem");
            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">キャリブ作成-作成条件-メッシュデバイス、スクリーン、階調変換アルゴリズム選択画面モデルクラス</param>
        public CalibSettingListVM(CalibSettingListModel model)
            : base(model)
        {
            // Keeps a typed reference to the same model the base class receives; both properties
            // read and write through this field.
            _model = model;
        }

        #endregion
    }
}
