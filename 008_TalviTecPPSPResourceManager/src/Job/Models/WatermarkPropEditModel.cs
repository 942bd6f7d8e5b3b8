/*
 * Backs a property dialog that creates or edits a watermark job resource on the print service. The
 * constructor wraps the given WatermarkItemModel; given null, it builds a blank item and sets
 * _IsNew. It then stores the item's values as the dialog's original dictionary. Apply merges the
 * original and modified values and checks them. For a new entry it uploads or points to a file and
 * calls SaveResource; for an existing entry it calls EditJobResourceList. SaveResource runs a
 * progress dialog next to the service call and reports through its callback, often only after the
 * user answers a message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework.ViewModels;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Framework.Queue;
using TalviTec.PPSP.Framework.Models.FileSelection;
using System.Windows;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Property section model of watermark
    /// </summary>
    public class WatermarkPropEditModel : PropsDialogModel
    {
        /// <summary>
        /// Starts as an empty collection, but the constructor replaces it with the model's
        /// jobRecList, so the field ends up holding whatever that member returns.
        /// </summary>
        private ObservableCollection<WatermarkItemModel> WatermarkListSrc = new ObservableCollection<WatermarkItemModel>();
        /// <summary>
        /// The item being edited. A null from the caller marks a new registration, and the
        /// constructor then builds a blank item, so this field is not null once construction ends.
        /// Successful saves write the stored name and comment back into it, and most success paths
        /// also hand it to _model.orgSelItem.
        /// </summary>
        private WatermarkItemModel _waterItem;
        /// <summary>
        /// Shared list model. It supplies the item's original values through ChangeListItem and
        /// validates name and comment before anything is saved. It is refreshed after a save and
        /// exposes JobRscListSelect, whose name and comment several error paths restore.
        /// </summary>
        private WatermarkModel _model;
        /// <summary>
        /// Filled once in the constructor with the Name of each template in
        /// QueueInfo.Current.Templates, in that collection's order. Templates added to the queue
        /// later do not appear here.
        /// </summary>
        private ObservableCollection<string> _TemplateAll = new ObservableCollection<string>();
        /// <summary>
        /// Set only by WatermarkItemInit, when the constructor receives a null item. It selects the
        /// registration path in Apply and turns on the file and template checks in DataCheck. A
        /// dialog opened on an existing item always takes the edit path.
        /// </summary>
        private bool _IsNew = false;
        /// <summary>
        /// Thumbnail the dialog exposes through Watermark_ThumbNail; the constructor takes it from
        /// the item.
        /// </summary>
        private ResThumbImageViewModel _Watermark_ThumbNail;
        /// <summary>
        /// Resource set selected when the dialog opened, used only for the blank item's thumbnail.
        /// Every service call in Apply and SaveResource reads
        /// ResourceSetInfo.Current.RscSetList.SelectedResourceSet again instead of using this
        /// field.
        /// </summary>
        private string _resSetName = "";
        /// <summary>
        /// Passed to the progress factory and sent as "IotId" with every cancel request; no shown
        /// code changes it from 1.
        /// </summary>
        private uint _iotId = 1;
        /// <summary>
        /// Selected template name, written through TemplateName. For a new entry Apply copies it
        /// into "PrtOptTemplateName", where an empty value stops the save. The client import path
        /// also passes it directly to JobResourceListImport.
        /// </summary>
        private string _TemplateName = "";
        /// <summary>
        /// -1 until TemplateIndex is assigned; apart from that property, no shown code reads it.
        /// </summary>
        private int _TemplateIndex = -1;

        /// <summary>
        /// WatermarkPropEditModel
        /// </summary>
        /// <param name="item">WatermarkItemModel</param>
        /// <param name="model">WatermarkModel</param>
        public WatermarkPropEditModel(WatermarkItemModel item, WatermarkModel model)
        {
            // Stored first, because WatermarkItemInit needs _waterItem and ChangeListItem further
            // on needs _model.
            _waterItem = item;
            _model = model;
            // Read before WatermarkItemInit runs, since a new item's thumbnail is built against
            // this resource set name.
            _resSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            // Makes WatermarkListSrc refer to the model's list.
            WatermarkListSrc = _model.jobRecList;

            // A null item means the dialog registers a new watermark. WatermarkItemInit replaces
            // it with a blank item and sets _IsNew, so the steps after this read _waterItem
            // without a null check.
            if (_waterItem == null)
            {
                WatermarkItemInit();
            }

            // For both new and existing items, the displayed thumbnail is taken from the item's
            // own WatermarkThumbNailBitMapImage.
            _Watermark_ThumbNail = _waterItem.WatermarkThumbNailBitMapImage;

            // Each queue template contributes its Name. Repeated names are kept, so TemplateAll
            // has one entry per queue template.
            foreach (TemplateItemModel templet in QueueInfo.Current.Templates)
            {
                _TemplateAll.Add(templet.Name);
            }

            // ChangeListItem turns the item into the dictionary recorded as the original values.
            // For a new item this replaces the four-key dictionary WatermarkItemInit assigned. The
            // modified dictionary is reset afterwards, so the dialog starts with no recorded
            // changes.
            base.SetOriginalDict(_model.ChangeListItem(_waterItem));
            _modifiedDict = new PropDict();
        }

        /// <summary>
        /// WatermarkItemInit
        /// </summary>
        private void WatermarkItemInit()
        {
            // From the constructor this method is reached only with a null item. The else branch
            // runs only if it is called while an item is already set.
            if (_waterItem == null) // new register
            {
                _IsNew = true;

                // The blank item starts from an empty PropDict. Its name, comment and file suffix
                // are then set to empty strings, so the dictionary built below, and any later
                // Load, read empty text from it.
                _waterItem = new WatermarkItemModel(new PropDict());

                _waterItem.JobRecListName = string.Empty;
                _waterItem.JobRecListComment = "";
                _waterItem.WatermarkFileSufix = "";

                // Thumbnail for the blank item, built for the resource set captured in the
                // constructor before this method was called.
                _Watermark_ThumbNail = new ResThumbImageViewModel(6, _resSetName, 1);

                
                // Seeds the four keys that Apply and DataCheck read. File and template start
                // empty, so DataCheck rejects a new entry until Apply has filled them from
                // FileSelection and TemplateName.
                PropDict tmpPropDict = new PropDict();
                tmpPropDict.Add("JobRecListName", _waterItem.JobRecListName);
                tmpPropDict.Add("JobRecListComment", _waterItem.JobRecListComment);
                tmpPropDict.Add("WatermarkFileName", "");
                tmpPropDict.Add("PrtOptTemplateName", "");
                _originalDict = tmpPropDict;
                // No changes are recorded yet for the new item.
                _modifiedDict = new PropDict();
            }
            else
            {
                // An existing item keeps the thumbnail it already carries.
                _Watermark_ThumbNail = _waterItem.WatermarkThumbNailBitMapImage;
            }
        }

        /// <summary>
        /// Resource name
        /// </summary>
        public string JobRecListNameProp
        {
            // Reads "JobRecListName" through the base class Get. Apply reads the same key from the
            // merged CheckDict, and SaveResource passes this property to the progress factory and
            // to the import call.
            get { return Get<string>("JobRecListName"); }
            // Writes the same key through the base class Set, so the edited name reaches Apply
            // through the dictionaries it merges into CheckDict.
            set { Set<string>("JobRecListName", value); }
        }

        /// <summary>
        /// Resource comment
        /// </summary>
        public string JobRecListCommentProp
        {
            // Comment text under "JobRecListComment". Apply sends it with the name to
            // ValidateJobResource, and the client import passes it through this property.
            get { return Get<string>("JobRecListComment"); }
            // Writes the comment key, which the merge in Apply picks up like the name.
            set { Set<string>("JobRecListComment", value); }
        }

        /// <summary>
        /// Job name
        /// </summary>
        public string JobName
        {
            // Read straight from the item's WatermarkInfo. The empty setter discards any assigned
            // value, so the job name cannot be changed through this dialog.
            get { return _waterItem.WatermarkInfo.WatermarkJobName; }
            set { }
        }

        /// <summary>
        /// Paper size
        /// </summary>
        public uint PaperSize
        {
            // Same pattern as JobName: the paper size comes from WatermarkInfo, and writes are
            // discarded.
            get { return _waterItem.WatermarkInfo.WatermarkPaperSize; }
            set { }
        }

        /// <summary>
        /// Color type
        /// </summary>
        public uint ColorType
        {
            // Color type read from the item's WatermarkColorTypeValue; assigned values are
            // discarded.
            get { return _waterItem.WatermarkColorTypeValue; }
            set { }
        }

        /// <summary>
        /// Thumbnail image
        /// </summary>
        public ResThumbImageViewModel Watermark_ThumbNail
        {
            // Returns the thumbnail chosen in the constructor.
            get { return _Watermark_ThumbNail; }
            set
            {
                // Replaces only this dialog's reference; the item's WatermarkThumbNailBitMapImage
                // is not touched.
                _Watermark_ThumbNail = value;
            }
        }

        /// <summary>
        /// File selection
        /// </summary>
        public OpenFileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// Template List
        /// </summary>
        public ObservableCollection<string> TemplateAll 
        {
            // Exposes the collection filled in the constructor. The setter discards assignments,
            // so callers always see the same instance.
            get { return _TemplateAll; }
            set { }
        }

        /// <summary>
        /// Selected template
        /// </summary>
        public string TemplateName 
        {
            // Plain storage. Nothing compares the value with TemplateAll, and for a new entry
            // DataCheck rejects only an empty name.
            get { return _TemplateName;}
            // Apply copies this value into "PrtOptTemplateName" for a new entry, and SaveResource
            // reads the field directly.
            set { _TemplateName = value;}
        }

        /// <summary>
        /// Index of the selected template
        /// </summary>
        public int TemplateIndex
        {
            // Kept apart from TemplateName; no shown code keeps the index and the name in step.
            get { return _TemplateIndex; }
            set { _TemplateIndex = value; }
        }


        /// <summary>
        /// Load Watermark properties
        /// </summary>
        /// <param name="completed">The event arguments</param>
        public override void Load(Action<bool> completed)
        {
            // Rebuilds the original values from the item's current name and comment, with file and
            // template reset to empty, and clears the recorded changes. This replaces whatever
            // ChangeListItem supplied in the constructor, so a Set made before Load is dropped.
            PropDict tmpPropDict = new PropDict();
            tmpPropDict.Add("JobRecListName", _waterItem.JobRecListName);
            tmpPropDict.Add("JobRecListComment", _waterItem.JobRecListComment);
            tmpPropDict.Add("WatermarkFileName", "");
            tmpPropDict.Add("PrtOptTemplateName", "");
            _originalDict = tmpPropDict;
            _modifiedDict = new PropDict();
            // Completes synchronously with true; nothing in Load can fail.
            completed(true);
        }

        /// <summary>
        /// Save the Watermark resource
        /// </summary>
        /// <param name="completed">The event arguments</param>
        public override void Apply(Action<bool> completed)
        {
            // Becomes false here only when DataCheck reports an error, because viewMessage returns
            // false for every code. The callbacks further on reuse it to carry service results.
            bool bRet = true;

            // The watermark resource id, passed as the type argument to every job service call
            // made from Apply and SaveResource.
            int type = (int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK;
            // Error code from DataCheck, later reused for the nDetail value of edit replies.
            int nRet = 0;
            // Position of the last dot, used when cutting a file suffix or a name extension;
            // several callbacks share and overwrite it.
            int nPos = 0;

            // Only a new registration carries a file and template choice; an edit skips this block
            // and uses CheckDict as merged.
            if (_IsNew)
            {
                // For a new entry, FileSelection must be assigned before Apply runs, because its
                // source type and selected folder item are read here directly. The chosen source
                // is written to AppSettings as "Client" or "Server", with the folder's full name
                // stored in the matching folder setting.
                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                {
                    AppSettings.Current.WatermarkSource = "Client";
                    AppSettings.Current.WatermarkClientFolder = FileSelection.SelectedFolderItem.FullName;
                }
                else
                {
                    AppSettings.Current.WatermarkSource = "Server";
                    AppSettings.Current.WatermarkServerFolder = FileSelection.SelectedFolderItem.FullName;
                }

                // For a path such as "C:\img\logo.tif", LastIndexOf finds the dot before "tif";
                // its index is above 0, so the item's suffix becomes ".tif". A name with no dot
                // gives -1 and leaves the suffix as it was, which for a new item is empty.
                if (FileSelection.SelectedFilePath != null)
                {
                    Set<string>("WatermarkFileName", FileSelection.SelectedFilePath);
                    nPos = Get<string>("WatermarkFileName").LastIndexOf(@".");
                    if (nPos > 0)
                    {
                        _waterItem.WatermarkFileSufix = Get<string>("WatermarkFileName").Substring(nPos);
                    }
                }
                else
                {
                    // No file path chosen: the empty name makes DataCheck return
                    // SELECT_NONE_ERROR.
                    Set<string>("WatermarkFileName", "");
                }
                // Stored even when empty. DataCheck looks at it only after the file name, so when
                // both are missing only the file message appears.
                Set<string>("PrtOptTemplateName", _TemplateName);
            }

            // The original values are merged first and the modified values second into a fresh
            // dictionary. The values to save are read from this CheckDict, while the edit path
            // also keeps _originalDict as the old values.
            PropDict CheckDict = new PropDict();
            CheckDict.Merge(_originalDict);
            CheckDict.Merge(_modifiedDict);

            // DataCheck returns 0 when nothing is wrong. Any other code goes to viewMessage, which
            // shows the message without waiting for an answer and returns false, so Apply then
            // reports false at once.
            nRet = DataCheck(CheckDict);
            if (nRet != 0)
            {
                bRet = viewMessage(nRet);
            }

            if (bRet)
            {
                // The model checks name and comment against JobRecListCall before anything is
                // uploaded or saved. A false result ends Apply with completed(false) and no
                // further service calls.
                _model.ValidateJobResource(CheckDict.Get<string>("JobRecListName"), 
                                           CheckDict.Get<string>("JobRecListComment"), 
                                           _model.JobRecListCall, 
                                           delegate(bool result_data)
                {
                    if (result_data)
                    {
                        // list refers to the same object as CheckDict, not to a copy, so a name
                        // shortened through list later on also changes what CheckDict returns
                        // afterwards.
                        PropDict list = CheckDict;
                        if (_IsNew)
                        {
                            // Something is uploaded or saved only when a file item is selected.
                            // The source type then decides between uploading a client file and
                            // saving a server path directly.
                            if (FileSelection.SelectedFileItem != null)
                            {
                                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                                {
                                    // The client file's size, full path and bare name all come
                                    // from this FileInfo; the bare name is what SaveResource later
                                    // hands to the import.
                                    FileInfo fi = new FileInfo(FileSelection.SelectedFileItem.FullName);

                                    // Check upload file size
                                    if (ServiceBase.IsLoopback == false)
                                    {
                                        // Applies only when the service is not reached over
                                        // loopback. A file longer than UInt32.MaxValue, which is
                                        // 4,294,967,295 bytes, is refused, and completed(false) is
                                        // called right away without waiting for the message to be
                                        // answered.
                                        if (fi.Length > UInt32.MaxValue && FileSelection.SourceType == FileSelectionSourceType.Client)
                                        {
                                            AsyncMessage.ShowErrorMessage(null, "common_upload_filesize_max_error", FileSelection.SelectedFileItem.Name);
                                            completed(false);
                                            return;
                                        }
                                    }

                                    try
                                    {
                                        // Opened for reading only. The stream is disposed in the
                                        // upload's completion callback rather than here, and an
                                        // exception while opening it goes to the catch blocks.
                                        FileStream fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                                        // Each client uploads into its own folder built from
                                        // ClientUniqueID, "/UI/" + id + "/JobResImport/", and the
                                        // file keeps its bare name inside it. The folder is
                                        // removed after SaveResource reports, or after a failed
                                        // upload is confirmed.
                                        String dirPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/";

                                        // The progress callback does nothing, so upload progress
                                        // is not reported anywhere from this dialog.
                                        ServiceLocator.File.Upload(dirPath + fi.Name, fs, delegate(int progress, long curr, long total)
                                        {
                                        },
                                        delegate(ServiceResult result_upload)
                                        {
                                            // Disposed before the result is checked, so the local
                                            // file is released whether or not the upload
                                            // succeeded.
                                            fs.Dispose();
                                            if (result_upload == ServiceResult.OK)
                                            {
                                                // Only the bare file name is passed, matching the
                                                // uploaded copy under dirPath. When SaveResource
                                                // reports, the list is refreshed by the merged name
                                                // and the result is passed on. The temporary folder
                                                // is then removed, and the outcome of that removal
                                                // is ignored.
                                                SaveResource(type, list, FileSelection.SourceType, fi.Name, delegate(bool saveResult)
                                                {
                                                    _model.JobResourceListRefresh(CheckDict.Get<string>("JobRecListName"));
                                                    completed(saveResult);
                                                    ServiceLocator.File.RemoveTempFolder(dirPath, delegate(ServiceResult removeResult) { /* no action */ });
                                                });
                                            }
                                            else
                                            {
                                                // A failed upload shows an error naming the
                                                // resource. The temporary folder is removed only
                                                // when the user answers Yes, at the same time as the
                                                // false result is reported.
                                                AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                {
                                                    AsyncMessageResult result_message = e.result;
                                                    if (result_message == AsyncMessageResult.Yes)
                                                    {
                                                        // A failed upload ends Apply with false after the
                                                        // user confirms the error.
                                                        bRet = false;
                                                        completed(bRet);
                                                        ServiceLocator.File.RemoveTempFolder(dirPath, delegate(ServiceResult removeResult) { /* no action */ });
                                                    }
                                                }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                            }
                                        }, 0, 0, null);
                                    }
                                    catch (UnauthorizedAccessException)
                                    {
                                        // Access was denied while opening the local file. After a
                                        // Yes answer Apply reports true; no upload was started, so
                                        // there is no temporary folder to remove.
                                        AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                        {
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.Yes)
                                            {
                                                bRet = true;
                                                completed(bRet);
                                            }
                                        }, "common_file_unauthorizedAccess", fi.FullName);
                                    }
                                    catch (Exception except)
                                    {
                                        // Any other exception is logged with its stack trace and
                                        // then handled like the access error: a Yes answer
                                        // completes with true.
                                        Logger.Error(except.StackTrace);
                                        AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                        {
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.Yes)
                                            {
                                                bRet = true;
                                                completed(bRet);
                                            }
                                        }, "common_file_generalException", fi.FullName);
                                    }
                                }
                                else
                                {
                                    // Server source: nothing is uploaded and no file name is
                                    // passed, so SaveResource takes the SetJobResourceList path
                                    // with the server path already stored in "WatermarkFileName".
                                    // Afterwards the list is refreshed by the merged name and the
                                    // result is reported.
                                    SaveResource(type, list, FileSelection.SourceType, null, delegate(bool saveResult)
                                    {
                                        _model.JobResourceListRefresh(CheckDict.Get<string>("JobRecListName"));
                                        completed(saveResult);
                                    });
                                }
                            }
                        }
                        else
                        {
                            // list_dist is a copy of the merged dictionary. list_src holds the
                            // values from before the edit.
                            PropDict list_dist = new PropDict();
                            list_dist.Merge(CheckDict);
                            // The same object as _originalDict, so it still holds the values
                            // recorded before the user's changes.
                            PropDict list_src = _originalDict;

                            // True only when the name is unchanged: "mark" against "mark" sets it,
                            // while "mark" against "mark2" leaves it false. The forced retries
                            // later always send true.
                            bool rscinfo_flag = false;

                            if (list_src.Get<string>("JobRecListName").Equals(list_dist.Get<string>("JobRecListName")))
                            {
                                rscinfo_flag = true;
                            }

                            // Logged under the item's current name, which at this point is still
                            // the name from before the edit.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_WATERMARK_EDIT, _waterItem.JobRecListName);
                            // Sends both the old and the new dictionary. The reply carries
                            // "bResult" and "nDetail", and nDetail picks the error branch when
                            // bResult is false.
                            ServiceLocator.Job.EditJobResourceList(type,
                                                                   ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                   list_src,
                                                                   list_dist,
                                                                   rscinfo_flag,
                                                                   SystemConfiguration.Current.ClientUniqueID,
                                                                   delegate(PropDict result)
                                                                   {
                                                                       // Written into Apply's shared locals, so nested
                                                                       // callbacks see the latest reply.
                                                                       bRet = result.Get<bool>("bResult");
                                                                       nRet = result.Get<int>("nDetail");

                                                                       if (bRet)
                                                                       {
                                                                           // On success the item takes the saved name and
                                                                           // comment and becomes the model's orgSelItem. The
                                                                           // list is then refreshed with null in place of a
                                                                           // name.
                                                                           _waterItem.JobRecListName = list.Get<string>("JobRecListName");
                                                                           _waterItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                                           _model.orgSelItem = _waterItem;

                                                                           _model.JobResourceListRefresh(null);
                                                                           // save has been completed successfully
                                                                           completed(bRet);
                                                                       }
                                                                       else
                                                                       {
                                                                           // Any extension is cut from the new name on failure,
                                                                           // so the messages use the name without it; the
                                                                           // retries still send the full name. For example,
                                                                           // "mark.jpg" becomes "mark".
                                                                           nPos = list_dist.Get<string>("JobRecListName").LastIndexOf(@".");
                                                                           if (nPos > 0)
                                                                           {
                                                                               list.Set<string>("JobRecListName", list_dist.Get<string>("JobRecListName").Substring(0, nPos));
                                                                           }

                                                                           // Each error code leads either to a forced retry,
                                                                           // which needs the user's consent, or to a plain
                                                                           // message that ends Apply with false.
                                                                           switch (nRet)
                                                                           {
                                                                               case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_USING:
                                                                                   // Resource in use: the warning asks whether to force
                                                                                   // the edit. An OK answer, not Yes, starts a second
                                                                                   // EditJobResourceList with the flag set to true; any
                                                                                   // other answer reports false.
                                                                                   AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                                                   {
                                                                                       AsyncMessageResult result_message = e.result;
                                                                                       if (result_message == AsyncMessageResult.OK)
                                                                                       {
                                                                                             // The retry logs the edit again and sends the same
                                                                                             // old and new dictionaries as the first call; only
                                                                                             // the flag differs.
                                                                                             ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_WATERMARK_EDIT, _waterItem.JobRecListName);
                                                                                             ServiceLocator.Job.EditJobResourceList(type,
                                                                                                                                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                                                                                    list_src,
                                                                                                                                    list_dist,
                                                                                                                                    true,
                                                                                                                                    SystemConfiguration.Current.ClientUniqueID,
                                                                                                                                    delegate(PropDict force_result)
                                                                                                                                    {
                                                                                                                                        bRet = force_result.Get<bool>("bResult");
                                                                                                                                        nRet = force_result.Get<int>("nDetail");

                                                                                                                                        // A successful forced edit updates the item, the
                                                                                                                                        // model's orgSelItem and the list exactly as the
                                                                                                                                        // first attempt would have.
                                                                                                                                        if (bRet)
                                                                                                                                        {
                                                                                                                                            _waterItem.JobRecListName = list.Get<string>("JobRecListName");
                                                                                                                                            _waterItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                                                                                                            _model.orgSelItem = _waterItem;

                                                                                                                                            _model.JobResourceListRefresh(null);
                                                                                                                                            // save has been completed successfully
                                                                                                                                            completed(bRet);
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            switch (nRet)
                                                                                                                                            {
                                                                                                                                                // Locked on the retry: no further attempt is
                                                                                                                                                // offered, and a Yes answer reports false.
                                                                                                                                                case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_LOCKED:
                                                                                                                                                    AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                                                                                                    {
                                                                                                                                                        AsyncMessageResult result_force = e_force.result;
                                                                                                                                                        if (result_force == AsyncMessageResult.Yes)
                                                                                                                                                        {
                                                                                                                                                            completed(bRet);
                                                                                                                                                        }
                                                                                                                                                    }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                                                                                                    break;
                                                                                                                                                default:
                                                                                                                                                    AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                                                                                                    {
                                                                                                                                                        AsyncMessageResult result_force = e_force.result;
                                                                                                                                                        if (result_force == AsyncMessageResult.Yes)
                                                                                                                                                        {
                                                                                                                                                            // Any other failure on the retry restores the
                                                                                                                                                            // selected list entry. Its name is taken from the
                                                                                                                                                            // original without the text after the last dot, so
                                                                                                                                                            // "logo.prn" becomes "logo", its original comment is
                                                                                                                                                            // restored, and then false is reported.
                                                                                                                                                            _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                                                                                                            nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(@".");
                                                                                                                                                            if (nPos > 0)
                                                                                                                                                            {
                                                                                                                                                                _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                                                                                                            }
                                                                                                                                                            _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                                                                                                            completed(bRet);
                                                                                                                                                        }
                                                                                                                                                    }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                                                                                                    break;
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    });
                                                                                       }
                                                                                       else
                                                                                       {
                                                                                           // Declining the forced edit reports false, the value
                                                                                           // left by the failed first call.
                                                                                           completed(bRet);
                                                                                       }
                                                                                   }, 12, 8, "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>("JobRecListName"));
                                                                                   break;
                                                                               case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_LOCKED:
                                                                                   // Locked: no retry is offered, and a Yes answer
                                                                                   // reports false.
                                                                                   AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                                                   {
                                                                                       AsyncMessageResult result_message = e.result;
                                                                                       if (result_message == AsyncMessageResult.Yes)
                                                                                       {
                                                                                           completed(bRet);
                                                                                       }
                                                                                   }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                                   break;
                                                                               // A resource that may not be modified cannot be forced. The message
                                                                               // names the new name rather than the old one.
                                                                               case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                                                                                   AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                                                   {
                                                                                       AsyncMessageResult result_message = e.result;
                                                                                       if (result_message == AsyncMessageResult.Yes)
                                                                                       {
                                                                                           completed(bRet);
                                                                                       }
                                                                                   }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                                                                   break;
                                                                               // The new name already exists. The warning shows
                                                                               // list's name, already shortened by the extension
                                                                               // cut, and a Yes answer retries the edit with the
                                                                               // flag set to true; any other answer reports false.
                                                                               case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                                                                                   AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                                                     {
                                                                                         AsyncMessageResult result_message = e.result;
                                                                                         if (result_message == AsyncMessageResult.Yes)
                                                                                         {
                                                                                             // The retry sends the full names from list_src and
                                                                                             // list_dist, not the shortened one shown in the
                                                                                             // message.
                                                                                             ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_WATERMARK_EDIT, _waterItem.JobRecListName);
                                                                                             ServiceLocator.Job.EditJobResourceList(type,
                                                                                                                                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                                                                                    list_src,
                                                                                                                                    list_dist,
                                                                                                                                    true,
                                                                                                                                    SystemConfiguration.Current.ClientUniqueID,
                                                                                                                                    delegate(PropDict force_result)
                                                                                                                                    {
                                                                                                                                        bRet = force_result.Get<bool>("bResult");
                                                                                                                                        nRet = force_result.Get<int>("nDetail");

                                                                                                                                        if (bRet)
                                                                                                                                        {
                                                                                                                                            // A successful forced edit copies list's name and
                                                                                                                                            // comment into the item and refreshes the list with
                                                                                                                                            // null.
                                                                                                                                            _waterItem.JobRecListName = list.Get<string>("JobRecListName");
                                                                                                                                            _waterItem.JobRecListComment = list.Get<string>("JobRecListComment");

                                                                                                                                            _model.JobResourceListRefresh(null);
                                                                                                                                            // save has been completed successfully
                                                                                                                                            completed(bRet);
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            switch (nRet)
                                                                                                                                            {
                                                                                                                                                // Locked on the retry: a Yes answer reports false.
                                                                                                                                                case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_LOCKED:
                                                                                                                                                    AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                                                                                                    {
                                                                                                                                                        AsyncMessageResult result_force = e_force.result;
                                                                                                                                                        if (result_force == AsyncMessageResult.Yes)
                                                                                                                                                        {
                                                                                                                                                            completed(bRet);
                                                                                                                                                        }
                                                                                                                                                    }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                                                                                                    break;
                                                                                                                                                default:
                                                                                                                                                    AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                                                                                                    {
                                                                                                                                                        AsyncMessageResult result_force = e_force.result;
                                                                                                                                                        if (result_force == AsyncMessageResult.Yes)
                                                                                                                                                        {
                                                                                                                                                            // Here a YES answer reports true, and the selected
                                                                                                                                                            // entry is restored with its extension removed. In
                                                                                                                                                            // the resource-in-use branch above, the same case
                                                                                                                                                            // reports false.
                                                                                                                                                            bRet = true;
                                                                                                                                                            _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                                                                                                            nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(@".");
                                                                                                                                                            if (nPos > 0)
                                                                                                                                                            {
                                                                                                                                                                _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                                                                                                            }

                                                                                                                                                            _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                                                                                                            completed(bRet);
                                                                                                                                                        }
                                                                                                                                                    }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                                                                                                    break;
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    });
                                                                                         }
                                                                                         else
                                                                                         {
                                                                                             completed(false);
                                                                                         }
                                                                                     }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                                                                   break;

                                                                               default:
                                                                                   // Any other code: after Yes the selected entry's
                                                                                   // name is restored from the original without its
                                                                                   // extension, its comment is restored, and false is
                                                                                   // reported.
                                                                                   AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                                                   {
                                                                                       AsyncMessageResult result_message = e.result;
                                                                                       if (result_message == AsyncMessageResult.Yes)
                                                                                       {
                                                                                           _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                                           nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(@".");
                                                                                           if (nPos > 0)
                                                                                           {
                                                                                               _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                                           }

                                                                                           _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                                           completed(bRet);
                                                                                       }
                                                                                   }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                                   break;
                                                                           }
                                                                       }
                                                                   }
                                                                    );
                        }
                    }
                    else
                    {
                        // The model's check rejected the name or comment, so nothing was sent to
                        // the job service.
                        completed(false);
                    }
                }
                );
                
            }
            else
            {
                // DataCheck found a problem and its message has already been shown.
                completed(false);
            }
        }

        /// <summary>
        /// Resource Import exec
        /// </summary>
        /// <param name="type">The resource type</param>
        /// <param name="list">The Dictionary</param>
        /// <param name="filetype">The type of file</param>
        /// <param name="filename">Name of file</param>
        /// <param name="callback">The callback method</param>
        void SaveResource(int type, PropDict list, FileSelectionSourceType filetype, string filename, Action<bool> callback)
        {
            // These locals are captured by every callback below, and each service reply overwrites
            // them.
            bool bRet = true;
            int nRet = 0;
            int nPos = 0;

            // One progress factory serves the whole save, including a forced retry. It is created
            // for the watermark type, the shared _iotId and the current name from
            // JobRecListNameProp.
            JobResourceProgressFactory jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, JobRecListNameProp, 1);
            // ProgressShow is registered before the service call starts, and its callback runs
            // when the dialog ends. It closes the dialog and turns each failure reason into a
            // message whose Yes answer reports false. It reports true only when the creation
            // finished.
            ProgressShow(jobresProgressFactory, delegate(PropDict showResult)
            {
                // AutoClose is set before CloseDialog here and in every close that follows.
                jobresProgressFactory.AutoClose = true;
                jobresProgressFactory.CloseDialog(() => { });

                if (!showResult.Get<bool>("bResult"))
                {
                    // Disk-full reason from the dialog: the message names the resource.
                    if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                    {
                        AsyncMessage.ShowErrorMessage(delegate(object sender2, AsyncMessageNotifyEventArgs e2)
                        {
                            AsyncMessageResult result_message = e2.result;
                            if (result_message == AsyncMessageResult.Yes)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE)
                    {
                        // The dialog reported that no page was created.
                        AsyncMessage.ShowErrorMessage(delegate(object sender2, AsyncMessageNotifyEventArgs e2)
                        {
                            AsyncMessageResult result_message = e2.result;
                            if (result_message == AsyncMessageResult.Yes)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_NoPage_Add_Error", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL) /* Cancel within progress */
                    {
                        // The user cancelled in the dialog and the service accepted the cancel: an
                        // information message is shown, then false on Yes.
                        AsyncMessage.ShowInformationMessage(delegate(object sender2, AsyncMessageNotifyEventArgs e2)
                        {
                            AsyncMessageResult result_message = e2.result;
                            if (result_message == AsyncMessageResult.Yes)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL) /* Cancel failed within progress */
                    {
                        // A cancel was requested but the service refused it.
                        AsyncMessage.ShowErrorMessage(delegate(object sender2, AsyncMessageNotifyEventArgs e2)
                        {
                            AsyncMessageResult result_message = e2.result;
                            if (result_message == AsyncMessageResult.Yes)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import_Error", list.Get<string>("JobRecListName"));
                    }
                    else
                    {
                        // Any other reason, including the ERROR reason ProgressShow gives to
                        // unlisted statuses, shows a general registration error without a name.
                        AsyncMessage.ShowErrorMessage(delegate(object sender2, AsyncMessageNotifyEventArgs e2)
                        {
                            AsyncMessageResult result_message = e2.result;
                            if (result_message == AsyncMessageResult.Yes)
                            {
                                callback(false);
                            }
                        }, "jobRes_Resource_Regist_Error");
                    }
                    // Returns here so a failure never also reaches the success report.
                    return;
                }

                // Only a finished creation gets here, so the value passed is true.
                callback(showResult.Get<bool>("bResult"));
            });

            // A client file was uploaded and is imported by its bare name. A server file is
            // registered through SetJobResourceList with the whole dictionary, whose
            // "WatermarkFileName" already holds the server path.
            if (filetype == FileSelectionSourceType.Client)
            {
                // Logged as a new watermark under the current name.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_WATERMARK_NEW, JobRecListNameProp);
                // Both boolean arguments are false on the first attempt, and the retry after a
                // name clash sets the first one to true. Name and comment come from the properties
                // and the template from _TemplateName.
                ServiceLocator.Job.JobResourceListImport(type,
                                                         ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                         JobRecListNameProp,
                                                         JobRecListCommentProp,
                                                         filename,
                                                         _TemplateName,
                                                         false,
                                                         false,
                                                         SystemConfiguration.Current.ClientUniqueID,
                                                         delegate(PropDict result)
                                                         {
                                                             // The reply's "nDetail" is an error code on failure
                                                             // and the ticket id on success.
                                                             bRet = result.Get<bool>("bResult");
                                                             nRet = result.Get<int>("nDetail");
                                                             // On failure the progress dialog is closed and an
                                                             // error message is shown; each message's Yes answer
                                                             // reports false.
                                                             if (!bRet)
                                                             {
                                                                 switch (nRet)
                                                                 {
                                                                     // Disk full: the dialog is closed before the message
                                                                     // appears.
                                                                     case (int)SettingCommonModel.JOB_RESOURCE_ERROR.DISKFULL:
                                                                         jobresProgressFactory.AutoClose = true;
                                                                         jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                         AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                                         {
                                                                             AsyncMessageResult result_message = e.result;
                                                                             if (result_message == AsyncMessageResult.Yes)
                                                                             {
                                                                                 callback(bRet);
                                                                             }
                                                                         }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                                                         break;

                                                                     // Resource set missing: here the dialog closes only
                                                                     // once the message is answered, whatever the answer,
                                                                     // and the callback still runs only on Yes. The
                                                                     // message names both the resource set and the
                                                                     // resource.
                                                                     case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
                                                                         AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                                         {
                                                                             jobresProgressFactory.AutoClose = true;
                                                                             jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                             AsyncMessageResult result_message = e.result;
                                                                             if (result_message == AsyncMessageResult.Yes)
                                                                             {
                                                                                 callback(bRet);
                                                                             }
                                                                         }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp);
                                                                         break;

                                                                     // Name already registered: after the dialog closes,
                                                                     // the user is asked whether to import anyway. Yes
                                                                     // reopens the same progress dialog with a new
                                                                     // ProgressShow handler and repeats the import with
                                                                     // the first flag true; any other answer reports
                                                                     // false.
                                                                     case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                                                                         jobresProgressFactory.AutoClose = true;
                                                                         jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                         AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                                         {
                                                                             AsyncMessageResult result_message = e.result;
                                                                             if (result_message == AsyncMessageResult.Yes)
                                                                             {
                                                                                 // This handler covers disk-full, no-page and a
                                                                                 // general error; a cancel reason reaching it falls
                                                                                 // to the general registration message.
                                                                                 ProgressShow(jobresProgressFactory, delegate(PropDict forceShowResult)
                                                                                 {
                                                                                     jobresProgressFactory.AutoClose = true;
                                                                                     jobresProgressFactory.CloseDialog(() => { });

                                                                                     if (!forceShowResult.Get<bool>("bResult"))
                                                                                     {
                                                                                         if (forceShowResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                                                                                         {
                                                                                             AsyncMessage.ShowErrorMessage(delegate(object sender2, AsyncMessageNotifyEventArgs e2)
                                                                                             {
                                                                                                 AsyncMessageResult result_show = e2.result;
                                                                                                 if (result_show == AsyncMessageResult.Yes)
                                                                                                 {
                                                                                                     callback(false);
                                                                                                 }
                                                                                             }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                                                                         }
                                                                                         else if (forceShowResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE)
                                                                                         {
                                                                                             AsyncMessage.ShowErrorMessage(delegate(object sender2, AsyncMessageNotifyEventArgs e2)
                                                                                             {
                                                                                                 AsyncMessageResult result_show = e2.result;
                                                                                                 if (result_show == AsyncMessageResult.Yes)
                                                                                                 {
                                                                                                     callback(false);
                                                                                                 }
                                                                                             }, "jobRes_ResourceList_NoPage_Add_Error", list.Get<string>("JobRecListName"));
                                                                                         }
                                                                                         else
                                                                                         {
                                                                                             AsyncMessage.ShowErrorMessage(delegate(object sender2, AsyncMessageNotifyEventArgs e2)
                                                                                             {
                                                                                                 AsyncMessageResult result_show = e2.result;
                                                                                                 if (result_show == AsyncMessageResult.Yes)
                                                                                                 {
                                                                                                     callback(false);
                                                                                                 }
                                                                                             }, "jobRes_Resource_Regist_Error");
                                                                                         }
                                                                                         return;
                                                                                     }

                                                                                     callback(forceShowResult.Get<bool>("bResult"));
                                                                                 });

                                                                                 // Same import as the first attempt, except that the
                                                                                 // first boolean is true.
                                                                                 ServiceLocator.Job.JobResourceListImport(type,
                                                                                                                  ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                                                                  JobRecListNameProp,
                                                                                                                  JobRecListCommentProp,
                                                                                                                  filename,
                                                                                                                  _TemplateName,
                                                                                                                  true,
                                                                                                                  false,
                                                                                                                  SystemConfiguration.Current.ClientUniqueID,
                                                                                                                  delegate(PropDict force_result)
                                                                                                                 {
                                                                                                                     bRet = force_result.Get<bool>("bResult");
                                                                                                                     nRet = force_result.Get<int>("nDetail");
                                                                                                                     if (!bRet)
                                                                                                                     {
                                                                                                                         // Failures on the retry close the dialog and show
                                                                                                                         // edit-style messages for a missing resource set, a
                                                                                                                         // resource that may not be modified, a resource in
                                                                                                                         // use, or anything else; each reports false on Yes.
                                                                                                                         switch (nRet)
                                                                                                                         {
                                                                                                                             case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
                                                                                                                                 jobresProgressFactory.AutoClose = true;
                                                                                                                                 jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                                                                                 AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                                                                                 {
                                                                                                                                     AsyncMessageResult result_force = e_force.result;
                                                                                                                                     if (result_force == AsyncMessageResult.Yes)
                                                                                                                                     {
                                                                                                                                         callback(bRet);
                                                                                                                                     }
                                                                                                                                 }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                                                                                                 break;
                                                                                                                             case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                                                                                                                                 jobresProgressFactory.AutoClose = true;
                                                                                                                                 jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                                                                                 AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                                                                                 {
                                                                                                                                     AsyncMessageResult result_force = e_force.result;
                                                                                                                                     if (result_force == AsyncMessageResult.Yes)
                                                                                                                                     {
                                                                                                                                         callback(bRet);
                                                                                                                                     }
                                                                                                                                 }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                                                                                                 break;
                                                                                                                             case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_USING:
                                                                                                                                 jobresProgressFactory.AutoClose = true;
                                                                                                                                 jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                                                                                 AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                                                                                 {
                                                                                                                                     AsyncMessageResult result_force = e_force.result;
                                                                                                                                     if (result_force == AsyncMessageResult.Yes)
                                                                                                                                     {
                                                                                                                                         callback(bRet);
                                                                                                                                     }
                                                                                                                                 }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                                                                                                 break;
                                                                                                                             default:
                                                                                                                                 jobresProgressFactory.AutoClose = true;
                                                                                                                                 jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                                                                                 AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                                                                                 {
                                                                                                                                     AsyncMessageResult result_force = e_force.result;
                                                                                                                                     if (result_force == AsyncMessageResult.Yes)
                                                                                                                                     {
                                                                                                                                         callback(bRet);
                                                                                                                                     }
                                                                                                                                 }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                                                                                                 break;
                                                                                                                         }
                                                                                                                         return;
                                                                                                                     }

                                                                                                                     // A successful reply carries the ticket id in
                                                                                                                     // nDetail, which is stored on the factory. If the
                                                                                                                     // user already cancelled the dialog, a cancel
                                                                                                                     // request with IotId and TicketId is sent. Its
                                                                                                                     // outcome sets the factory status to CANCEL or
                                                                                                                     // CANCEL_FAIL, statuses that ProgressShow has cases
                                                                                                                     // for.
                                                                                                                     jobresProgressFactory.TicketId = (uint)nRet;
                                                                                                                     if (jobresProgressFactory.Canceled)
                                                                                                                     {
                                                                                                                         PropDict cancelProps = new PropDict();
                                                                                                                         cancelProps.Add("IotId", _iotId);
                                                                                                                         cancelProps.Add("TicketId", (uint)nRet);
                                                                                                                         ServiceLocator.Job.CancelCreateJobResource(type, cancelProps, delegate(ResourceResult cancelRes)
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
                                                                                 callback(false);
                                                                             }
                                                                         }, "jobRes_ResourceList_Import_Already", JobRecListNameProp);
                                                                         break;

                                                                     case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MAXENTRY:
                                                                         // The resource list has reached its entry limit: the
                                                                         // dialog closes and a Yes answer reports false.
                                                                         jobresProgressFactory.AutoClose = true;
                                                                         jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                         AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                                         {
                                                                             AsyncMessageResult result_message = e.result;
                                                                             if (result_message == AsyncMessageResult.Yes)
                                                                             {
                                                                                 callback(bRet);
                                                                             }
                                                                         }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                                                         break;

                                                                     default:
                                                                         // Any other import error shows the general add error
                                                                         // for the resource and reports false on Yes.
                                                                         jobresProgressFactory.AutoClose = true;
                                                                         jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                         AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                                         {
                                                                             AsyncMessageResult result_message = e.result;
                                                                             if (result_message == AsyncMessageResult.Yes)
                                                                             {
                                                                                 callback(bRet);
                                                                             }
                                                                         }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                                                         break;
                                                                 }
                                                                 return;
                                                             }

                                                             // Same ticket handling as the retry. Nothing here
                                                             // reports success; the result reaches the caller
                                                             // when the progress dialog ends through
                                                             // ProgressShow.
                                                             jobresProgressFactory.TicketId = (uint)nRet;
                                                             if (jobresProgressFactory.Canceled)
                                                             {
                                                                 PropDict cancelProps = new PropDict();
                                                                 cancelProps.Add("IotId", _iotId);
                                                                 cancelProps.Add("TicketId", (uint)nRet);
                                                                 ServiceLocator.Job.CancelCreateJobResource(type, cancelProps, delegate(ResourceResult cancelRes)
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

                                                             // The item takes the saved values from list,
                                                             // including the file path and template name, and
                                                             // becomes the model's orgSelItem. This happens as
                                                             // soon as the service accepts the request, before
                                                             // the progress dialog ends.
                                                             _waterItem.JobRecListName = list.Get<string>("JobRecListName");
                                                             _waterItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                             _waterItem.WatermarkFileName = list.Get<string>("WatermarkFileName");
                                                             _waterItem.PrtOptTemplateName = list.Get<string>("PrtOptTemplateName");
                                                             _model.orgSelItem = _waterItem;
                                                         }
                                                         );
            }
            else
            {
                // Logged as a new watermark under the name stored in list.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_WATERMARK_NEW, list.Get<string>("JobRecListName"));
                // The first attempt sends the whole dictionary with the overwrite flag false.
                ServiceLocator.Job.SetJobResourceList(type,
                                                      ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                      list,
                                                      false,
                                                      SystemConfiguration.Current.ClientUniqueID,
                                                      delegate(PropDict result)
                                                      {
                                                          bRet = result.Get<bool>("bResult");
                                                          nRet = result.Get<int>("nDetail");
                                                          if (!bRet)
                                                          {
                                                              // On failure the name in list loses the text from
                                                              // its last dot, so "wm.pdf" becomes "wm". list is
                                                              // Apply's CheckDict, so the messages here, the
                                                              // forced retry and the name Apply refreshes with all
                                                              // use the shortened name.
                                                              nPos = list.Get<string>("JobRecListName").LastIndexOf(@".");
                                                              if (nPos > 0)
                                                              {
                                                                  list.Set<string>("JobRecListName", list.Get<string>("JobRecListName").Substring(0, nPos));
                                                              }

                                                              switch (nRet)
                                                              {
                                                                  // Disk full: the dialog is closed before the
                                                                  // message, and a Yes answer reports false.
                                                                  case (int)SettingCommonModel.JOB_RESOURCE_ERROR.DISKFULL:
                                                                      jobresProgressFactory.AutoClose = true;
                                                                      jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                      AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                                      {
                                                                          AsyncMessageResult result_message = e.result;
                                                                          if (result_message == AsyncMessageResult.Yes)
                                                                          {
                                                                              callback(bRet);
                                                                          }
                                                                      }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                                                      break;

                                                                  // Resource set missing: the dialog closes first, and
                                                                  // the message names both the set and the resource.
                                                                  case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
                                                                      jobresProgressFactory.AutoClose = true;
                                                                      jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                      AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                                      {
                                                                          AsyncMessageResult result_message = e.result;
                                                                          if (result_message == AsyncMessageResult.Yes)
                                                                          {
                                                                              callback(bRet);
                                                                          }
                                                                      }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                                      break;

                                                                  case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                                                                      // Name already registered: handled like the client
                                                                      // path, but the retry calls SetJobResourceList with
                                                                      // the flag true instead of importing.
                                                                      jobresProgressFactory.AutoClose = true;
                                                                      jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                      AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                                      {
                                                                          AsyncMessageResult result_message = e.result;
                                                                          if (result_message == AsyncMessageResult.Yes)
                                                                          {
                                                                              // A new handler for the reopened dialog, with the
                                                                              // same three failure messages as the client retry.
                                                                              ProgressShow(jobresProgressFactory, delegate(PropDict forceShowResult)
                                                                              {
                                                                                  jobresProgressFactory.AutoClose = true;
                                                                                  jobresProgressFactory.CloseDialog(() => { });

                                                                                  if (!forceShowResult.Get<bool>("bResult"))
                                                                                  {
                                                                                      if (forceShowResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                                                                                      {
                                                                                          AsyncMessage.ShowErrorMessage(delegate(object sender2, AsyncMessageNotifyEventArgs e2)
                                                                                          {
                                                                                              AsyncMessageResult result_show = e2.result;
                                                                                              if (result_show == AsyncMessageResult.Yes)
                                                                                              {
                                                                                                  callback(false);
                                                                                              }
                                                                                          }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                                                                      }
                                                                                      else if (forceShowResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE)
                                                                                      {
                                                                                          AsyncMessage.ShowErrorMessage(delegate(object sender2, AsyncMessageNotifyEventArgs e2)
                                                                                          {
                                                                                              AsyncMessageResult result_show = e2.result;
                                                                                              if (result_show == AsyncMessageResult.Yes)
                                                                                              {
                                                                                                  callback(false);
                                                                                              }
                                                                                          }, "jobRes_ResourceList_NoPage_Add_Error", list.Get<string>("JobRecListName"));
                                                                                      }
                                                                                      else
                                                                                      {
                                                                                          AsyncMessage.ShowErrorMessage(delegate(object sender2, AsyncMessageNotifyEventArgs e2)
                                                                                          {
                                                                                              AsyncMessageResult result_show = e2.result;
                                                                                              if (result_show == AsyncMessageResult.Yes)
                                                                                              {
                                                                                                  callback(false);
                                                                                              }
                                                                                          }, "jobRes_Resource_Regist_Error");
                                                                                      }
                                                                                      return;
                                                                                  }

                                                                                  callback(forceShowResult.Get<bool>("bResult"));
                                                                              });

                                                                              // Logged again before the forced attempt.
                                                                              ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_WATERMARK_NEW, list.Get<string>("JobRecListName"));
                                                                              ServiceLocator.Job.SetJobResourceList(type,
                                                                                                                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                                                                    list,
                                                                                                                    true,
                                                                                                                    SystemConfiguration.Current.ClientUniqueID,
                                                                                                                    delegate(PropDict force_result)
                                                                                                                    {
                                                                                                                        bRet = force_result.Get<bool>("bResult");
                                                                                                                        nRet = force_result.Get<int>("nDetail");

                                                                                                                        if (!bRet)
                                                                                                                        {
                                                                                                                            // Failures on the forced attempt close the dialog
                                                                                                                            // and show edit-style messages.
                                                                                                                            switch (nRet)
                                                                                                                            {
                                                                                                                                case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
                                                                                                                                    jobresProgressFactory.AutoClose = true;
                                                                                                                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                                                                                    AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                                                                                    {
                                                                                                                                        AsyncMessageResult result_force = e_force.result;
                                                                                                                                        if (result_force == AsyncMessageResult.Yes)
                                                                                                                                        {
                                                                                                                                            callback(bRet);
                                                                                                                                        }
                                                                                                                                    }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                                                                                                    break;
                                                                                                                                case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                                                                                                                                    jobresProgressFactory.AutoClose = true;
                                                                                                                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                                                                                    AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                                                                                    {
                                                                                                                                        AsyncMessageResult result_force = e_force.result;
                                                                                                                                        if (result_force == AsyncMessageResult.Yes)
                                                                                                                                        {
                                                                                                                                            callback(bRet);
                                                                                                                                        }
                                                                                                                                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                                                                                                    break;
                                                                                                                                case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_USING:
                                                                                                                                    jobresProgressFactory.AutoClose = true;
                                                                                                                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                                                                                    AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                                                                                    {
                                                                                                                                        AsyncMessageResult result_force = e_force.result;
                                                                                                                                        if (result_force == AsyncMessageResult.Yes)
                                                                                                                                        {
                                                                                                                                            // Resource in use on the forced attempt: unlike the
                                                                                                                                            // other failures here, a Yes answer reports true.
                                                                                                                                            bRet = true;
                                                                                                                                            callback(bRet);
                                                                                                                                        }
                                                                                                                                    }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                                                                                                    break;
                                                                                                                                default:
                                                                                                                                    jobresProgressFactory.AutoClose = true;
                                                                                                                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                                                                                    AsyncMessage.ShowErrorMessage(delegate(object sender_force, AsyncMessageNotifyEventArgs e_force)
                                                                                                                                    {
                                                                                                                                        AsyncMessageResult result_force = e_force.result;
                                                                                                                                        if (result_force == AsyncMessageResult.Yes)
                                                                                                                                        {
                                                                                                                                            callback(bRet);
                                                                                                                                        }
                                                                                                                                    }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                                                                                                    break;
                                                                                                                            }
                                                                                                                            return;
                                                                                                                        }

                                                                                                                        // Success: nDetail is the ticket id, and a cancel
                                                                                                                        // already made in the dialog is forwarded to the
                                                                                                                        // service as in the other paths.
                                                                                                                        jobresProgressFactory.TicketId = (uint)nRet;
                                                                                                                        if (jobresProgressFactory.Canceled)
                                                                                                                        {
                                                                                                                            PropDict cancelProps = new PropDict();
                                                                                                                            cancelProps.Add("IotId", _iotId);
                                                                                                                            cancelProps.Add("TicketId", (uint)nRet);
                                                                                                                            ServiceLocator.Job.CancelCreateJobResource(type, cancelProps, delegate(ResourceResult cancelRes)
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

                                                                                                                        // The item takes the saved values from list,
                                                                                                                        // including file path and template name.
                                                                                                                        _waterItem.JobRecListName = list.Get<string>("JobRecListName");
                                                                                                                        _waterItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                                                                                        _waterItem.WatermarkFileName = list.Get<string>("WatermarkFileName");
                                                                                                                        _waterItem.PrtOptTemplateName = list.Get<string>("PrtOptTemplateName");
                                                                                                                    });
                                                                          }
                                                                          else
                                                                          {
                                                                              callback(false);
                                                                          }
                                                                      }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                                                      break;

                                                                  case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MAXENTRY:
                                                                      // Entry limit reached: the dialog closes and a Yes
                                                                      // answer reports false.
                                                                      jobresProgressFactory.AutoClose = true;
                                                                      jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                      AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                                      {
                                                                          AsyncMessageResult result_message = e.result;
                                                                          if (result_message == AsyncMessageResult.Yes)
                                                                          {
                                                                              callback(bRet);
                                                                          }
                                                                      }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                                                      break;

                                                                  default:
                                                                      // Any other error shows the general add error and
                                                                      // reports false on Yes.
                                                                      jobresProgressFactory.AutoClose = true;
                                                                      jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                                      AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                                      {
                                                                          AsyncMessageResult result_message = e.result;
                                                                          if (result_message == AsyncMessageResult.Yes)
                                                                          {
                                                                              callback(bRet);
                                                                          }
                                                                      }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                                                      break;
                                                              }
                                                              return;
                                                          }

                                                          // The first attempt succeeded: the ticket id is
                                                          // stored, and a cancel already made in the dialog is
                                                          // forwarded.
                                                          jobresProgressFactory.TicketId = (uint)nRet;
                                                          if (jobresProgressFactory.Canceled)
                                                          {
                                                              PropDict cancelProps = new PropDict();
                                                              cancelProps.Add("IotId", _iotId);
                                                              cancelProps.Add("TicketId", (uint)nRet);
                                                              ServiceLocator.Job.CancelCreateJobResource(type, cancelProps, delegate(ResourceResult cancelRes)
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

                                                          // As on the client path, the item is updated and
                                                          // selected as soon as the service accepts the
                                                          // request.
                                                          _waterItem.JobRecListName = list.Get<string>("JobRecListName");
                                                          _waterItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                          _waterItem.WatermarkFileName = list.Get<string>("WatermarkFileName");
                                                          _waterItem.PrtOptTemplateName = list.Get<string>("PrtOptTemplateName");
                                                          _model.orgSelItem = _waterItem;
                                                      });
            }
        }

        /// <summary>
        /// DataCheck
        /// </summary>
        /// <param name="CheckDict">The Dictionary</param>
        /// <returns>data error code</returns>
        int DataCheck(PropDict CheckDict)
        {
            // 0 stands for no error in this check. Apply compares the result with 0.
            int nRet = 0;

            // Edits are not checked here and always give 0. For a new entry the file name is
            // checked before the template, so when both are empty the result is SELECT_NONE_ERROR.
            if (_IsNew)
            {
                // Apply stored either the selected path or "" here, so "" means no file was
                // chosen.
                if (CheckDict.Get<string>("WatermarkFileName") == "")
                {
                    nRet = (int)UIMessageId.SELECT_NONE_ERROR;
                    return nRet;
                }
                // Reached only when a file name is present.
                if (CheckDict.Get<string>("PrtOptTemplateName") == "")
                {
                    nRet = (int)UIMessageId.TEMPLATE_SELECT_NONE_ERROR;
                    return nRet;
                }
            }

            return nRet;
        }

        
        /// <summary>
        /// Shows the message for a code and returns false for every code, including codes it does
        /// not list, for which nothing is shown. The message callbacks read the answer and ignore
        /// it, so Apply does not wait for the user.
        /// </summary>
        bool viewMessage(int code)
        {
            bool bRet = false;
            
            switch(code)
            {
                // Empty-name message, shown with the item's current name.
                case (int)SettingCommonModel.JOB_RESOURCE_COMMON_ERROR_ID.INPUT_JOB_RESOURCE_NAME:
                    AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                    {
                        AsyncMessageResult result_message = e.result;
                    }, "jobRes_ResourceName_Empty", _waterItem.JobRecListName);
                    break;
                // No watermark file selected.
                case (int)UIMessageId.SELECT_NONE_ERROR:
                    AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                    {
                        AsyncMessageResult result_message = e.result;
                    }, "jobRes_Watermark_NotSelect");
                    break;
                // No template selected.
                case (int)UIMessageId.TEMPLATE_SELECT_NONE_ERROR:
                    AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                    {
                        AsyncMessageResult result_message = e.result;
                    }, "jobRes_Watermark_Template_NotSelect");
                    break;
            }

            // Returns false, the value it was set to at the start; Apply uses it to end the save.
            return bRet;
        }

        /// <summary>
        /// Show the progress dialog and report its final status
        /// </summary>
        /// <param name="jobresProgressFactory">The progress factory</param>
        /// <param name="completed">The callback method</param>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<PropDict> completed)
        {
            // Registers one handler on the factory's dialog. The result object is cast to
            // PROGRESS_STATUS, so it must carry one of its values. Each status becomes a
            // dictionary with "bResult" and "nReason", which SaveResource reads.
            jobresProgressFactory.ShowDialog(delegate(string str, object result)
            {
                PropDict showResult = new PropDict();
                switch ((PROGRESS_STATUS)result)
                {
                    // Only END reports success.
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        showResult.Add("bResult", true);
                        showResult.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                        showResult.Add("bResult", false);
                        showResult.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        showResult.Add("bResult", false);
                        showResult.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        showResult.Add("bResult", false);
                        showResult.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE:
                        showResult.Add("bResult", false);
                        showResult.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE);
                        break;
                    // RUN and any unlisted value count as failure with the ERROR reason, which
                    // SaveResource shows as the general registration error.
                    default:
                        showResult.Add("bResult", false);
                        showResult.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                        break;
                }
                // Called once per dialog result with the dictionary built above.
                completed(showResult);
            });
        }

        /// <summary>
        /// Status of the job resource creation progress
        /// </summary>
        private enum PROGRESS_STATUS : int
        {
            /// <summary>
            /// ProgressShow casts the dialog result to this enum and stores the value as an int in
            /// "nReason", and SaveResource compares against these values after casting them to int.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_END = 0,
            /// <summary>
            /// RUN has no case in ProgressShow and so maps to the ERROR reason.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_RUN = 1,
            CEP_JOBRESOURCE_CREATE_CANCEL = 2,
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL = 3,
            /// <summary>
            /// ERROR appears only as the reason ProgressShow gives in its default case.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_ERROR = 4,
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,
            CEP_JOBRESOURCE_CREATE_NO_PAGE = 56,
        }

    }
}
