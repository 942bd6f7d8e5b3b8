/*
 * Creates or edits a color patch job resource from a properties dialog and reports the outcome
 * through a completed callback. The constructor picks new or edit mode, and dialog edits go to a
 * working copy (_colorpatchNewItem). Apply validates that copy, then imports a new resource or
 * edits an existing one through the job service. For new resources, SaveResource opens a progress
 * dialog through ProgressShow before starting the service call, and that dialog's final status
 * picks the closing message. Service replies carry bResult and nDetail; nDetail selects the
 * message, and conflicts can be retried with an overwrite or force flag.
 */
using System;
using System.IO;
using System.ComponentModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// The ColorPatch edit propddialog model class.
    /// </summary>
    public class ColorPatchPropModel : PropsDialogModel
    {
        /// <summary>
        /// Gets or sets the file selection.
        /// </summary>
        /// <value>
        /// The file selection.
        /// </value>
        public OpenFileSelectionViewModel FileSelection { get; set; }

        // colorpatch item
        private ColorPatchItemModel _colorpatchItem = null;
        /// <summary>
        /// Owning list model. Apply and SaveResource call it to validate the name and refresh the
        /// list, and they write orgSelItem and JobRscListSelect on it after a save or a failed
        /// edit.
        /// </summary>
        private ColorPatchModel _colorpatchModel = null;
        /// <summary>
        /// Working copy that the JobRecList…Prop properties read and write. In new mode it is the
        /// same object as _colorpatchItem. In edit mode it is a separate copy, so the original item
        /// keeps its values until a service call reports success.
        /// </summary>
        private ColorPatchItemModel _colorpatchNewItem = null;
        /// <summary>
        /// True only when the constructor received a null item. Apply then takes the import path
        /// instead of EditJobResourceList, and DataCheck then requires a file name.
        /// </summary>
        private bool _bNewFlag = true;
        /// <summary>
        /// Passed to the progress factory and to every cancel request as "IotId". This file reads
        /// it but never assigns it after initialization.
        /// </summary>
        private uint _iotId = 1;
        /// <summary>
        /// Cleared in edit mode, where no new file is chosen. It is exposed through IsSelectFile,
        /// and this file does not read it anywhere else.
        /// </summary>
        private bool _IsSelectFile = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="ColorPatchPropModel"/> class.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="model">The model.</param>
        public ColorPatchPropModel(ColorPatchItemModel item, ColorPatchModel model)
        {
            _colorpatchItem = item;
            _colorpatchModel = model;
            // A null item means a new resource. Any other item is edited through a copy built in
            // the else branch.
            if (_colorpatchItem == null)
            {
                // The blank item is filled with empty strings. With an empty ColorPatchFileName,
                // DataCheck returns 7082 until Apply writes a selected file path into it.
                _colorpatchItem = new ColorPatchItemModel(new PropDict());
                _colorpatchItem.JobRecListName = string.Empty;
                _colorpatchItem.JobRecListComment = "";
                _colorpatchItem.JobRecListDateTime = "";
                _colorpatchItem.DisplayName = _colorpatchItem.JobRecListName;
                _colorpatchItem.DisplayComment = _colorpatchItem.JobRecListComment;
                _colorpatchItem.ColorPatchFileName = "";
                _colorpatchNewItem = new ColorPatchItemModel(new PropDict());
                // This replaces the object created just above, so the working copy and the
                // original are one instance. That is why the path written to _colorpatchItem in
                // Apply is what DataCheck sees on _colorpatchNewItem.
                _colorpatchNewItem = _colorpatchItem;
            }
            else
            {
                // Each field is copied one by one, so dialog edits land on this copy and not on
                // the caller's item. The caller's item is later overwritten from the PropDict
                // snapshot, and only on success.
                _colorpatchNewItem = new ColorPatchItemModel(new PropDict());
                _colorpatchNewItem.JobRecListName = _colorpatchItem.JobRecListName;
                _colorpatchNewItem.JobRecListComment = _colorpatchItem.JobRecListComment;
                _colorpatchNewItem.DisplayName = _colorpatchItem.DisplayName;
                _colorpatchNewItem.DisplayComment = _colorpatchItem.DisplayComment;
                _colorpatchNewItem.JobRecListDateTime = _colorpatchItem.JobRecListDateTime;
                _colorpatchNewItem.ColorPatchFileName = _colorpatchItem.ColorPatchFileName;
                // Edit mode disables file selection and routes Apply to EditJobResourceList. The
                // file name is carried over, but nothing is uploaded.
                _IsSelectFile = false;
                _bNewFlag = false;
            }
        }
        /// <summary>
        /// Loads the asynchronous.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Nothing needs fetching before the dialog opens, so success is reported at once.
            completed(true);
        }

        /// <summary>
        /// Applies the asynchronous.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            bool bRet = true;
            // Resource type code that is forwarded unchanged to every service call in Apply and
            // SaveResource. nPos below holds LastIndexOf results when the extension is stripped
            // from names.
            int type = 17;
            int nPos = 0;
            // The chosen source and folder are stored in AppSettings before any validation, so
            // they persist even if Apply fails. FileSelection must be set before Apply is called,
            // because it is dereferenced here without a null check.
            if (FileSelection.SourceType == FileSelectionSourceType.Local)
            {
                AppSettings.Current.ColorPatchSource = "Client";
                // A null folder item leaves the previously stored folder setting unchanged.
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
            // In new mode this writes into the same object that DataCheck inspects. In edit mode
            // it reaches only the original item, and DataCheck skips the file check anyway.
            _colorpatchItem.ColorPatchFileName = FileSelection.SelectedFilePath;
            // DataCheck returns 0 or 7082. viewMessage returns false for every code, so a nonzero
            // result shows its message and Apply ends with completed(false) in the last else
            // branch.
            int nRet = DataCheck();
            if (nRet != 0)
            {
                bRet = viewMessage(nRet);
            }
            if (bRet)
            {
                // The server checks the new name and comment first. A false result skips all
                // saving and calls completed(false).
                _colorpatchModel.ValidateJobResource(_colorpatchNewItem.JobRecListName, _colorpatchNewItem.JobRecListComment, 0, result_data =>
                {
                    if (result_data)
                    {
                        // Snapshot of the working copy as a PropDict. It supplies the names used
                        // in messages, and its values are copied back into _colorpatchItem after a
                        // successful save.
                        PropDict list = ChangeListItem(_colorpatchNewItem); // for SaveJobResourceList
                        if (_bNewFlag)
                        {
                            // With no file item selected, neither the local nor the server branch
                            // runs, and completed is not invoked on this path.
                            if (FileSelection.SelectedFileItem != null)
                            {
                                if (FileSelection.SourceType == FileSelectionSourceType.Local)
                                {
                                    // FileInfo is read here only for its Length and Name. The
                                    // upload uses the stream opened below.
                                    var fi = new FileInfo(FileSelection.SelectedFileItem.FullName);
                                    // Remote uploads larger than 4294967295 bytes, the largest
                                    // uint value, are refused before any stream is opened. For
                                    // example, a 5,000,000,000-byte file on a non-loopback
                                    // connection ends here with completed(false). On loopback the
                                    // size is not checked.
                                    if (!ServiceBase.IsLoopback && fi.Length > 4294967295 && FileSelection.SourceType == FileSelectionSourceType.Local)
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "common_upload_filesize_max_error", FileSelection.SelectedFileItem.Name);
                                        completed(false);
                                        return;
                                    }
                                    try
                                    {
                                        // The stream is disposed only inside the upload callback.
                                        // Exceptions thrown while opening the file or starting the
                                        // upload fall into the catch blocks below.
                                        var fs = new FileStream(fi.FullName, FileMode.Open, System.IO.FileAccess.Read);
                                        // The temporary upload folder is unique to each client.
                                        // For example, ClientUniqueID "C01" and file "patch.dat"
                                        // upload to "/UI/C01/JobResImport/patch.dat", and
                                        // SaveResource receives just "patch.dat".
                                        string dirPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/";
                                        // The progress callback is empty, so no upload progress
                                        // reaches the UI. The trailing 0, 0, null are passed
                                        // through unchanged.
                                        ServiceLocator.File.Upload(dirPath + fi.Name, fs, (progress, curr, total) => { }, result_upload =>
                                        {
                                            // The stream is released before the result is checked,
                                            // so it is closed on both success and failure.
                                            fs.Dispose();
                                            if (result_upload == PrintService.ServiceResult.Success)
                                            {
                                                // Registration starts only after the whole file is
                                                // on the server. The import refers to it by bare
                                                // file name.
                                                SaveResource(type, list, FileSelection.SourceType, fi.Name, saveResult =>
                                                {
                                                    // The list is refreshed under the new name before
                                                    // the caller is told the result. The temporary
                                                    // folder is removed after that, whether saveResult
                                                    // is true or false.
                                                    _colorpatchModel.JobResourceListRefresh(_colorpatchNewItem.JobRecListName);
                                                    completed.Invoke(saveResult);
                                                    ServiceLocator.File.RemoveTempFolder(dirPath, removeResult => { });
                                                });
                                            }
                                            else
                                            {
                                                // On upload failure completed is called with false;
                                                // it is called only when the user presses button A.
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    // OK
                                                    if (e.result == AsyncMessageResult.ButtonA)
                                                    {
                                                        // The captured bRet is updated, then the same false
                                                        // value is passed on.
                                                        bRet = false;
                                                        completed(bRet);
                                                        ServiceLocator.File.RemoveTempFolder(dirPath, removeResult => { });
                                                    }
                                                }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                            }
                                        }, 0, 0, null);
                                    }
                                    catch (UnauthorizedAccessException)
                                    {
                                        // The caller is told of the failure before the access
                                        // error message is shown, so completed does not wait on
                                        // the message.
                                        completed(false);
                                        AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fi.FullName);
                                    }
                                    catch (Exception exc)
                                    {
                                        // Only the stack trace is logged. The user sees a general
                                        // file error that names the file.
                                        Logger.Error(exc.StackTrace);
                                        completed(false);
                                        AsyncMessage.ShowErrorMessage(null, "common_file_generalException", fi.FullName);
                                    }
                                }
                                else
                                {
                                    // A server-side file needs no upload, so filename is null and
                                    // SaveResource takes its SetJobResourceList branch with the
                                    // list snapshot.
                                    SaveResource(type, list, FileSelection.SourceType, null, saveResult =>
                                    {
                                        _colorpatchModel.JobResourceListRefresh(_colorpatchNewItem.JobRecListName);
                                        completed.Invoke(saveResult);
                                    });
                                }
                            }
                        }
                        else
                        {
                            // list_dist carries the edited values and list_src the original ones.
                            // The service receives both so it can find the existing entry by its
                            // old name.
                            PropDict list_dist = ChangeListItem(_colorpatchNewItem);  // for EditJobResourceList
                            PropDict list_src = ChangeListItem(_colorpatchItem);      // for EditJobResourceList
                            bool bSameName = false;
                            // bSameName is true when the new name equals the original display
                            // name. For example, "Blue" kept as "Blue" with only the comment
                            // changed gives true. "Blue" renamed to "Navy" gives false.
                            if (list_src.Get<string>("DisplayName").Equals(list_dist.Get<string>("JobRecListName")))
                            {
                                bSameName = true;
                            }
                            // The log entry uses the original name, because the edit has not been
                            // applied yet.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOBRESOURCE_EDIT, _colorpatchItem.JobRecListName);
                            ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, bSameName, SystemConfiguration.Current.ClientUniqueID, result =>
                            {
                                // nDetail holds the failure code switched on below. bRet stays
                                // false for the whole failure branch, and the completed(bRet)
                                // calls below pass that false.
                                bRet = result.Get<bool>("bResult");
                                nRet = result.Get<int>("nDetail");
                                if (!bRet)
                                {
                                    // The extension is stripped from the snapshot's name for the
                                    // messages, using LastIndexOf. "Red.v2.dat" gives nPos 6 and
                                    // becomes "Red.v2". ".dat" gives nPos 0 and stays unchanged.
                                    // list_dist is not changed, so retries send the name as
                                    // entered.
                                    nPos = list_dist.Get<string>("JobRecListName").LastIndexOf(".");
                                    if (nPos > 0)
                                    {
                                        list.Set<string>("JobRecListName", list_dist.Get<string>("JobRecListName").Substring(0, nPos));
                                    }
                                    // Each code shows its own message. The caller's completed is
                                    // invoked from the message callback, usually only when button
                                    // A is pressed.
                                    switch (nRet)
                                    {
                                        case -16: // the name already exists
                                            // Name conflict: button A repeats the edit with the
                                            // sameName flag forced to true. Any other button ends
                                            // Apply with completed(false).
                                            AsyncMessage.ShowWarningMessage((sender1, e1) =>
                                            {
                                                // OK
                                                if (e1.result == AsyncMessageResult.ButtonA)
                                                {
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOBRESOURCE_EDIT, _colorpatchItem.JobRecListName);
                                                    // The arguments match the first call except that the
                                                    // bSameName argument is true.
                                                    ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID,
                                                    force_result =>
                                                    {
                                                        // This reply replaces the earlier bRet and nDetail,
                                                        // so later messages reflect the forced attempt.
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");
                                                        if (!bRet)
                                                        {
                                                            switch (nRet)
                                                            {
                                                                // The entry is locked even for the forced edit.
                                                                // After button A the caller gets false, and
                                                                // JobRscListSelect is left untouched.
                                                                case -42:
                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.ButtonA)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                    break;
                                                                // Any other failure of the forced edit resets the
                                                                // list's selection to the original values before
                                                                // completing.
                                                                default:
                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.ButtonA)
                                                                        {
                                                                            // The list selection is reverted to the original
                                                                            // name with its extension stripped, as above. For
                                                                            // example, "Green.dat" becomes "Green".
                                                                            _colorpatchModel.JobRscListSelect.JobRecListName = list_src.Get<string>("JobRecListName");
                                                                            nPos = _colorpatchModel.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                            if (nPos > 0)
                                                                            {
                                                                                _colorpatchModel.JobRscListSelect.JobRecListName = _colorpatchModel.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                            }
                                                                            _colorpatchModel.JobRscListSelect.JobRecListComment = list_src.Get<string>("JobRecListComment");
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                    break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The forced edit succeeded, so the original item
                                                            // takes the snapshot values. Its name is the one
                                                            // stripped earlier in this failure branch, because
                                                            // the first attempt had failed.
                                                            _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                                            _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                            _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                                                            _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                                                            // A null argument refreshes the list without naming
                                                            // an entry to select. Completion follows the
                                                            // refresh.
                                                            _colorpatchModel.JobResourceListRefresh(null);
                                                            completed(bRet);
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    completed(false);
                                                }
                                            }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                            break;

                                        // Edits are refused for this entry. After button A the
                                        // caller gets false and the selection is left as is.
                                        case -19: // modification is not allowed
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                // OK
                                                if (e.result == AsyncMessageResult.ButtonA)
                                                {
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                            break;

                                        case -29: // the resource is in use
                                            // Resource in use: only button C forces the edit. Any
                                            // other answer completes with the bRet false from the
                                            // first attempt. The numbers 12 and 8 are passed to
                                            // the warning dialog as given.
                                            AsyncMessage.ShowWarningMessage((sender, e) =>
                                            {
                                                AsyncMessageResult result_message = e.result;
                                                if (result_message == AsyncMessageResult.ButtonC)
                                                {
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOBRESOURCE_EDIT, _colorpatchItem.JobRecListName);
                                                    // The edit is repeated with the flag set to true,
                                                    // after logging the original name again.
                                                    ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, 
                                                    force_result => {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");
                                                        if (!bRet)
                                                        {
                                                            switch (nRet)
                                                            {
                                                                case -42:
                                                                    // In this forced path a lock is reported as a
                                                                    // warning, with the extra argument 1 passed through.
                                                                    // The caller gets false after button A.
                                                                    AsyncMessage.ShowWarningMessage((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.ButtonA)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }, 1, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                    break;
                                                                // Other forced-edit failures revert the list
                                                                // selection before reporting false.
                                                                default:
                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.ButtonA)
                                                                        {
                                                                            // This revert copies the original name as stored,
                                                                            // without stripping an extension.
                                                                            _colorpatchModel.JobRscListSelect.JobRecListName = list_src.Get<string>("JobRecListName");
                                                                            _colorpatchModel.JobRscListSelect.JobRecListComment = list_src.Get<string>("JobRecListComment");
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                    break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The forced edit succeeded: the original item takes
                                                            // the snapshot values, and orgSelItem is pointed at
                                                            // it before the refresh.
                                                            _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                                            _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                            _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                                                            _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                                                            _colorpatchModel.orgSelItem = _colorpatchItem;
                                                            _colorpatchModel.JobResourceListRefresh(null);
                                                            completed(bRet);
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    completed(bRet);
                                                }
                                            }, 12, 8,
                                            "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>("DisplayName"));
                                            break;

                                        // The entry is locked, and no force is offered. After
                                        // button A the caller gets false.
                                        case -42: // the resource is locked
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                AsyncMessageResult result_message = e.result;
                                                if (result_message == AsyncMessageResult.ButtonA)
                                                {
                                                    completed(bRet);
                                                }
                                            },
                                            "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                            break;

                                        // Any unlisted code reverts the list selection to the
                                        // original name and comment before reporting false.
                                        default:
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                AsyncMessageResult result_message = e.result;
                                                if (result_message == AsyncMessageResult.ButtonA)
                                                {
                                                    // The name gets the same extension stripping as the
                                                    // other reverts. For example, "Patch.v1.cfg" becomes
                                                    // "Patch.v1".
                                                    _colorpatchModel.JobRscListSelect.JobRecListName = list_src.Get<string>("JobRecListName");
                                                    nPos = _colorpatchModel.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                    if (nPos > 0)
                                                    {
                                                        _colorpatchModel.JobRscListSelect.JobRecListName = _colorpatchModel.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                    }
                                                    _colorpatchModel.JobRscListSelect.JobRecListComment = list_src.Get<string>("JobRecListComment");
                                                    completed(bRet);
                                                }
                                            },
                                            "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                            break;
                                    }
                                }
                                else
                                {
                                    // The first edit succeeded: the original item is updated from
                                    // the snapshot, becomes orgSelItem, the list is refreshed, and
                                    // completed(true) follows.
                                    _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                    _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                    _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                                    _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                                    _colorpatchModel.orgSelItem = _colorpatchItem;
                                    _colorpatchModel.JobResourceListRefresh(null);
                                    completed(bRet);
                                }
                            });

                        }
                    }
                    else
                    {
                        // false
                        completed(false);
                    }
                });
            }
            else
            {
                // Validation failed, and the message, if any, is already shown. The caller is told
                // at once.
                completed(false);
            }
        }

        /// <summary>
        ///     Saves the print job resource.
        /// </summary>
        /// <param name="type">The set type.</param>
        /// <param name="list">The list.</param>
        /// <param name="filetype">The file source type.</param>
        /// <param name="filename">The file name.</param>
        /// <param name="callback">Callback when after completed the process.</param>
        private void SaveResource(int type, PropDict list, FileSelectionSourceType filetype, string filename, Action<bool> callback)
        {
            // These locals are shared by all the nested callbacks. On success nRet holds the
            // ticket id, and on failure it holds the error code switched on.
            bool bRet = true;
            int nRet = 0;
            int nPos = 0;
            // create progress object
            JobResourceProgressFactory jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, JobRecListNameProp, 1);
            // The progress dialog opens before the service call starts. The callback given here
            // turns the dialog's final status into the final callback, or into a message followed
            // by a callback with false.
            ProgressShow(jobresProgressFactory, result =>
            {
                // auto close
                jobresProgressFactory.AutoClose = true;
                // The dialog is closed with AutoClose set before its status is inspected. Every
                // branch below reports false except the success branch.
                jobresProgressFactory.CloseDialog(() => { });
                // ProgressShow puts bResult true only for the end status. Cancel, cancel-fail,
                // disk-full and any other status arrive here as false with nReason set.
                if (!result.Get<bool>("bResult"))
                {
                    // Each nReason gets its own message. The callback fires only after button A is
                    // pressed, so it depends on the user's answer.
                    if (result.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            // Creation error of OK button
                            if (e.result == AsyncMessageResult.ButtonA)
                            {
                                callback.Invoke(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                    }
                    else if (result.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL)
                    {
                        // A user cancel is shown as information, not as an error. It still reports
                        // false.
                        AsyncMessage.ShowInformationMessage((sender, e) =>
                        {
                            // Cancel of OK button
                            if (e.result == AsyncMessageResult.ButtonA)
                            {
                                callback.Invoke(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import", list.Get<string>("JobRecListName"));
                    }
                    else if (result.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL)
                    {
                        // The cancel request sent to the server was rejected. This reports false
                        // after button A.
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            // Cancel Error of OK button
                            if (e.result == AsyncMessageResult.ButtonA)
                            {
                                callback.Invoke(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import_Error", list.Get<string>("JobRecListName"));
                    }
                    else
                    {
                        // Any other final status, mapped by ProgressShow to the error status, uses
                        // the generic registration message.
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            // Other Error of OK button
                            if (e.result == AsyncMessageResult.ButtonA)
                            {
                                callback.Invoke(false);
                            }
                        }, "jobRes_Resource_Regist_Error");
                    }
                }
                else
                {
                    // bResult is true on this branch, so the callback receives true.
                    callback.Invoke(result.Get<bool>("bResult")); //sticlly return
                }
            });
            
            // Local means the file was already uploaded to the client's temporary folder, and
            // filename names it there. Otherwise the resource is set from the list snapshot alone.
            if (filetype == FileSelectionSourceType.Local)
            {
                // The log entry names the working copy's display name, which is what
                // JobRecListNameProp returns.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOBRESOURCE_FILE_IMPORT_START, JobRecListNameProp);

                // Name and comment come from the working copy through the properties. The first
                // false argument is the one the -16 retry sets to true to overwrite the existing
                // entry.
                ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                        JobRecListNameProp, JobRecListCommentProp, filename,
                                                        null, false, false, SystemConfiguration.Current.ClientUniqueID,
                    result =>
                    {
                        // A failure closes the progress dialog in each case before or while
                        // showing its message. A success only records the ticket and lets the
                        // progress dialog finish.
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");
                        if (!bRet)
                        {
                            // Failure codes from the first import attempt.
                            switch (nRet)
                            {
                                // In this case the progress dialog is closed inside the message
                                // callback, unlike the other cases, which close it before showing
                                // their message. AutoClose is reset to false once the close
                                // completes.
                                case -15: // the resourceset doesn't exist
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        // auto close
                                        jobresProgressFactory.AutoClose = true;
                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                        // Error sender of OK button
                                        if (e.result == AsyncMessageResult.ButtonA)
                                        {
                                            callback.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp);
                                    break;

                                // The name is taken: the progress dialog closes and a warning asks
                                // whether to replace it. Button A reopens progress and imports
                                // again with the overwrite flag. Other buttons report false.
                                case -16: // the resource already exists
                                    // auto close
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                    // The message callback runs after the progress dialog has been
                                    // closed, so a new ProgressShow is needed for the retry.
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        // Already sender of OK button
                                        if (e.result == AsyncMessageResult.ButtonA)
                                        {
                                            // Progress dialog settings
                                            ProgressShow(jobresProgressFactory, result_replace =>
                                            {
                                                // Auto close
                                                jobresProgressFactory.AutoClose = true;
                                                // Only the disk-full status is told apart on this
                                                // retry. Cancel and cancel-fail fall to the generic
                                                // registration message.
                                                jobresProgressFactory.CloseDialog(() => { });
                                                if (!result_replace.Get<bool>("bResult"))
                                                {
                                                    if (result_replace.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                                                    {
                                                        AsyncMessage.ShowErrorMessage((sender_replace, e_replace) =>
                                                        {
                                                            // Creation error of OK button
                                                            if (e_replace.result == AsyncMessageResult.ButtonA)
                                                            {
                                                                callback.Invoke(false);
                                                            }
                                                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                                    }
                                                    else
                                                    {
                                                        AsyncMessage.ShowErrorMessage((sender_replace, e_replace) =>
                                                        {
                                                            // Other Error of OK button
                                                            if (e_replace.result == AsyncMessageResult.ButtonA)
                                                            {
                                                                callback.Invoke(false);
                                                            }
                                                        }, "jobRes_Resource_Regist_Error");
                                                    }
                                                }
                                                else
                                                {
                                                    callback.Invoke(result_replace.Get<bool>("bResult"));
                                                }
                                            });
 
                                            // The log entry is written again for the retry, under
                                            // the same name.
                                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOBRESOURCE_FILE_IMPORT_START, JobRecListNameProp);

                                            // The arguments match the first import except that the
                                            // overwrite flag is true.
                                            ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                                    JobRecListNameProp, JobRecListCommentProp, filename,
                                                                                    null, true, false, SystemConfiguration.Current.ClientUniqueID,
                                                force_result =>
                                                {
                                                    // The retry's reply replaces bRet and nRet, so the
                                                    // cases below and the ticket id use the retry's
                                                    // values.
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");
                                                    if (!bRet)
                                                    {
                                                        switch (nRet)
                                                        {
                                                            // Each retry failure closes the progress dialog
                                                            // first, then shows a message that names the entry
                                                            // from the list snapshot, and reports false after
                                                            // button A.
                                                            case -15: // the resourceset doesn't exist
                                                                // auto close
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    // Error sender of OK button
                                                                    if (e_force.result == AsyncMessageResult.ButtonA)
                                                                    {
                                                                        callback.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                                break;

                                                            // The existing entry cannot be modified, so the
                                                            // overwrite was refused.
                                                            case -19: // modification is not allowed
                                                                // auto close
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    // Creation error of OK button
                                                                    if (e_force.result == AsyncMessageResult.ButtonA)
                                                                    {
                                                                        callback.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                                break;

                                                            // The resource set is in use. Unlike the edit path
                                                            // in Apply, no forced retry is offered here.
                                                            case -29: // the job resource set specified is in use
                                                                // auto close
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    // Creation error of OK button
                                                                    if (e_force.result == AsyncMessageResult.ButtonA)
                                                                    {
                                                                        callback.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                                break;

                                                            // Codes not listed above use the generic edit error
                                                            // message.
                                                            default:	// other errors
                                                                // auto close
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    // Creation error of OK button
                                                                    if (e_force.result == AsyncMessageResult.ButtonA)
                                                                    {
                                                                        callback.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // only one time call
                                                        jobresProgressFactory.TicketId = (uint)nRet;
                                                        // If the user cancelled before the ticket id
                                                        // arrived, the job is cancelled by ticket. The
                                                        // resulting status, cancel or cancel-fail, is handed
                                                        // to the progress factory for the ProgressShow
                                                        // callback to report.
                                                        if (jobresProgressFactory.Canceled)
                                                        {
                                                            // The cancel request identifies the job by the fixed
                                                            // IotId and the ticket id just received.
                                                            var dict = new PropDict();
                                                            dict.Add<uint>("IotId", _iotId);
                                                            dict.Add<uint>("TicketId", (uint)nRet);
                                                            ServiceLocator.Job.CancelCreateJobResource(type, dict, cancelRes =>
                                                            {
                                                                if (cancelRes == ResourceResult.Success)
                                                                {
                                                                    // SetFactoryProps
                                                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                                }
                                                                else
                                                                {
                                                                    // SetFactoryProps
                                                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                                }
                                                            });
                                                        }
                                                    }
                                                });
                                        }
                                        else
                                        {
                                            callback.Invoke(false);
                                        }
                                    },
                                    "jobRes_ResourceList_Import_Already", JobRecListNameProp);
                                    break;
                                // The resource set is full. Nothing is retried, and the caller
                                // gets false after button A.
                                case -13: // maximum number of entries reached
                                    // auto close
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        // Error sender of OK button
                                        if (e.result == AsyncMessageResult.ButtonA)
                                        {
                                            callback.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                    break;

                                default:	// other errors
                                    // Code -36 selects the disk-full message. Every other unlisted
                                    // code gets the generic add error message.
                                    if (nRet == -36)
                                    {
                                        // auto close
                                        jobresProgressFactory.AutoClose = true;
                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            // Creation error of OK button
                                            if (e.result == AsyncMessageResult.ButtonA)
                                            {
                                                callback.Invoke(bRet);
                                            }
                                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                    }
                                    else
                                    {
                                        // auto close
                                        jobresProgressFactory.AutoClose = true;
                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            // Creation error of OK button
                                            if (e.result == AsyncMessageResult.ButtonA)
                                            {
                                                callback.Invoke(bRet);
                                            }
                                        }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // only one time call
                            jobresProgressFactory.TicketId = (uint)nRet;
                            // Same cancel-by-ticket handling as in the retry: a cancel pressed
                            // before the ticket arrived is sent to the server now.
                            if (jobresProgressFactory.Canceled)
                            {
                                var dict = new PropDict();
                                dict.Add<uint>("IotId", _iotId);
                                dict.Add<uint>("TicketId", (uint)nRet);
                                ServiceLocator.Job.CancelCreateJobResource(type, dict, cancelRes =>
                                {
                                    if (cancelRes == ResourceResult.Success)
                                    {
                                        // SetFactoryProps
                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                    }
                                    else
                                    {
                                        // SetFactoryProps
                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                    }
                                });
                            }
                            // The original item takes the snapshot values as soon as the import is
                            // accepted, before the progress dialog reports its end. The callback
                            // still comes later, from the ProgressShow callback.
                            _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                            _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                            _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                            _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                            _colorpatchItem.ColorPatchFileName = list.Get<string>("ColorPatchFileName");
                            _colorpatchModel.orgSelItem = _colorpatchItem;
                        }
                    });
            }
            else
            {
                // The log entry uses the name from the list snapshot rather than the property. At
                // this point both come from the same working copy.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOBRESOURCE_FILE_IMPORT_START, list.Get<string>("JobRecListName"));
                
                // The first attempt passes false. The -16 retry below passes true to replace an
                // existing entry.
                ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                    list, false, SystemConfiguration.Current.ClientUniqueID,
                    result =>
                    {
                        // On success nDetail holds the ticket id. On failure it selects the case
                        // below.
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");
                        if (!bRet)
                        {
                            // Strips the extension for the messages below; e.g. "Patch.cpf"
                            // becomes "Patch". Because list itself is changed, the overwrite retry
                            // puts the entered name back first.
                            nPos = list.Get<string>("JobRecListName").LastIndexOf(".");
                            if (nPos > 0)
                            {
                                list.Set<string>("JobRecListName", list.Get<string>("JobRecListName").Substring(0, nPos));
                            }
                            // These failure cases mirror the local import. Their messages show the
                            // name without its extension.
                            switch (nRet)
                            {
                                // The progress dialog closes before the message here. The callback
                                // reports false after button A.
                                case -15: // the resourceset doesn't exist
                                    // auto close
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        // Creation error of OK button
                                        if (e.result == AsyncMessageResult.ButtonA)
                                        {
                                            callback.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                    break;

                                // Same replace prompt as the local path. Button A retries with the
                                // overwrite flag, and other buttons report false.
                                case -16: // the resource already exists
                                    // auto close
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        // Already sender of OK button
                                        if (e.result == AsyncMessageResult.ButtonA)
                                        {
                                            // A fresh progress dialog and callback are set up
                                            // before the retry call, because the first dialog was
                                            // closed above.
                                            ProgressShow(jobresProgressFactory, result_replace =>
                                            {
                                                // Auto close
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() => { });
                                                if (!result_replace.Get<bool>("bResult"))
                                                {
                                                    if (result_replace.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                                                    {
                                                        AsyncMessage.ShowErrorMessage((sender_replace, e_replace) =>
                                                        {
                                                            // Creation error of OK button
                                                            if (e_replace.result == AsyncMessageResult.ButtonA)
                                                            {
                                                                callback.Invoke(false);
                                                            }
                                                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                                    }
                                                    else
                                                    {
                                                        AsyncMessage.ShowErrorMessage((sender_replace, e_replace) =>
                                                        {
                                                            // Other Error of OK button
                                                            if (e_replace.result == AsyncMessageResult.ButtonA)
                                                            {
                                                                callback.Invoke(false);
                                                            }
                                                        }, "jobRes_Resource_Regist_Error");
                                                    }
                                                }
                                                else
                                                {
                                                    callback.Invoke(result_replace.Get<bool>("bResult"));
                                                }
                                            });

                                            list.Set<string>("JobRecListName", _colorpatchNewItem.JobRecListName);
                                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOBRESOURCE_FILE_IMPORT_START, list.Get<string>("JobRecListName"));
                                    
                                            // The retry sends the same snapshot with the overwrite
                                            // flag set to true.
                                            ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                list, true, SystemConfiguration.Current.ClientUniqueID,
                                                force_result =>
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");
                                                    if (!bRet)
                                                    {
                                                        switch (nRet)
                                                        {
                                                            // Each retry failure closes progress, shows its
                                                            // message with the name currently held by the
                                                            // snapshot, and reports false after button A.
                                                            case -15: // the resourceset doesn't exist
                                                                // auto close
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    // Error sender of OK button
                                                                    if (e_force.result == AsyncMessageResult.ButtonA)
                                                                    {
                                                                        callback.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                                break;

                                                            case -19: // modification is not allowed
                                                                // auto close
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    // Creation error of OK button
                                                                    if (e_force.result == AsyncMessageResult.ButtonA)
                                                                    {
                                                                        callback.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                                break;

                                                            case -29: // the job resource set specified is in use
                                                                // auto close
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    // Creation error of OK button
                                                                    if (e_force.result == AsyncMessageResult.ButtonA)
                                                                    {
                                                                        callback.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                                break;

                                                            default:	// other errors
                                                                // auto close
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    // Creation error of OK button
                                                                    if (e_force.result == AsyncMessageResult.ButtonA)
                                                                    {
                                                                        callback.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // only one time call
                                                        jobresProgressFactory.TicketId = (uint)nRet;
                                                        // If a cancel is pending, the job is cancelled by
                                                        // its new ticket id, the same way as the other
                                                        // success branches.
                                                        if (jobresProgressFactory.Canceled)
                                                        {
                                                            var dict = new PropDict();
                                                            dict.Add<uint>("IotId", _iotId);
                                                            dict.Add<uint>("TicketId", (uint)nRet);
                                                            ServiceLocator.Job.CancelCreateJobResource(type, dict, cancelRes =>
                                                            {
                                                                if (cancelRes == ResourceResult.Success)
                                                                {
                                                                    // SetFactoryProps
                                                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                                }
                                                                else
                                                                {
                                                                    // SetFactoryProps
                                                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                                }
                                                            });
                                                        }
                                                        // The overwrite succeeded, so the original item
                                                        // takes the snapshot values, including the restored
                                                        // full name. orgSelItem is not set on this path.
                                                        _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                                        _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                        _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                                                        _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                                                        _colorpatchItem.ColorPatchFileName = list.Get<string>("ColorPatchFileName");
                                                    }
                                                });
                                        }
                                        else
                                        {
                                            callback.Invoke(false);
                                        }
                                    }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                    break;
                                // The resource set is full. The caller gets false after button A.
                                case -13: // maximum number of entries reached
                                    // auto close
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        // Creation error of OK button
                                        if (e.result == AsyncMessageResult.ButtonA)
                                        {
                                            callback.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                    break;

                                default:	// other errors
                                    // Code -36 selects the disk-full message, as in the local
                                    // path. Other codes use the generic add error.
                                    if (nRet == -36)
                                    {
                                        // auto close
                                        jobresProgressFactory.AutoClose = true;
                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            // Creation error of OK button
                                            if (e.result == AsyncMessageResult.ButtonA)
                                            {
                                                callback.Invoke(bRet);
                                            }
                                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                    }
                                    else
                                    {
                                        // auto close
                                        jobresProgressFactory.AutoClose = true;
                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            // Creation error of OK button
                                            if (e.result == AsyncMessageResult.ButtonA)
                                            {
                                                callback.Invoke(bRet);
                                            }
                                        }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // only one time call
                            jobresProgressFactory.TicketId = (uint)nRet;
                            // Same pending-cancel check as the other success branches.
                            if (jobresProgressFactory.Canceled)
                            {
                                var dict = new PropDict();
                                dict.Add<uint>("IotId", _iotId);
                                dict.Add<uint>("TicketId", (uint)nRet);
                                ServiceLocator.Job.CancelCreateJobResource(type, dict, cancelRes =>
                                {
                                    if (cancelRes == ResourceResult.Success)
                                    {
                                        // SetFactoryProps
                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                    }
                                    else
                                    {
                                        // SetFactoryProps
                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                    }
                                });
                            }
                            // The first attempt succeeded: the original item takes the snapshot
                            // values and becomes orgSelItem. The callback follows when progress
                            // ends.
                            _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                            _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                            _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                            _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                            _colorpatchItem.ColorPatchFileName = list.Get<string>("ColorPatchFileName");
                            _colorpatchModel.orgSelItem = _colorpatchItem;
                        }
                    });
            }
        }

        /// <summary>
        /// Changes the list item.
        /// </summary>
        /// <param name="listItem">The list item.</param>
        private PropDict ChangeListItem(ColorPatchItemModel listItem)
        {
            // The five values are read at call time into a new dict, so later property changes on
            // the item do not alter it. The key names are the ones every Get call in this file
            // reads.
            var list = new PropDict();
            list.Add<string>("JobRecListName", listItem.JobRecListName);
            list.Add<string>("JobRecListComment", listItem.JobRecListComment);
            list.Add<string>("DisplayName", listItem.DisplayName);
            list.Add<string>("DisplayComment", listItem.DisplayComment);
            list.Add<string>("ColorPatchFileName", listItem.ColorPatchFileName);
            return list;
        }
        /// <summary>
        /// Datas the check.
        /// </summary>
        private int DataCheck()
        {
            int nRet = 0;
            // The check applies only to new resources. For example, a new entry with
            // ColorPatchFileName "" or null gives 7082, while an edit with an empty file name
            // gives 0.
            if (_colorpatchNewItem != null && _bNewFlag && (_colorpatchNewItem.ColorPatchFileName == "" || _colorpatchNewItem.ColorPatchFileName == null))
            {
                // 7082 is the one code viewMessage has a message for.
                nRet = 7082;
                return nRet;
            }
            return nRet;
        }
        /// <summary>
        /// Views the message.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>Return message value of the information.</returns>
        private bool viewMessage(int code)
        {
            // bRet is never set to true, so any code makes Apply stop. An unknown code stops it
            // with no message shown.
            bool bRet = false;
            switch (code)
            {
                // The message callback only reads the result. Apply has already reported false by
                // the time the user answers.
                case 7082:
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        AsyncMessageResult result = e.result;
                    }, "jobRes_ColorPatch_NotSelect");
                    break;
            }
            return bRet;
        }
        /// <summary>
        /// Gets or sets the list name.
        /// </summary>
        public string JobRecListNameProp
        {
            // The getter reads DisplayName, and the setter writes both the name and DisplayName,
            // so edits through this property keep the two equal.
            get { return _colorpatchNewItem.DisplayName; }
            set
            {
                _colorpatchNewItem.JobRecListName = value;
                _colorpatchNewItem.DisplayName = value;
            }
        }

        /// <summary>
        /// Gets or sets the list comment.
        /// </summary>
        /// <value>
        /// The list comment.
        /// </value>
        public string JobRecListCommentProp
        {
            // The comment is handled the same way: the getter reads DisplayComment, and the setter
            // keeps JobRecListComment and DisplayComment equal.
            get { return _colorpatchNewItem.DisplayComment; }
            set
            {
                _colorpatchNewItem.JobRecListComment = value;
                _colorpatchNewItem.DisplayComment = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        public string JobRecListFileName
        {
            // Reads and writes the working copy's file name directly. In new mode that is also the
            // original item's file name.
            get { return _colorpatchNewItem.ColorPatchFileName; }
            set { _colorpatchNewItem.ColorPatchFileName = value; }
        }

        /// <summary>
        /// Gets or sets whether a file is to be selected.
        /// </summary>
        public bool IsSelectFile
        {
            // Plain field access. Setting the property does not change the mode chosen in the
            // constructor.
            get { return _IsSelectFile; }
            set
            {
                _IsSelectFile = value;
            }
        }

        /// <summary>
        /// Progresses the show.
        /// </summary>
        /// <param name="jobresProgressFactory"></param>
        /// <param name="completed"></param>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, System.Action<PropDict> completed)
        {
            // The status int given to the ShowDialog callback is cast to PROGRESS_STATUS and
            // turned into a dict with bResult and nReason. The string argument is ignored.
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                PropDict dict = new PropDict();
                // Mapping examples: 0 gives true and 0, 2 gives false and 2, 36 gives false and
                // 36. The running status 1, the error status 4 and any unlisted value give false
                // and 4.
                switch ((PROGRESS_STATUS)result)
                {
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        dict.Add<bool>("bResult", true);
                        dict.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                        dict.Add<bool>("bResult", false);
                        dict.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        dict.Add<bool>("bResult", false);
                        dict.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        dict.Add<bool>("bResult", false);
                        dict.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL);
                        break;
                    // Any status not matched above, including the running status, is reported as
                    // the error status.
                    default:
                        dict.Add<bool>("bResult", false);
                        dict.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                        break;
                }
                // completed is invoked exactly once for each time ShowDialog runs this callback.
                completed(dict);
            });
        }

        /// <summary>
        /// The progress status of creating a job resource.
        /// </summary>
        private enum PROGRESS_STATUS : int
        {
            /// <summary>
            /// The values are compared as ints against nReason in SaveResource and cast from the
            /// dialog's result in ProgressShow, so changing a number changes which message is
            /// shown.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_END = 0,
            CEP_JOBRESOURCE_CREATE_RUN = 1,
            CEP_JOBRESOURCE_CREATE_CANCEL = 2,
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL = 3,
            CEP_JOBRESOURCE_CREATE_ERROR = 4,
            /// <summary>
            /// The disk-full status is handled in SaveResource both on the first attempt and on the
            /// replace retry.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,
        }
    }
}
