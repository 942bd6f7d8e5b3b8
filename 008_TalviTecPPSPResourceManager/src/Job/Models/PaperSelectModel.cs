using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// 用紙選択モデルのデータ処理
    /// </summary>
    public class PaperSelectModel : DefaultDialogModel
    {
        private PaperSelectFactory _factory;
        private PaperResourceItem _selectedItem;

        public PaperSelectModel(PaperSelectFactory factory)
        {
            _factory = factory;
            PaperItems = new PaperResourceListModel();
        }

        public void Reload()
        {
            // Loading is started without waiting for it to finish, and the result is discarded.
            PaperItems.LoadAsync((_) => { });
        }

        /// <summary>
        /// 適用する
        /// </summary>
        /// <param name="completed">完了通知ハンドラ</param>
        public override void Apply(Action<bool> completed)
        {
            // Applying with no paper selected shows a warning and reports failure.
            if (SelectedItem == null)
            {
                AsyncMessage.ShowWarningMessage(null, 1, "imposition_paper_notSelect");
                completed(false);
                return;
            }
            // Passes the selected paper's resource name and properties to the factory.
            _factory.SetFactoryProps(SelectedItem.ResourceName, SelectedItem.ToPropDict());
            completed(true);
        }

        public PaperResourceListModel PaperItems { get; private set; }

        public PaperResourceItem SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // Reference equality: PropertyChanged is raised only when a different instance is
                // selected.
                if (_selectedItem == value)
                {
                    // 同じレコードが選択された場合は無視する
                    return;
                }
                _selectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }
    }
}
