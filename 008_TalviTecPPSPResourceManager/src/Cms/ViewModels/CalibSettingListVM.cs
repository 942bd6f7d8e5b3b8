using TalviTec.PPSP.Common;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using System.Collections.ObjectModel;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// キャリブレーションチャート保存一覧画面用 ViewModelクラス
    /// </summary>
    public class CalibSettingListVM : PropsDialogViewModel<Models.CalibSettingListModel>
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">キャリブレーションチャート保存一覧画面 Modelクラス</param>
        public CalibSettingListVM(Models.CalibSettingListModel model)
            : base(model)
        {
            // A typed reference to the model is kept for the list and selection properties.
            _model = model;

        }

        /// <summary>
        /// チャート登録の一覧表示用変数
        /// </summary>
        private Models.CalibSettingListModel _model;

        /// <summary>
        /// チャート登録の一覧表示用プロパティ
        /// </summary>
        public ObservableCollection<Models.CalibFileItemModel> FileList
        {
            get
            {
                return _model.FileList;
            }
        }

        /// <summary>
        /// 選択したアイテムを格納するプロパティ
        /// </summary>
        public Models.CalibFileItemModel SelectedItem
        {
            get
            {
                return _model.SelectedItem;
            }
            // Raising the change notification lets the view follow selection changes made in code.
            set
            {
                _model.SelectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }
    }
}
