/*
 * Runs the register and edit dialog for a single custom note resource and reports the outcome only
 * through the completed callback it is given. The constructor picks new mode or edit mode, and the
 * bound name, comment and file properties write into a working copy. Apply records the chosen
 * folder and checks the input. It then either uploads a client-side file to a per-client temp
 * folder and imports it through SaveResource, registers a server-side path directly, or sends
 * before and after snapshots built by ChangeListItem to EditJobResourceList. Each service call is
 * asynchronous, and its nDetail code picks a message, some of which offer a forced retry. Most
 * success paths copy the saved values back into the item shown in the list.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Resource;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class CustomNotePropModel : PropsDialogModel
    {
        #region "変数"
        /// <summary>
        /// Set by the constructor: true when no item was passed in. In Apply it picks the upload or
        /// register path over the EditJobResourceList path, and DataCheck demands a selected file
        /// only while it is true.
        /// </summary>
        private bool _bNewFlag = true;
        /// <summary>
        /// The item the list shows. In edit mode Apply writes to it only after the server confirms
        /// a change, using values read back from the list snapshot. In new mode CustomNoteItemInit
        /// creates it blank.
        /// </summary>
        private CustomNoteItemModel _customnoteItem;
        /// <summary>
        /// List model supplied by the caller. Apply uses it for the name and comment duplicate
        /// check, for list refreshes, and for restoring the selected row's name and comment after
        /// an edit fails. Apply dereferences it without a null check.
        /// </summary>
        private CustomNoteModel _customnoteModel;
        /// <summary>
        /// Working copy that the dialog properties write to. In edit mode it is a separate object
        /// filled from _customnoteItem, so edits stay out of the list until the server accepts
        /// them. In new mode it is the same object as _customnoteItem.
        /// </summary>
        private CustomNoteItemModel _customnoteNewItem;

        /// <summary>
        /// Captured in edit mode from the raw JobRecListName and JobRecListComment of the item. The
        /// _originalDict built at the same time holds the display values under those keys instead.
        /// </summary>
        private string _orgName = string.Empty;
        private string _orgComment = string.Empty;

        /// <summary>
        /// プログレス管理状態。
        /// </summary>
        private enum PROGRESS_STATUS
        {   
            /// <summary>作成完了。</summary>
            CEP_JOBRESOURCE_CREATE_END,
            /// <summary>作成中。</summary>
            CEP_JOBRESOURCE_CREATE_RUN,
            /// <summary>作成中断。</summary>
            CEP_JOBRESOURCE_CREATE_CANCEL,
        }

        #endregion

        /// <summary>
        /// True for a new entry and false when editing, as set by the constructor. Within this
        /// class it is read and written only through the IsSelectFile property.
        /// </summary>
        private bool _IsSelectFile = true;

        static private AsyncMessageViewBase.NotifyEventHandler result_msg;
        static private AsyncMessageViewBase.NotifyEventHandler result_adjust;

        #region ファイル選択ダイアログ用変数
        /// <summary>
        /// Apply reads SourceType, SelectedFolderItem, SelectedFilePath and SelectedFileItem from
        /// this object without a null check, so it must be assigned before Apply runs.
        /// </summary>
        public OpenFileSelectionViewModel FileSelection { get; set; }
        #endregion



        /// <summary>
        /// A null item means a new entry. Otherwise the item is copied into a fresh working object,
        /// so the dialog edits the copy and the original stays as it was until a server call
        /// succeeds. The list model is kept for use during Apply.
        /// </summary>
        public CustomNotePropModel(CustomNoteItemModel item, CustomNoteModel model)
        {
            _customnoteItem = item;
            _customnoteModel = model;

            // 情報がなければ新規登録扱い
            if (null == _customnoteItem)
            {
                // Builds a blank item and a default _originalDict. In this mode _customnoteNewItem
                // and _customnoteItem end up as the same object.
                CustomNoteItemInit(null);
                _IsSelectFile = true;
                _bNewFlag = true;
            }
            else
            {
                // Each field is copied one by one into a new CustomNoteItemModel, so later
                // property setters change only this copy and never the item the list is
                // displaying.
                _customnoteNewItem = new CustomNoteItemModel(new PropDict());
                _customnoteNewItem.JobRecListName = _customnoteItem.JobRecListName;
                _customnoteNewItem.JobRecListComment = _customnoteItem.JobRecListComment;
                _customnoteNewItem.JobRecListDateTime = _customnoteItem.JobRecListDateTime;

                _customnoteNewItem.CustomNoteFileName = _customnoteItem.CustomNoteFileName;

                _customnoteNewItem.DisplayComment = _customnoteItem.DisplayComment;

                _customnoteNewItem.DisplayName = _customnoteItem.DisplayName;

                // The original snapshot stores the display name and display comment under the
                // JobRecListName and JobRecListComment keys. The failure branches of Apply later
                // write those display values back to the list's selected row.
                PropDict dict = new PropDict();
                dict.Add<string>("JobRecListName", _customnoteItem.DisplayName);// 2012/03/19 Add カスタム用紙のアップデート対応
                dict.Add<string>("JobRecListComment", _customnoteItem.DisplayComment);// 2012/03/19 Add カスタム用紙のアップデート対応

                // These hold the raw list values, not the display values placed in the dictionary
                // just above.
                _orgName = _customnoteItem.JobRecListName;
                _orgComment = _customnoteItem.JobRecListComment;

                dict.Add<string>("CustomNoteFileName", _customnoteItem.CustomNoteFileName);
                // _originalDict and _modifiedDict are not declared in this class. They are reset
                // here so that every dialog instance starts with an empty modified set.
                _originalDict = dict;
                _modifiedDict = new PropDict();

                // Edit mode turns off file selection and sends Apply down the EditJobResourceList
                // branch.
                _IsSelectFile = false;
                _bNewFlag = false;
            }
        }

        /// <summary>
        /// Creates an item whose name, comment, date and file name are all empty strings, and sets
        /// the display values equal to the raw ones. It then seeds _originalDict, either from props
        /// or, when props is null, from those empty values under five keys.
        /// </summary>
        private void CustomNoteItemInit(PropDict props)
        {
            _customnoteItem = new CustomNoteItemModel(new PropDict());
            _customnoteItem.JobRecListName = string.Empty;
            _customnoteItem.JobRecListComment = "";
            _customnoteItem.DisplayName = _customnoteItem.JobRecListName;
            _customnoteItem.DisplayComment = _customnoteItem.JobRecListComment;
            _customnoteItem.JobRecListDateTime = "";
            _customnoteItem.CustomNoteFileName = "";

            // The object created on this line is replaced at once by the next assignment. After
            // it, both fields refer to one item, so the property setters also change
            // _customnoteItem directly.
            _customnoteNewItem = new CustomNoteItemModel(new PropDict());
            _customnoteNewItem = _customnoteItem;

            // With null props the snapshot holds five keys. For example, JobRecListName and
            // DisplayName are both "" and CustomNoteFileName is "".
            PropDict dict = new PropDict();
            if (null == props)
            {
                dict.Add<string>("JobRecListName", _customnoteItem.JobRecListName);
                dict.Add<string>("DisplayName", _customnoteItem.DisplayName);// 2012/03/19 Add カスタム用紙のアップデート対応
                dict.Add<string>("JobRecListComment", _customnoteItem.JobRecListComment);
                dict.Add<string>("DisplayComment", _customnoteItem.DisplayComment);// 2012/03/19 Add カスタム用紙のアップデート対応
                dict.Add<string>("CustomNoteFileName", _customnoteItem.CustomNoteFileName);
            }
            else
            {
                // A caller-supplied dictionary is used as it is, replacing the one just created.
                // The only call shown passes null.
                dict = props;
            }
            // Same reset as in the constructor's edit branch: the original snapshot is replaced
            // and the modified set starts empty.
            _originalDict = dict;
            _modifiedDict = new PropDict();
        }

        #region PropsDialogModel メンバ

        /// <summary>
        /// Nothing needs to be fetched before the dialog is shown, so loading reports success at
        /// once and synchronously.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// 登録ボタンが押されたときの処理
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {

            // bRet, nRet and nPos are captured and overwritten by the nested service and message
            // callbacks. A later completed(bRet) therefore passes whatever the most recent server
            // reply set, which is false on every failure branch. The save type stays fixed at the
            // server value on every path.
            bool bRet = true;
            int type = (int)ResourceSaveSelect.ResourceSaveType.RESOURCE_SAVE_TYPE_SERVER;  // [Server]固定
            int nRet = 0;
            int nPos = 0;

            // Whichever source is active is remembered in AppSettings together with its folder, so
            // the next dialog can reopen the same side and folder. A null SelectedFolderItem
            // leaves the stored folder unchanged.
            if (FileSelection.SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.CustomNoteSource = "Client";

                if (null != FileSelection.SelectedFolderItem)
                {
                    AppSettings.Current.CustomNoteClientFolder = FileSelection.SelectedFolderItem.FullName;
                }



            }
            else
            {
                AppSettings.Current.CustomNoteSource = "Server";

                if (null != FileSelection.SelectedFolderItem)
                {
                    AppSettings.Current.CustomNoteServerFolder = FileSelection.SelectedFolderItem.FullName;
                }
            }

            // The current selection is written into the working copy before DataCheck runs. The
            // check therefore sees the file path as chosen now, and ChangeListItem later carries
            // it as CustomNoteFileName. In edit mode this replaces the file name copied from the
            // original item.
            _customnoteNewItem.CustomNoteFileName = FileSelection.SelectedFilePath;

            // データチェック
            nRet = DataCheck();

            // A non-zero DataCheck code shows a message. viewMessage always returns false, so any
            // failed check ends in completed(false) at the final else below, without any service
            // call.
            if (0 != nRet)
            {
                bRet = viewMessage(nRet);
            }
            // The duplicate check is asynchronous. Everything below this point runs inside its
            // callback, and result_data is the only thing it passes back.
            if (bRet)
            {
                // カスタム用紙リストに対し、タイトル、コメントが一致するリソースが存在しないかチェックする
                _customnoteModel.ValidateJobResource(
                    _customnoteNewItem.JobRecListName,
                    _customnoteNewItem.JobRecListComment,
                    (int)ResourceTabProperty.Tab.CustomNote,
                    (result_data) =>
                    {
                        if (true == result_data)
                        {
                            // Snapshot of the working copy with five keys. It is passed to the
                            // save calls, and on success its values are copied back into
                            // _customnoteItem.
                            PropDict list = ChangeListItem(_customnoteNewItem);

                            if (_bNewFlag)
                            {
                                // This branch runs only when a file item is selected. By this
                                // point DataCheck has already required a non-empty file path in
                                // new mode.
                                if (FileSelection.SelectedFileItem != null)
                                {
                                    if (FileSelection.SourceType == FileSelectionSourceType.Client)
                                    {
                                        // A client file is checked against 4294967295 bytes, the
                                        // largest unsigned 32-bit value, unless the service is on
                                        // the loopback connection. For example, a
                                        // 5,000,000,000-byte file on a remote connection is
                                        // refused here, while a file of exactly 4,294,967,295
                                        // bytes goes on to upload.
                                        FileInfo fi = new FileInfo(FileSelection.SelectedFileItem.FullName);
                                        if (!ServiceBase.IsLoopback && fi.Length > 4294967295 && FileSelection.SourceType == FileSelectionSourceType.Client)
                                        {
                                            AsyncMessage.ShowErrorMessage(null, "common_upload_filesize_max_error", FileSelection.SelectedFileItem.Name);
                                            completed(false);
                                            return;
                                        }

                        
                                        try
                                        {
                                            // The stream stays open for the whole asynchronous
                                            // upload and is disposed in the result callback. The
                                            // catch blocks below handle exceptions raised while
                                            // the file is opened or the upload is started.
                                            FileStream fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                                            // 仮想フォルダ名
                                            string dirPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/";
                                            // The file is sent into a virtual folder named after
                                            // this client's ClientUniqueID, so uploads from
                                            // different clients go to different folders. The
                                            // progress callback is empty and nothing shows upload
                                            // progress.
                                            ServiceLocator.File.Upload(dirPath + fi.Name, fs,
                                                (progress, curr, total) =>
                                                {
                                                },
                                                result_upload =>
                                                {
                                                    // The stream is disposed first, whether the upload
                                                    // succeeded or failed.
                                                    fs.Dispose();
                                                    // After a successful upload, the file is registered
                                                    // by its bare name through SaveResource.
                                                    // SaveResource's Client branch imports that name
                                                    // together with the working copy's display name and
                                                    // comment.
                                                    if (ServiceResult.Success == result_upload)
                                                    {
                                                        SaveResource(type, list, FileSelection.SourceType, fi.Name, (saveResult) =>
                                                        {
                                                            // Runs whatever saveResult is: the list is
                                                            // refreshed, passing the new name, then completed
                                                            // receives the save result, and only after that is
                                                            // the temp folder removed.
                                                            _customnoteModel.JobResourceListRefresh(false, _customnoteNewItem.JobRecListName);
                                                            completed(saveResult);

                                                            // 作成したフォルダを削除
                                                            ServiceLocator.File.RemoveTempFolder(dirPath, (removeResult) =>
                                                            {
                                                                // うまく行っても行かなくてもここでは何もしない
                                                            });
                                                        });
                                                    }
                                                    else
                                                    {
                                                        // The failure message names the resource by its
                                                        // display name from the snapshot. completed is
                                                        // called only if the user closes the message with
                                                        // the OK button.
                                                        AsyncMessage.ShowErrorMessage(
                                                            (sender, e) =>
                                                            {
                                                                if (e.result == AsyncMessageResult.okButton)
                                                                {
                                                                    // After a failed upload, completed receives false
                                                                    // once the user presses OK. The temp folder is
                                                                    // removed only on that path.
                                                                    bRet = false;
                                                                    completed(bRet);

                                                                    // 作成したフォルダを削除
                                                                    ServiceLocator.File.RemoveTempFolder(dirPath, (removeResult) =>
                                                                    {
                                                                        // うまく行っても行かなくてもここでは何もしない
                                                                    });
                                                                }
                                                            },
                                                            "jobRes_ResourceList_Add_Error", list.Get<string>("DisplayName"));
                                                    }
                                                },
                                                0, 0, null);

                                        }
                                        catch (UnauthorizedAccessException)
                                        {
                                            // Here completed(false) is reported before the message
                                            // is shown, whereas other failure paths wait for the
                                            // user to close the dialog first. fi.FullName
                                            // identifies the file in the message.
                                            completed(false);
                                            AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fi.FullName);
                                        }
                                        catch (Exception e)
                                        {
                                            // Only the stack trace is logged and not the message
                                            // of the exception. The user sees a general file error
                                            // naming the full path.
                                            Logger.Error(e.StackTrace);
                                            completed(false);
                                            AsyncMessage.ShowErrorMessage(null, "common_file_generalException", fi.FullName);
                                        }
                                    }
                                    else
                                    {
                                        // A server-side file needs no upload, so filename is null.
                                        // SaveResource then uses the snapshot, whose
                                        // CustomNoteFileName holds the path selected on the
                                        // server.
                                        SaveResource(type, list, FileSelection.SourceType, null, (saveResult) =>
                                        {
                                            _customnoteModel.JobResourceListRefresh(false, _customnoteNewItem.JobRecListName);
                                            completed(saveResult);
                                        });
                                    }
                                }
                            }
                            else
                            {
                                // Edit mode sends two snapshots: the original item as the source
                                // and the edited copy as the destination. The server compares them
                                // to apply the change.
                                PropDict list_dist = ChangeListItem(_customnoteNewItem);
                                PropDict list_src = ChangeListItem(_customnoteItem);

                                // 変更前、変更後の登録番号は同じ場合
                                bool editflag = false;
                                // Compares the original display name with the edited raw name. For
                                // example, "A4memo" against "A4memo" gives true, while a rename to
                                // "B5memo" gives false. The flag is passed as the edit call's
                                // boolean, and the forced retries below always pass true in that
                                // place.
                                if (list_src.Get<string>("DisplayName").Equals(list_dist.Get<string>("JobRecListName")))
                                {
                                    editflag = true;
                                }

                                // The log entry uses the list model's JobRecListName, not the name
                                // of the edited item.
                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ResourceCustomModifyCommand, _customnoteModel.JobRecListName);
                                ServiceLocator.Job.EditJobResourceList(
                                    type,
                                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                    list_src,
                                    list_dist,
                                    editflag,
                                    SystemConfiguration.Current.ClientUniqueID,
                                    (result) =>
                                    {
                                        // The reply is a PropDict whose "bResult" key holds
                                        // success and whose "nDetail" key holds the code that the
                                        // switch below branches on.
                                        bRet = result.Get<bool>("bResult");
                                        nRet = result.Get<Int32>("nDetail");

                                        if (!bRet)
                                        {
                                            // バックアップしたリソース名とコメントを元に戻す
                                            nPos = list_dist.Get<string>("JobRecListName").LastIndexOf(".");
                                            // Removes the part from the last dot onward, but only
                                            // when that dot is not the first character. For
                                            // example, "memo.txt" becomes "memo", while ".txt" and
                                            // "memo" stay as they are. The shortened name goes
                                            // into list, not list_dist, so a forced retry still
                                            // sends list_dist unchanged, while a forced success
                                            // copies the shortened name from list into
                                            // _customnoteItem.
                                            if (nPos > 0)
                                            {
                                                list.Set<string>("JobRecListName", list_dist.Get<string>("JobRecListName").Substring(0, nPos));
                                            }

                                            // Each case shows one message and resolves completed
                                            // only from that message's handler. If a handler does
                                            // not see the expected button, completed is never
                                            // called on that path.
                                            switch (nRet)
                                            {
                                                // 登録番号が既に登録済み
                                                case -16:
                                                    // An already-registered code asks the user to
                                                    // confirm. OK repeats the edit with the flag forced
                                                    // to true, and any other result completes with
                                                    // false.
                                                    AsyncMessage.ShowWarningMessage(
                                                        (sender, e) =>
                                                        {
                                                            AsyncMessageResult result_message = e.result;
                                                            if (result_message == AsyncMessageResult.okButton)
                                                            {
                                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ResourceCustomModifyCommand, _customnoteModel.JobRecListName);
                                                                ServiceLocator.Job.EditJobResourceList(
                                                                    type,
                                                                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                    list_src,
                                                                    list_dist,
                                                                    true,
                                                                    SystemConfiguration.Current.ClientUniqueID,
                                                                    (force_result) =>
                                                                    {
                                                                        // The forced reply overwrites the shared bRet and
                                                                        // nRet, so the messages below pass the forced
                                                                        // attempt's result to completed.
                                                                        bRet = force_result.Get<bool>("bResult");
                                                                        nRet = force_result.Get<int>("nDetail");

                                                                        if (bRet)
                                                                        {
                                                                            // On forced success the values come from list, whose
                                                                            // name may have been shortened above. Display fields
                                                                            // are copied only if list has those keys, which
                                                                            // ChangeListItem always adds.
                                                                            _customnoteItem.JobRecListName = list.Get<string>("JobRecListName");
                                                                            _customnoteItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                                            if (true == list.Contains("DisplayName"))
                                                                            {
                                                                                _customnoteItem.DisplayName = list.Get<string>("DisplayName");
                                                                            }
                                                                            if (true == list.Contains("DisplayComment"))
                                                                            {
                                                                                _customnoteItem.DisplayComment = list.Get<string>("DisplayComment");
                                                                            }
                                                                            // Unlike the -29 forced path, this success does not
                                                                            // set orgSelItem before refreshing.
                                                                            _customnoteModel.JobResourceListRefresh(); // サーバー更新
                                                                            completed(bRet);
                                                                        }
                                                                        else
                                                                        {
                                                                            switch (nRet)
                                                                            {
                                                                                // 強制編集が出来なかった場合
                                                                                case -42:
                                                                                    // Locked resource after a forced edit. The reason is
                                                                                    // shown using the source display name.
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                        (sender_force, e_force) =>
                                                                                        {
                                                                                            // This handler tests result_message from the outer
                                                                                            // warning, which had to be okButton to get here. So
                                                                                            // completed runs no matter which button closes this
                                                                                            // error dialog.
                                                                                            if (result_message == AsyncMessageResult.okButton)
                                                                                            {
                                                                                                completed(bRet);
                                                                                            }
                                                                                        },
                                                                                        "jobRes_ResourceList_Locked_Edit_Error",
                                                                                        list_src.Get<string>("DisplayName")
                                                                                    );
                                                                                    break;

                                                                                default:
                                                                                    // For any other forced-edit failure, OK restores the
                                                                                    // list's selected row to the values kept in
                                                                                    // _originalDict and then completes with false.
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                        (sender_force, e_force) =>
                                                                                        {
                                                                                            if (e_force.result == AsyncMessageResult.okButton)
                                                                                            {
                                                                                                // バックアップしていたリソース名とコメントを元に戻す
                                                                                                _customnoteModel.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                                                // The restored name is shortened at its last dot
                                                                                                // under the same rule as above, for example
                                                                                                // "A4memo.txt" becomes "A4memo".
                                                                                                nPos = _customnoteModel.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                                                if (nPos > 0)
                                                                                                {
                                                                                                    _customnoteModel.JobRscListSelect.JobRecListName = _customnoteModel.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                                                }
                                                                                                _customnoteModel.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                                                completed(bRet);
                                                                                            }
                                                                                        },
                                                                                        "jobRes_ResourceList_Edit_Error",
                                                                                        list_src.Get<string>("DisplayName")
                                                                                    );
                                                                                    break;
                                                                            }
                                                                        }
                                                                    }
                                                                );
                                                            }
                                                            else
                                                            {
                                                                // The user declined the forced edit, so the dialog
                                                                // reports failure without sending anything more.
                                                                completed(false);
                                                            }
                                                        },
                                                        "jobRes_ResourceList_Already",
                                                        list.Get<string>("DisplayName")
                                                    );
                                                    break;

                                                // [編集]変更不可エラー
                                                case -19:
                                                    // A resource that cannot be changed offers no retry.
                                                    // OK completes with the false result.
                                                    AsyncMessage.ShowErrorMessage(
                                                        (sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.okButton)
                                                            {
                                                                completed(bRet);
                                                            }
                                                        },
                                                        "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                        list_dist.Get<string>("DisplayName")
                                                    );
                                                    break;

                                                // [編集]編集不可エラー
                                                case -29:
                                                    // A resource in use offers a forced edit. This
                                                    // warning uses a different overload with two extra
                                                    // numeric arguments.
                                                    AsyncMessage.ShowWarningMessage(
                                                        (sender, e) =>//強制編集処理
                                                        {
                                                            AsyncMessageResult result_message = e.result;
                                                            // Only yesButton starts the forced edit, unlike the
                                                            // -16 branch, which checks okButton. Any other
                                                            // result goes to the else branch and completes with
                                                            // false.
                                                            if (result_message == AsyncMessageResult.yesButton)
                                                            {
                                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ResourceCustomModifyCommand, _customnoteModel.JobRecListName);
                                                                // The same source and destination snapshots are sent
                                                                // again with the flag set to true.
                                                                ServiceLocator.Job.EditJobResourceList(
                                                                    type,
                                                                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                    list_src,
                                                                    list_dist,
                                                                    true,
                                                                    SystemConfiguration.Current.ClientUniqueID,
                                                                    (force_result) =>
                                                                    {
                                                                        bRet = force_result.Get<bool>("bResult");
                                                                        nRet = force_result.Get<int>("nDetail");

                                                                        if (bRet)
                                                                        {
                                                                            // Same copy-back as the -16 forced success. This
                                                                            // path also points orgSelItem at the updated item
                                                                            // before refreshing.
                                                                            _customnoteItem.JobRecListName = list.Get<string>("JobRecListName");
                                                                            _customnoteItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                                            if (true == list.Contains("DisplayName"))
                                                                            {
                                                                                _customnoteItem.DisplayName = list.Get<string>("DisplayName");
                                                                            }
                                                                            if (true == list.Contains("DisplayComment"))
                                                                            {
                                                                                _customnoteItem.DisplayComment = list.Get<string>("DisplayComment");
                                                                            }
                                                                            _customnoteModel.orgSelItem = _customnoteItem;
                                                                            _customnoteModel.JobResourceListRefresh(); // サーバー更新
                                                                            completed(bRet);
                                                                        }
                                                                        else
                                                                        {
                                                                            switch (nRet)
                                                                            {
                                                                                // 強制編集が出来なかった場合
                                                                                case -42:
                                                                                    // The locked case here is shown as a warning, using
                                                                                    // an overload that takes one extra numeric argument,
                                                                                    // and completes on OK.
                                                                                    AsyncMessage.ShowWarningMessage(
                                                                                        (sender_force, e_force) =>
                                                                                        {
                                                                                            if (e_force.result == AsyncMessageResult.okButton)
                                                                                            {
                                                                                                completed(bRet);
                                                                                            }
                                                                                        },
                                                                                        1,
                                                                                        "jobRes_ResourceList_Locked_Edit_Error",
                                                                                        list_src.Get<string>("DisplayName")
                                                                                    );
                                                                                    break;

                                                                                default:
                                                                                    // Unlike the other restore branches, this one writes
                                                                                    // the name from _originalDict back without
                                                                                    // shortening it at the last dot.
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                        (sender_force, e_force) =>
                                                                                        {
                                                                                            if (e_force.result == AsyncMessageResult.okButton)
                                                                                            {
                                                                                                _customnoteModel.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                                                _customnoteModel.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                                                completed(bRet);
                                                                                            }
                                                                                        },
                                                                                        "jobRes_ResourceList_Edit_Error",
                                                                                        list_src.Get<string>("DisplayName")
                                                                                    );
                                                                                    break;
                                                                            }
                                                                        }
                                                                    }
                                                                );
                                                            }
                                                            else
                                                            {
                                                                // Reached when the force prompt returns anything but
                                                                // Yes. bRet still holds false from the first edit
                                                                // reply.
                                                                completed(bRet);
                                                            }
                                                        },
                                                        12,
                                                        8,
                                                        "jobRes_ResourceList_RscUsing_Force_Edit",
                                                        list_src.Get<string>("DisplayName")
                                                    );
                                                    break;

                                                // Locked resource on the first attempt. The message
                                                // is shown and the dialog completes with false once
                                                // the user presses OK.
                                                case -42:
                                                    AsyncMessage.ShowErrorMessage(
                                                        (sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.okButton)
                                                            {
                                                                completed(bRet);
                                                            }
                                                        },
                                                        "jobRes_ResourceList_Locked_Edit_Error",
                                                        list_src.Get<string>("DisplayName")
                                                    );
                                                    break;

                                                default:
                                                    // Fallback for codes that have no case of their own.
                                                    // OK restores the selected row's name, shortened at
                                                    // its last dot, and its comment from _originalDict,
                                                    // then completes with false.
                                                    AsyncMessage.ShowErrorMessage(
                                                        (sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.okButton)
                                                            {
                                                                // バックアップしていたリソース名とコメントを元に戻す
                                                                _customnoteModel.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                nPos = _customnoteModel.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                if (nPos > 0)
                                                                {
                                                                    _customnoteModel.JobRscListSelect.JobRecListName = _customnoteModel.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                }
                                                                _customnoteModel.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                completed(bRet);
                                                            }
                                                        },
                                                        "jobRes_ResourceList_Edit_Error",
                                                        list_src.Get<string>("DisplayName")
                                                    );
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // The first edit succeeded, so the edited values move
                                            // from the snapshot into the original item.
                                            _customnoteItem.JobRecListName = list.Get<string>("JobRecListName");
                                            _customnoteItem.JobRecListComment = list.Get<string>("JobRecListComment");

                                            if (true == list.Contains("DisplayName"))
                                            {
                                                _customnoteItem.DisplayName = list.Get<string>("DisplayName");
                                            }
                                            if (true == list.Contains("DisplayComment"))
                                            {
                                                _customnoteItem.DisplayComment = list.Get<string>("DisplayComment");
                                            }

                                            // orgSelItem is pointed at the updated item before the
                                            // list refresh, and completed then receives true.
                                            _customnoteModel.orgSelItem = _customnoteItem;
                                            _customnoteModel.JobResourceListRefresh(); // サーバー更新
                                            completed(bRet);
                                        }

                                    }
                                );
                            }
                        }
                        else
                        {
                            // カスタム用紙タイトル、コメントの重複チェックでエラー
                            completed(false);                            
                        }
                    });
            }
            else
            {
                // Reached only when DataCheck failed. The message has already been shown by
                // viewMessage.
                completed(false);
            }
        }

        /// <summary>
        /// リソース保存
        /// </summary>
        /// <param name="type">保存コマンドの種類</param>
        /// <param name="list">保存対象リソースのプロパティ</param>
        /// <param name="filetype">ファイルが置かれている場所</param>
        /// <param name="filename">保存対象リソースのファイル名</param>
        private void SaveResource(int type, PropDict list, FileSelectionSourceType filetype, string filename, Action<bool> callback)
        {
            // Registers a new resource and reports through callback. A Client source imports the
            // uploaded file by name using the working copy's display name and comment, and any
            // other source sends the whole snapshot to SetJobResourceList. Codes -15, -16, -13 and
            // -36 get their own messages, and -16 offers a forced retry. callback is reached only
            // through success or an OK press.
            bool bRet = true;
            int nRet = 0;
            int nPos;

            // filename is used only in this branch. The server branch reads the file path from
            // list instead.
            if (filetype == FileSelectionSourceType.Client)
            {
                // ファイルを送信して登録する
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ResourceCustomCreateCommand, JobRecListNameProp);
                // The name and comment passed here come from the properties, which means the
                // working copy's display values, not from list. The first of the two booleans is
                // false here and true in the confirmed retry below.
                ServiceLocator.Job.JobResourceListImport(
                       type,
                       ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                       JobRecListNameProp,
                       JobRecListCommentProp,
                       filename, // JobRecListFileName
                       null,
                       false,
                       false,
                       SystemConfiguration.Current.ClientUniqueID,
                        saveresult =>
                        {
                            // Same reply shape as the edit call: "bResult" tells success and
                            // "nDetail" selects the message.
                            bRet = saveresult.Get<bool>("bResult");
                            nRet = saveresult.Get<Int32>("nDetail");

                            if (!bRet)
                            {
                                switch (nRet)
                                {
                                    // -15 reports that the selected resource set is missing,
                                    // naming both the set and the resource.
                                    case -15:
                                        AsyncMessage.ShowErrorMessage(
                                            (sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.okButton)
                                                {
                                                    callback(bRet);
                                                }
                                            },
                                            "jobRes_ResourceList_Recset_NotExist_Add_Error",
                                            ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                            JobRecListNameProp
                                        );
                                        break;

                                    // 登録番号既に登録済み
                                    case -16:

                                        // The name is already registered, so the user is asked to
                                        // confirm. OK repeats the import with the first boolean
                                        // set to true, and any other result reports false.
                                        AsyncMessage.ShowWarningMessage(
                                            (sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.okButton)
                                                {
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ResourceCustomCreateCommand, JobRecListNameProp);
                                                    ServiceLocator.Job.JobResourceListImport(
                                                           type,
                                                           ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                           JobRecListNameProp,
                                                           JobRecListCommentProp,
                                                           filename, // JobRecListFileName
                                                           null,
                                                           true,
                                                           false,
                                                           SystemConfiguration.Current.ClientUniqueID,
                                                        force_result =>
                                                        {
                                                            bRet = force_result.Get<bool>("bResult");
                                                            nRet = force_result.Get<Int32>("nDetail");

                                                            // On forced success this path calls back with true
                                                            // straight away. The fields of _customnoteItem are
                                                            // not copied here, as they are in the first-attempt
                                                            // success branch below.
                                                            if (bRet)
                                                            {
                                                                callback(true);
                                                            }
                                                            else
                                                            {
                                                                // Failures of the forced import use the Edit
                                                                // variants of the message keys, unlike the Add
                                                                // variants used after the first attempt.
                                                                switch (nRet)
                                                                {
                                                                    case -15:
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender_force, e_force) =>
                                                                            {
                                                                                if (e_force.result == AsyncMessageResult.okButton)
                                                                                {
                                                                                    callback(bRet);
                                                                                }
                                                                            },
                                                                            "jobRes_ResourceList_Recset_NotExist_Edit_Error",
                                                                            ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                            list.Get<string>("JobRecListName")
                                                                        );
                                                                        break;

                                                                    // 登録番号が変更不可状態の場合
                                                                    case -19:
                                                                        // -19 after a forced import means the existing entry
                                                                        // cannot be changed, so only OK and false remain.
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender_force, e_force) =>
                                                                            {
                                                                                if (e_force.result == AsyncMessageResult.okButton)
                                                                                {
                                                                                    callback(bRet);
                                                                                }
                                                                            },
                                                                            "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                                            list.Get<string>("DisplayName")
                                                                        );
                                                                        break;

                                                                    // 編集出来なかった場合
                                                                    case -29:
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender_force, e_force) =>
                                                                            {
                                                                                if (e_force.result == AsyncMessageResult.okButton)
                                                                                {
                                                                                    callback(bRet);
                                                                                }
                                                                            },
                                                                            "jobRes_ResourceList_RscUsing_Edit_Error",
                                                                            list.Get<string>("DisplayName")
                                                                        );
                                                                        break;

                                                                    default:
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender_force, e_force) =>
                                                                            {
                                                                                if (e_force.result == AsyncMessageResult.okButton)
                                                                                {
                                                                                    callback(bRet);
                                                                                }
                                                                            },
                                                                            "jobRes_ResourceList_Edit_Error",
                                                                            list.Get<string>("DisplayName")
                                                                        );
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                    );
                                                }
                                                else
                                                {
                                                    callback(false);
                                                }
                                            },
                                            "jobRes_ResourceList_Import_Already",
                                            JobRecListNameProp
                                        );
                                        break;

                                    // 登録番号の数が最大登録可能数を超えた場合
                                    case -13:
                                        // -13 means no more entries can be registered. The code
                                        // offers no retry.
                                        AsyncMessage.ShowErrorMessage(
                                            (sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.okButton)
                                                {
                                                    callback(bRet);
                                                }
                                            },
                                            "jobRes_ResourceList_MaxEntry_Add_Error",
                                            list.Get<string>("DisplayName")
                                        );
                                        break;

                                    // 容量不足の場合
                                    case -36:
                                        // -36 means there is not enough space on the server. The
                                        // code offers no retry.
                                        AsyncMessage.ShowErrorMessage(
                                            (sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.okButton)
                                                {
                                                    callback(bRet);
                                                }
                                            },
                                            "jobRes_ResourceList_DiskFull_Add_Error",
                                            list.Get<string>("DisplayName")
                                        );
                                        break;

                                    default:
                                        // Any other code shows the generic add error and reports
                                        // false after OK.
                                        AsyncMessage.ShowErrorMessage(
                                            (sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.okButton)
                                                {
                                                    callback(bRet);
                                                }
                                            },
                                            "jobRes_ResourceList_Add_Error",
                                            list.Get<string>("DisplayName")
                                        );
                                        break;
                                }
                            }
                            else
                            {
                                // The first import succeeded. Name, comment and file name move
                                // into the list item, and display fields follow when list has
                                // them.
                                _customnoteItem.JobRecListName = list.Get<string>("JobRecListName");
                                _customnoteItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                _customnoteItem.CustomNoteFileName = list.Get<string>("CustomNoteFileName");

                                if (true == list.Contains("DisplayName"))
                                {
                                    _customnoteItem.DisplayName = list.Get<string>("DisplayName");
                                }
                                if (true == list.Contains("DisplayComment"))
                                {
                                    _customnoteItem.DisplayComment = list.Get<string>("DisplayComment");
                                }

                                // The list model's selected item now refers to the saved item.
                                _customnoteModel.orgSelItem = _customnoteItem;

                                // Apply's caller refreshes the list and removes the temp folder
                                // after this callback.
                                callback(true);
                            }
                       });
            }
            else
            {
                // サーバのファイルシステムから、ファイルを参照して登録する
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ResourceCustomCreateCommand, list.Get<string>("JobRecListName"));
                // Server-side registration sends the whole snapshot, including CustomNoteFileName,
                // with the last boolean set to false. The -16 retry below sends the same list with
                // true.
                ServiceLocator.Job.SetJobResourceList(
                    type,
                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                    list,
                    false,
                    SystemConfiguration.Current.ClientUniqueID,
                    result_save =>
                    {
                        bRet = result_save.Get<bool>("bResult");
                        nRet = result_save.Get<Int32>("nDetail");

                        // On failure the name inside list is shortened in place at its last dot.
                        // For example, "memo.txt" becomes "memo", and a name that starts with its
                        // only dot is left unchanged. Because list is changed in place, a forced
                        // retry after -16 sends the shortened name.
                        if (!bRet)
                        {
                            // バックアップしていたリソース名とコメントを元に戻す
                            nPos = list.Get<string>("JobRecListName").LastIndexOf(".");
                            if (nPos > 0)
                            {
                                list.Set<string>("JobRecListName", list.Get<string>("JobRecListName").Substring(0, nPos));
                            }

                            switch (nRet)
                            {
                                // Missing resource set. The message names the set and the
                                // resource's display name.
                                case -15:
                                    AsyncMessage.ShowErrorMessage(
                                        (sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.okButton)
                                            {
                                                callback(bRet);
                                            }
                                        },
                                        "jobRes_ResourceList_Recset_NotExist_Add_Error",
                                        ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                        list.Get<string>("DisplayName")
                                    );
                                    break;

                                // 登録番号既に登録済み
                                case -16:
                                    // Already registered. OK repeats SetJobResourceList with the
                                    // boolean set to true, and any other result reports false.
                                    AsyncMessage.ShowWarningMessage(
                                        (sender, e) =>//強制登録処理
                                        {
                                            if (e.result == AsyncMessageResult.okButton)
                                            {
                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ResourceCustomCreateCommand, list.Get<string>("JobRecListName"));
                                                ServiceLocator.Job.SetJobResourceList(
                                                    type,
                                                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                    list,
                                                    true,
                                                    SystemConfiguration.Current.ClientUniqueID,
                                                    force_result =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<Int32>("nDetail");

                                                        // Forced success copies the values back into
                                                        // _customnoteItem, but unlike the first-attempt
                                                        // success below it does not set orgSelItem.
                                                        if (bRet)
                                                        {
                                                            // The name copied here is the shortened one from the
                                                            // failure step above, if it contained a dot after
                                                            // its first character.
                                                            _customnoteItem.JobRecListName = list.Get<string>("JobRecListName");
                                                            _customnoteItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                            _customnoteItem.CustomNoteFileName = list.Get<string>("CustomNoteFileName");

                                                            if (true == list.Contains("DisplayName"))
                                                            {
                                                                _customnoteItem.DisplayName = list.Get<string>("DisplayName");
                                                            }

                                                            if (true == list.Contains("DisplayComment"))
                                                            {
                                                                _customnoteItem.DisplayComment = list.Get<string>("DisplayComment");
                                                            }

                                                            // Each failure in the switch below shows its message
                                                            // and then reports the forced attempt's false
                                                            // result.
                                                            callback(true);
                                                        }
                                                        else
                                                        {
                                                            switch (nRet)
                                                            {
                                                                case -15:
                                                                    AsyncMessage.ShowErrorMessage(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == AsyncMessageResult.okButton)
                                                                            {
                                                                                callback(bRet);
                                                                            }
                                                                        },
                                                                        "jobRes_ResourceList_Recset_NotExist_Edit_Error",
                                                                        ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                        list.Get<string>("DisplayName")
                                                                    );
                                                                    break;

                                                                // 登録番号が変更不可状態
                                                                case -19:
                                                                    AsyncMessage.ShowErrorMessage(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == AsyncMessageResult.okButton)
                                                                            {
                                                                                callback(bRet);
                                                                            }
                                                                        },
                                                                        "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                                        list.Get<string>("DisplayName")
                                                                    );
                                                                    break;

                                                                // 編集出来なかった場合
                                                                case -29:
                                                                    AsyncMessage.ShowErrorMessage(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == AsyncMessageResult.okButton)
                                                                            {
                                                                                callback(bRet);
                                                                            }
                                                                        },
                                                                        "jobRes_ResourceList_RscUsing_Edit_Error",
                                                                        list.Get<string>("DisplayName")
                                                                    );
                                                                    break;

                                                                default:
                                                                    AsyncMessage.ShowErrorMessage(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == AsyncMessageResult.okButton)
                                                                            {
                                                                                callback(bRet);
                                                                            }
                                                                        },
                                                                        "jobRes_ResourceList_Edit_Error",
                                                                        list.Get<string>("DisplayName")
                                                                    );
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                );
                                            }
                                            else
                                            {
                                                callback(false);
                                            }
                                        },
                                        "jobRes_ResourceList_Already",
                                        list.Get<string>("DisplayName")
                                    );
                                    break;

                                // 登録番号の数がいっぱいで登録できなかった場合
                                case -13:
                                    // Entry limit reached. The message is shown and the callback
                                    // gets false after OK.
                                    AsyncMessage.ShowErrorMessage(
                                        (sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.okButton)
                                            {
                                                callback(bRet);
                                            }
                                        },
                                        "jobRes_ResourceList_MaxEntry_Add_Error",
                                        list.Get<string>("DisplayName")
                                    );
                                    break;

                                // 容量不足で登録できなかった場合
                                case -36:
                                    // Not enough capacity on the server. The message is shown and
                                    // the callback gets false after OK.
                                    AsyncMessage.ShowErrorMessage(
                                        (sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.okButton)
                                            {
                                                callback(bRet);
                                            }
                                        },
                                        "jobRes_ResourceList_DiskFull_Add_Error",
                                        list.Get<string>("DisplayName")
                                    );
                                    break;

                                default:
                                    // Generic add failure for any code not handled above.
                                    AsyncMessage.ShowErrorMessage(
                                        (sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.okButton)
                                            {
                                                callback(bRet);
                                            }
                                        },
                                        "jobRes_ResourceList_Add_Error",
                                        list.Get<string>("DisplayName")
                                    );
                                    break;
                            }
                        }
                        else
                        {
                            // First-attempt success: the item takes the values exactly as they
                            // were sent, since nothing in list was changed on this path.
                            _customnoteItem.JobRecListName = list.Get<string>("JobRecListName");
                            _customnoteItem.JobRecListComment = list.Get<string>("JobRecListComment");
                            _customnoteItem.CustomNoteFileName = list.Get<string>("CustomNoteFileName");

                            if (true == list.Contains("DisplayName"))
                            {
                                _customnoteItem.DisplayName = list.Get<string>("DisplayName");
                            }
                            if (true == list.Contains("DisplayComment"))
                            {
                                _customnoteItem.DisplayComment = list.Get<string>("DisplayComment");
                            }

                            // Same selection update as the client success branch, done before
                            // reporting true.
                            _customnoteModel.orgSelItem = _customnoteItem;

                            callback(true);
                        }
                    }
                );
            }
        }

        /// <summary>カスタム用紙リストのプロパティ情報をDictionaryに詰めて返す。</summary>
        private PropDict ChangeListItem(CustomNoteItemModel listItem)
        {
            // Builds a new PropDict with five keys from the item, holding raw and display name and
            // comment plus the file name. The dictionary shares no storage with the item, so later
            // Set calls on it leave the item unchanged.
            PropDict list = new PropDict();
            list.Add<string>("JobRecListName", listItem.JobRecListName);
            list.Add<string>("JobRecListComment", listItem.JobRecListComment);
            list.Add<string>("DisplayName", listItem.DisplayName);
            list.Add<string>("DisplayComment", listItem.DisplayComment);
            list.Add<string>("CustomNoteFileName", listItem.CustomNoteFileName);

            return list;
        }
        /// <summary>
        /// データのチェック
        /// </summary>
        /// <returns></returns>
        private int DataCheck()
        {
            // ファイル選択のチェック
            int nRet = 0;

            string filename = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            // The constructor always assigns _customnoteNewItem, so the check below is what
            // decides the result.
            if (null != _customnoteNewItem)
            {
                // Edit mode skips the file check and always passes. The only failure DataCheck can
                // return is the missing-file code, never the missing-name code.
                if (_bNewFlag)//新規登録の場合
                {
                    // Both empty and null count as no file. A path made only of spaces passes.
                    if ("" == _customnoteNewItem.CustomNoteFileName || null == _customnoteNewItem.CustomNoteFileName)
                    {
                        nRet = (int)ResourceSaveReturn.ResourceFileExceptionName.Exception_Not_Exist_File;
                        return nRet;
                    }
                }
            }
            // Returns 0 when the check passes. Apply treats any non-zero value as failure.
            return nRet;
        }
        /// <summary>
        /// Shows the message for a DataCheck code. Codes without a case show nothing. The return
        /// value stays false for every code.
        /// </summary>
        private bool viewMessage(int code)
        {
            bool bret = false;

            switch (code)
            {
                // Handles the missing-name code, passing the current raw name to the message.
                // DataCheck never returns this code.
                case (int)ResourceSaveReturn.ResourceFileExceptionName.Exception_Not_Exist_Name:     //リソース名が入力されていません。
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) => //ファイル添付なければ処理しない
                        {
                            // The handler only reads the button pressed. Closing the dialog has no
                            // further effect, because the return value has already decided how
                            // Apply goes on.
                            AsyncMessageResult r = e.result;
                        },
                        "jobRes_ResourceName_Empty", _customnoteNewItem.JobRecListName
                    );
                    break;
                case (int)ResourceSaveReturn.ResourceFileExceptionName.Exception_Not_Exist_File:     //ファイルが選択されていません。
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) => //ファイル添付なければ処理しない
                        {
                            AsyncMessageResult r = e.result;
                        },
                        "jobRes_CustomNote_NotSelect"
                    );
                    break;

                default: break;
            }
            // bret is never set to true, so Apply always goes on to completed(false) after a
            // message has been shown.
            return bret;
        }

        #endregion

        /// <summary>
        /// Setting the name writes the same value to both the raw and the display name, while
        /// reading returns the display name. In new mode this also changes _customnoteItem, because
        /// both fields share one object.
        /// </summary>
        public string JobRecListNameProp
        {
            get { return _customnoteNewItem.DisplayName; }
            set { _customnoteNewItem.JobRecListName = value; _customnoteNewItem.DisplayName = value; }
        }

        /// <summary>
        /// Works the same way for the comment: the setter writes both fields and the getter reads
        /// DisplayComment. SaveResource passes this value to the import call.
        /// </summary>
        public string JobRecListCommentProp
        {
            get { return _customnoteNewItem.DisplayComment; }
            set { _customnoteNewItem.JobRecListComment = value; _customnoteNewItem.DisplayComment = value; }
        }

        /// <summary>
        /// Reads and writes the working copy's file name directly. Apply replaces it with
        /// FileSelection.SelectedFilePath before checking.
        /// </summary>
        public string JobRecListFileName
        {
            get { return _customnoteNewItem.CustomNoteFileName; }
            set { _customnoteNewItem.CustomNoteFileName = value; }
        }

        /// <summary>
        /// Only exposes the flag that the constructor set. No behaviour in this class changes with
        /// it.
        /// </summary>
        public bool IsSelectFile
        {
            set { _IsSelectFile = value; }
            get { return _IsSelectFile; }
        }

        /// <summary>プログレスを開く。
        ///     progress処理は使用しない。
        /// </summary>
        /// <param name="jobresProgressFactory"></param>
        /// <param name="completed"></param>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<bool> completed)
        {
            // The dialog's callback passes a string that is ignored and a result object that
            // decides the outcome.
            jobresProgressFactory.ShowDialog((string arg, object result) =>
            {
                // A null result counts as failure and the list is not refreshed.
                if (null != result)
                {
                    // The result must be a boxed PROGRESS_STATUS, because unboxing any other type
                    // throws InvalidCastException. Only CREATE_END gives true, so RUN and CANCEL
                    // both report false. completed runs before the list refresh.
                    completed((PROGRESS_STATUS)result == PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END); ;
                    _customnoteModel.JobResourceListRefresh(); // サーバー更新
                }
                else
                {
                    // No result means the progress ended without a status, which is reported as
                    // failure.
                    completed(false);
                }
            });
        }
    }
}
