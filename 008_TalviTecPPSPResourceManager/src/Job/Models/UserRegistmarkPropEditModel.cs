/*
 * Runs a properties dialog that creates or edits one user registmark entry of a job resource list
 * and sends the result to the job service. The constructor and UserRegistmarkItemInit prepare the
 * item and its before-edit dictionary. Load resets that dictionary when the dialog is shown, and
 * Apply merges it with the edits, validates them, and branches into new registration or edit. A
 * new entry chosen from a client file is first uploaded to a per-client temporary folder.
 * SaveResource then runs the import or registration call next to a progress dialog, whose final
 * status ProgressShow turns into a result dictionary. Each branch reports back through the
 * completed or callback delegate, many only after the user dismisses a message.
 */
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using TalviTec.PPSP.Framework.ResourceSet;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Dialog model for one registmark entry. Property values are read and written through the base
    /// class Get and Set under the keys JobRecListName, JobRecListComment and
    /// UserRegistmarkFileName, and these same keys are used in the dictionaries sent to the job
    /// service, so renaming a key here means renaming it in every dictionary below.
    /// </summary>
    public class UserRegistmarkPropEditModel : PropsDialogModel
    {

        /// <summary>
        /// Entry shown in the dialog. A null from the caller means a new entry, which
        /// UserRegistmarkItemInit creates. After a successful save, Apply and SaveResource copy the
        /// saved name, comment and file name back into it and hand it to the model as orgSelItem.
        /// </summary>
        private UserRegistmarkItemModel _regmarkItem;
        /// <summary>
        /// Owning list model. It supplies the list collection, the before-edit dictionary via
        /// ChangeListItem, name validation, the selected row JobRscListSelect that failed edits
        /// restore, and the refresh that runs after saves.
        /// </summary>
        private UserRegistmarkModel _model;
        //収集情報リスト
        private ObservableCollection<UserRegistmarkItemModel> UserRegistmarkListSrc = new ObservableCollection<UserRegistmarkItemModel>();
        /// <summary>
        /// Set only in UserRegistmarkItemInit when no item was passed in. It decides whether Apply
        /// takes the file-selection and new-registration path and whether DataCheck requires a file
        /// name.
        /// </summary>
        private bool _IsNew;
        /// <summary>
        /// Filled in the constructor with the Name of every template in the queue's template
        /// collection, in collection order.
        /// </summary>
        private ObservableCollection<string> _TemplateAll = new ObservableCollection<string>();
        /// <summary>
        /// Thumbnail exposed to the view through UserRegistmark_ThumbNail.
        /// </summary>
        private ResThumbImageViewModel _UserRegistmark_ThumbNail;
        private static  AsyncMessageViewBase.NotifyEventHandler _notifyEventHandler;
        /// <summary>
        /// Read in the constructor before UserRegistmarkItemInit runs, because that method needs it
        /// to build the thumbnail of a new entry. The service calls read the selected resource set
        /// again instead of using this copy.
        /// </summary>
        private string _resSetName ="";
        /// <summary>
        /// Passed to the progress factory and, as IotId, in every cancel request, so both sides of
        /// a cancellation use the same value.
        /// </summary>
        private uint _iotId = 1;

        /// <summary>
        /// Statuses that the progress dialog reports to ProgressShow. Their numeric values are
        /// copied into nReason and compared again in SaveResource.
        /// </summary>
        private enum PROGRESS_STATUS
        {
            CEP_JOBRESOURCE_CREATE_END = 0,
            CEP_JOBRESOURCE_CREATE_RUN = 1,
            CEP_JOBRESOURCE_CREATE_CANCEL = 2,
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL = 3,
            CEP_JOBRESOURCE_CREATE_ERROR = 4,
            /// <summary>
            /// ProgressShow writes the literal 36 into nReason for this case, and SaveResource
            /// compares nReason with (int)CEP_JOBRESOURCE_CREATE_DISKFULL, so the literal there and
            /// this value must stay equal.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,
        }

        #region Constructor

        // Constructor
        public UserRegistmarkPropEditModel(
            UserRegistmarkItemModel item,
            UserRegistmarkModel model)
        {
            // Both arguments are stored before anything else because UserRegistmarkItemInit and
            // the dictionary set-up below read them. The model must not be null, since its
            // jobRecList and ChangeListItem are used right away.
            this._regmarkItem = item;
            this._model = model;
            // Must come before UserRegistmarkItemInit, which passes this name to the thumbnail it
            // creates for a new entry.
            this._resSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            // Replaces the empty collection from the field initializer with the model's own list,
            // so both refer to the same list object.
            UserRegistmarkListSrc = _model.jobRecList;

            // データ生成
            if (this._regmarkItem == null)
            {
                // A null item switches the dialog to new-entry mode. The item, the _IsNew flag and
                // a default name are all set up there.
                UserRegistmarkItemInit();
            }


            this._UserRegistmark_ThumbNail = this._regmarkItem.UserRegistmarkThumbNailBitMapImage;
            // Each template name is appended to _TemplateAll. If the collection is empty, the list
            // stays empty.
            foreach (Framework.Queue.Models.TemplateItemModel template in Framework.Queue.QueueInfo.Current.Templates)
            {
                this._TemplateAll.Add(template.Name);
            }

            // 変更前ハッシュ
            this.SetOriginalDict(this._model.ChangeListItem(this._regmarkItem));


            // 変化後ハッシュ
            this._modifiedDict = new PropDict();
        }

        #endregion
        /// <summary>
        /// Either creates a blank entry with its before-edit and edit dictionaries, or takes the
        /// existing entry's thumbnail. The constructor calls it only when the item is null, so in
        /// practice the first branch runs.
        /// </summary>
        private void UserRegistmarkItemInit()
        {
            if (this._regmarkItem == null)
            {
                this._IsNew = true;
                this._regmarkItem = new UserRegistmarkItemModel(new PropDict());
                // A new entry gets a default name from the current date string, so the name field
                // is never blank when the dialog opens.
                this._regmarkItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();

                // 新規ボタン押下
                this._regmarkItem.JobRecListComment = "";
                this._regmarkItem.UserRegistmarkFileSufix = "";
                // Creates the thumbnail from the resource set name read in the constructor.
                // Argument values are passed through as given.
                this._UserRegistmark_ThumbNail = new ResThumbImageViewModel(5, this._resSetName, 1);

                // 変更前ハッシュ
                PropDict dic_src = new PropDict();
                // Before-edit values for a new entry. The name and comment match what was just
                // assigned, and the file-name keys start empty.
                dic_src.Add<string>("JobRecListName", this._regmarkItem.JobRecListName);
                dic_src.Add<string>("JobRecListComment", this._regmarkItem.JobRecListComment);
                dic_src.Add<string>("WatermarkFileName", "");               //ウォータマークファイル名称。
                dic_src.Add<string>("PrtOptTemplateName", "");              //直接ファイル印刷用印刷オプションテンプレート名称。
                // This dictionary is replaced later: first by SetOriginalDict in the constructor
                // and again by Load when the dialog is shown.
                this._originalDict = dic_src;

                // 変化後ハッシュ
                this._modifiedDict = new PropDict();

            }
            else
            {
                this._UserRegistmark_ThumbNail = this._regmarkItem.UserRegistmarkThumbNailBitMapImage;
            }
        }

        #region Property

        /// <summary>
        /// 名称
        /// </summary>
        public string JobRecListNameProp
        {
            // Resolved by the base class Get under JobRecListName. SaveResource reads this
            // property for the import call and the progress title.
            get { return this.Get<string>("JobRecListName"); }
            set { this.Set<string>("JobRecListName", value); }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string JobRecListCommentProp
        {
            get { return this.Get<string>("JobRecListComment"); }
            set { this.Set<string>("JobRecListComment", value); }
        }

        /// <summary>
        /// サムネール畳み込み画像
        /// </summary>
        public ResThumbImageViewModel UserRegistmark_ThumbNail
        {
            get { return this._UserRegistmark_ThumbNail; }
            set { this._UserRegistmark_ThumbNail = value; }
        }

        #endregion
        #region Method
        /// <summary>
        /// Must be assigned before Apply runs on a new entry. Apply reads its source type, selected
        /// folder, path and file item only in that case.
        /// </summary>
        public OpenFileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// ダイアログが表示時に呼ばれます。
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // 変更前ハッシュ
            PropDict originalDic = new PropDict();
            // Rebuilds the before-edit values each time the dialog is shown, discarding those from
            // the constructor. Edits are later compared against this dictionary, and on an edit it
            // is sent to the service as the source values.
            originalDic.Add<string>("JobRecListName", this._regmarkItem.JobRecListName);
            originalDic.Add<string>("JobRecListComment", this._regmarkItem.JobRecListComment);
            // Ensures the file-name key exists with an empty value. DataCheck can then read it
            // even when Apply's new-entry branch has not set it.
            originalDic.Add<string>("UserRegistmarkFileName", "");              //ユーザ印刷イメージ定義ファイル名称。
            this._originalDict = originalDic;


            // 変化後ハッシュ
            this._modifiedDict = new PropDict();
            // Load is synchronous, so it always reports success immediately.
            completed.Invoke(true);
        }

        /// <summary>
        /// OKボタンが押下された時に呼ばれます。
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // bRet, nRet and nPos are captured by the nested callbacks below and overwritten
            // there. Their values at any point depend on which callbacks have already run.
            bool bRet = true;
            // Passed unchanged to ValidateJobResource's sibling calls, the progress factory and
            // every job service call in this class.
            int type = 5;
            int nRet = 0;
            int nPos = 0;

            // Only new entries use the file selector. Edits change just the name and comment.
            if (_IsNew)
            {
                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                {
                    // Records the chosen source and, if one is selected, its folder in AppSettings
                    // under separate client and server keys. A selection without a folder leaves
                    // the stored folder unchanged.
                    AppSettings.Current.UserRegistmarkSource = "Client";
                    if (FileSelection.SelectedFolderItem != null)
                    {
                        AppSettings.Current.UserRegistmarkClientFolder = FileSelection.SelectedFolderItem.FullName;
                    }
                }
                else
                {
                    AppSettings.Current.UserRegistmarkSource = "Server";
                    if (FileSelection.SelectedFolderItem != null)
                    {
                        AppSettings.Current.UserRegistmarkServerFolder = FileSelection.SelectedFolderItem.FullName;
                    }
                }
                //ユーザ定義印刷イメージファイル名を生成
                if (FileSelection.SelectedFilePath != null)
                {
                    // Stores the selected path as the entry's file name so DataCheck sees it. With
                    // no selection, the empty string set below makes DataCheck return its
                    // not-selected code.
                    this.Set<string>("UserRegistmarkFileName", FileSelection.SelectedFilePath);
                    // The suffix keeps the dot. For example, "mark.pdf" gives nPos 4 and the
                    // suffix ".pdf". A path with no dot (-1) or a dot only at index 0 leaves the
                    // suffix empty.
                    nPos = Get<string>("UserRegistmarkFileName").LastIndexOf(".");
                    if (nPos > 0)
                    {
                        _regmarkItem.UserRegistmarkFileSufix = Get<string>("UserRegistmarkFileName").Substring(nPos);
                    }
                }
                else
                {
                    // An empty name here is what DataCheck treats as no file chosen.
                    this.Set<string>("UserRegistmarkFileName", "");
                }
            }

            // チェックハッシュ生成
            PropDict CheckDict = new PropDict();
            // Combines the before-edit values from Load with the edits. The edit dictionary is
            // merged second. CheckDict is then used as the value set for both validation and
            // saving.
            CheckDict.Merge(this._originalDict);
            CheckDict.Merge(this._modifiedDict);


            // ユーザ定義印刷イメージ情報チェックを行う
            nRet = DataCheck(CheckDict);
            if (nRet != 0)
            {
                // viewMessage shows the message and returns false for every code. A failed check
                // therefore skips the save and ends at completed(false) below.
                bRet = viewMessage(nRet);
            }

            if (bRet)
            {
                // The merged name and comment are written into the item before validation, so the
                // validation call and later messages use the values the user entered.
                _regmarkItem.JobRecListName = CheckDict.Get<string>("JobRecListName");
                _regmarkItem.JobRecListComment = CheckDict.Get<string>("JobRecListComment");
                // The service validates the name and comment first. Saving starts only inside this
                // callback, and Apply returns right after issuing the call.
                this._model.ValidateJobResource(this._regmarkItem.JobRecListName, this._regmarkItem.JobRecListComment, 0, delegate(bool result_data)
                {
                    bool retcompleted;

                    // A rejected name or comment ends the dialog action with false and sends
                    // nothing to the job service.
                    if (!result_data)
                    {
                        completed.Invoke(false);
                        return;
                    }

                    // list and CheckDict are the same object, so later changes through list, such
                    // as stripping an extension from the name, also change CheckDict.
                    PropDict list = CheckDict;


                    if (this._IsNew)
                    {
                        // 新規ボタン押下
                        if (FileSelection.SelectedFileItem != null)
                        {
                            // 新規登録UI
                            if (FileSelection.SourceType == FileSelectionSourceType.Client)
                            {
                                // Client files are read from the local file system and uploaded
                                // before registration. The FileInfo is created from the selected
                                // file item, not from SelectedFilePath.
                                var fi = new FileInfo(FileSelection.SelectedFileItem.FullName);

                                // PPSP-1123 ファイルサイズ4GB制限対応 Start
                                if (!ServiceBase.IsLoopback && fi.Length > UInt32.MaxValue && FileSelection.SourceType == FileSelectionSourceType.Client)
                                {
                                    // Reached when the server is not on the loopback address and
                                    // the file is larger than UInt32.MaxValue bytes
                                    // (4,294,967,295). For example, a 5,000,000,000-byte file
                                    // stops here with completed(false) before any stream is
                                    // opened.
                                    AsyncMessage.ShowErrorMessage(null, "common_upload_filesize_max_error", FileSelection.SelectedFileItem.Name);
                                    completed.Invoke(false);
                                    return;
                                }
                                // PPSP-1123 ファイルサイズ4GB制限対応 End

                                FileStream fs;

                                try
                                {
                                    // Opening the file can throw. An access error goes to the
                                    // UnauthorizedAccessException handler and any other error to
                                    // the general handler below.
                                    fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);

                                    // Target folder for the upload, built from the client's unique
                                    // ID. For an ID "C1" and the file "mark.pdf", the upload path
                                    // is "/UI/C1/JobResImport/mark.pdf".
                                    string path = "/UI/"
                                        + SystemConfiguration.Current.ClientUniqueID + "/"
                                        + "JobResImport" + "/";
                                    // The progress callback is ignored. The stream is disposed in
                                    // the completion callback, not when Upload returns, because
                                    // the upload reads it asynchronously.
                                    ServiceLocator.File.Upload(path + fi.Name, fs, (_, _1, _2) => { }, result_upload => {
                                        // The stream is released first on both the success and
                                        // failure paths, before anything else runs.
                                        fs.Dispose();
                                        if (result_upload == 0)
                                        {
                                            // Result 0 means the upload succeeded. Only the bare
                                            // file name goes to SaveResource, which passes it to
                                            // the import call.
                                            this.SaveResource(type, list, FileSelection.SourceType, fi.Name, saveResult => {
                                                this._model.JobResourceListRefresh(this._regmarkItem.JobRecListName);
                                                completed.Invoke(saveResult);
                                                // The temporary folder is removed only after
                                                // SaveResource reports back, so it still exists
                                                // while the import runs. The removal result is
                                                // ignored.
                                                ServiceLocator.File.RemoveTempFolder(path, removeResult =>
                                                {
                                                });
                                            });
                                        }
                                        else
                                        {
                                            // On a failed upload, the dialog completes with false
                                            // and the temporary folder is removed only after the
                                            // user confirms the message with OK.
                                            AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                            {
                                                AsyncMessageResult result_message = e.result;
                                                if (result_message == AsyncMessageResult.OK)
                                                {
                                                    bRet = false;
                                                    completed.Invoke(bRet);
                                                    ServiceLocator.File.RemoveTempFolder(path, removeResult =>
                                                    {
                                                    });
                                                }
                                            }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                        }
                                    });
                                }
                                // この処理では、バイナリストリームを取得できなかった為、[アクセスが拒否されました] エラー表示
                                catch (UnauthorizedAccessException ex1)
                                {
                                    // The file could not be opened for reading. After the user
                                    // confirms with OK, the dialog is completed with true.
                                    AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.OK)
                                        {
                                            bRet = true;
                                            completed.Invoke(bRet);
                                        }
                                    }, "common_file_unauthorizedAccess", fi.FullName);
                                }
                                catch (Exception ex2)
                                {
                                    // Any other error while opening or starting the upload is
                                    // logged with its stack trace. After the user confirms with
                                    // OK, the dialog is completed with true.
                                    Logger.Error(ex2.StackTrace);
                                    AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.OK)
                                        {
                                            bRet = true;
                                            completed.Invoke(bRet);
                                        }
                                    }, "common_file_generalException", fi.FullName);
                                }
                            }
                            else
                            {
                                // 新規登録UI
                                this.SaveResource(type, list, FileSelection.SourceType, null, saveResult => {
                                    // For a server-side file there is no upload. SaveResource gets
                                    // a null file name and takes its registration branch, which
                                    // sends the whole dictionary, including the server path under
                                    // UserRegistmarkFileName, and the list is then refreshed and
                                    // selected by the entry's name.
                                    this._model.JobResourceListRefresh(this._regmarkItem.JobRecListName);
                                    completed.Invoke(saveResult);
                                });
                            }
                            return;
                        }
                    }
                    else
                    {
                        // Editing an existing entry sends both the before-edit values (list_src)
                        // and a separate copy of the merged values (list_dist). Later name
                        // stripping on list does not change list_dist.
                        PropDict list_dist = new PropDict();
                        list_dist.Merge(CheckDict);
                        PropDict list_src = this._originalDict;
                        retcompleted = false;

                        // The flag is true when the name is unchanged and false when it was
                        // renamed. The retries further down, which run after the user confirms,
                        // always pass true instead.
                        if (list_src.Get<string>("JobRecListName").Equals(list_dist.Get<string>("JobRecListName")))
                        {
                            retcompleted = true;
                        }

                        // Logs the edit operation under the item's current name before the request
                        // is sent. Each retry logs it again.
                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_USERMARK_EDIT, this._regmarkItem.JobRecListName);
                        // The result dictionary carries bResult and nDetail. On failure, nDetail
                        // selects the message. On success, the item is updated and the list
                        // refreshed.
                        ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, retcompleted, SystemConfiguration.Current.ClientUniqueID, delegate(PropDict result)
                        {
                            bRet = result.Get<bool>("bResult");
                            nRet = result.Get<int>("nDetail");
                            if (!bRet)
                            {
                                // Strips the last extension from the name in list before any
                                // message uses it. For example, "Logo.ai" gives nPos 4 and "Logo";
                                // a name with no dot keeps its value.
                                nPos = list_dist.Get<string>("JobRecListName").LastIndexOf(".");
                                if (nPos > 0)
                                {
                                    list.Set<string>("JobRecListName", list_dist.Get<string>("JobRecListName").Substring(0, nPos));
                                }

                                switch (nRet)
                                {
                                    // Shows the "already registered" warning. If the user confirms
                                    // with OK, the same edit is sent again with the flag forced to
                                    // true. Any other answer completes with false.
                                    case -16:
                                        //リスト登録済
                                        AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                        {
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_USERMARK_EDIT, this._regmarkItem.JobRecListName);
                                                // A forced retry uses the same source and
                                                // destination dictionaries. Its own failure codes
                                                // are handled in a smaller switch, and on success it
                                                // refreshes without a selection name.
                                                ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, delegate(PropDict force_result)
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");
                                                    if (!bRet)
                                                    {
                                                        switch (nRet)
                                                        {
                                                            //ActiveJob中のため強制上書き失敗
                                                            case -42:
                                                                // The forced edit failed with -42 and shows the
                                                                // locked-edit error. bRet is false at this point, so
                                                                // OK completes with false.
                                                                AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                {
                                                                    AsyncMessageResult last_message = e_force.result;
                                                                    if (last_message == AsyncMessageResult.OK)
                                                                    {
                                                                        completed.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                break;
                                                            default:
                                                                // After OK, the selected row and the item get back
                                                                // the before-edit name and comment, with the row's
                                                                // name stripped of its last extension, and the
                                                                // dialog completes with true.
                                                                AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                {
                                                                    AsyncMessageResult last_message = e_force.result;
                                                                    if (last_message == AsyncMessageResult.OK)
                                                                    {
                                                                        bRet = true;
                                                                        this._model.JobRscListSelect.JobRecListName = this._originalDict.Get<string>("JobRecListName");
                                                                        this._regmarkItem.JobRecListName = this._model.JobRscListSelect.JobRecListName;
                                                                        nPos = this._model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                        if (nPos > 0)
                                                                        {
                                                                            this._model.JobRscListSelect.JobRecListName = this._model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                        }
                                                                        this._model.JobRscListSelect.JobRecListComment = this._originalDict.Get<string>("JobRecListComment");
                                                                        this._regmarkItem.JobRecListComment = this._model.JobRscListSelect.JobRecListComment;
                                                                        completed.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                break;
                                                        }
                                                        return;
                                                    }
                                                    // The forced edit succeeded: the item takes the
                                                    // submitted name and comment from list, and the list
                                                    // is refreshed without naming an entry to select.
                                                    this._regmarkItem.JobRecListName = list.Get<string>("JobRecListName");
                                                    this._regmarkItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                    this._model.JobResourceListRefresh(null);
                                                    completed.Invoke(bRet);
                                                });
                                            }
                                            else
                                            {
                                                completed.Invoke(false);
                                            }
                                        }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                        break;

                                    // Uses a Yes/No style warning (the two numeric arguments are
                                    // passed through). Only Yes sends the forced edit. Any other
                                    // answer completes with the current bRet, which is false here.
                                    case -29:
                                        //リソース使用中
                                        AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                        {
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.Yes)
                                            {
                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_USERMARK_EDIT, this._regmarkItem.JobRecListName);
                                                ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, delegate(PropDict force_result)
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");
                                                    if (!bRet)
                                                    {
                                                        switch (nRet)
                                                        {
                                                            //ActiveJob中のため強制上書き失敗
                                                            case -42:
                                                                // Same locked-edit handling as in the -16 branch: OK
                                                                // completes with the false result.
                                                                AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                {
                                                                    AsyncMessageResult last_message = e_force.result;
                                                                    if (last_message == AsyncMessageResult.OK)
                                                                    {
                                                                        completed.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                break;
                                                            default:
                                                                // Unlike the -16 branch, this restore updates only
                                                                // the selected row's name and comment, not the
                                                                // item's.
                                                                AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                {
                                                                    AsyncMessageResult last_message = e_force.result;
                                                                    if (last_message == AsyncMessageResult.OK)
                                                                    {
                                                                        bRet = true;
                                                                        this._model.JobRscListSelect.JobRecListName = this._originalDict.Get<string>("JobRecListName");
                                                                        nPos = this._model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                        if (nPos > 0)
                                                                        {
                                                                            this._model.JobRscListSelect.JobRecListName = this._model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                        }
                                                                        this._model.JobRscListSelect.JobRecListComment = this._originalDict.Get<string>("JobRecListComment");
                                                                        completed.Invoke(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                break;
                                                        }
                                                        return;
                                                    }
                                                    this._regmarkItem.JobRecListName = list.Get<string>("JobRecListName");
                                                    this._regmarkItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                    // On success after a forced edit, the item becomes
                                                    // the model's orgSelItem and the refresh selects the
                                                    // entry by its new name.
                                                    this._model.orgSelItem = this._regmarkItem;
                                                    this._model.JobResourceListRefresh(this._regmarkItem.JobRecListName);
                                                    completed.Invoke(bRet);
                                                });
                                            }
                                            else
                                            {
                                                completed.Invoke(bRet);
                                            }
                                        }, 12, 8, "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>("JobRecListName"));
                                        break;

                                    case -42:
                                        // A -42 result on the first edit shows the locked-edit
                                        // error with the before-edit name, then completes with
                                        // false on OK.
                                        AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                        {
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                completed.Invoke(bRet);
                                            }
                                        }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                        break;

                                    case -19:
                                        // A -19 result shows the modify-not-allowed error with the
                                        // name the user entered, then completes with false on OK.
                                        AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                        {
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                completed.Invoke(bRet);
                                            }
                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                        break;
                                    default:
                                        // Any other failure restores the selected row's name
                                        // (stripped of its last extension) and comment from the
                                        // before-edit values, then completes with true.
                                        AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                        {
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                bRet = true;
                                                this._model.JobRscListSelect.JobRecListName = this._originalDict.Get<string>("JobRecListName");
                                                nPos = this._model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                if (nPos > 0)
                                                {
                                                    this._model.JobRscListSelect.JobRecListName = this._model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                }
                                                this._model.JobRscListSelect.JobRecListComment = this._originalDict.Get<string>("JobRecListComment");
                                                completed.Invoke(bRet);
                                            }
                                        }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                        break;
                                }
                                return;
                            }
                            // The first edit succeeded: the item takes the submitted values,
                            // becomes orgSelItem, and the list is refreshed without a name to
                            // select.
                            this._regmarkItem.JobRecListName = list.Get<string>("JobRecListName");
                            this._regmarkItem.JobRecListComment = list.Get<string>("JobRecListComment");
                            this._model.orgSelItem = this._regmarkItem;
                            this._model.JobResourceListRefresh(null);
                            completed.Invoke(bRet);
                        });
                        return;
                    }
                });
                return;
            }
            // Reached only when validation failed, since the validation branch always returns
            // before this line.
            completed.Invoke(false);
        }

        /// <summary>
        /// Registers a new entry while a progress dialog is open. A non-null file name with a
        /// Client source takes the import path; otherwise the whole dictionary is registered. On
        /// success, callback fires from the progress dialog's handler, not from the service reply;
        /// on service errors, it fires from the message handlers.
        /// </summary>
        private void SaveResource(int type, PropDict list, FileSelectionSourceType filetype, string filename,Action<bool> callback)
        {
            bool bRet = true;
            int nRet = 0;
            int nPos = 0;
            // One progress factory serves the whole save, including any forced retry. Retries
            // reopen it with ProgressShow after an error handler has closed it.
            JobResourceProgressFactory jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, JobRecListNameProp, 1);
            // The progress dialog is opened before the service call, so it is showing while the
            // request runs. Its final status decides the success result passed to callback.
            ProgressShow(jobresProgressFactory, delegate(PropDict showResult)
            {
                // Whatever the outcome, the dialog is closed with AutoClose set before the result
                // is inspected.
                jobresProgressFactory.AutoClose = true;
                jobresProgressFactory.CloseDialog(() => { });

                if(!showResult.Get<bool>("bResult"))
                {
                    // nReason holds the numeric status from ProgressShow. For example, 36 selects
                    // the disk-full message, 2 the cancel-confirmation message, and 3 the
                    // cancel-failed message.
                    if(showResult.Get<int>("nReason")==(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                    {
                        AsyncMessage.ShowErrorMessage(delegate (object sender2, AsyncMessageNotifyEventArgs e2)
                        {
                            AsyncMessageResult result = e2.result;
                            if (result == AsyncMessageResult.OK)
                            {
                                callback.Invoke(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                    }
                    else if(showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL)
                    {
                        AsyncMessage.ShowInformationMessage(delegate (object sender2, AsyncMessageNotifyEventArgs e2)
                        {
                            AsyncMessageResult result = e2.result;
                            if (result == AsyncMessageResult.OK)
                            {
                                callback.Invoke(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL)
                    {
                        AsyncMessage.ShowErrorMessage(delegate (object sender2, AsyncMessageNotifyEventArgs e2)
                        {
                            AsyncMessageResult result = e2.result;
                            if (result == AsyncMessageResult.OK)
                            {
                                callback.Invoke(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import_Error", list.Get<string>("JobRecListName"));
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                        {
                            AsyncMessageResult result = e.result;
                            if (result == AsyncMessageResult.OK)
                            {
                                callback.Invoke(false);
                            }
                        }, "jobRes_Resource_Regist_Error");
                    }
                    // Each failure path calls callback(false) only after the user confirms the
                    // message with OK.
                    return;
                }

                // Reached only when bResult is true, so this passes true.
                callback.Invoke(showResult.Get<bool>("bResult"));
            });
            
            // Client files were uploaded beforehand and are imported by file name. The "" argument
            // and the two booleans are passed as shown; only the first boolean changes, to true,
            // in the forced retry.
            if (filetype == FileSelectionSourceType.Client)
            {
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_USERMARK_NEW, this.JobRecListNameProp);
                ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                    this.JobRecListNameProp, this.JobRecListCommentProp, filename, "", false, false, SystemConfiguration.Current.ClientUniqueID,
                    delegate(PropDict result)
                    {
                        // On failure, nDetail is an error code that picks the message. On success,
                        // it is the ticket id stored in the progress factory.
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");
                        if (!bRet)
                        {
                            switch (nRet)
                            {
                                // Unlike the other cases, the progress dialog is closed inside the
                                // message handler, after the user responds. OK then completes with
                                // true.
                                case -15:
                                    //データベースが存在しない
                                    AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        jobresProgressFactory.AutoClose = true;
                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.OK)
                                        {
                                            bRet = true;
                                            callback.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, this.JobRecListNameProp);
                                    break;
                                // Closes the progress dialog, then asks whether to import again.
                                // On OK, it reopens the progress dialog and sends the import with
                                // the first boolean set to true. Any other answer completes with
                                // false.
                                case -16:
                                    //リスト登録済
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                    AsyncMessage.ShowWarningMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.OK)
                                        {
                                            ProgressShow(jobresProgressFactory, delegate (PropDict showResult)
                                            {
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() => { });

                                                // In this retry's progress handler, only the
                                                // disk-full status has its own message. Cancel
                                                // statuses fall through to the generic registration
                                                // error.
                                                if (!showResult.Get<bool>("bResult"))
                                                {
                                                    if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                                                    {
                                                        AsyncMessage.ShowErrorMessage(delegate (object sender2, AsyncMessageNotifyEventArgs e2)
                                                        {
                                                            AsyncMessageResult result2 = e2.result;
                                                            if (result2 == AsyncMessageResult.OK)
                                                            {
                                                                callback.Invoke(false);
                                                            }
                                                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                                    }
                                                    else
                                                    {
                                                        AsyncMessage.ShowErrorMessage(delegate (object sender2, AsyncMessageNotifyEventArgs e2)
                                                        {
                                                            AsyncMessageResult result2 = e2.result;
                                                            if (result2 == AsyncMessageResult.OK)
                                                            {
                                                                callback.Invoke(false);
                                                            }
                                                        }, "jobRes_Resource_Regist_Error");
                                                    }
                                                    return;
                                                }

                                                callback.Invoke(showResult.Get<bool>("bResult"));
                                            });

                                            // Forced import with the same name, comment and file
                                            // name as the first attempt. The reply is handled like
                                            // the first one, but with its own error set.
                                            ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, this.JobRecListNameProp, this.JobRecListCommentProp, filename, "", true, false, SystemConfiguration.Current.ClientUniqueID,
                                                    delegate(PropDict force_result)
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");
                                                        if (!bRet)
                                                        {
                                                            switch (nRet)
                                                            {
                                                                case -29:
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                                                    AsyncMessage.ShowErrorMessage(delegate (object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                    {
                                                                        AsyncMessageResult last_message = e_force.result;
                                                                        if (last_message == AsyncMessageResult.OK)
                                                                        {
                                                                            callback.Invoke(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                                    break;
                                                                case -19:
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                                                    AsyncMessage.ShowErrorMessage(delegate (object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                    {
                                                                        AsyncMessageResult last_message = e_force.result;
                                                                        if (last_message == AsyncMessageResult.OK)
                                                                        {
                                                                            callback.Invoke(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                                    break;
                                                                case -15:
                                                                    //データベースが空となった
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                                                    AsyncMessage.ShowErrorMessage(delegate (object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                    {
                                                                        AsyncMessageResult last_message = e_force.result;
                                                                        if (last_message == AsyncMessageResult.OK)
                                                                        {
                                                                            callback.Invoke(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                                    break;
                                                                default:
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                                                    AsyncMessage.ShowErrorMessage(delegate (object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                    {
                                                                        AsyncMessageResult last_message = e_force.result;
                                                                        if (last_message == AsyncMessageResult.OK)
                                                                        {
                                                                            callback.Invoke(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                                    break;
                                                            }
                                                            return;
                                                        }

                                                        // The forced import was accepted. Its ticket id is
                                                        // kept so a cancel request can name it.
                                                        jobresProgressFactory.TicketId = (uint)nRet;
                                                        //中断処理
                                                        if (jobresProgressFactory.Canceled)
                                                        {
                                                            // If the user cancelled the progress dialog before
                                                            // the reply arrived, the import is cancelled on the
                                                            // service by IotId and ticket id. The outcome is
                                                            // then fed back to the factory as the CANCEL or
                                                            // CANCEL_FAIL status.
                                                            PropDict NativeScanData = new PropDict();
                                                            NativeScanData.Add<uint>("IotId", _iotId);
                                                            NativeScanData.Add<uint>("TicketId", (uint)nRet);
                                                            ServiceLocator.Job.CancelCreateJobResource(type, NativeScanData,
                                                                (cancelRes) =>
                                                                {
                                                                    if (cancelRes == ResourceResult.OK)
                                                                    {
                                                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                                    }
                                                                    else
                                                                    {
                                                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                                    }
                                                                });
                                                        }
                                                    });
                                        }
                                        else
                                        {
                                            callback.Invoke(false);
                                        }
                                    }, "jobRes_ResourceList_Import_Already", this.JobRecListNameProp);
                                    break;
                                case -13:
                                    // For -13, -36 and any other code, the progress dialog is
                                    // closed first, then the message is shown, and OK completes
                                    // with the false result.
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                    //エントリ数超過
                                    AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.OK)
                                        {
                                            callback.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                                // -36 shows the same disk-full message key that the DISKFULL
                                // progress status selects.
                                case -36:
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                    AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.OK)
                                        {
                                            callback.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                                default:
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                    AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.OK)
                                        {
                                            callback.Invoke(bRet);
                                        }
                                    }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                            }
                            // Every failure is fully handled in the switch, so the success steps
                            // below must not run.
                            return;
                        }

                        // The first import was accepted, and nDetail holds its ticket id. It is
                        // cast to uint, which matches the type used in the cancel request.
                        jobresProgressFactory.TicketId = (uint)nRet;

                        //中断処理
                        if (jobresProgressFactory.Canceled)
                        {
                            // The cancel request is sent only if the progress dialog was already
                            // cancelled when this reply arrived. It carries the same IotId that
                            // created the progress factory.
                            PropDict NativeScanData = new PropDict();
                            NativeScanData.Add<uint>("IotId", _iotId);
                            NativeScanData.Add<uint>("TicketId", (uint)nRet);
                            ServiceLocator.Job.CancelCreateJobResource(type, NativeScanData,
                                (cancelRes) =>
                                {
                                    if (cancelRes == ResourceResult.OK)
                                    {
                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                    }
                                    else
                                    {
                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                    }
                                });
                        }

                        // Copies the registered values into the item and makes it the model's
                        // orgSelItem. callback is not called here but from the progress handler at
                        // the top.
                        this._regmarkItem.JobRecListName = list.Get<string>("JobRecListName");
                        this._regmarkItem.JobRecListComment = list.Get<string>("JobRecListComment");
                        this._regmarkItem.UserRegistmarkFileName = list.Get<string>("UserRegistmarkFileName");
                        this._model.orgSelItem = this._regmarkItem;
                    });
                return;
            }
            // Registration path, used when the file was not uploaded from the client. The whole
            // merged dictionary is sent, with the overwrite flag false on the first attempt.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_USERMARK_NEW, list.Get<string>("JobRecListName"));
            ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                list, false, SystemConfiguration.Current.ClientUniqueID,
                delegate(PropDict result)
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    if (!bRet)
                    {
                        // Strips the last extension from the name in list before the messages and
                        // the forced retry use it. For example, "Mark.tif" becomes "Mark".
                        nPos = list.Get<string>("JobRecListName").LastIndexOf(".");
                        if (nPos > 0)
                        {
                            list.Set<string>("JobRecListName", list.Get<string>("JobRecListName").Substring(0, nPos));
                        }
                        switch (nRet)
                        {
                            // Unlike the matching import case, this one closes the progress dialog
                            // before the message and completes with the false result on OK.
                            case -15:
                                //データベースが存在しない
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    AsyncMessageResult result_message = e.result;
                                    if (result_message == AsyncMessageResult.OK)
                                    {
                                        callback.Invoke(bRet);
                                    }
                                }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                break;
                            // Closes the progress dialog and warns that the entry exists. On OK,
                            // it reopens the progress dialog and registers again with the flag set
                            // to true, using the dictionary whose name was just stripped.
                            case -16:
                                //リスト登録済
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowWarningMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    AsyncMessageResult result_message = e.result;
                                    if (result_message == AsyncMessageResult.OK)
                                    {
                                        // Same progress handling as the first attempt, except that
                                        // cancel statuses get no separate message in this handler.
                                        ProgressShow(jobresProgressFactory, delegate (PropDict showResult)
                                        {
                                            jobresProgressFactory.AutoClose = true;
                                            jobresProgressFactory.CloseDialog(() => { });

                                            if (!showResult.Get<bool>("bResult"))
                                            {
                                                if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                                                {
                                                    AsyncMessage.ShowErrorMessage(delegate (object sender2, AsyncMessageNotifyEventArgs e2)
                                                    {
                                                        AsyncMessageResult result2 = e2.result;
                                                        if (result2 == AsyncMessageResult.OK)
                                                        {
                                                            callback.Invoke(false);
                                                        }
                                                    }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                                }
                                                else
                                                {
                                                    AsyncMessage.ShowErrorMessage(delegate (object sender2, AsyncMessageNotifyEventArgs e2)
                                                    {
                                                        AsyncMessageResult result2 = e2.result;
                                                        if (result2 == AsyncMessageResult.OK)
                                                        {
                                                            callback.Invoke(false);
                                                        }
                                                    }, "jobRes_Resource_Regist_Error");
                                                }
                                                return;
                                            }

                                            callback.Invoke(showResult.Get<bool>("bResult"));
                                        });

                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_USERMARK_NEW, list.Get<string>("JobRecListName"));
                                        // The forced registration is logged again as a new-entry
                                        // operation. Its failures are handled by a separate switch
                                        // that shows the edit-style message keys.
                                        ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                            list, true, SystemConfiguration.Current.ClientUniqueID, delegate(PropDict force_result)
                                            {
                                                bRet = force_result.Get<bool>("bResult");
                                                nRet = force_result.Get<int>("nDetail");
                                                if (!bRet)
                                                {
                                                    switch (nRet)
                                                    {
                                                        case -29:
                                                            jobresProgressFactory.AutoClose = true;
                                                            jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                                            AsyncMessage.ShowErrorMessage(delegate (object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                            {
                                                                AsyncMessageResult last_message = e_force.result;
                                                                if (last_message == AsyncMessageResult.OK)
                                                                {
                                                                    callback.Invoke(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                            break;
                                                        case -19:
                                                            jobresProgressFactory.AutoClose = true;
                                                            jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                                            AsyncMessage.ShowErrorMessage(delegate (object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                            {
                                                                AsyncMessageResult last_message = e_force.result;
                                                                if (last_message == AsyncMessageResult.OK)
                                                                {
                                                                    callback.Invoke(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                            break;
                                                        case -15:
                                                            jobresProgressFactory.AutoClose = true;
                                                            jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                                            AsyncMessage.ShowErrorMessage(delegate (object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                            {
                                                                AsyncMessageResult last_message = e_force.result;
                                                                if (last_message == AsyncMessageResult.OK)
                                                                {
                                                                    callback.Invoke(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));

                                                            break;
                                                        default:
                                                            jobresProgressFactory.AutoClose = true;
                                                            jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                                            AsyncMessage.ShowErrorMessage(delegate (object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                            {
                                                                AsyncMessageResult last_message = e_force.result;
                                                                if (last_message == AsyncMessageResult.OK)
                                                                {
                                                                    callback.Invoke(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                            break;
                                                    }
                                                    return;
                                                }

                                                // The forced registration succeeded. The ticket id
                                                // and values are stored on the item, but orgSelItem
                                                // is not updated on this path.
                                                jobresProgressFactory.TicketId = (uint)nRet;
                                                this._regmarkItem.JobRecListName = list.Get<string>("JobRecListName");
                                                this._regmarkItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                this._regmarkItem.UserRegistmarkFileName = list.Get<string>("UserRegistmarkFileName");
                                            });
                                    }
                                    else
                                    {
                                        callback.Invoke(false);
                                    }
                                }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                break;
                            // -13, -36 and any other code close the progress dialog, show the
                            // matching add error, and complete with false on OK.
                            case -13:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                //エントリー数超過
                                AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    AsyncMessageResult result_message = e.result;
                                    if (result_message == AsyncMessageResult.OK)
                                    {
                                        callback.Invoke(bRet);
                                    }
                                }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                break;
                            case -36:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    AsyncMessageResult result_message = e.result;
                                    if (result_message == AsyncMessageResult.OK)
                                    {
                                        callback.Invoke(bRet);
                                    }
                                }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                break;
                            default:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });

                                AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    AsyncMessageResult result_message = e.result;
                                    if (result_message == AsyncMessageResult.OK)
                                    {
                                        callback.Invoke(bRet);
                                    }
                                }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                break;
                        }
                        return;
                    }

                    // The first registration succeeded. The item takes the submitted values and
                    // becomes orgSelItem, and callback fires later from the progress handler.
                    jobresProgressFactory.TicketId = (uint)nRet;
                    this._regmarkItem.JobRecListName = list.Get<string>("JobRecListName");
                    this._regmarkItem.JobRecListComment = list.Get<string>("JobRecListComment");
                    this._regmarkItem.UserRegistmarkFileName = list.Get<string>("UserRegistmarkFileName");
                    this._model.orgSelItem = this._regmarkItem;
                });
        }

        // ユーザ定義印刷イメージ情報の妥当性チェック
        private int DataCheck(PropDict CheckDict)
        {

            // Returns 0 when the values may be saved. Only new entries are checked, so an edit
            // always passes.
            int nRet = 0;

            if(_IsNew)
            {
                // The key always exists by now, because Load adds it and Apply sets it for new
                // entries. An empty value means no file was chosen, and the code returned is 7082.
                if(CheckDict.Get<string>("UserRegistmarkFileName")=="")
                {
                    nRet = 7082;
                    return nRet;
                }
            }
            return nRet;
        }

        //エラー発生時のViewMessage表示処理
        private bool viewMessage(int code)
        {
            // Stays false for every code, so callers treat any shown message as a stop. A code
            // with no case shows nothing and still returns false.
            bool bRet = false;

            switch (code)
            {
                case 7082:    // ユーザ定義印刷イメージ情報未選択時
                    // The message is shown without waiting: the handler ignores the user's answer,
                    // and Apply continues at once.
                    AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                    {
                        AsyncMessageResult result = e.result;
                    }, "jobRes_UserRegistMark_NotSelect");
                    break;
            }
            return bRet;
        }

        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, System.Action<PropDict> completed)
        {
            // The handler runs once the progress dialog reports a final status through its result
            // object, which is cast to PROGRESS_STATUS.
            jobresProgressFactory.ShowDialog(delegate(string str, object result)
            {
                PropDict showResult = new PropDict();
                // Translates the status into bResult and nReason. For example, CREATE_END gives
                // true and 0, CREATE_CANCEL gives false and 2, and CREATE_DISKFULL gives false and
                // 36.
                switch ((PROGRESS_STATUS)result)
                {
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        showResult.Add<bool>("bResult", true);
                        showResult.Add<int>("nReason", 0);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                        showResult.Add<bool>("bResult", false);
                        showResult.Add<int>("nReason", 2);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        showResult.Add<bool>("bResult", false);
                        showResult.Add<int>("nReason", 3);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        showResult.Add<bool>("bResult", false);
                        showResult.Add<int>("nReason", 36);
                        break;
                    // Any other status, including CREATE_RUN and CREATE_ERROR, becomes false with
                    // nReason 4. SaveResource shows its generic registration error for that value.
                    default:
                        showResult.Add<bool>("bResult", false);
                        showResult.Add<int>("nReason", 4);
                        break;
                }
                completed.Invoke(showResult);
            });
        }
        #endregion
    }
}
