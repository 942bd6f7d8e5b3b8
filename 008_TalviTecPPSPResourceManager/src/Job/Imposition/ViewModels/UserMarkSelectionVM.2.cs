/*
 * View model for the user-mark selection dialog. It exposes the model's mark collection and
 * selection, re-raises the model's property changes under the same names, and offers a refresh
 * command that calls Model.Refresh.
 */
using System.Windows.Input;

using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// ユーザーマーク選択のビューモデル
    /// </summary>
    public class UserMarkSelectionVM : DefaultDialogViewModel<UserMarkSelectionModel>
    {
        private ICommand _refreshCommand;

        public UserMarkSelectionVM(UserMarkSelectionModel model)
            : base(model)
        {

            // Every PropertyChanged from the object returned by Initialize is re-raised on this
            // view model under the same name, so bindings to it update.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += (s, e) =>
                {
                    this.OnPropertyChanged(e.PropertyName);
                };
        }

        /// <summary>
        /// ユーザーマークアイテムのコレクション
        /// </summary>
        public UserMarkItemListModel UserMarkCollection
        {
            get { return this.Model.UserMarkCollection; }
        }

        /// <summary>
        /// 選択しているマークアイテム
        /// </summary>
        public UserMarkItemModel SelectedMarkItem
        {
            get { return this.Model.SelectedMarkItem; }
            set { this.Model.SelectedMarkItem = value; }
        }

        /// <summary>
        /// 更新を行うコマンド
        /// </summary>
        public ICommand RefreshCommand
        {
            get
            {
                if (_refreshCommand == null)
                {
                    // Built on the first read and cached, so every later read returns the same
                    // command.
                    _refreshCommand = new DelegateCommand(Model.Refresh);
                }

                return _refreshCommand;
            }
        }
    }
}
