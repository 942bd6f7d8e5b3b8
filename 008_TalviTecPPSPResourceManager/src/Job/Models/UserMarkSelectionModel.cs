/*
 * Model for the user mark selection dialog in one resource set: it loads the set's user marks,
 * keeps the chosen item and, on Apply, checks that an item is chosen, asks the job service for the
 * mark's print properties and passes the sized item on to the registration delegate. Apply has to
 * wait for the asynchronous service reply, so it reports its outcome through the completed
 * callback rather than a return value.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Services;

    /// <summary>
    /// ユーザーマーク選択ダイアログModelを表します。
    /// </summary>
    public class UserMarkSelectionModel : DefaultDialogModel
    {
        private readonly string _rscSetName;
        private UserMarkItemModel _selectedMarkItem;

        /// <summary>
        /// ユーザーマーク選択ダイアログModelを初期化します。
        /// </summary>
        /// <param name="rscSetName">リソースセット名</param>
        /// <param name="action">ユーザーマークを登録するメソッドを表すデリゲート</param>
        public UserMarkSelectionModel(string rscSetName, Action<UserMarkItemModel> action)
        {
            this._rscSetName = rscSetName;
            SetUserMark = action;
            // The list is built for the same resource set that the service query in GetMarkSize
            // uses later.
            this.UserMarkCollection = new UserMarkItemListModel(this._rscSetName);
        }

        /// <summary>
        /// ユーザーマークリストを参照します。
        /// </summary>
        public UserMarkItemListModel UserMarkCollection { get; private set; }

        private Action<UserMarkItemModel> SetUserMark { get; set; }

        /// <summary>
        /// 選択したユーザーマークを参照・設定します。
        /// </summary>
        public UserMarkItemModel SelectedMarkItem
        {
            get { return this._selectedMarkItem; }
            set
            {
                this._selectedMarkItem = value;
                this.OnPropertyChanged("SelectedMarkItem");
            }
        }

        /// <summary>
        /// 表示の更新をします。
        /// </summary>
        public void Refresh()
        {
            // The load result is ignored, since the empty callback does nothing.
            this.UserMarkCollection.LoadAsync((_) => { });
        }

        private void GetMarkSize(UserMarkItemModel item, Action<bool, UserMarkItemModel> completed)
        {
            // The query uses the name of SelectedMarkItem but writes the size into item; Apply
            // passes SelectedMarkItem as item, so the two are the same object.
            ServiceLocator.Job.GetPrintMarkProperty(this._rscSetName, this.SelectedMarkItem.ResourceName, (res, props) =>
            {
                if (res != PrintService.ServiceResult.OK)
                {
                    // On failure, completed(false, item) runs from the message box callback, so
                    // the caller waits until the error message has been handled.
                    AsyncMessage.ShowErrorMessage((s, e) => completed(false, item), "imposition_get_mark_size_failed");
                    return;
                }

                item.SetSize(props);
                completed(true, item);
            });
        }

        // 入力値の検証をします。
        private Boolean IsValid()
        {
            ValidationHelper helper = new ValidationHelper();

            helper.Validate(() =>
            {
                // The check returns true when nothing is selected, which is the case tied to the
                // not-selected message.
                return this.SelectedMarkItem == null;                 
            }, "imposition_mark_not_selected_invalid");

            return helper.ShowResult();
        }

        /// <summary>
        /// 入力値の検証に成功した場合に、ユーザーマークを登録します。
        /// </summary>
        /// <param name="completed">処理終了したかどうかを返します</param>
        public override void Apply(Action<bool> completed)
        {
            if (!this.IsValid())
            {
                completed(false);
                return;
            }

            // Each path below calls completed exactly once: false on a service error, false on an
            // empty size, and true only after the delegate has had the item.
            this.GetMarkSize(this.SelectedMarkItem, (res, item) =>
            {
                if (!res)
                {
                    completed(res);
                    return;
                }

                // A successful reply can still leave the size empty; that case is reported as the
                // same size error and the mark is not registered.
                if (item.SizeEmpty)
                {
                    AsyncMessage.ShowErrorMessage((s, e) => completed(false), "imposition_get_mark_size_failed");
                    return;
                }

                // With a null delegate the mark is not registered, yet Apply still reports
                // success.
                if (this.SetUserMark != null)
                {
                    this.SetUserMark(item);
                }

                completed(true);
            });
        }
    }
}
