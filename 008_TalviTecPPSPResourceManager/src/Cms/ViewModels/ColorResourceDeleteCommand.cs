/*
 * カラーリソース一覧の「削除」コマンド。選択中のファイル名を確認メッセージで示し、
 * 「はい」のときモデルの DeleteColorResourceSelectedItems に名前の一覧を渡す。
 */
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class ColorResourceDeleteCommand : CommandBase
    {
        private readonly ColorResourceManagerModel _model;

        public ColorResourceDeleteCommand(ColorResourceManagerModel model)
        {
            _model = model;
        }

        public override bool CanExecute(object parameter)
        {
            // False for a null or empty selection.
            return _model.SelectedItems != null && _model.SelectedItems.Count > 0;
        }

        public override void Execute(object parameter)
        {
            // Checked again because Execute can be called directly without going through
            // CanExecute.
            if (!CanExecute(parameter))
            {
                return;
            }
            // Names are copied now, so a Yes answer deletes the selection as it was when the
            // command ran, even if it changes while the message is open.
            List<string> names = new List<string>();
            // Each selected item must be a ColorResourceListItemModel, or the cast throws.
            foreach (ColorResourceListItemModel item in _model.SelectedItems)
            {
                names.Add(item.Name);
            }
            AsyncMessage.ShowWarningMessageForMultiSelection(
                delegate(object sender, AsyncMessageNotifyEventArgs e)
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // The busy state is set before the delete call. Any answer other than Yes
                        // does nothing.
                        _model.IsBusyState = true;
                        _model.DeleteColorResourceSelectedItems(names, false, false, false, false);
                    }
                },
                "colorResource_delete", "profileManager_colorResource_delete_more", names, names.Count);
        }

        /// <summary>
        /// Lets the owner raise CanExecuteChanged after the selection changes.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            OnCanExecuteChanged();
        }
    }
}
