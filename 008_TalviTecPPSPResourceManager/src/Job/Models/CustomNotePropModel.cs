/*
 * Drives the property dialog that registers a new custom-note resource, or edits an existing one,
 * in the job resource set currently selected in the list model. The constructor picks the mode
 * from whether an item is passed. With none, it builds a dated default item and a file must be
 * chosen. With one, it copies the item into a working copy, so the original stays available as the
 * source of the edit. Apply validates the working copy and then, through chained asynchronous
 * service callbacks, either uploads and imports a client file, writes a server-file entry, or
 * sends an edit. Failures lead to prompts and at most one forced retry, and every path ends by
 * handing a success flag to the caller's completion callback.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using System.Linq;
using System.IO;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Works on three objects. _customnoteItem is the resource as it exists, or the new default.
    /// _customnoteNewItem is what the public properties edit and what Apply sends. _customnoteModel
    /// is the list model whose selected resource set names the target and whose refresh redraws the
    /// list. Results are reported only through the Action&lt;bool&gt; callbacks, never through
    /// return values, because every service call answers asynchronously.
    /// </summary>
    public class CustomNotePropModel : Framework.Models.PropsDialogModel
    {
        /// <summary>
        /// Status values returned by the progress dialog in ProgressShow. Only END (0) is treated
        /// as success there; RUN (1) and CANCEL (2) both complete with false.
        /// </summary>
        private enum PROGRESS_STATUS
        { 
            CEP_JOBRESOURCE_CREATE_END = 0
            ,CEP_JOBRESOURCE_CREATE_RUN = 1
            ,CEP_JOBRESOURCE_CREATE_CANCEL = 2
        };

        /// <summary>
        /// True when the dialog registers a new resource. It selects the registration branch of
        /// Apply, and it is the only mode in which DataCheck demands a file.
        /// </summary>
        private bool _bNewFlag = true;
        /// <summary>
        /// Exposed through IsSelectFile. The constructor sets it to true for a new resource and
        /// false for an edit.
        /// </summary>
        private bool _IsSelectFile = true;

        /// <summary>
        /// The resource as the dialog found it, or the generated default in new mode. After a
        /// successful save it receives the saved name and comment, and it becomes the model's
        /// orgSelItem on most success paths.
        /// </summary>
        private CustomNoteItemModel _customnoteItem;
        /// <summary>
        /// List model that owns the selected resource set and the selected list entry. Every
        /// service call takes its set name from JobRecSetSelect, so that selection must exist
        /// before Apply runs.
        /// </summary>
        private CustomNoteModel _customnoteModel;
        /// <summary>
        /// Working copy bound to the public properties and sent by Apply. In edit mode it is a
        /// separate object. In new mode CustomNoteItemInit makes it the same object as
        /// _customnoteItem.
        /// </summary>
        private CustomNoteItemModel _customnoteNewItem;

        /// <summary>
        /// A null item means a new resource, and its defaults come from CustomNoteItemInit.
        /// Otherwise the item's values are copied field by field into a fresh working object, so
        /// edits made through the properties leave the source item untouched until a save succeeds.
        /// </summary>
        public CustomNotePropModel(CustomNoteItemModel item, CustomNoteModel model)
        {
            _customnoteItem = item;
            _customnoteModel = model;
            if (_customnoteItem == null)
            {
                CustomNoteItemInit(null);
                _IsSelectFile = true;
                _bNewFlag = true;
            }
            else
            {
                // A separate instance is needed here: the edit call later sends the untouched
                // original (list_src) and the edited copy (list_dist) together. If both came from
                // one object, the two dictionaries would always match.
                _customnoteNewItem = new CustomNoteItemModel(new PrintService.PropDict());
                _customnoteNewItem.JobRecListName = _customnoteItem.JobRecListName;
                _customnoteNewItem.JobRecListComment = _customnoteItem.JobRecListComment;
                _customnoteNewItem.JobRecListDateTime = _customnoteItem.JobRecListDateTime;
                _customnoteNewItem.CustomNoteFileName = _customnoteItem.CustomNoteFileName;

                // The original dictionary holds only the name, comment and file name; the
                // date-time copied above is not part of it. Apply's edit-failure handlers read the
                // name and comment back from this dictionary to restore the selected list entry.
                var listdic = new PrintService.PropDict();
                listdic.Add(UIPropConst.JobRecListName, _customnoteItem.JobRecListName);
                listdic.Add(UIPropConst.JobRecListComment, _customnoteItem.JobRecListComment);
                listdic.Add(UIPropConst.CustomNoteFileName, _customnoteItem.CustomNoteFileName);

                _originalDict = listdic;
                // The modified dictionary starts empty here, as it does in CustomNoteItemInit.
                _modifiedDict = new PrintService.PropDict();

                // In edit mode no file selection is offered, and Apply takes the
                // EditJobResourceList branch instead of registering.
                _IsSelectFile = false;
                _bNewFlag = false;
            }
        }

        /// <summary>
        /// Builds the default item for a new resource. The name is the dated string from the
        /// current international preference, and comment, date-time and file name are empty
        /// strings. A non-null props replaces the generated original dictionary wholesale. The
        /// constructor passes null, so there the dictionary is built from the defaults.
        /// </summary>
        private void CustomNoteItemInit(PrintService.PropDict props)
        {
            _customnoteItem = new CustomNoteItemModel(new PrintService.PropDict());
            // Each new resource starts with a date-based name, which the user can overwrite
            // through JobRecListNameProp before Apply.
            _customnoteItem.JobRecListName = Framework.InternationalPreference.Current.getCurrentDatedString();
            _customnoteItem.JobRecListComment = "";
            _customnoteItem.JobRecListDateTime = "";
            _customnoteItem.CustomNoteFileName = "";

            // The item created here is replaced at once by a reference to _customnoteItem. Both
            // fields then point to one object, so a name typed into JobRecListNameProp also
            // changes _customnoteItem, and the item's state before Apply is not kept anywhere
            // else.
            _customnoteNewItem = new CustomNoteItemModel(new PrintService.PropDict());
            _customnoteNewItem = _customnoteItem;

            PrintService.PropDict listdic = new PrintService.PropDict();
            if (props == null)
            {
                listdic.Add(UIPropConst.JobRecListName, _customnoteItem.JobRecListName);
                listdic.Add(UIPropConst.JobRecListComment, _customnoteItem.JobRecListComment);
                listdic.Add(UIPropConst.CustomNoteFileName, _customnoteItem.CustomNoteFileName);
            }
            else
            {
                // The passed dictionary is assigned by reference, so any later change the caller
                // makes to it also shows in _originalDict.
                listdic = props;
            }

            _originalDict = listdic;
            _modifiedDict = new PrintService.PropDict();
        }

        /// <summary>
        /// Holds the chosen source type, folder, file path and file item. Apply reads it directly,
        /// so it must be assigned before Apply is called.
        /// </summary>
        public Framework.ViewModels.OpenFileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// Nothing is fetched here; the constructor has already prepared all values, so the dialog
        /// reports success at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Stores the chosen folder, checks the input, and asks _customnoteModel to validate the
        /// name and comment. Only after that does it branch: a new resource goes through
        /// SaveResource (after an upload for a client file), an existing one through
        /// EditJobResourceList. completed receives the final outcome. On most failure paths it is
        /// called from the OK handler of an error message, so it runs only after the user dismisses
        /// that message.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // bRet and nRet are captured by the nested callbacks and overwritten by each service
            // result. The value a handler passes to completed is therefore the one left by the
            // latest call.
            bool bRet = true;
            int nRet = 0;
            // The same type value is passed to every job-resource call in this class, including
            // those made inside SaveResource.
            int type = (int)SettingCommonModel.JOB_RESOURCE_ID.CUSTOM_NOTE;   // 15
            // Position of the last dot in a resource name. It is used to cut the extension off a
            // name before that name is shown.
            int nPos = 0;

            // The source is stored in application settings as the text Client or Server. The
            // folder is recorded only when a folder item is selected, so an empty selection leaves
            // the earlier folder setting in place.
            if (FileSelection.SourceType == TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                TalviTec.PPSP.Framework.AppSettings.Current.CustomNoteSource = "Client";
                if (FileSelection.SelectedFolderItem != null)
                {
                    TalviTec.PPSP.Framework.AppSettings.Current.CustomNoteClientFolder = FileSelection.SelectedFolderItem.FullName;
                }
            }
            else
            {
                TalviTec.PPSP.Framework.AppSettings.Current.CustomNoteSource = "Server";
                if (FileSelection.SelectedFolderItem != null)
                {
                    TalviTec.PPSP.Framework.AppSettings.Current.CustomNoteServerFolder = FileSelection.SelectedFolderItem.FullName;
                }
            }

            // Copied in both modes. DataCheck ignores it in edit mode, but it still goes into
            // list_dist as the file name of the edited entry.
            _customnoteNewItem.CustomNoteFileName = FileSelection.SelectedFilePath;
            
            // DataCheck returns 0 when the input is acceptable. Any other code is passed to
            // viewMessage, which returns false for every code, so a failed check ends Apply with
            // completed(false) before any server call.
            nRet = DataCheck();
            if (nRet != 0)
            {
                bRet = viewMessage(nRet);
            }

            if (bRet)
            {
                // Server-side validation of the new name and comment runs first. The entire save
                // or edit happens inside its callback, so nothing is written until validation has
                // answered.
                _customnoteModel.ValidateJobResource(_customnoteNewItem.JobRecListName
                    , _customnoteNewItem.JobRecListComment
                    , 0
                      ,   result_data =>
                          {
                              // A false validation result ends Apply with false, and this class
                              // shows no message of its own.
                              if (!result_data)
                              {
                                  completed(false);
                                  return;
                              }

                              // Built after validation, so it holds the name, comment and file
                              // path that were validated. In edit mode it is used only for
                              // messages and for updating _customnoteItem, never as the request
                              // itself.
                              var list = ChangeListItem(_customnoteNewItem);
                              if (_bNewFlag == true)
                              {
                                  // With no file item selected, nothing is saved on this path and
                                  // completed is not called.
                                  if (FileSelection.SelectedFileItem != null)
                                  {
                                      if (FileSelection.SourceType == TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Client)
                                      {
                                          // Client files are read from the local disk and uploaded
                                          // to a per-client import folder. Only after that is the
                                          // server asked to import them by name.
                                          System.IO.FileInfo info = new System.IO.FileInfo(FileSelection.SelectedFileItem.FullName);
                                          try
                                          {
                                              // Opening the stream can throw. Access denial and
                                              // any other exception are caught below, and each
                                              // ends Apply with false before an error message
                                              // appears.
                                              var stream = new System.IO.FileStream(info.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                                              // The folder is built from the client's unique id.
                                              // For example, id 7 gives /UI/7/JobResImport/, and a
                                              // file named note.txt is then uploaded as
                                              // /UI/7/JobResImport/note.txt.
                                              string dirPath = "/UI/" + Framework.SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/";
                                              // Upload reports progress through the first
                                              // callback, which is empty here, and its outcome
                                              // through the second.
                                              Services.ServiceLocator.File.Upload(dirPath + info.Name,
                                                                         stream,
                                                                         (progress, curr, total) =>
                                                                         {
                                                                         },
                                                                         result_upload =>
                                                                         {
                                                                             // The stream is closed only here, once the upload
                                                                             // has finished either way; it must stay open until
                                                                             // then.
                                                                             stream.Dispose();
                                                                             if (result_upload == TalviTec.PPSP.PrintService.ServiceResult.OK)
                                                                             {
                                                                                 // SaveResource receives info.Name, the same bare
                                                                                 // name used in the upload path, together with the
                                                                                 // dictionary built from the working copy.
                                                                                 SaveResource(type, list, FileSelection.SourceType, info.Name,
                                                                                 (saveResult) =>
                                                                                 {
                                                                                     // The list is refreshed with the new name before
                                                                                     // completed is called, whatever the save result.
                                                                                     _customnoteModel.JobResourceListRefresh(false, _customnoteNewItem.JobRecListName);
                                                                                     
                                                                                     completed(saveResult);
                                                                                     // The temporary import folder is removed only after
                                                                                     // completed, and the result of the removal is
                                                                                     // ignored.
                                                                                     Services.ServiceLocator.File.RemoveTempFolder(dirPath, (removeResult) => { });
                                                                                 });
                                                                             }
                                                                             else
                                                                             {
                                                                                 // On a failed upload the add-error message is shown.
                                                                                 // completed runs only from the OK answer, and it is
                                                                                 // called with false; the temporary folder is then
                                                                                 // removed as well.
                                                                                 AsyncMessageViewBase.NotifyEventHandler notify = ((sender, e) =>
                                                                                 {
                                                                                     if (e.result == AsyncMessageResult.OK)
                                                                                     {
                                                                                         bRet = false;
                                                                                         completed(bRet);
                                                                                         Services.ServiceLocator.File.RemoveTempFolder(dirPath, (removeResult) => { });
                                                                                     }
                                                                                 });

                                                                                 // The message names the resource with the untrimmed
                                                                                 // name from list.
                                                                                 Framework.AsyncMessage.ShowErrorMessage(notify, "jobRes_ResourceList_Add_Error", list.Get<String>(UIPropConst.JobRecListName));
                                                                             }
                                                                         },
                                                                         0L,
                                                                         0
                                                                    );

                                          }
                                          catch (System.UnauthorizedAccessException)
                                          {
                                              // completed(false) comes before the message, so the
                                              // caller learns of the failure without waiting for
                                              // the user to dismiss it.
                                              completed(false);
                                              Framework.AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", info.FullName);
                                          }
                                          catch (Exception ex)
                                          {
                                              // Only the stack trace is logged; the message shown
                                              // to the user carries the file's full path.
                                              PPSP.Foundation.Logger.Error(ex.StackTrace);
                                              completed(false);
                                              Framework.AsyncMessage.ShowErrorMessage(null, "common_file_generalException", info.FullName);
                                          }
                                      }
                                      else
                                      {
                                          //server
                                          SaveResource(type, list, FileSelection.SourceType, null,
                                              (saveResult) =>
                                              {
                                                  // Server files need no upload. SaveResource is given
                                                  // a null file name and sends list, whose file-name
                                                  // entry holds the selected server path.
                                                  _customnoteModel.JobResourceListRefresh(false, _customnoteNewItem.JobRecListName);
                                                  
                                                  completed(saveResult);
                                              });
                                      }
                                  }
                              }
                              else
                              {
                                  // Edit mode: two fresh dictionaries, list_src from the original
                                  // item and list_dist from the working copy, describe the entry
                                  // before and after the change.
                                  var list_dist = ChangeListItem(_customnoteNewItem);
                                  var list_src = ChangeListItem(_customnoteItem);
                                  bool force = false;
                                  // When the name is unchanged, the first request is already sent
                                  // with force set. For example, "Memo" to "Memo" gives true,
                                  // while renaming "Memo" to "Memo2" gives false.
                                  if (list_src.Get<string>(UIPropConst.JobRecListName).Equals(list_dist.Get<string>(UIPropConst.JobRecListName)))
                                  {
                                      force = true;
                                  }
                                  // The result dictionary carries bResult and nDetail. On failure,
                                  // nDetail decides which message follows and whether a forced
                                  // retry is offered.
                                  Services.ServiceLocator.Job.EditJobResourceList(type,
                                                                                  _customnoteModel.JobRecSetSelect.JobRecSetName,
                                                                                  list_src,
                                                                                  list_dist,
                                                                                  force,
                                                                                  TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID,
                                                                                  (result) =>
                                                                                  {
                                                                                      // Both values come from the first attempt. Handlers
                                                                                      // below that do not retry pass this bRet, which is
                                                                                      // false, to completed.
                                                                                      bRet = result.Get<bool>("bResult");
                                                                                      nRet = result.Get<int>("nDetail");
                                                                                      if (!bRet)
                                                                                      {
                                                                                          // On failure the extension is cut from the name
                                                                                          // stored in list, not in list_dist. For example,
                                                                                          // "memo.txt" gives "memo", "a.b.txt" gives "a.b",
                                                                                          // and ".memo" stays as it is because a dot at index
                                                                                          // 0 fails nPos > 0.
                                                                                          nPos = list_dist.Get<string>(UIPropConst.JobRecListName).LastIndexOf(".");
                                                                                          if (nPos > 0)
                                                                                          {
                                                                                              list.Set<string>(UIPropConst.JobRecListName, list_dist.Get<string>(UIPropConst.JobRecListName).Substring(0, nPos));
                                                                                          }
                                                                                          // Each case shows one message and calls completed
                                                                                          // from its handler. Only the -29 and -16 cases first
                                                                                          // offer a single retry with force true.
                                                                                          switch (nRet)
                                                                                          {
                                                                                              // -42 shows the locked-edit error with the source
                                                                                              // name and, after OK, completes with false. No retry
                                                                                              // is offered.
                                                                                              case -42:
                                                                                                  // ロックされているため（実行中/他クライアント編集中/管理端末操作中/等）、変更を完了できません
                                                                                                  AsyncMessageViewBase.NotifyEventHandler errorLocked = ((sender, e) =>
                                                                                                  {
                                                                                                      if (e.result == AsyncMessageResult.OK)
                                                                                                      {
                                                                                                          completed(bRet);
                                                                                                      }
                                                                                                  });
                                                                                                  Framework.AsyncMessage.ShowErrorMessage(errorLocked, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<String>(UIPropConst.JobRecListName));

                                                                                                  break;
                                                                                              // -29 shows a warning asking whether to force the
                                                                                              // edit. Unlike the other prompts, this handler tests
                                                                                              // for Yes rather than OK.
                                                                                              case -29:
                                                                                                  AsyncMessageViewBase.NotifyEventHandler forceEdit = ((sender, e) =>
                                                                                                  {
                                                                                                      AsyncMessageResult result_message = e.result;
                                                                                                      if (result_message == AsyncMessageResult.Yes)
                                                                                                      {
                                                                                                          // The retry sends the same list_src and list_dist as
                                                                                                          // the first attempt; only the force flag differs.
                                                                                                          Services.ServiceLocator.Job.EditJobResourceList(type,
                                                                                                                                                          _customnoteModel.JobRecSetSelect.JobRecSetName,
                                                                                                                                                          list_src,
                                                                                                                                                          list_dist,
                                                                                                                                                          true,
                                                                                                                                                          TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID,
                                                                                                                                                          (force_result) =>
                                                                                                                                                          {
                                                                                                                                                              // The retry's result replaces bRet and nRet, so the
                                                                                                                                                              // handlers below report the forced attempt's
                                                                                                                                                              // outcome.
                                                                                                                                                              bRet = force_result.Get<bool>("bResult");
                                                                                                                                                              nRet = force_result.Get<int>("nDetail");
                                                                                                                                                              if (!bRet)
                                                                                                                                                              {
                                                                                                                                                                  // If the forced retry also returns -42, the locked
                                                                                                                                                                  // message is shown as a warning. Every other failure
                                                                                                                                                                  // shows the general edit error.
                                                                                                                                                                  if (nRet == -42)
                                                                                                                                                                  {
                                                                                                                                                                      AsyncMessageViewBase.NotifyEventHandler forceResultMessage1 = ((sender_force, e_force) =>
                                                                                                                                                                      {
                                                                                                                                                                          AsyncMessageResult result_force_message = e_force.result;
                                                                                                                                                                          if (result_force_message == AsyncMessageResult.OK)
                                                                                                                                                                          {
                                                                                                                                                                              completed(bRet);
                                                                                                                                                                          }
                                                                                                                                                                      });
                                                                                                                                                                      Framework.AsyncMessage.ShowWarningMessage(forceResultMessage1, 1, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<String>(UIPropConst.JobRecListName));
                                                                                                                                                                  }
                                                                                                                                                                  else
                                                                                                                                                                  {
                                                                                                                                                                      // 「{0}」の編集に失敗しました
                                                                                                                                                                      AsyncMessageViewBase.NotifyEventHandler forceResultMessage2 = ((sender_force, e_force) =>
                                                                                                                                                                      {
                                                                                                                                                                          AsyncMessageResult result_force_message = e_force.result;
                                                                                                                                                                          if (result_force_message == AsyncMessageResult.OK)
                                                                                                                                                                          {
                                                                                                                                                                              // After OK, the selected list entry gets back the
                                                                                                                                                                              // name and comment from _originalDict. The name is
                                                                                                                                                                              // cut at its last dot, as on the -16 and default
                                                                                                                                                                              // paths.
                                                                                                                                                                              RestoreSelectedNameAndComment();
                                                                                                                                                                              completed(bRet);
                                                                                                                                                                          }
                                                                                                                                                                      });
                                                                                                                                                                      Framework.AsyncMessage.ShowErrorMessage(forceResultMessage2, "jobRes_ResourceList_Edit_Error", list_src.Get<String>(UIPropConst.JobRecListName));
                                                                                                                                                                  }
                                                                                                                                                              }
                                                                                                                                                              else
                                                                                                                                                              {
                                                                                                                                                                  // Success after forcing: the original item takes the
                                                                                                                                                                  // new name and comment from list, becomes the
                                                                                                                                                                  // model's orgSelItem, and the list is refreshed
                                                                                                                                                                  // before completed(true).
                                                                                                                                                                  _customnoteItem.JobRecListName = list.Get<String>(UIPropConst.JobRecListName);
                                                                                                                                                                  _customnoteItem.JobRecListComment = list.Get<String>(UIPropConst.JobRecListComment);
                                                                                                                                                                  _customnoteModel.orgSelItem = _customnoteItem;
                                                                                                                                                                  _customnoteModel.JobResourceListRefresh(false, null);
                                                                                                                                                                  completed(bRet);
                                                                                                                                                              }
                                                                                                                                                          });
                                                                                                      }
                                                                                                      else
                                                                                                      {
                                                                                                          // bRet still holds false from the first attempt, so
                                                                                                          // declining the force ends Apply with false.
                                                                                                          completed(bRet);
                                                                                                      }
                                                                                                  });
                                                                                                  Framework.AsyncMessage.ShowWarningMessage(forceEdit, 12, 8, "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<String>(UIPropConst.JobRecListName));

                                                                                                  break;
                                                                                              // -19 shows the modify-not-allowed error with the
                                                                                              // destination name and completes with false after
                                                                                              // OK.
                                                                                              case -19:
                                                                                                  AsyncMessageViewBase.NotifyEventHandler modifyNg = ((sender, e) =>
                                                                                                  {
                                                                                                      if (e.result == AsyncMessageResult.OK)
                                                                                                      {
                                                                                                          completed(bRet);
                                                                                                      }
                                                                                                  });
                                                                                                  Framework.AsyncMessage.ShowErrorMessage(modifyNg, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<String>(UIPropConst.JobRecListName));

                                                                                                  break;
                                                                                              // -16 shows the already-exists warning. OK repeats
                                                                                              // the edit with force true, and any other answer
                                                                                              // completes with false at once.
                                                                                              case -16:
                                                                                                  AsyncMessageViewBase.NotifyEventHandler overWriteward = ((sender, e) =>
                                                                                                  {
                                                                                                      AsyncMessageResult result_message = e.result;
                                                                                                      if (result_message == AsyncMessageResult.OK)
                                                                                                      {
                                                                                                          // The forced retry resends list_src and list_dist
                                                                                                          // unchanged, so the extension cut into list above
                                                                                                          // does not reach the server.
                                                                                                          Services.ServiceLocator.Job.EditJobResourceList(type,
                                                                                                                                                          _customnoteModel.JobRecSetSelect.JobRecSetName,
                                                                                                                                                          list_src,
                                                                                                                                                          list_dist,
                                                                                                                                                          true,
                                                                                                                                                          TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID,
                                                                                                                                                          (force_result) =>
                                                                                                                                                          {
                                                                                                                                                              bRet = force_result.Get<bool>("bResult");
                                                                                                                                                              nRet = force_result.Get<int>("nDetail");
                                                                                                                                                              if (!bRet)
                                                                                                                                                              {
                                                                                                                                                                  // A second -42 is shown here as an error, while the
                                                                                                                                                                  // -29 path shows the same key as a warning.
                                                                                                                                                                  if (nRet == -42)
                                                                                                                                                                  {
                                                                                                                                                                      AsyncMessageViewBase.NotifyEventHandler forceResultMessage1 = ((sender_force, e_force) =>
                                                                                                                                                                      {
                                                                                                                                                                          AsyncMessageResult result_force_message = e_force.result;
                                                                                                                                                                          if (result_force_message == AsyncMessageResult.OK)
                                                                                                                                                                          {
                                                                                                                                                                              completed(bRet);
                                                                                                                                                                          }
                                                                                                                                                                      });
                                                                                                                                                                      Framework.AsyncMessage.ShowErrorMessage(forceResultMessage1, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<String>(UIPropConst.JobRecListName));
                                                                                                                                                                  }
                                                                                                                                                                  else
                                                                                                                                                                  {
                                                                                                                                                                      // 「{0}」の編集に失敗しました
                                                                                                                                                                      AsyncMessageViewBase.NotifyEventHandler forceResultMessage2 = ((sender_force, e_force) =>
                                                                                                                                                                      {
                                                                                                                                                                          AsyncMessageResult result_force_message = e_force.result;
                                                                                                                                                                          if (result_force_message == AsyncMessageResult.OK)
                                                                                                                                                                          {
                                                                                                                                                                              // After OK the selected entry's name is restored
                                                                                                                                                                              // from _originalDict and then cut at its last dot,
                                                                                                                                                                              // the same way as in the default case, before the
                                                                                                                                                                              // comment is restored.
                                                                                                                                                                              RestoreSelectedNameAndComment();
                                                                                                                                                                              completed(bRet);
                                                                                                                                                                          }
                                                                                                                                                                      });
                                                                                                                                                                      Framework.AsyncMessage.ShowErrorMessage(forceResultMessage2, "jobRes_ResourceList_Edit_Error", list_src.Get<String>(UIPropConst.JobRecListName));
                                                                                                                                                                  }
                                                                                                                                                              }
                                                                                                                                                              else
                                                                                                                                                              {
                                                                                                                                                                  // Success after overwriting updates _customnoteItem
                                                                                                                                                                  // and refreshes the list, but unlike the other edit
                                                                                                                                                                  // success paths it does not assign orgSelItem.
                                                                                                                                                                  _customnoteItem.JobRecListName = list.Get<String>(UIPropConst.JobRecListName);
                                                                                                                                                                  _customnoteItem.JobRecListComment = list.Get<String>(UIPropConst.JobRecListComment);
                                                                                                                                                                  _customnoteModel.JobResourceListRefresh(false, null);
                                                                                                                                                                  completed(bRet);
                                                                                                                                                              }
                                                                                                                                                          });
                                                                                                      }
                                                                                                      else
                                                                                                      {
                                                                                                          // Declining the overwrite completes with an explicit
                                                                                                          // false.
                                                                                                          completed(false);
                                                                                                      }
                                                                                                  });
                                                                                                  // The warning names the resource by list, whose name
                                                                                                  // has already had its extension removed.
                                                                                                  Framework.AsyncMessage.ShowWarningMessage(overWriteward, "jobRes_ResourceList_Already", list.Get<string>(UIPropConst.JobRecListName));

                                                                                                  break;
                                                                                              // Any other code shows the general edit error with
                                                                                              // the source name. OK restores the selected entry's
                                                                                              // name, with the extension cut off, and its comment
                                                                                              // from _originalDict, then completes with false.
                                                                                              default:
                                                                                                  // 「{0}」の編集に失敗しました
                                                                                                  AsyncMessageViewBase.NotifyEventHandler errorEvent = ((sender, e) =>
                                                                                                  {
                                                                                                      if (e.result == AsyncMessageResult.OK)
                                                                                                      {
                                                                                                          // For example, an original name of "note.txt" puts
                                                                                                          // "note" back into the selected entry; a name
                                                                                                          // without a dot is restored unchanged.
                                                                                                          RestoreSelectedNameAndComment();
                                                                                                          completed(bRet);
                                                                                                      }
                                                                                                  });
                                                                                                  Framework.AsyncMessage.ShowErrorMessage(errorEvent, "jobRes_ResourceList_Edit_Error", list_src.Get<String>(UIPropConst.JobRecListName));

                                                                                                  break;
                                                                                          }

                                                                                      }
                                                                                      else
                                                                                      {
                                                                                          // First-try success: the original item takes the new
                                                                                          // name and comment, becomes orgSelItem, the list is
                                                                                          // refreshed, and Apply completes with true. The file
                                                                                          // name in _customnoteItem is not updated on this
                                                                                          // path.
                                                                                          _customnoteItem.JobRecListName = list.Get<String>(UIPropConst.JobRecListName);
                                                                                          _customnoteItem.JobRecListComment = list.Get<String>(UIPropConst.JobRecListComment);
                                                                                          _customnoteModel.orgSelItem = _customnoteItem;
                                                                                          _customnoteModel.JobResourceListRefresh(false, null);
                                                                                          completed(bRet);
                                                                                      }
                                                                                  });
                              }
                          });
            }
            else
            {
                // Reached only when DataCheck reported a code, because viewMessage returns false
                // for every code.
                completed(false);
            }
        }

        /// <summary>
        /// Puts the original name, cut at its last dot, and the original comment from
        /// _originalDict back on the model's selected entry.
        /// </summary>
        private void RestoreSelectedNameAndComment()
        {
            _customnoteModel.JobRscListSelect.JobRecListName = _originalDict.Get<string>(UIPropConst.JobRecListName);
            int nPos = _customnoteModel.JobRscListSelect.JobRecListName.LastIndexOf(".");
            if (nPos > 0)
            {
                _customnoteModel.JobRscListSelect.JobRecListName = _customnoteModel.JobRscListSelect.JobRecListName.Substring(0, nPos);
            }
            _customnoteModel.JobRscListSelect.JobRecListComment = _originalDict.Get<string>(UIPropConst.JobRecListComment);
        }

        /// <summary>
        /// Registers a new entry and reports the outcome to callback. A client source is imported
        /// by the uploaded file name, using name and comment from the properties; a server source
        /// is written from list, the dictionary Apply built. On failure the detail code picks a
        /// message, and -16 offers one retry with the call's first boolean switched to true.
        /// callback runs from the message's OK handler; on a first-try success _customnoteItem is
        /// updated from list before callback(true).
        /// </summary>
        private void SaveResource(int type, PrintService.PropDict list, TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType filetype, string filename, Action<bool> callback)
        {
            // These locals are shared by the nested callbacks. Each result overwrites them, so the
            // handlers report the latest call's outcome.
            bool bRet = true;
            int nRet = 0;
            int nPos = 0;
            if (filetype == TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                // The name and comment come from the properties rather than from list; both read
                // the same working copy, so the values match. The two boolean arguments are false
                // on this first attempt.
                Services.ServiceLocator.Job.JobResourceListImport(type,
                                                                _customnoteModel.JobRecSetSelect.JobRecSetName,
                                                                JobRecListNameProp,
                                                                JobRecListCommentProp,
                                                                filename,
                                                                null,
                                                                false,
                                                                false,
                                                                TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID,
                    (result) =>
                    {
                        // Same result layout as in Apply: bResult gives success, and nDetail
                        // selects the message on failure.
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");
                        // Unlike the server branch, no extension is cut from the name before the
                        // messages on this path.
                        if (!bRet)
                        {
                            switch (nRet)
                            {
                                // -15 shows the record-set-not-exist add error with the set name
                                // and the property name, then reports false after OK.
                                case -15:
                                    AsyncMessageViewBase.NotifyEventHandler notifyEvent1 = ((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    });
                                    Framework.AsyncMessage.ShowErrorMessage(notifyEvent1, "jobRes_ResourceList_Recset_NotExist_Add_Error", _customnoteModel.JobRecSetSelect.JobRecSetName, JobRecListNameProp);

                                    break;
                                // -16 shows the already-imported warning. OK repeats the import
                                // with its first boolean true, and any other answer reports false
                                // at once.
                                case -16:
                                    AsyncMessageViewBase.NotifyEventHandler overWriteward = ((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.OK)
                                        {
                                            // The retry sends the same set, name, comment and file
                                            // name; only the first boolean differs from the first
                                            // attempt.
                                            Services.ServiceLocator.Job.JobResourceListImport(type,
                                                                                            _customnoteModel.JobRecSetSelect.JobRecSetName,
                                                                                            JobRecListNameProp,
                                                                                            JobRecListCommentProp,
                                                                                            filename,
                                                                                            null,
                                                                                            true,
                                                                                            false,
                                                                                            TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID,
                                                                                            (force_result) =>
                                                                                            {
                                                                                                bRet = force_result.Get<bool>("bResult");
                                                                                                nRet = force_result.Get<int>("nDetail");
                                                                                                if (!bRet)
                                                                                                {
                                                                                                    // Failures of the retry map to their own messages:
                                                                                                    // -29, -19 and -15 each have one, and everything
                                                                                                    // else gets the general edit error. Each reports
                                                                                                    // false after OK.
                                                                                                    switch (nRet)
                                                                                                    {
                                                                                                        case -29:
                                                                                                            AsyncMessageViewBase.NotifyEventHandler forceResultMessage1 = ((sender_force, e_force) =>
                                                                                                            {
                                                                                                                AsyncMessageResult result_force_message = e_force.result;
                                                                                                                if (result_force_message == AsyncMessageResult.OK)
                                                                                                                {
                                                                                                                    callback(bRet);
                                                                                                                }
                                                                                                            });
                                                                                                            Framework.AsyncMessage.ShowErrorMessage(forceResultMessage1, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<String>(UIPropConst.JobRecListName));

                                                                                                            break;
                                                                                                        case -19:
                                                                                                            AsyncMessageViewBase.NotifyEventHandler forceResultMessage4 = ((sender_force, e_force) =>
                                                                                                            {
                                                                                                                AsyncMessageResult result_force_message = e_force.result;
                                                                                                                if (result_force_message == AsyncMessageResult.OK)
                                                                                                                {
                                                                                                                    callback(bRet);
                                                                                                                }
                                                                                                            });
                                                                                                            Framework.AsyncMessage.ShowErrorMessage(forceResultMessage4, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<String>(UIPropConst.JobRecListName));

                                                                                                            break;
                                                                                                        case -15:
                                                                                                            // リソース{0}は{1}に存在しないため、{0}の編集を完了できません
                                                                                                            AsyncMessageViewBase.NotifyEventHandler forceResultMessage2 = ((sender_force, e_force) =>
                                                                                                            {
                                                                                                                AsyncMessageResult result_force_message = e_force.result;
                                                                                                                if (result_force_message == AsyncMessageResult.OK)
                                                                                                                {
                                                                                                                    callback(bRet);
                                                                                                                }
                                                                                                            });
                                                                                                            Framework.AsyncMessage.ShowErrorMessage(forceResultMessage2, "jobRes_ResourceList_Recset_NotExist_Edit_Error", _customnoteModel.JobRecSetSelect.JobRecSetName, list.Get<String>(UIPropConst.JobRecListName));

                                                                                                            break;
                                                                                                        default:
                                                                                                            // 「{0}」の編集に失敗しました
                                                                                                            AsyncMessageViewBase.NotifyEventHandler forceResultMessage3 = ((sender_force, e_force) =>
                                                                                                            {
                                                                                                                AsyncMessageResult result_force_message = e_force.result;
                                                                                                                if (result_force_message == AsyncMessageResult.OK)
                                                                                                                {
                                                                                                                    callback(bRet);
                                                                                                                }
                                                                                                            });
                                                                                                            Framework.AsyncMessage.ShowErrorMessage(forceResultMessage3, "jobRes_ResourceList_Edit_Error", list.Get<String>(UIPropConst.JobRecListName));
                                                                                                            break;
                                                                                                    }
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // A successful retry reports true. Unlike the
                                                                                                    // first-try success, it does not update
                                                                                                    // _customnoteItem or orgSelItem.
                                                                                                    callback(true);
                                                                                                }
                                                                                            });
                                        }
                                        else
                                        {
                                            // Declining the overwrite reports false without a
                                            // second message.
                                            callback(false);
                                        }
                                    });
                                    Framework.AsyncMessage.ShowWarningMessage(overWriteward, "jobRes_ResourceList_Import_Already", JobRecListNameProp);

                                    break;
                                // -13 and -36 show the max-entry and disk-full add errors, and all
                                // remaining codes fall through to the general add error. Each
                                // reports false after OK.
                                case -13:
                                    AsyncMessageViewBase.NotifyEventHandler notifyEvent5 = ((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    });
                                    Framework.AsyncMessage.ShowErrorMessage(notifyEvent5, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<String>(UIPropConst.JobRecListName));

                                    break;
                                case -36:
                                    AsyncMessageViewBase.NotifyEventHandler notifyEvent6 = ((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    });
                                    Framework.AsyncMessage.ShowErrorMessage(notifyEvent6, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<String>(UIPropConst.JobRecListName));

                                    break;
                                default:
                                    AsyncMessageViewBase.NotifyEventHandler notifyEvent7 = ((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    });
                                    Framework.AsyncMessage.ShowErrorMessage(notifyEvent7, "jobRes_ResourceList_Add_Error", list.Get<String>(UIPropConst.JobRecListName));

                                    break;
                            }
                        }
                        else
                        {
                            // First-try success: _customnoteItem takes name, comment and file name
                            // from list and becomes orgSelItem before callback(true).
                            _customnoteItem.JobRecListName = list.Get<String>(UIPropConst.JobRecListName);
                            _customnoteItem.JobRecListComment = list.Get<String>(UIPropConst.JobRecListComment);
                            _customnoteItem.CustomNoteFileName = list.Get<String>(UIPropConst.CustomNoteFileName);
                            _customnoteModel.orgSelItem = _customnoteItem;

                            callback(bRet);
                        }
                    });
            }
            else
            {
                // Server source: list is sent as it is, including the server file path chosen in
                // FileSelection. Its boolean argument is false on the first attempt.
                Services.ServiceLocator.Job.SetJobResourceList(type,
                                                               _customnoteModel.JobRecSetSelect.JobRecSetName,
                                                               list,
                                                               false,
                                                               TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID,
                        (result) =>
                        {
                            bRet = result.Get<bool>("bResult");
                            nRet = result.Get<int>("nDetail");
                            if (!bRet)
                            {
                                // As in Apply's edit path, the extension is cut from the name for
                                // the messages, so "note.txt" becomes "note". Here list itself is
                                // changed, and the -16 retry below sends that changed list.
                                nPos = list.Get<string>(UIPropConst.JobRecListName).LastIndexOf(".");
                                if (nPos > 0)
                                {
                                    list.Set<string>(UIPropConst.JobRecListName, list.Get<string>(UIPropConst.JobRecListName).Substring(0, nPos));
                                }
                                switch (nRet)
                                {
                                    // -15 shows the record-set-not-exist add error with the set
                                    // name and the trimmed resource name, then reports false after
                                    // OK.
                                    case -15:
                                        AsyncMessageViewBase.NotifyEventHandler notifyEvent1 = ((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        });
                                        Framework.AsyncMessage.ShowErrorMessage(notifyEvent1, "jobRes_ResourceList_Recset_NotExist_Add_Error", _customnoteModel.JobRecSetSelect.JobRecSetName, list.Get<String>(UIPropConst.JobRecListName));

                                        break;
                                    // -16 shows the already-exists warning. OK repeats
                                    // SetJobResourceList with true, and any other answer reports
                                    // false.
                                    case -16:
                                        AsyncMessageViewBase.NotifyEventHandler overWriteward = ((sender, e) =>
                                        {
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                // The retry sends list with its trimmed name, the
                                                // only other difference from the first attempt being
                                                // the boolean argument.
                                                Services.ServiceLocator.Job.SetJobResourceList(type,
                                                                                               _customnoteModel.JobRecSetSelect.JobRecSetName,
                                                                                               list,
                                                                                               true,
                                                                                               TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID,
                                                                                               (force_result) =>
                                                                                               {
                                                                                                   bRet = force_result.Get<bool>("bResult");
                                                                                                   nRet = force_result.Get<int>("nDetail");
                                                                                                   if (!bRet)
                                                                                                   {
                                                                                                       // Retry failures get the same codes and messages as
                                                                                                       // the client branch's retry, and each reports false
                                                                                                       // after OK.
                                                                                                       switch (nRet)
                                                                                                       {
                                                                                                           case -29:
                                                                                                               AsyncMessageViewBase.NotifyEventHandler forceResultMessage1 = ((sender_force, e_force) =>
                                                                                                               {
                                                                                                                   AsyncMessageResult result_message_force = e_force.result;
                                                                                                                   if (result_message_force == AsyncMessageResult.OK)
                                                                                                                   {
                                                                                                                       callback(bRet);
                                                                                                                   }
                                                                                                               });
                                                                                                               Framework.AsyncMessage.ShowErrorMessage(forceResultMessage1, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<String>(UIPropConst.JobRecListName));

                                                                                                               break;
                                                                                                           case -19:
                                                                                                               AsyncMessageViewBase.NotifyEventHandler forceResultMessage4 = ((sender_force, e_force) =>
                                                                                                               {
                                                                                                                   AsyncMessageResult result_message_force = e_force.result;
                                                                                                                   if (result_message_force == AsyncMessageResult.OK)
                                                                                                                   {
                                                                                                                       callback(bRet);
                                                                                                                   }
                                                                                                               });
                                                                                                               Framework.AsyncMessage.ShowErrorMessage(forceResultMessage4, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<String>(UIPropConst.JobRecListName));

                                                                                                               break;
                                                                                                           case -15:
                                                                                                               // リソース{0}は{1}に存在しないため、{0}の編集を完了できません
                                                                                                               AsyncMessageViewBase.NotifyEventHandler forceResultMessage2 = ((sender_force, e_force) =>
                                                                                                               {
                                                                                                                   AsyncMessageResult result_message_force = e_force.result;
                                                                                                                   if (result_message_force == AsyncMessageResult.OK)
                                                                                                                   {
                                                                                                                       callback(bRet);
                                                                                                                   }
                                                                                                               });
                                                                                                               Framework.AsyncMessage.ShowErrorMessage(forceResultMessage2, "jobRes_ResourceList_Recset_NotExist_Edit_Error", _customnoteModel.JobRecSetSelect.JobRecSetName, list.Get<String>(UIPropConst.JobRecListName));

                                                                                                               break;
                                                                                                           default:
                                                                                                               // 「{0}」の編集に失敗しました
                                                                                                               AsyncMessageViewBase.NotifyEventHandler forceResultMessage3 = ((sender_force, e_force) =>
                                                                                                               {
                                                                                                                   AsyncMessageResult result_message_force = e_force.result;
                                                                                                                   if (result_message_force == AsyncMessageResult.OK)
                                                                                                                   {
                                                                                                                       callback(bRet);
                                                                                                                   }
                                                                                                               });
                                                                                                               Framework.AsyncMessage.ShowErrorMessage(forceResultMessage3, "jobRes_ResourceList_Edit_Error", list.Get<String>(UIPropConst.JobRecListName));
                                                                                                               break;
                                                                                                       }
                                                                                                   }
                                                                                                   else
                                                                                                   {
                                                                                                       // Retry success copies values from list into
                                                                                                       // _customnoteItem, so the stored name is the trimmed
                                                                                                       // one. orgSelItem is not reassigned on this path.
                                                                                                       _customnoteItem.JobRecListName = list.Get<String>(UIPropConst.JobRecListName);
                                                                                                       _customnoteItem.JobRecListComment = list.Get<String>(UIPropConst.JobRecListComment);
                                                                                                       _customnoteItem.CustomNoteFileName = list.Get<String>(UIPropConst.CustomNoteFileName);
                                                                                                       callback(true);
                                                                                                   }
                                                                                               });
                                            }
                                            else
                                            {
                                                // Declining the overwrite reports false at once.
                                                callback(false);
                                            }
                                        });
                                        Framework.AsyncMessage.ShowWarningMessage(overWriteward, "jobRes_ResourceList_Already", list.Get<String>(UIPropConst.JobRecListName));

                                        break;
                                    // -13, -36 and the default case show the max-entry, disk-full
                                    // and general add errors, each reporting false after OK.
                                    case -13:
                                        AsyncMessageViewBase.NotifyEventHandler notifyEvent5 = ((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        });
                                        Framework.AsyncMessage.ShowErrorMessage(notifyEvent5, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<String>(UIPropConst.JobRecListName));

                                        break;
                                    case -36:
                                        AsyncMessageViewBase.NotifyEventHandler notifyEvent6 = ((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        });
                                        Framework.AsyncMessage.ShowErrorMessage(notifyEvent6, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<String>(UIPropConst.JobRecListName));

                                        break;
                                    default:
                                        AsyncMessageViewBase.NotifyEventHandler notifyEvent7 = ((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        });
                                        Framework.AsyncMessage.ShowErrorMessage(notifyEvent7, "jobRes_ResourceList_Add_Error", list.Get<String>(UIPropConst.JobRecListName));

                                        break;
                                }
                            }
                            else
                            {
                                // First-try success: list still holds the untrimmed name, because
                                // trimming happens only on failure. _customnoteItem is updated
                                // from it and becomes orgSelItem.
                                _customnoteItem.JobRecListName = list.Get<String>(UIPropConst.JobRecListName);
                                _customnoteItem.JobRecListComment = list.Get<String>(UIPropConst.JobRecListComment);
                                _customnoteItem.CustomNoteFileName = list.Get<String>(UIPropConst.CustomNoteFileName);
                                _customnoteModel.orgSelItem = _customnoteItem;

                                callback(true);
                            }
                        });
            }
        }

        /// <summary>
        /// Packs an item's name, comment and file name into a new dictionary under the job schema
        /// keys. Each call returns a fresh dictionary, so trimming the name in one result never
        /// alters another, and the item's date-time is never included.
        /// </summary>
        private PrintService.PropDict ChangeListItem(CustomNoteItemModel listItem)
        {
            var list = new PrintService.PropDict();
            list.Add(UIPropConst.JobRecListName, listItem.JobRecListName);
            list.Add(UIPropConst.JobRecListComment, listItem.JobRecListComment);
            list.Add(UIPropConst.CustomNoteFileName, listItem.CustomNoteFileName);
            return list;
        }

        // データチェック
        private int DataCheck()
        {
            // Returns 0 when the input is usable. Only new-resource mode is checked: if the
            // working copy's file name is null or empty, the result is 7082. In edit mode the
            // result is 0.
            int code = 0;
            String recSetSelectName = _customnoteModel.JobRecSetSelect.JobRecSetName;    // 選択中の処理名

            if (_customnoteNewItem != null && _bNewFlag == true)
            {
                // PPSR_7082 ファイルが指定されていません
                if (_customnoteNewItem.CustomNoteFileName == "" || _customnoteNewItem.CustomNoteFileName == null)
                {
                    code = 7082;
                    return code;
                }
            }

            return code;
        }


        // エラーメッセージの表示
        private bool viewMessage(int code)
        {
            // Shows the message for the given code and returns false for every code, which Apply
            // treats as a stop. 7081 and 7082 each have a message; any other code shows nothing
            // but still returns false.
            bool b = false;

            switch (code)
            {
                // PPSR_7081 リソース名が最大文字数を超えています。
                case 7081:
                    // The handler reads the user's answer and discards it; the return value is
                    // already fixed as false.
                    Framework.AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        AsyncMessageResult result = e.result;
                    }, "jobRes_ResourceName_Empty", _customnoteNewItem.JobRecListName);
                    break;
                // PPSR_7082 ファイルが指定されていません
                case 7082:
                    Framework.AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        AsyncMessageResult result = e.result;
                    }, "jobRes_CustomNote_NotSelect");
                    break;
            }

            return b;
        }

        /// <summary>
        /// The three string properties read and write the working copy directly. In new mode that
        /// is the same object as _customnoteItem, so setting them changes it as well.
        /// </summary>
        public string JobRecListNameProp
        {
            set { _customnoteNewItem.JobRecListName = value; }
            get { return _customnoteNewItem.JobRecListName; }
        }

        public string JobRecListCommentProp
        {
            set { _customnoteNewItem.JobRecListComment = value; }
            get { return _customnoteNewItem.JobRecListComment; }
        }

        public string JobRecListFileName
        {
            set { _customnoteNewItem.CustomNoteFileName = value; }
            get { return _customnoteNewItem.CustomNoteFileName; }
        }

        /// <summary>
        /// The constructor sets it to true for a new resource and false for an edit. The setter
        /// lets a caller override it; Apply does not read it.
        /// </summary>
        public bool IsSelectFile
        {
            get { return _IsSelectFile; }
            set { _IsSelectFile = value; }
        }

        /// <summary>
        /// Shows the given progress dialog and maps its result. A non-null result is cast to
        /// PROGRESS_STATUS and completes with true only for END (0). A null result completes with
        /// false and skips the list refresh.
        /// </summary>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<bool> completed)
        {
            // プログレスを表示
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                if (result != null)
                {
                    // For example, a result of 2 casts to CANCEL and gives completed(false), and
                    // the list is still refreshed afterwards because the refresh follows on every
                    // non-null result.
                    completed((PROGRESS_STATUS)result == PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END);
                    _customnoteModel.JobResourceListRefresh(false, null);
                }
                else
                {
                    completed(false);
                }
            });
        }


        /// <summary>
        /// Title and comment captured when editing begins. The edit path restores the selection
        /// from _originalDict instead, so these two fields are only written here.
        /// </summary>
        private string _orgName = string.Empty;
        private string _orgComment = string.Empty;

        static private AsyncMessageViewBase.NotifyEventHandler result_msg;
        static private AsyncMessageViewBase.NotifyEventHandler result_adjust;
    }
}
