/*
 * Drives a properties dialog that creates or edits a colour patch job resource on the print
 * server. Apply stores the chosen file source in the app settings and checks that a new entry has
 * a file. It then validates the name and comment and takes one of three routes. A client file is
 * uploaded to a per-client temp folder and imported through SaveResource; a server file is
 * registered directly through SaveResource; an existing entry is renamed or re-commented through
 * EditJobResourceList. SaveResource opens a progress dialog before sending its request and, once
 * the reply brings a ticket id, sends a cancel request if the user cancelled. Two item models are
 * kept, the original and the copy the dialog edits, and the original changes only after the server
 * accepts the new values.
 */
using System;
using System.IO;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using PS = TalviTec.PPSP.PrintService;
using AsyncMessage = TalviTec.PPSP.Framework.AsyncMessage;
using System.ComponentModel;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Dialog model that keeps the item being created or edited, an editable copy of it, and the
    /// list model it reports back to. Every outcome reaches the caller through the completed
    /// callback passed to Apply. On error paths that callback usually fires only after the user
    /// presses Ok on a message box.
    /// </summary>
    public class ColorPatchPropModel : PropsDialogModel
    {

        #region Enum

        /// <summary>
        /// Statuses reported by the progress dialog and written back to the factory through
        /// SetFactoryProps. ProgressShow turns them into an nReason number equal to the member's
        /// value, so SaveResource can compare nReason with (int) casts of these members. RUN has no
        /// case of its own in ProgressShow and, like ERROR, ends up as nReason 4.
        /// </summary>
        private enum PROGRESS_STATUS : int
        {
            CEP_JOBRESOURCE_CREATE_END = 0,          // 属性表示プロセスの作成成功終了
            CEP_JOBRESOURCE_CREATE_RUN,          // 属性表示プロセスの作成中
            CEP_JOBRESOURCE_CREATE_CANCEL,           // 属性表示プロセスの中断による作成中止
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL,      // 属性表示プロセスの中断失敗
            CEP_JOBRESOURCE_CREATE_ERROR,            // 属性表示プロセスの作成失敗
            /// <summary>
            /// The explicit 36 breaks the 0 to 4 run of the other members, and ProgressShow reports
            /// it unchanged as nReason 36.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36     // 容量不足終了
        }

        #endregion

        /// <summary>
        /// The item the dialog was opened for, or a fresh item in new mode. The saved name and
        /// comment are copied into it only after the server confirms a registration or edit.
        /// </summary>
        private ColorPatchItemModel _colorpatchItem;
        /// <summary>
        /// Owning list model. It supplies the selected resource set name, the server-side
        /// validation and the list refresh, and its orgSelItem and JobRscListSelect fields are
        /// updated after edits.
        /// </summary>
        private ColorPatchModel _colorpatchModel;
        /// <summary>
        /// Holds the values the dialog's properties read and write. In edit mode it is a separate
        /// copy, so typing leaves _colorpatchItem untouched until an edit succeeds. In new mode it
        /// is the same object as _colorpatchItem.
        /// </summary>
        private ColorPatchItemModel _colorpatchNewItem;
        /// <summary>
        /// True when the constructor got no item. It picks between the registration path and the
        /// edit path in Apply, and it decides whether DataCheck requires a file.
        /// </summary>
        private bool _bNewFlag = true;
        /// <summary>
        /// Sent unchanged to the progress factory and as IotId in every cancel request, so both
        /// carry the same value.
        /// </summary>
        private uint _iotId = 1u;
        /// <summary>
        /// True in new mode and false in edit mode. It is exposed only through IsSelectFile.
        /// </summary>
        private bool _IsSelectFile = true;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="item">ColorPatchItemModel</param>
        /// <param name="model">ColorPatchModel</param>
        public ColorPatchPropModel(ColorPatchItemModel item , ColorPatchModel model)
        {
            _colorpatchItem = item;
            _colorpatchModel = model;

            // 新規作成の場合
            if (_colorpatchItem == null)
            {
                // A null item means a new entry. It starts with an empty property dictionary, a
                // dated default name from InternationalPreference, and an empty comment, date and
                // file name.
                _colorpatchItem = new ColorPatchItemModel(new PS.PropDict());
                _colorpatchItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();
                _colorpatchItem.JobRecListComment = "";
                _colorpatchItem.JobRecListDateTime = "";
                _colorpatchItem.ColorPatchFileName = "";

                _colorpatchNewItem = new ColorPatchItemModel(new PS.PropDict());
                // After this assignment both fields refer to one item. The properties, DataCheck
                // and the list built in Apply therefore all read the same object in new mode.
                _colorpatchNewItem = _colorpatchItem;
            }
            else
            {
                // Itemを表示用ModelにCopy
                _colorpatchNewItem = new ColorPatchItemModel(new PS.PropDict());

                // Edit mode copies the four displayed fields one by one into a new item. The
                // dialog's edits then stay apart from the original, and the original can still
                // supply the old name as list_src when the edit is sent.
                _colorpatchNewItem.JobRecListName = _colorpatchItem.JobRecListName;
                _colorpatchNewItem.JobRecListComment = _colorpatchItem.JobRecListComment;
                _colorpatchNewItem.JobRecListDateTime = _colorpatchItem.JobRecListDateTime;
                _colorpatchNewItem.ColorPatchFileName = _colorpatchItem.ColorPatchFileName;

                // An existing entry is not given a new file, so file selection starts out off and
                // is reported as such through IsSelectFile.
                _IsSelectFile = false;

                _bNewFlag = false;
            }
        }

        #region Properties

        /// <summary>
        /// FileSelection View model.
        /// </summary>
        public OpenFileSelectionViewModel FileSelection { get; set; }

        #endregion

        /// <summary>
        /// Load.
        /// </summary>
        /// <param name="completed">completed callback.</param>
        public override void Load(Action<bool> completed)
        {
            // The constructor has already filled both items, so there is nothing to fetch and
            // loading reports success at once.
            completed(true);
        }

        /// <summary>
        /// Apply the properties.
        /// </summary>
        /// <param name="completed">completed callback.</param>
        public override void Apply(Action<bool> completed)
        {
            // Starts true so that a clean DataCheck lets the request go ahead. viewMessage always
            // returns false, so any nonzero DataCheck code ends Apply with completed(false).
            bool bRet = true;
            // Passed as the resource type to SaveResource, EditJobResourceList and the cancel
            // requests. Every path uses this same number.
            int type = 17;   // カラーパッチのタイプ

            // ソース位置の保存
            if (FileSelection.SourceType == FileSelectionSourceType.Client)
            {
                // The chosen source and folder are stored in AppSettings before any check, so they
                // are kept even when validation or the server call fails. Each folder is written
                // only when a folder item is selected; otherwise the earlier value stays.
                AppSettings.Current.ColorPatchSource = "Client";

                if (FileSelection.SelectedFolderItem != null)
                {
                    AppSettings.Current.ColorPatchClientFolder = FileSelection.SelectedFolderItem.FullName;
                }
            }
            else
            {
                AppSettings.Current.ColorPatchSource = "Server";

                if (FileSelection.SelectedFolderItem != null)
                {
                    AppSettings.Current.ColorPatchServerFolder = FileSelection.SelectedFolderItem.FullName;
                }
            }

            // In new mode this is the same object as _colorpatchNewItem, so DataCheck and the list
            // built below see this path. In edit mode the path lands on the original item, which
            // is what list_src is built from.
            _colorpatchItem.ColorPatchFileName = FileSelection.SelectedFilePath;

            // DataCheck returns 0 when the input is complete, or else a message code. For example,
            // a new entry with an empty path gives 7082. viewMessage then shows the not-selected
            // error and returns false, and the last branch calls completed(false) without
            // contacting the server.
            int nRet = DataCheck();

            if (nRet != 0)
            {
                bRet = viewMessage(nRet);
            }

            if (bRet == true)
            {
                // The server-side check of the new name and comment runs before anything is
                // written. Only a true result goes on; any other result completes with false.
                _colorpatchModel.ValidateJobResource((_colorpatchNewItem.JobRecListName), (_colorpatchNewItem.JobRecListComment), 0, (result_data) =>
                {
                    if (result_data == true)
                    {
                        // Snapshot of the edited values as a property dictionary. SaveResource
                        // reads its name and comment for messages and, on success, copies them
                        // back into _colorpatchItem.
                        PS.PropDict list = ChangeListItem(_colorpatchNewItem);

                        // New entries are registered; existing entries are only renamed or
                        // re-commented, and their file is not sent again.
                        if (true == _bNewFlag)
                        {
                            // Registration runs only when a file item is selected.
                            if (FileSelection.SelectedFileItem != null)
                            {
                                // Client files are uploaded first, and SaveResource then receives
                                // only fi.Name. Server files go straight to SaveResource with a
                                // null file name.
                                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                                {
                                    // カラーパッチがPCにある場合、プリントサーバにコピーする
                                    FileInfo fi = new FileInfo(FileSelection.SelectedFileItem.FullName);

                                    // Opening the file can throw before any upload starts. Access
                                    // denial gets its own message; any other exception is logged
                                    // with its stack trace and reported as a general file error.
                                    // Both cases complete with false.
                                    try
                                    {
                                        // The stream stays open through the asynchronous upload
                                        // and is disposed in the upload's completion callback, not
                                        // in this block.
                                        FileStream fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                                        // The upload folder is built from the client's unique id,
                                        // so each client writes into its own folder, and the file
                                        // keeps its own name inside it. For example, id 5 and file
                                        // a.csv give /UI/5/JobResImport/a.csv. The whole folder is
                                        // removed again after registration.
                                        string dirPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/";

                                        // The first callback receives progress, percent plus
                                        // current and total bytes, and ignores it. The second
                                        // callback receives the final result.
                                        ServiceLocator.File.Upload(dirPath + fi.Name, (Stream)fs,
                                            (int progress, long curr, long total) =>
                                            {
                                                return;
                                            },
                                            (PS.ServiceResult result_upload) =>
                                            {
                                                // The stream is disposed first, so the local file is
                                                // released whatever the upload result.
                                                fs.Dispose();

                                                // Only a successful upload goes on to registration.
                                                // The file name passed on is the one used inside the
                                                // upload folder.
                                                if (result_upload == PS.ServiceResult.OK)
                                                {
                                                    // プリントサーバにファイルがあった場合
                                                    SaveResource(type, list, FileSelection.SourceType, fi.Name, (saveResult) =>
                                                    {
                                                        // Once registration ends, the list is refreshed with
                                                        // the new name and the caller is told the result.
                                                        // Only then is the temp folder removed, and the
                                                        // result of that removal is ignored.
                                                        _colorpatchModel.JobResourceListRefresh(_colorpatchNewItem.JobRecListName);
                                                        completed(saveResult);

                                                        // プリントサーバにアップロードしたカラーパッチファイルを削除
                                                        ServiceLocator.File.RemoveTempFolder(dirPath, (removeResult) =>
                                                        {
                                                            return;
                                                        });

                                                    });
                                                }
                                                else
                                                {
                                                    // プリントサーバへのアップロードができなければエラー表示
                                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                                    {
                                                        if (e.result == AsyncMessageResult.OK)
                                                        {
                                                            // OkButtonクリック
                                                            bRet = false;
                                                            completed(bRet);
                                                            // プリントサーバにアップロードしたファイルを削除
                                                            ServiceLocator.File.RemoveTempFolder(dirPath, (removeResult) => { return; });
                                                        }
                                                    }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                                }
                                            }, 0, 0);
                                    }
                                    catch (UnauthorizedAccessException)
                                    {
                                        // Completion is reported before the message is shown,
                                        // whereas the server-error paths wait for the user's Ok.
                                        completed(false);
                                        AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fi.FullName);
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Error(ex.StackTrace);
                                        completed(false);
                                        AsyncMessage.ShowErrorMessage(null, "common_file_generalException", fi.FullName);
                                    }
                                }
                                else
                                {
                                    // プリントサーバからカラーパッチ選択の場合
                                    SaveResource(type, list, FileSelection.SourceType, null, (saveResult) =>
                                    {
                                        // Server-side files need no upload or cleanup. After
                                        // SaveResource the list is refreshed with the new name and
                                        // the result is passed on.
                                        _colorpatchModel.JobResourceListRefresh(_colorpatchNewItem.JobRecListName);
                                        completed(saveResult);
                                    });
                                }
                            }

                        }
                        else
                        {
                            // プロパティの変更
                            bool bForce;
                            // list_dist holds the edited values and list_src the original item's
                            // values. Both are sent on every edit call below, including the forced
                            // retries.
                            PS.PropDict list_dist = ChangeListItem(_colorpatchNewItem);
                            PS.PropDict list_src = ChangeListItem(_colorpatchItem);

                            // bForce is true only when the name is unchanged, that is, when only
                            // the comment was edited. A renamed entry goes out unforced and may
                            // come back with -16, which then asks the user. String.Equals is
                            // ordinal and case-sensitive, so changing Patch to patch counts as a
                            // rename.
                            bForce = false;
                            if (list_src.Get<string>("JobRecListName").Equals(list_dist.Get<string>("JobRecListName")))
                            {
                                bForce = true;
                            }

                            ServiceLocator.Job.EditJobResourceList(type, _colorpatchModel.JobRecSetSelect.JobRecSetName,
                                    list_src, list_dist, bForce, SystemConfiguration.Current.ClientUniqueID,
                                    (result) =>
                                    {
                                        // The reply carries a success flag and a detail code. On
                                        // failure the detail code alone decides which message is
                                        // shown.
                                        bRet = result.Get<bool>("bResult");
                                        nRet = result.Get<int>("nDetail");

                                        if (bRet == false)
                                        {
                                            // リソースリスト名.jpgに見える問題の対応
                                            // エラーの場合は拡張子を削除
                                            int nPos = list_dist.Get<string>("JobRecListName").LastIndexOf(".");
                                            // On failure, everything from the last dot onward is
                                            // cut off the name, but only when that dot is not the
                                            // first character. For example, Patch.jpg becomes
                                            // Patch and a.b.jpg becomes a.b, while .jpg and Patch
                                            // stay as they are. The shortened name is written into
                                            // list, which the -16 warning shows and whose values
                                            // are copied into _colorpatchItem after a forced
                                            // success.
                                            if (nPos > 0)
                                            {
                                                list.Set("JobRecListName", list_dist.Get<string>("JobRecListName").Substring(0, nPos));
                                            }
                                            switch (nRet)
                                            {
                                                // -16: the name is already taken. The user may
                                                // confirm an overwrite, which sends the same lists
                                                // again with the force flag set; any other answer
                                                // completes with false.
                                                case -16:
                                                    {
                                                        // 「 XXXXX は既に存在しています。」
                                                        // 強制編集可
                                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                                        {
                                                            AsyncMessageResult result_message = e.result;

                                                            if (result_message == AsyncMessageResult.OK)
                                                            {
                                                                // The retry uses identical lists and differs only in
                                                                // passing true for the force flag.
                                                                ServiceLocator.Job.EditJobResourceList(type, _colorpatchModel.JobRecSetSelect.JobRecSetName,
                                                                    list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID,
                                                                    (force_result) =>
                                                                    {
                                                                        bRet = force_result.Get<bool>("bResult");
                                                                        nRet = force_result.Get<int>("nDetail");

                                                                        if (bRet == false)
                                                                        {
                                                                            switch (nRet)
                                                                            {
                                                                                // The entry is in use even after forcing, so the
                                                                                // locked message names the original entry and the
                                                                                // failed result is passed on.
                                                                                case -42:
                                                                                    {
                                                                                        // 「 XXXXXは使用中です。」
                                                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                                        {
                                                                                            AsyncMessageResult result_force = e_force.result;

                                                                                            if (result_message == AsyncMessageResult.OK)
                                                                                            {
                                                                                                completed(bRet);
                                                                                            }
                                                                                        }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                                    }
                                                                                    break;
                                                                                // Any other failure after forcing restores the
                                                                                // selected list entry's name and comment from
                                                                                // list_src before completing with false. The
                                                                                // restored name gets the same last-dot trimming as
                                                                                // above, so Patch.jpg shows as Patch.
                                                                                default:
                                                                                    {
                                                                                        // 「XXXXXにアクセスする権限がありません。」
                                                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                                        {
                                                                                            AsyncMessageResult result_force = e_force.result;
                                                                                            if (result_force == AsyncMessageResult.OK)
                                                                                            {
                                                                                                // 表示項目を元に戻す
                                                                                                RestoreSelectedNameAndComment(list_src);
                                                                                                completed(bRet);
                                                                                            }
                                                                                        }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                                    }
                                                                                    break;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // The forced edit succeeded. The original item takes
                                                                            // the name and comment from list, the list reloads,
                                                                            // and the caller hears true.
                                                                            _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                                                            _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                                            _colorpatchModel.JobResourceListRefresh();
                                                                            completed(bRet);
                                                                        }
                                                                    }
                                                                );
                                                            }
                                                            else
                                                            {
                                                                completed(false);
                                                            }
                                                        }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                                    }
                                                    break;
                                                // -19: no retry is offered. The message names the
                                                // requested new name, and Ok completes with the
                                                // failed result.
                                                case -19:
                                                    {
                                                        // 「新しい設定に変更するとリソースＩＤが最大値をオーバーします。」
                                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                            AsyncMessageResult result_message = e.result;

                                                            if (result_message == AsyncMessageResult.OK)
                                                            {
                                                                completed(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                                    }
                                                    break;
                                                // -29: the warning asks Yes or No with No as the
                                                // default. Only Yes sends the forced edit; No
                                                // completes with the failed result.
                                                case -29:
                                                    {
                                                        // 「リソースリストの編集を行うと、リソースIDの最大値をオーバーします。」
                                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                                        {
                                                            AsyncMessageResult result_message = e.result;

                                                            if (result_message == AsyncMessageResult.Yes)
                                                            {
                                                                // 強制編集
                                                                ServiceLocator.Job.EditJobResourceList(type, _colorpatchModel.JobRecSetSelect.JobRecSetName,
                                                                    list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID,
                                                                    (force_result) =>
                                                                    {
                                                                        bRet = force_result.Get<bool>("bResult");
                                                                        nRet = force_result.Get<int>("nDetail");

                                                                        if (bRet == false)
                                                                        {
                                                                            switch (nRet)
                                                                            {
                                                                                // The entry is locked after the forced retry. This
                                                                                // is shown as a warning with only an Ok button, and
                                                                                // Ok completes with false.
                                                                                case -42:
                                                                                    {
                                                                                        // 「 XXXXXは使用中です。」
                                                                                        AsyncMessage.ShowWarningMessage((sender_force, e_force) =>
                                                                                        {
                                                                                            AsyncMessageResult result_force = e_force.result;
                                                                                            if (result_force == AsyncMessageResult.OK)
                                                                                            {
                                                                                                completed(bRet);
                                                                                            }
                                                                                        }, (int)ASyncMessageButtons.OK, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                                    }
                                                                                    break;
                                                                                // Other failures after forcing restore the selected
                                                                                // entry's name and comment from list_src, the name
                                                                                // cut at its last dot.
                                                                                default:
                                                                                    {
                                                                                        // 「XXXXXにアクセスする権限がありません。」
                                                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                                        {
                                                                                            AsyncMessageResult result_force = e_force.result;
                                                                                            if (result_force == AsyncMessageResult.OK)
                                                                                            {
                                                                                                // 表示項目を元に戻す
                                                                                                RestoreSelectedNameAndComment(list_src);
                                                                                                completed(bRet);
                                                                                            }
                                                                                        }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                                    }
                                                                                    break;
                                                                            }

                                                                        }
                                                                        else
                                                                        {
                                                                            // Success after forcing: the original item takes the
                                                                            // new name and comment, orgSelItem points at it, and
                                                                            // the list reloads before completing with true.
                                                                            _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                                                            _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                                            _colorpatchModel.orgSelItem = _colorpatchItem;
                                                                            _colorpatchModel.JobResourceListRefresh();
                                                                            completed(bRet);
                                                                        }
                                                                    }
                                                                );
                                                            }
                                                            else
                                                            {
                                                                completed(bRet);
                                                            }
                                                        }, (int)ASyncMessageButtons.YesNo, AsyncMessageButton.NO_BTN, "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>("JobRecListName"));
                                                    }
                                                    break;
                                                // -42 on the first try: the entry is in use and no
                                                // forcing is offered, so Ok completes with false.
                                                case -42:
                                                    {
                                                        // 「 XXXXXは使用中です。」
                                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                            AsyncMessageResult result_message = e.result;
                                                            if (result_message == AsyncMessageResult.OK)
                                                            {
                                                                completed(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                    }
                                                    break;
                                                // Unknown detail codes on the first try restore the
                                                // selected entry's name, trimmed at its last dot,
                                                // and its comment from list_src, then complete with
                                                // false once the user presses Ok.
                                                default:
                                                    {
                                                        // 「XXXXXにアクセスする権限がありません。」
                                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                            AsyncMessageResult result_message = e.result;
                                                            if (result_message == AsyncMessageResult.OK)
                                                            {
                                                                // 表示項目を元に戻す
                                                                RestoreSelectedNameAndComment(list_src);
                                                                completed(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                    }
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // Direct success: the original item takes the edited
                                            // name and comment from list, orgSelItem is set to it,
                                            // and the list reloads before the caller hears true.
                                            _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                            _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                            _colorpatchModel.orgSelItem = _colorpatchItem;
                                            _colorpatchModel.JobResourceListRefresh();
                                            completed(bRet);
                                        }
                                    });
                        }
                    }
                    else
                    {
                        // Validation rejected the name or comment, so nothing is sent to the
                        // server.
                        completed(false);
                    }
                }
                );
            }
            else
            {
                // A DataCheck code stopped the process, and viewMessage has already shown its
                // message.
                completed(false);
            }
        }

        /// <summary>
        /// Puts the name, trimmed at its last dot, and the comment from list_src back on the
        /// model's selected entry.
        /// </summary>
        private void RestoreSelectedNameAndComment(PS.PropDict list_src)
        {
            _colorpatchModel.JobRscListSelect.JobRecListName = list_src.Get<string>("JobRecListName");
            int nPos = _colorpatchModel.JobRscListSelect.JobRecListName.LastIndexOf(".");
            if (nPos > 0)
            {
                _colorpatchModel.JobRscListSelect.JobRecListName = _colorpatchModel.JobRscListSelect.JobRecListName.Substring(0, nPos);
            }
            _colorpatchModel.JobRscListSelect.JobRecListComment = list_src.Get<string>("JobRecListComment");
        }

        /// <summary>
        /// リソースの登録を実施する
        /// </summary>
        /// <param name="type">リソースのタイプ</param>
        /// <param name="list">リスト情報</param>
        /// <param name="filetype">ファイルタイプ(クライアント/プリントサーバ)</param>
        /// <param name="filename">ファイル名(クライアントファイル時のみ有効)</param>
        /// <param name="callback">コールバック</param>
        private void SaveResource(int type, TalviTec.PPSP.PrintService.PropDict list, TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType filetype, string filename, Action<bool> callback)
        {
            // bRet, nRet and nPos are captured by every callback below and are overwritten by each
            // server reply, so each value reflects only the latest reply.
            bool bRet = true;
            int nRet = 0;
            int nPos = 0;

            // One factory serves the whole registration. It carries the first progress dialog and
            // the dialog shown again after an overwrite confirmation. It also holds the ticket id
            // and the Canceled flag that the reply handlers check.
            JobResourceProgressFactory jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, JobRecListNameProp, 1); 

            // The progress dialog is opened before the request below is sent. This handler runs
            // when the dialog reports a status through ProgressShow; it closes the dialog and
            // turns a failure reason into a message.
            ProgressShow(jobresProgressFactory, (showResult) =>
            {
                // プログレス終了  
                jobresProgressFactory.AutoClose = true;

                // AutoClose is set before closing, and the close callback does nothing more here.
                jobresProgressFactory.CloseDialog(() =>
                {
                    return;
                });

                // Failure reasons are compared with the enum's numbers, which ProgressShow copied
                // into nReason. 36 means disk full, 2 cancelled and 3 cancel failed; anything
                // else, in practice 4, is a generic registration error. Each message calls back
                // false only when the user presses Ok.
                if (showResult.Get<bool>("bResult") == false)
                {
                    // プログレスのキャンセルが終了
                    if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                    {
                        // プリントサーバのディスク空き容量不足
                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                        {
                            AsyncMessageResult result_message = e2.result;
                            if (result_message == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL)
                    {
                        // 登録キャンセル
                        AsyncMessage.ShowInformationMessage((sender2, e2) =>
                        {
                            AsyncMessageResult result_message = e2.result;
                            if (result_message == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL)
                    {
                        // 登録取り消し失敗
                        AsyncMessage.ShowErrorMessage((sender2
                            , e2) =>
                        {
                            AsyncMessageResult result_message = e2.result;

                            if (result_message == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import_Error", list.Get<string>("JobRecListName"));
                    }
                    else
                    {
                        // 一般的なエラー
                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                        {
                            AsyncMessageResult result_message = e2.result;
                            if (result_message == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_Resource_Regist_Error");
                    }
                }
                else
                {
                    // 正常終了
                    callback(showResult.Get<bool>("bResult"));
                }
            });

            // Client files were uploaded by Apply and are imported by file name, together with the
            // set name and the dialog's current name and comment. Server files are registered from
            // the list dictionary through SetJobResourceList.
            if (filetype == FileSelectionSourceType.Client)
            {
                // ファイルをプリントサーバにコピーしてから登録の場合
                ServiceLocator.Job.JobResourceListImport(type, _colorpatchModel.JobRecSetSelect.JobRecSetName, JobRecListNameProp, JobRecListCommentProp, filename,
                    null,
                    false,      // TRUE:リストプロパティのみ存在する仕様ではなくなった
                    false,      // TRUE:リソース実態が存在する仕様ではなくなった
                    SystemConfiguration.Current.ClientUniqueID,
                    (result) =>
                    {
                        // On success nDetail is not an error code; the branch below stores it as
                        // the ticket id of the server job.
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");

                        if (bRet == false)
                        {
                            switch (nRet)
                            {
                                // -15: the set or arguments were rejected. Here the progress
                                // dialog is closed inside the message callback, after the user
                                // answers, whereas the other cases close it before showing their
                                // message.
                                case -15:
                                    {
                                        // プリントサーバとカラーパッチファイルの引数が不正であった場合
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            jobresProgressFactory.AutoClose = true;

                                            // AutoClose is raised for the close and lowered again
                                            // once closing finishes.
                                            jobresProgressFactory.CloseDialog(() =>
                                            {
                                                jobresProgressFactory.AutoClose = false;
                                            });

                                            // 「メディアリストセットに失敗しました メディアリスト 
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        }, "jobRes_ResourceList_Recset_NotExist_Add_Error", _colorpatchModel.JobRecSetSelect.JobRecSetName, JobRecListNameProp);
                                    }
                                    break;
                                // -16: the name exists. If the user allows an overwrite, the same
                                // factory's progress is shown again and the import is repeated
                                // with the flag after the null argument set to true. Any other
                                // answer calls back false.
                                case -16:
                                    {
                                        // すでに登録されている
                                        jobresProgressFactory.AutoClose = true;

                                        // The flag is lowered again after closing, so the factory
                                        // is back in its earlier state if it is shown again for
                                        // the overwrite.
                                        jobresProgressFactory.CloseDialog(() =>
                                        {
                                            jobresProgressFactory.AutoClose = false;
                                        });
                                        
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                        {
                                            // 「 XXXXX は既に存在しています。」
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                // 上書きで再登録する
                                                ProgressShow(jobresProgressFactory, (showResult) =>
                                                {
                                                    // The progress handler for the overwrite run tells
                                                    // only disk full apart from other failures; a cancel
                                                    // is reported with the generic registration error.
                                                    jobresProgressFactory.AutoClose = true;

                                                    jobresProgressFactory.CloseDialog(() =>
                                                    {
                                                        return;
                                                    });

                                                    if (showResult.Get<bool>("bResult") == false)
                                                    {
                                                        if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                                                        {
                                                            // プリントサーバのディスク空き容量不足
                                                            AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                                            {
                                                                if (e2.result == AsyncMessageResult.OK)
                                                                {
                                                                    callback(false);
                                                                }
                                                            }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                                        }
                                                        else
                                                        {
                                                            // 一般的なエラー
                                                            AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                                            {
                                                                if (e2.result == AsyncMessageResult.OK)
                                                                {
                                                                    callback(false);
                                                                }
                                                            }, "jobRes_Resource_Regist_Error");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // 正常終了
                                                        callback(showResult.Get<bool>("bResult"));
                                                    }
                                                });

                                                // Same import as the first call; only the flag after
                                                // the null argument changes from false to true.
                                                ServiceLocator.Job.JobResourceListImport(type, _colorpatchModel.JobRecSetSelect.JobRecSetName, JobRecListNameProp, JobRecListCommentProp, filename,
                                                    null,
                                                    true,
                                                    false,
                                                    SystemConfiguration.Current.ClientUniqueID,
                                                    (force_result) =>
                                                    {
                                                        // The overwrite reply follows the same pattern as
                                                        // the first: a success flag, plus a detail code that
                                                        // is either an error code or the ticket id.
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");

                                                        if (bRet == false)
                                                        {
                                                            jobresProgressFactory.AutoClose = true;

                                                            jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                jobresProgressFactory.AutoClose = false;
                                                            });

                                                            // Failures of the forced import map -29 to resource
                                                            // in use, -19 to the resource id limit, -15 to a
                                                            // missing set, and anything else to the general edit
                                                            // error. Each calls back false on Ok.
                                                            switch (nRet)
                                                            {
                                                                case -29:
                                                                    // リソース使用中
                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            callback(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                                    break;
                                                                case -19:
                                                                    // リソースＩＤが最大値をオーバー
                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            callback(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                                    break;
                                                                case -15:
                                                                    // リソースセットが存在しない
                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            callback(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", _colorpatchModel.JobRecSetSelect.JobRecSetName, list.Get<string>("JobRecListName"));
                                                                    break;
                                                                default:
                                                                    // 一般的なエラー処理
                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            callback(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                                    break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // On success the detail is stored as the ticket id
                                                            // before Canceled is checked, so a cancel request
                                                            // can name this job.
                                                            jobresProgressFactory.TicketId = (uint)nRet;

                                                            // If the progress was cancelled by the time the
                                                            // reply arrived, a cancel request with IotId and
                                                            // TicketId is sent. Its outcome is written to the
                                                            // factory as CANCEL or CANCEL_FAIL, the statuses the
                                                            // progress handler turns into messages.
                                                            if (jobresProgressFactory.Canceled)
                                                            {
                                                                TalviTec.PPSP.PrintService.PropDict job_ret = new TalviTec.PPSP.PrintService.PropDict();
                                                                job_ret.Add<uint>("IotId", _iotId);
                                                                job_ret.Add<uint>("TicketId", (uint)nRet);

                                                                // プログレスがキャンセルされていた場合
                                                                ServiceLocator.Job.CancelCreateJobResource(type, job_ret,
                                                                    (cancelRes) =>
                                                                    {
                                                                        if (cancelRes == PPSP.PrintService.ResourceResult.OK)
                                                                        {
                                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                                        }
                                                                        else
                                                                        {
                                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                                        }
                                                                    }
                                                                );
                                                            }
                                                        }
                                                    });
                                            }
                                            else
                                            {
                                                callback(false);
                                            }
                                        }, "jobRes_ResourceList_Import_Already", JobRecListNameProp);
                                    }
                                    break;
                                // -13: the number of lists is at its maximum. Progress closes and
                                // the limit message calls back false.
                                case -13:
                                    {
                                        // リストの数が最大を超えている
                                        jobresProgressFactory.AutoClose = true;

                                        jobresProgressFactory.CloseDialog(() =>
                                        {
                                            jobresProgressFactory.AutoClose = false;
                                        });
                                        
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            // 「新しいメディアリストを追加するとメディアリストＩＤが最大値をオーバーします。」
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }

                                        }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                    }
                                    break;
                                // -36: not enough space on the print server. Progress closes
                                // first, then Ok calls back false.
                                case -36:

                                    // 容量不足のエラー処理
                                    jobresProgressFactory.AutoClose = true;

                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        // 「プリントサーバの空き容量が不足しています。」
                                        AsyncMessageResult result_message = e.result;

                                        if (result_message == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                                // Any other import failure closes progress and reports a failed
                                // new registration with the entry's name.
                                default:
                                    // 一般的なエラー処理
                                    jobresProgressFactory.AutoClose = true;

                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                               
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        // 新規登録に失敗しました。
                                        AsyncMessageResult result_message = e.result;

                                        if (result_message == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                            }
                        }
                        else
                        {
                            // 送信成功
                            jobresProgressFactory.TicketId = (uint)nRet;

                            // A cancel made during the request is sent only now, because the
                            // ticket id exists only after this reply.
                            if (jobresProgressFactory.Canceled)
                            {
                                TalviTec.PPSP.PrintService.PropDict job_ret = new TalviTec.PPSP.PrintService.PropDict();
                                job_ret.Add<uint>("IotId", _iotId);
                                job_ret.Add<uint>("TicketId", (uint)nRet);

                                // プログレスがキャンセルされていた場合
                                ServiceLocator.Job.CancelCreateJobResource(type, job_ret,
                                    (cancelRes) =>
                                    {
                                        if (cancelRes == PPSP.PrintService.ResourceResult.OK)
                                        {
                                            // 正常にキャンセルできた場合
                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                        }
                                        else
                                        {
                                            // キャンセルに失敗した場合
                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                        }
                                    }
                                );
                            }

                            // After a successful import the original item takes the list's name,
                            // comment and file name and becomes orgSelItem. This runs whether or
                            // not a cancel request was sent above.
                            _colorpatchItem.JobRecListName = (list.Get<string>("JobRecListName"));
                            _colorpatchItem.JobRecListComment = (list.Get<string>("JobRecListComment"));
                            _colorpatchItem.ColorPatchFileName = (list.Get<string>("ColorPatchFileName"));
                            _colorpatchModel.orgSelItem = _colorpatchItem;
                        }
                    }
                );
            }
            else
            {
                // プリントサーバにあるカラーパッチを利用する場合
                ServiceLocator.Job.SetJobResourceList(type, _colorpatchModel.JobRecSetSelect.JobRecSetName, list, false, SystemConfiguration.Current.ClientUniqueID, (result) =>
                {
                    // The reply has the same shape as the import's: a success flag, and a detail
                    // code that is either an error or the ticket id.
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");

                        if (bRet == false)
                        {
                            // リソースリスト名.jpgに見える問題の対応
                            // エラーの場合は拡張子を削除
                            nPos = list.Get<string>("JobRecListName").LastIndexOf(".");
                            // Same last-dot trimming as in Apply, but applied to list itself, so
                            // the failure messages show the shortened name; for example, Patch.jpg
                            // is shown as Patch. A forced retry puts the entered name back first.
                            if (nPos > 0)
                            {
                                list.Set("JobRecListName", list.Get<string>("JobRecListName").Substring(0, nPos));
                            }

                            switch (nRet)
                            {
                                // -15: the set was not found. Progress closes before the message,
                                // which names the set and the entry, and Ok calls back false.
                                case -15:
                                    {
                                        //プリントサーバとカラーパッチファイルの引数が不正であった場合
                                        jobresProgressFactory.AutoClose = true;
                                        
                                        jobresProgressFactory.CloseDialog(() =>
                                        {
                                            jobresProgressFactory.AutoClose = false;
                                        });

                                        // 「リストセットが見つかりません。リストセットに、” で新規登録に失敗しました。
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        }, "jobRes_ResourceList_Recset_NotExist_Add_Error", _colorpatchModel.JobRecSetSelect.JobRecSetName, list.Get<string>("JobRecListName"));
                                    }
                                    break;
                                // -16: the name exists. Confirming shows progress again and
                                // repeats SetJobResourceList with the force flag true; any other
                                // answer calls back false.
                                case -16:
                                    {
                                        // すでに登録されている
                                        jobresProgressFactory.AutoClose = true;

                                        jobresProgressFactory.CloseDialog(() =>
                                        {
                                            jobresProgressFactory.AutoClose = false;
                                        });

                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                        {
                                            // 「 XXXXX は既に存在しています。」
                                            AsyncMessageResult result_message = e.result;

                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                // 上書きで再登録する
                                                ProgressShow(jobresProgressFactory, (showResult) =>
                                                {
                                                    jobresProgressFactory.AutoClose = true;

                                                    jobresProgressFactory.CloseDialog(() =>
                                                    {
                                                        return;
                                                    });

                                                    if (showResult.Get<bool>("bResult") == false)
                                                    {
                                                        if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                                                        {
                                                            // プリントサーバのディスク空き容量不足
                                                            AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                                            {
                                                                if (e2.result == AsyncMessageResult.OK)
                                                                {
                                                                    callback(false);
                                                                }
                                                            }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                                        }
                                                        else
                                                        {
                                                            // 一般的なエラー
                                                            AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                                            {
                                                                if (e2.result == AsyncMessageResult.OK)
                                                                {
                                                                    callback(false);
                                                                }
                                                            }, "jobRes_Resource_Regist_Error");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // 正常終了
                                                        callback(showResult.Get<bool>("bResult"));
                                                    }
                                                });

                                                // Forced retry with the same list and the entered
                                                // name; only the force flag differs from the first
                                                // call.
                                                list.Set("JobRecListName", JobRecListNameProp);
                                                ServiceLocator.Job.SetJobResourceList(type, _colorpatchModel.JobRecSetSelect.JobRecSetName, list, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");

                                                    // Forced failures close progress first and then map
                                                    // -29, -19 and -15 to their own messages; any other
                                                    // code gets the general edit error.
                                                    if (bRet == false)
                                                    {
                                                        jobresProgressFactory.AutoClose = true;

                                                        jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            jobresProgressFactory.AutoClose = false;
                                                        });

                                                        switch (nRet)
                                                        {
                                                            case -29:
                                                                // リソース使用中
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        callback(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                                break;
                                                            case -19:
                                                                // リソースＩＤが最大値をオーバー
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        callback(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                                break;
                                                            case -15:
                                                                // リソースセットが存在しない
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        callback(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", _colorpatchModel.JobRecSetSelect.JobRecSetName, list.Get<string>("JobRecListName"));
                                                                break;
                                                            default:
                                                                // 一般的なエラー処理
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        callback(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The ticket id is stored before the Canceled check
                                                        // so the cancel request can carry it.
                                                        jobresProgressFactory.TicketId = (uint)nRet;

                                                        if (jobresProgressFactory.Canceled)
                                                        {
                                                            TalviTec.PPSP.PrintService.PropDict job_ret = new TalviTec.PPSP.PrintService.PropDict();
                                                            job_ret.Add<uint>("IotId", _iotId);
                                                            job_ret.Add<uint>("TicketId", (uint)nRet);

                                                            // プログレスがキャンセルされていた場合
                                                            ServiceLocator.Job.CancelCreateJobResource(type, job_ret,
                                                                (cancelRes) =>
                                                                {
                                                                    if (cancelRes == PPSP.PrintService.ResourceResult.OK)
                                                                    {
                                                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                                    }
                                                                    else
                                                                    {
                                                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                                    }
                                                                }
                                                            );
                                                        }

                                                        // This forced-success path copies name, comment and
                                                        // file name into the original item. It does not
                                                        // touch orgSelItem.
                                                        _colorpatchItem.JobRecListName = (list.Get<string>("JobRecListName"));
                                                        _colorpatchItem.JobRecListComment = (list.Get<string>("JobRecListComment"));
                                                        _colorpatchItem.ColorPatchFileName = (list.Get<string>("ColorPatchFileName"));
                                                    }
                                                });
                                            }
                                            else
                                            {
                                                callback(false);
                                            }
                                        }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                    }
                                    break;
                                // -13: the resource id limit would be exceeded. Progress closes
                                // and the message calls back false on Ok.
                                case -13:
                                    {
                                        // リストの数が最大を超えている
                                        jobresProgressFactory.AutoClose = true;

                                        jobresProgressFactory.CloseDialog(() =>
                                        {
                                            jobresProgressFactory.AutoClose = false;
                                        });
                                        
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            // 「新しいリソースを追加するとリソースＩＤが最大値をオーバーします。」
                                            AsyncMessageResult result_message = e.result;

                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                    }
                                    break;
                                // -36: the print server lacks free space. Progress closes, then Ok
                                // calls back false.
                                case -36:
                                    // 容量不足のエラー処理
                                    jobresProgressFactory.AutoClose = true;

                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        // 「プリントサーバの空き容量が不足しています」
                                        AsyncMessageResult result_message = e.result;

                                        if (result_message == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                                // Any other failure closes progress and reports a failed new
                                // registration.
                                default:
                                    // 一般的なエラー処理
                                    jobresProgressFactory.AutoClose = true;

                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        // 新規登録に失敗しました。
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                            }
                        }
                        else
                        {
                            // プログレスが終了した後にキャンセルが押されたかどうか
                            // キャンセルが押されていた場合はキャンセルを送信する

                            jobresProgressFactory.TicketId = (uint)nRet;

                            // A cancel pressed during the request is sent only now, with the
                            // ticket id from this reply.
                            if (jobresProgressFactory.Canceled)
                            {
                                TalviTec.PPSP.PrintService.PropDict job_ret = new TalviTec.PPSP.PrintService.PropDict();
                                job_ret.Add<uint>("IotId", _iotId);
                                job_ret.Add<uint>("TicketId", (uint)nRet);

                                // プログレスがキャンセルされていた場合
                                ServiceLocator.Job.CancelCreateJobResource(type, job_ret,
                                    (cancelRes) =>
                                    {
                                        if (cancelRes == PPSP.PrintService.ResourceResult.OK)
                                        {
                                            // 正常にキャンセルできた場合
                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                        }
                                        else
                                        {
                                            // キャンセルに失敗した場合
                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                        }
                                    }
                                );
                            }

                            // Direct success copies name, comment and file name into the original
                            // item and sets it as orgSelItem.
                            _colorpatchItem.JobRecListName = (list.Get<string>("JobRecListName"));
                            _colorpatchItem.JobRecListComment = (list.Get<string>("JobRecListComment"));
                            _colorpatchItem.ColorPatchFileName = (list.Get<string>("ColorPatchFileName"));
                            _colorpatchModel.orgSelItem = _colorpatchItem;
                        }
                    });

            }
        }

        // プロパティ辞書を作成
        private PS.PropDict ChangeListItem(ColorPatchItemModel listItem)
        {
            // These keys are the ones every Get<string> in the class reads. The date field is not
            // copied, so this dictionary never carries it to the server.
            PS.PropDict list = new PS.PropDict();

            list.Add<string>("JobRecListName", listItem.JobRecListName);
            list.Add<string>("JobRecListComment", listItem.JobRecListComment);
            list.Add<string>("ColorPatchFileName", listItem.ColorPatchFileName);

            return list;
        }

        /// <summary>
        /// Returns 0 when the input is complete, or else a code that viewMessage turns into a
        /// message. Only new entries are checked, so an edit always passes.
        /// </summary>
        private int DataCheck()
        {
            int nRet = 0;

            // リソースセット名
            string setName = _colorpatchModel.JobRecSetSelect.JobRecSetName;

            if (null != _colorpatchNewItem)
            {
                // 新規作成の場合、カラーパッチのパスの入力必須チェック
                if (_bNewFlag == true)
                {
                    // Both empty and null count as missing. A path made only of spaces passes this
                    // check.
                    if ((_colorpatchNewItem.ColorPatchFileName == "" || _colorpatchNewItem.ColorPatchFileName == null))
                    {
                        // パス未入力
                        nRet = 7082;
                        return nRet;
                    }
                }
            }

            return nRet;
        }

        /// <summary>
        /// Shows the message for a DataCheck code and always returns false, which makes Apply
        /// complete with false. An unknown code shows nothing and also returns false.
        /// </summary>
        private bool viewMessage(int code)
        {
            bool bRet = false;
            switch (code)
            {
                case 7082:
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        // The callback reads the user's answer but changes nothing, so the return
                        // value never depends on it.
                        AsyncMessageResult result = e.result;

                    }, "jobRes_ColorPatch_NotSelect");

                    break;
                default:
                    break;
            }

            return bRet;
        }

        /// <summary>
        /// The dialog's name reads and writes _colorpatchNewItem. SaveResource reads this property
        /// again when it sends the request, so the name sent is the one the dialog holds at that
        /// moment.
        /// </summary>
        public string JobRecListNameProp
        {
            get
            {
                return _colorpatchNewItem.JobRecListName;
            }
            set
            {
                _colorpatchNewItem.JobRecListName = value;
            }
        }

        /// <summary>
        /// The dialog's comment lives on _colorpatchNewItem. SaveResource sends it with the import,
        /// and in edit mode it reaches the server inside list_dist.
        /// </summary>
        public string JobRecListCommentProp
        {
            get
            {
                return _colorpatchNewItem.JobRecListComment;
            }
            set
            {
                _colorpatchNewItem.JobRecListComment = value;
            }
        }

        /// <summary>
        /// The file name of the edited item. In new mode Apply overwrites it from FileSelection
        /// before checking, because the two item fields are then the same object.
        /// </summary>
        public string JobRecListFileName
        {
            get
            {
                return _colorpatchNewItem.ColorPatchFileName;
            }
            set
            {
                _colorpatchNewItem.ColorPatchFileName = value;
            }
        }

        /// <summary>
        /// Only reflects the field set by the constructor or a caller; nothing else in this class
        /// reads it.
        /// </summary>
        public bool IsSelectFile
        {
            get
            {
                return _IsSelectFile;
            }
            set
            {
                _IsSelectFile = value;
            }
        }

        /// <summary>
        /// Opens the factory's progress dialog and turns the status it reports into a PropDict
        /// holding bResult and nReason. For example, status 2 (CANCEL) gives bResult false and
        /// nReason 2, and SaveResource then shows the cancelled-import message. Only END counts as
        /// success, and the callback's string argument is ignored.
        /// </summary>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<TalviTec.PPSP.PrintService.PropDict> completed)
        {
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                TalviTec.PPSP.PrintService.PropDict ret = new TalviTec.PPSP.PrintService.PropDict();

                // The int result is cast without a range check. Values outside the enum, as well
                // as RUN and ERROR, reach the default case and become nReason 4.
                switch ((PROGRESS_STATUS)result)
                {
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        // 終了
                        ret.Add<bool>("bResult", true); ;
                        ret.Add<int>("nReason", 0);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL: // プログレスのキャンセルが終了
                        ret.Add<bool>("bResult", false);
                        ret.Add<int>("nReason", 2);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        ret.Add<bool>("bResult", false);
                        ret.Add<int>("nReason", 3);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        ret.Add<bool>("bResult", false);
                        ret.Add<int>("nReason", 36);
                        break;
                    default:
                        ret.Add<bool>("bResult", false);    // エラーあり
                        ret.Add<int>("nReason", 4);
                        break;
                }
                completed(ret);

            });
        }
    }
}
