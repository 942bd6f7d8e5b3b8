/*
 * Gives the UserRegistmark resource list a keyword filter and routes each list command to a dialog
 * helper. The constructor binds FilteredList over the model's jobRecList and installs the static
 * name-or-comment filter, and SetSearchKeyword later feeds it the search text. Each command checks
 * the pointing device on every call, then builds a touch or mouse helper from the model and
 * usually the current selection. The remaining properties hold no state of their own and read or
 * write UserRegistmarkModel directly.
 */
using System;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework;


namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// Sends each command to either the touch or the mouse dialog set, chosen by the pointing
    /// device at the moment of the call.
    /// </summary>
    public class UserRegistmarkVM : SettingCommonVM
    {
        /// <summary>
        /// Handed to the base KeyName in the constructor; it is the only use of this value here.
        /// </summary>
        private string _KeyName = "UserRegistmarkView";

        /// <summary>
        /// These fields are never assigned here, so each command builds a new dialog helper.
        /// </summary>
        private UserRegistmarkProps propDlg = null;
        private UserRegistmarkTouchProps touch_propDlg = null;

        /// <summary>
        /// Same object as the model given to the base constructor, and the source for every
        /// forwarding property below.
        /// </summary>
        private UserRegistmarkModel _regmarkModel = null;

        // 検索条件
        static Func<UserRegistmarkItemModel, string, bool> filter = (item, kwd) =>
            string.IsNullOrEmpty(kwd) ||
            item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
            item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;

        /// <summary>
        /// Order matters. The model must be stored before jobRecList is read, and FilteredList must
        /// exist before SetSearchKeyword can be called.
        /// </summary>
        public UserRegistmarkVM(UserRegistmarkModel model)
            : base(model)
        {
            KeyName = _KeyName;
            // jobRecList reads through _regmarkModel, so this assignment must come before the null
            // check below or that read throws.
            _regmarkModel = model;
            // The load is started only if no list exists yet. Its callback is empty, and
            // FilteredList is built at once on whatever jobRecList holds, which may still be null.
            if (jobRecList == null)
            {
                _regmarkModel.regmarkListModel.LoadAsync(result =>
                {
                });
            }
            // The collection gets the jobRecList reference as it is at this moment. If the model
            // later holds a different list, this FilteredList still wraps the old one.
            FilteredList = new FilteredCollection<UserRegistmarkItemModel>(jobRecList);
            // An item passes when the keyword is null or empty, or when it appears in the name or
            // the comment, ignoring case under the current culture. For example, keyword "abc"
            // keeps an item named "xABCy" and drops one whose name and comment both lack it.
            FilteredList.FilterAction = filter;
        }
        public FilteredCollection<UserRegistmarkItemModel> FilteredList { get; private set; }
        /// <summary>
        /// Only the keyword is set here; an empty string lets every item through the filter.
        /// </summary>
        public override void SetSearchKeyword(string keyword)
        {
            FilteredList.SearchKeyword = keyword;
        }

        // 新規
        public override void NewCommandExecute(object parameter)
        {
            // New passes a null item, so the dialog starts blank rather than from the current
            // selection.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // The touch helper is created with the model as well as the item, so it works on
                // the same selection and list this view model exposes.
                UserRegistmarkTouchProps touchProps = touch_propDlg ?? new UserRegistmarkTouchProps(null, _regmarkModel);
                touchProps.ShowNew();
            }
            else
            {
                UserRegistmarkProps props = propDlg ?? new UserRegistmarkProps(null, _regmarkModel);
                props.ShowNew();
            }
        }

        // 編集
        public override void EditCommandExecute(object parameter)
        {
            // Every command except New passes the current selection, which may be null if nothing
            // is selected.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // The selection is read when the command runs, so a change made just before
                // through the JobRscListSelect setter is what the dialog gets.
                UserRegistmarkTouchProps touchProps = touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel);
                touchProps.ShowEdit();
            }
            else
            {
                UserRegistmarkProps props = propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel);
                props.ShowEdit();
            }
        }


        // 削除
        public override void DeleteCommandExecute(object parameter)
        {
            // The device is checked again on each command. If the setting changes between two
            // commands, consecutive commands can go to different helper types.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                UserRegistmarkTouchProps touchProps = touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel);
                touchProps.ShowDelete();
            }
            else
            {
                UserRegistmarkProps props = propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel);
                props.ShowDelete();
            }
        }
        // コピー
        public override void CopyCommandExecute(object parameter)
        {
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // Copy starts from the selected item, like Edit, rather than from a blank item as
                // New does.
                UserRegistmarkTouchProps touchProps = touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel);
                touchProps.ShowCopy();
            }
            else
            {
                UserRegistmarkProps props = propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel);
                props.ShowCopy();
            }
        }


        // ユーザー登録見当合わせ設定のセーブ
        public override void SaveCommandExecute(object parameter)
        {
            // Save passes the selection even though the model itself is passed too; what the
            // helper saves is decided inside the helper.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                UserRegistmarkTouchProps touchProps = touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel);
                touchProps.ShowSave();
            }
            else
            {
                UserRegistmarkProps props = propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel);
                props.ShowSave();
            }
        }

        // ユーザー登録見当合わせ設定のロード
        public override void LoadCommandExecute(object parameter)
        {
            // Load also builds its helper from the current selection, which may be null, the same
            // as the other commands.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                UserRegistmarkTouchProps touchProps = touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel);
                touchProps.ShowLoad();
            }
            else
            {
                UserRegistmarkProps props = propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel);
                props.ShowLoad();
            }
        }

        // 再表示
        public override void RedispCommandExecute(object parameter)
        {
            // Refreshing still goes through the dialog helper so that touch and mouse use the same
            // reload path.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                UserRegistmarkTouchProps touchProps = touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel);
                touchProps.ReDisplay();
            }
            else
            {
                UserRegistmarkProps props = propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel);
                props.ReDisplay();
            }
        }


        // ジョブリソース一覧
        public UserRegistmarkListModel jobRecList
        {
            // There is no setter. Each read goes to the model, so the null check in the
            // constructor sees whatever the model holds at that moment.
            get
            {
                return _regmarkModel.jobRecList;
            }
        }
        // ジョブリソース 名前
        public string JobRecListName
        {
            get
            {
                return _regmarkModel.JobRecListName;
            }
            // Writes go straight to the model. This class raises no change notice for them itself.
            set
            {
                _regmarkModel.JobRecListName = value;
            }
        }
        // ジョブリソース 説明
        public string JobRecListComment
        {
            get
            {
                return _regmarkModel.JobRecListComment;
            }
            set
            {
                _regmarkModel.JobRecListComment = value;
            }
        }
        // ジョブリソース 選択項目
        public UserRegistmarkItemModel JobRscListSelect
        {
            get
            {
                return _regmarkModel.JobRscListSelect;
            }
            // Setting this changes the item that the next Edit, Delete, Copy, Save, Load or
            // Redisplay command passes to its helper.
            set
            {
                _regmarkModel.JobRscListSelect = value;
            }
        }
        // ジョブリソース リスト位置
        public int JobRecListIndex
        {
            get
            {
                return _regmarkModel.JobRecListIndex;
            }
            // The index is kept by the model apart from JobRscListSelect. This class does nothing
            // to keep the index and the selected item in step.
            set
            {
                _regmarkModel.JobRecListIndex = value;
            }
        }
        // ジョブリソースボタン 新規
        public bool IsBtnRscNew
        {
            get
            {
                return _regmarkModel.IsBtnRscNew;
            }
            // The button flags are plain pass-throughs to the model. Setting one here raises no
            // change notice from this class.
            set
            {
                _regmarkModel.IsBtnRscNew = value;
            }
        }
        // ジョブリソースボタン 編集
        public bool IsBtnRscEdit
        {
            get
            {
                return _regmarkModel.IsBtnRscEdit;
            }
            set
            {
                _regmarkModel.IsBtnRscEdit = value;
            }
        }
        // ジョブリソースボタン 削除
        public bool IsBtnRscDelete
        {
            get
            {
                return _regmarkModel.IsBtnRscDelete;
            }
            set
            {
                _regmarkModel.IsBtnRscDelete = value;
            }
        }
        // ジョブリソースボタン コピー
        public bool IsBtnRscCopy
        {
            get
            {
                return _regmarkModel.IsBtnRscCopy;
            }
            set
            {
                _regmarkModel.IsBtnRscCopy = value;
            }
        }
        // ジョブリソースボタン 保存
        public bool IsBtnRscSave
        {
            get
            {
                return _regmarkModel.IsBtnRscSave;
            }
            set
            {
                _regmarkModel.IsBtnRscSave = value;
            }
        }
        // ジョブリソースボタン 読出し
        public bool IsBtnRscLoad
        {
            get
            {
                return _regmarkModel.IsBtnRscLoad;
            }
            set
            {
                _regmarkModel.IsBtnRscLoad = value;
            }
        }

        // リソース件数
        public string JobRecListCount
        {
            // Read-only and typed as a string, so the count reaches the view in whatever form the
            // model has produced it.
            get
            {
                return _regmarkModel.JobRecListCount;
            }
        }

    }
}
