/*
 * Backs a dialog for editing a record set's clear-pattern list. It keeps a local copy of the
 * pattern list and reads the waiting-job list from a shared ClearPatternModel. The current pattern
 * or job selection drives four button flags and two thumbnail viewers. AddClearPattern,
 * EditClearPattern and DeleteClearPatternList change only the local list. Apply then walks that
 * list and sends each new entry to the server with SetJobResourceList, and each renamed entry with
 * EditJobResourceList. Server refusals are mapped by detail code to error messages, and a
 * force-update code leads to a warning and a second edit with the force flag set.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Job.ViewModels;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;
    using TalviTec.PPSP.Services;
    /// <summary>
    /// Derives from PropsDialogModel, which supplies the Load and Apply overrides and
    /// OnPropertyChanged. The flag and list property setters here raise no notifications, so every
    /// method that changes state announces the affected names itself.
    /// </summary>
    public class ClearPatternPropModel : PropsDialogModel
    {
        /// <summary>
        /// Holds the current pattern selection. Apply also reuses it as scratch for each entry it
        /// sends, so after Apply it refers to the last item built there rather than to a list
        /// entry.
        /// </summary>
        ClearPatternItemModel _clearItem;
        ClearPatternModel _clearModel;
        /// <summary>
        /// Holds a snapshot of the item passed to the constructor, and every Apply error handler
        /// writes it back to the model's JobRscListSelect. It stays null when the constructor got
        /// no item.
        /// </summary>
        ClearPatternItemModel _clearOldItem;
        /// <summary>
        /// The selected waiting job. It is still null when the constructor runs, so the constructor
        /// always builds a blank placeholder for it.
        /// </summary>
        ClearPatternJobListItemModel _clearJobItem;
        /// <summary>
        /// Copied once from the model in the constructor and used to name the record set for the
        /// thumbnail viewers built there.
        /// </summary>
        public String JobRecSetName = "";


        /// <summary>
        /// The local, editable pattern list. It is built once from _clearModel, changed by the add,
        /// edit and delete methods, and read by Apply to decide what to send.
        /// </summary>
        ClearPatternListModel _ClearPatternList;
        /// <summary>
        /// The server entries that Apply pairs by position with the saved entries of the local
        /// list. Null until a saved entry is deleted locally; from then on a copy of jobRecList
        /// without the deleted entries' partners.
        /// </summary>
        List<ClearPatternItemModel> _orgList;
        ResThumbImageViewModel _ClearPattern_ThumbNail;
        /// <summary>
        /// The list length kept as text. Each local add, edit or delete rewrites it from
        /// ClearPatternList.Count.
        /// </summary>
        string _JobRecListCount = "0";

        /// <summary>
        /// Backing fields for IsNewBtnCheck, IsDelBtnCheck, IsJobUsedBtnCheck and IsEditBtnCheck.
        /// Code writes these fields directly and then calls OnPropertyChanged, because the property
        /// setters raise nothing.
        /// </summary>
        bool _IsNewBtnCheck;
        bool _IsDelBtnCheck;
        bool _IsJobUsedBtnCheck;
        bool _IsEditBtnCheck;

        /// <summary>
        /// Starts at -1 and receives the IndexOf result for each selected pattern, which is also -1
        /// when the item isn't in the list.
        /// </summary>
        private int _ClearPatternIndex = -1;

        JobThumbImageViewModel _Job_ThumbNail;

        /// <summary>
        /// item may be null. Then an empty item is made as the selection, along with a
        /// server-folder thumbnail viewer for the record set. Otherwise the item becomes the
        /// selection, and a copy of its name, comment, date text and flag is kept as _clearOldItem
        /// so Apply's error handlers can restore it.
        /// </summary>
        public ClearPatternPropModel(ClearPatternItemModel item, ClearPatternModel model)
        {
            // ClearPattern情報
            _clearItem = item;
            
            _clearModel = model;
            JobRecSetName = _clearModel.JobRecSetName;
            if (_clearItem == null)
            {
                _clearItem = new ClearPatternItemModel(new PropDict());
                _clearItem.JobRecListName = "";
                _clearItem.JobRecListComment = "";
                _clearItem.JobRecListDateTime = "";
                _clearItem.ClearPatternInfo = new ClearPatternInfoItemModel(new PropDict());
                _clearItem.IsClearPattern = false;
                // The dialog's own pattern thumbnail viewer is created on this branch; in the else
                // branch a separate viewer is attached to the snapshot instead.
                ClearPattern_ThumbNail = new ResThumbImageViewModel((int)JobResourceType.CptRsc, JobRecSetName, 1);
            }
            else
            {
                // The snapshot copies name, comment, date text and IsClearPattern but not
                // ClearPatternInfo, so restoring it brings back the listing fields only.
                _clearOldItem = new ClearPatternItemModel(new PropDict());
                _clearOldItem.JobRecListName = _clearItem.JobRecListName;
                _clearOldItem.JobRecListComment = _clearItem.JobRecListComment;
                _clearOldItem.JobRecListDateTime = _clearItem.JobRecListDateTime;
                _clearOldItem.IsClearPattern = _clearItem.IsClearPattern;
                _clearOldItem.ClearPatternThumbNailBitMapImage = new ResThumbImageViewModel((int)JobResourceType.CptRsc, JobRecSetName, 1);
            }
         
            // Always true in the constructor, so the job selection starts as a blank item with
            // empty strings, and an inbox thumbnail viewer is made for ClearPatternJobSelect to
            // fill later.
            if (_clearJobItem == null)
            {
                _clearJobItem = new ClearPatternJobListItemModel(new PropDict());
                _clearJobItem.FolderName = "";
                _clearJobItem.JobDataTypeStr = "";
                _clearJobItem.JobInputDate = "";
                _clearJobItem.JobInputProtocolStr = "";
                _clearJobItem.JobName = "";
                _clearJobItem.JobOutputDate = "";
                _clearJobItem.JobPageNumCopy = "";
                _clearJobItem.JobRipTypeStr = "";
                _clearJobItem.JobSizeStr = "";
                _clearJobItem.JobStatusStr = "";
                _clearJobItem.JobUserName = "";
                Job_ThumbNail = new JobThumbImageViewModel(1);
            }

            // Also always true here. The list model is built from _clearModel, and the count text
            // is taken from the model so both agree before any local change.
            if(_ClearPatternList == null)
            {
                _ClearPatternList = new ClearPatternListModel(_clearModel);
                _JobRecListCount = _clearModel.JobRecListCount;
            }

            // When the server raises ClearPatternListRefresh, the handler only re-announces
            // ClearPatternList so bound views re-read it; the local list object is not rebuilt.
            ServiceLocator.Event.AddEventHandler("ClearPatternListRefresh", ClearPatternListRefresh);
        }

        // リスト再取得
        void ClearPatternListRefresh(ServerEventArgs e)
        {
            OnPropertyChanged("ClearPatternList");
        }

        /// <summary>
        /// Nothing is fetched here, because the data arrives through the constructor, so success is
        /// reported at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
           
            completed(true);
        }

        /// <summary>
        /// Walks ClearPatternList once. Entries whose id text holds an asterisk are added with
        /// SetJobResourceList. Saved entries whose name differs from their server entry, the
        /// model's jobRecList entry at the same position among the saved entries not deleted
        /// locally, go to EditJobResourceList with old and new dictionaries. Replies
        /// arrive through callbacks and message handlers, and the caller is told once, after the
        /// last of them.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {

            // Each entry sent ends once through completed, from its callback or message handler,
            // and the walk ends once when it has sent them all. The caller hears only the last
            // of these ends, with false if any of them was false.
            int nWait = 1;
            bool bAll = true;
            Action<bool> reportAll = completed;
            completed = result =>
            {
                bAll = bAll && result;
                if (--nWait == 0)
                {
                    reportAll(bAll);
                }
            };

            // Shared by every callback below. Each server reply and each Ok handler overwrites
            // them, so each reads the values just set by its own reply or handler.
            bool bRet = true;
            int nRet = 0;
            int type = (int)JobResourceType.CptRsc;

            // i advances only for entries without the asterisk, so it indexes orgList among
            // saved entries. This relies on saved entries keeping jobRecList's order. For example,
            // the list [A, *new, B] compares A with jobRecList[0] and B with jobRecList[1]; a
            // saved entry deleted locally has taken its partner out of _orgList.
            var orgList = _orgList ?? _clearModel.jobRecList.ToList();
            int i = 0;
            foreach (var eItem in ClearPatternList)
            {
                // An asterisk in the id text marks an entry added locally that has no server id
                // yet; the success branch below replaces that text.
                if (eItem.JobRecListIdStr.Contains("*"))
                {
                    // A fresh item carries only name, comment, date value and pattern info, so
                    // ChangeListItem turns exactly those fields into the dictionary sent. It also
                    // becomes _clearItem, which the success branch hands to orgSelItem.
                    _clearItem = new ClearPatternItemModel(new PropDict());
                    _clearItem.JobRecListName = eItem.JobRecListName;
                    _clearItem.JobRecListComment = eItem.JobRecListComment;
                    _clearItem.JobRecListDateTimeValue = eItem.JobRecListDateTimeValue;
                    _clearItem.ClearPatternInfo = eItem.ClearPatternInfo;
                     
                     PropDict list = _clearModel.ChangeListItem(_clearItem);
                     nWait++;

                     // The target is the model's JobRecSetSelect, not the JobRecSetName copied at
                     // construction. The false argument is the flag that the forced edit path
                     // below passes as true.
                     ServiceLocator.Job.SetJobResourceList(type, _clearModel.JobRecSetSelect.JobRecSetName, list, false, SystemConfiguration.Current.ClientUniqueID, result =>
                     {

                         // bResult tells whether the server accepted the entry, and nDetail
                         // carries the code that selects the message below.
                         bRet = result.Get<bool>("bResult");
                         nRet = result.Get<int>("nDetail");
                         if (!bRet)
                         {
                             // Each known code has its own message key. On Ok every handler puts
                             // the snapshot back as the model's selection and calls completed with
                             // true, so a refused add still ends as success once the message is
                             // answered.
                             switch (nRet)
                             {
                                 case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MAXENTRY:
                                     AsyncMessage.ShowErrorMessage((sender, e) =>
                                     {
                                         var result_message = e.result;
                                         if (result_message == AsyncMessageResult.OK)
                                         {
                                             bRet = true;
                                             _clearModel.JobRscListSelect = _clearOldItem;
                                             completed(bRet);
                                         }
                                     }, "jobRes_ResourceList_RscMaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                     break;

                                 case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                                     AsyncMessage.ShowErrorMessage((sender, e) =>
                                     {
                                         var result_message = e.result;
                                         if (result_message == AsyncMessageResult.OK)
                                         {
                                             bRet = true;
                                             _clearModel.JobRscListSelect = _clearOldItem;
                                             completed(bRet);
                                         }
                                     }, "jobRes_ResourceList_RscExist_Add_Error", list.Get<string>("JobRecListName"));
                                     break;

                                 // This message takes the record set name before the entry name.
                                 case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
                                     AsyncMessage.ShowErrorMessage((sender, e) =>
                                     {
                                         var result_message = e.result;
                                         if (result_message == AsyncMessageResult.OK)
                                         {
                                             bRet = true;
                                             _clearModel.JobRscListSelect = _clearOldItem;
                                             completed(bRet);
                                         }
                                     }, "jobRes_ResourceList_Recset_NotExist_Add_Error", _clearModel.JobRecSetSelect.JobRecSetName, list.Get<string>("JobRecListName"));
                                     break;

                                 case (int)SettingCommonModel.JOB_RESOURCE_ERROR.DISKFULL:
                                     AsyncMessage.ShowErrorMessage((sender, e) =>
                                     {
                                         var result_message = e.result;
                                         if (result_message == AsyncMessageResult.OK)
                                         {
                                             bRet = true;
                                             _clearModel.JobRscListSelect = _clearOldItem;
                                             completed(bRet);
                                         }
                                     }, "jobRes_ResourceList_RscDiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                     break;

                                 case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                                     AsyncMessage.ShowErrorMessage((sender, e) =>
                                     {
                                         var result_message = e.result;
                                         if (result_message == AsyncMessageResult.OK)
                                         {
                                             bRet = true;
                                             _clearModel.JobRscListSelect = _clearOldItem;
                                             completed(bRet);
                                         }
                                     }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                     break;

                                 // Any other code falls back to the generic add error key.
                                 default:
                                     AsyncMessage.ShowErrorMessage((sender, e) =>
                                     {
                                         var result_message = e.result;
                                         if (result_message == AsyncMessageResult.OK)
                                         {
                                             bRet = true;
                                             _clearModel.JobRscListSelect = _clearOldItem;
                                             completed(bRet);
                                         }
                                     }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                     break;
                             }
                         }
                         else
                         {
                             // On success the asterisk marker is replaced by the numeric id text,
                             // so a later Apply treats the entry as saved. Then the new item is
                             // given to the model as orgSelItem and the model's list refresh runs.
                             eItem.JobRecListIdStr = eItem.JobRecListId.ToString();
                             _clearModel.orgSelItem = _clearItem;
                             _clearModel.JobResourceListRefresh();
                             completed(bRet);
                         }
                     }  );
                }
                else
                {
                    // Only a name change counts as an edit. An entry whose comment alone changed
                    // is not sent.
                    if (orgList[i].JobRecListName != eItem.JobRecListName)
                    {
                        _clearItem = new ClearPatternItemModel(new PropDict());
                        _clearItem.JobRecListName = eItem.JobRecListName;
                        _clearItem.JobRecListComment = eItem.JobRecListComment;
                        _clearItem.JobRecListDateTimeValue = eItem.JobRecListDateTimeValue;
                        _clearItem.ClearPatternInfo = eItem.ClearPatternInfo;

                        // list_dist is the new state, built from the edited entry.
                        PropDict list_dist = _clearModel.ChangeListItem(_clearItem);

                        // list_org rebuilds the prior state from the server entry at index i of
                        // orgList, giving the edit call its before and after dictionaries.
                        ClearPatternItemModel list_org = new ClearPatternItemModel(new PropDict());
                        list_org.JobRecListName = orgList[i].JobRecListName;
                        list_org.JobRecListComment = orgList[i].JobRecListComment;
                        list_org.JobRecListDateTimeValue = orgList[i].JobRecListDateTimeValue;
                        list_org.ClearPatternInfo = orgList[i].ClearPatternInfo;
                        PropDict list_org_dict = _clearModel.ChangeListItem(list_org);

                        // The first attempt never forces. Its success ends the entry here; a
                        // refusal ends it in the message handlers or the forced retry below.
                        nWait++;
                        ServiceLocator.Job.EditJobResourceList(type, _clearModel.JobRecSetSelect.JobRecSetName, list_org_dict, list_dist, false, SystemConfiguration.Current.ClientUniqueID, result =>
                        {
                            bRet = result.Get<bool>("bResult");
                            nRet = result.Get<int>("nDetail");
                            if (!bRet)
                            {
                                switch (nRet)
                                {

                                    // The force-update code asks for confirmation through a
                                    // warning. On Ok the edit is sent again with the force flag
                                    // true; any other answer ends the entry with false.
                                    case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                        {
                                            var result_message = e.result;
                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                // The retry passes the same old and new
                                                // dictionaries, the model's JobRecSetName as
                                                // target and true as the force flag.
                                                ServiceLocator.Job.EditJobResourceList(type, _clearModel.JobRecSetName, list_org_dict, list_dist, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                {
                                                    // The forced reply overwrites the shared bRet and
                                                    // nRet; success ends the entry here, a refusal in
                                                    // the message handlers.
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");
                                                    if (!bRet)
                                                    {
                                                        switch (nRet)
                                                        {
                                                            // Refusals of the forced edit use edit-specific
                                                            // message keys. Each Ok handler restores the
                                                            // snapshot selection and calls completed with true.
                                                            case (int)SettingCommonModel.JOB_RESOURCE_ERROR.DISKFULL:
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    var result_force_message = e_force.result;
                                                                    if (result_force_message == AsyncMessageResult.OK)
                                                                    {
                                                                        bRet = true;
                                                                        _clearModel.JobRscListSelect = _clearOldItem;
                                                                        completed(bRet);
                                                                    }
                                                                     
                                                                }, "jobRes_ResourceList_RscDiskFull_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                                                break;

                                                            case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    var result_force_message = e_force.result;
                                                                    if (result_force_message == AsyncMessageResult.OK)
                                                                    {
                                                                        bRet = true;
                                                                        _clearModel.JobRscListSelect = _clearOldItem;
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_RscExist_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                                                break;

                                                            case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    var result_force_message = e_force.result;
                                                                    if (result_force_message == AsyncMessageResult.OK)
                                                                    {
                                                                        bRet = true;
                                                                        _clearModel.JobRscListSelect = _clearOldItem;
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", _clearModel.JobRecSetSelect.JobRecSetName, list_dist.Get<string>("JobRecListName"));
                                                                break;

                                                            // A resource-in-use code is handled only on the
                                                            // forced path; on the first attempt it would reach
                                                            // the default branch.
                                                            case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_USING:
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    var result_force_message = e_force.result;
                                                                    if (result_force_message == AsyncMessageResult.OK)
                                                                    {
                                                                        bRet = true;
                                                                        _clearModel.JobRscListSelect = _clearOldItem;
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_RscUsing_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                                                break;

                                                            case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    var result_force_message = e.result;
                                                                    if (result_message == AsyncMessageResult.OK)
                                                                    {
                                                                        bRet = true;
                                                                        _clearModel.JobRscListSelect = _clearOldItem;
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                                                break;

                                                            // This fallback, too, restores the selection on Ok
                                                            // and ends the entry with true.
                                                            default:
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    var result_force_message = e_force.result;
                                                                    if (result_force_message == AsyncMessageResult.OK)
                                                                    {
                                                                        bRet = true;
                                                                        _clearModel.JobRscListSelect = _clearOldItem;
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                                                break;

                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Forced success refreshes the model's list but,
                                                        // unlike first-try success, doesn't set orgSelItem.
                                                        _clearModel.JobResourceListRefresh();
                                                        completed(bRet);
                                                    }
                                                });
                                                 
                                            }
                                            else
                                            {
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_Already", list_dist.Get<string>("JobRecListName"));
                                        break;

                                    // A name clash restores the selection on Ok and ends the
                                    // entry with false.
                                    case (int)SettingCommonModel.JOB_RESOURCE_ERROR.FILE_EXIST:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            var result_message = e.result;
                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                _clearModel.JobRscListSelect = _clearOldItem;
                                                completed(false);
                                            }
                                        }, "jobRes_clear_pattern_name_already", list_dist.Get<string>("JobRecListName"));
                                        break;

                                    // On Ok this sets the shared bRet to true, restores the
                                    // selection and ends the entry with true.
                                    default:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            var result_message = e.result;
                                            if (result_message == AsyncMessageResult.OK)
                                            {
                                                bRet = true;
                                                _clearModel.JobRscListSelect = _clearOldItem;
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                        break;

                                }
                            }
                            else
                            {
                                // First-try success hands the edited item to the model as
                                // orgSelItem before the model's list refresh.
                                _clearModel.orgSelItem = _clearItem;
                                _clearModel.JobResourceListRefresh();
                                completed(bRet);
                            }
                        });
                    }
                    // Only saved entries advance i, keeping it aligned with jobRecList.
                    i++;
                }
            }
            // The walk's own end, once the loop has issued every request. When nothing needed
            // sending, it tells the caller true at once.
            completed(true);
        }
        /// <summary>
        /// Passes straight to the model, so outside callers get the same dictionary shape Apply
        /// sends.
        /// </summary>
        public PropDict ChangeListItem(ClearPatternItemModel listItem)
        {
            return _clearModel.ChangeListItem(listItem);
        }

        
        /// <summary>
        /// The setter raises no notification. Methods that change the list announce
        /// ClearPatternList themselves.
        /// </summary>
        public ClearPatternListModel ClearPatternList
        {
            get
            {
                return _ClearPatternList;
            }
            set
            {
                _ClearPatternList = value;
            }
        }

        /// <summary>
        /// Text form of the list length. It is kept in step by the add, edit and delete methods
        /// rather than computed on read.
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                return _JobRecListCount;
            }
            set
            {
                _JobRecListCount = value;
            }
        }


       /// <summary>
       /// The job list and its count live on the shared model. Reads and writes here go straight to
       /// the model's values, so other users of that model see the same values.
       /// </summary>
       public ClearPatternJobListModel ClearPatternJobList
        {
            get
            {
                return _clearModel.ClearPatternJobList;
            }
            set
            {
               _clearModel.ClearPatternJobList = value;
            }
        }
        public string JobListCount
        {
            get
            {
                return _clearModel.JobListCount;
            }
            set
            {
                _clearModel.JobListCount = value;
            }
        }
         


       // Item情報
       public ClearPatternItemModel ClearPatternSelect
        {
            get
            {
                return _clearItem;
            }
            // Selecting a pattern records its index and sets the thumbnail and Job-used flag by
            // whether the pattern is saved. It also turns New off and Delete and Edit on. Setting
            // null only stores null; flags and notifications keep their previous state.
            set
            {
                _clearItem = value;

                if (_clearItem != null)
                {
                    // IndexOf gives -1 for an item not in the list, and that becomes
                    // ClearPatternIndex.
                    _ClearPatternIndex = ClearPatternList.IndexOf(_clearItem);

                    // An unsaved entry has no server images, so the thumbnail list is cleared and
                    // Job-used is turned off.
                    if (_clearItem.JobRecListIdStr.Contains("*"))
                    {
                        _IsJobUsedBtnCheck = false;
                        ClearPattern_ThumbNail.ResThumbImages = null;
                    }
                    else
                    {

                        int type = (int)JobResourceType.CptRsc;
                        // When IsClearPattern is false, the pattern info is requested from the
                        // server and the reply fills the item's ClearPatternInfo fields in place.
                        // An item with the flag set gets no request, no thumbnail change and no
                        // Job-used change here.
                        if (!_clearItem.IsClearPattern)
                        {
                            // The record set name comes from RecsetListModel.JobRecSetItem, not
                            // from the JobRecSetSelect that Apply uses.
                            ServiceLocator.Job.GetSelectJobResourcList(type, _clearModel.RecsetListModel.JobRecSetItem.JobRecSetName, _clearItem.JobRecListName, result =>
                            {
                                var cpinfo = new PropDict();
                                cpinfo = result.Get<PropDict>("ClearPatternInfo");
                                // The pattern id is read as a signed value, and the job id and
                                // paper size as unsigned values, matching the typed getters used.
                                _clearItem.ClearPatternInfo.ClearPatternId = cpinfo.Get<Int32>("ClearPatternId");
                                _clearItem.ClearPatternInfo.ClearPatternName = cpinfo.Get<String>("ClearPatternName");
                                _clearItem.ClearPatternInfo.ClearPatternJobId = cpinfo.Get<UInt32>("ClearPatternJobId");
                                _clearItem.ClearPatternInfo.ClearPatternJobName = cpinfo.Get<String>("ClearPatternJobName");
                                _clearItem.ClearPatternInfo.ClearPatternPaperSize = cpinfo.Get<UInt32>("ClearPatternPaperSize");
                            });

                             // These lines run without waiting for the reply. Job-used is turned
                             // on, and a thumbnail list for this pattern is created and moved to
                             // page 1. The viewer is then also stored on the item.
                             _IsJobUsedBtnCheck = true;
                             ClearPattern_ThumbNail.ResThumbImages = new ResThumbImageViewModel.ResThumbImageList(type, _clearModel.RecsetListModel.JobRecSetItem.JobRecSetName, _clearItem.JobRecListName, 1, 1, false);
                             ClearPattern_ThumbNail.ResThumbImages.MoveToPage(1);
                             _clearItem.ClearPatternThumbNailBitMapImage = ClearPattern_ThumbNail;
                         }
                    }
                    // Every non-null pattern selection ends with this state. All four names are
                    // announced together because the flag setters raise none.
                    _IsNewBtnCheck = false;
                    _IsDelBtnCheck = true;
                    _IsEditBtnCheck = true;
                    OnPropertyChanged("IsNewBtnCheck");
                    OnPropertyChanged("IsDelBtnCheck");
                    OnPropertyChanged("IsJobUsedBtnCheck");
                    OnPropertyChanged("IsEditBtnCheck");
                }
        
            }
        }

       /// <summary>
       /// Set by the selection setter and reset to 0 by DeleteClearPatternList. Its setter raises
       /// no notification.
       /// </summary>
       public int ClearPatternIndex
       {
           get
           {
               return _ClearPatternIndex;
           }
           set
           {
               _ClearPatternIndex = value;
           }
       }

        public ResThumbImageViewModel ClearPattern_ThumbNail
        {
            get
            {
                return _ClearPattern_ThumbNail;
            }
            set
            {
                _ClearPattern_ThumbNail = value;
            }
        }

        // Item情報
        public ClearPatternJobListItemModel ClearPatternJobSelect
        {
            get
            {
                return _clearJobItem;
            }
            // Selecting a job turns New on unless the job is suspending, loads its inbox thumbnail
            // at page 1, and turns the three pattern buttons off. Whichever selection, pattern or
            // job, was made last therefore decides the buttons. Null stores null and changes
            // nothing else.
            set
            {
                _clearJobItem = value;

                if (_clearJobItem != null)
                {
                    // New stays off for a job whose status is ERROR.
                    if (_clearJobItem.JobStatus == (uint)ClearPatternJobListItemModel.JOB_STATUS.ERROR)
                    {
                        _IsNewBtnCheck = false;
                    }
                    else
                    {
                        _IsNewBtnCheck = true;
                    }

                    // Each selection replaces the thumbnail list with one keyed by the job id in
                    // the inbox folder.
                    Job_ThumbNail.ThumbImages = new JobThumbImageViewModel.ThumbImageList(_clearJobItem.JobId, 0, 1, 1, 1, 1, true, false);
                    Job_ThumbNail.ThumbImages.MoveToPage(1);

                    _IsDelBtnCheck = false;
                    _IsJobUsedBtnCheck = false;
                    _IsEditBtnCheck = false;
                    OnPropertyChanged("IsNewBtnCheck");
                    OnPropertyChanged("IsDelBtnCheck");
                    OnPropertyChanged("IsJobUsedBtnCheck");
                    OnPropertyChanged("IsEditBtnCheck");
                }
            }
        }


        /// <summary>
        /// Resets all four button flags to off and announces each one.
        /// </summary>
        public void BtnInit()
        {
            _IsNewBtnCheck = false;
            _IsDelBtnCheck = false;
            _IsJobUsedBtnCheck = false;
            _IsEditBtnCheck = false;
            OnPropertyChanged("IsNewBtnCheck");
            OnPropertyChanged("IsDelBtnCheck");
            OnPropertyChanged("IsJobUsedBtnCheck");
            OnPropertyChanged("IsEditBtnCheck");
        }

        public bool IsNewBtnCheck
        {
            get
            {
                return _IsNewBtnCheck;
            }
            set
            {
                _IsNewBtnCheck = value;
            }
        }

        public bool IsDelBtnCheck
        {
            get
            {
                return _IsDelBtnCheck;
            }
            set
            {
                _IsDelBtnCheck = value;
            }
        }

        public bool IsJobUsedBtnCheck
        {
            get
            {
                return _IsJobUsedBtnCheck;
            }
            set
            {
                _IsJobUsedBtnCheck = value;
            }
        }

        public bool IsEditBtnCheck
        {
            get
            {
                return _IsEditBtnCheck;
            }
            set
            {
                _IsEditBtnCheck = value;
            }
        }

        public JobThumbImageViewModel Job_ThumbNail
        {
            get
            {
                return _Job_ThumbNail;
            }
            set
            {
                _Job_ThumbNail = value;

            }
        }

     

        /// <summary>
        /// Adds locally only. Names are compared with String.Equals, which is case-sensitive. A
        /// duplicate shows the name-exists error and returns false; otherwise the item is appended
        /// and true is returned. Either way the count text, New flag and notifications are
        /// refreshed, so New is off even after a refused add.
        /// </summary>
        public bool AddClearPattern(ClearPatternItemModel add_item)
        {
            // bRet here means a duplicate was found; bSuccess is the value returned.
            bool bRet = false;
            bool bSuccess = true;
            foreach (var item in ClearPatternList)
            {
                if (item.JobRecListName.Equals(add_item.JobRecListName))
                {
                    bRet = true;
                    break;
                }
            }

            if (!bRet)
            {
                ClearPatternList.Add(add_item);

            }
            else
            {
                var messageCode = "jobRes_clear_pattern_name_already";
                // Shown with no callback, so the method goes on and returns without waiting for
                // the user.
                AsyncMessage.ShowErrorMessage(null, messageCode, 1);
                bSuccess = false;
            }
            // For example, two entries before a successful add give "3", while a duplicate leaves
            // "2".
            this._JobRecListCount = ClearPatternList.Count.ToString();
            _IsNewBtnCheck = false;

            OnPropertyChanged("ClearPatternList");
            OnPropertyChanged("ClearPatternJobList");
            OnPropertyChanged("JobRecListCount");
            OnPropertyChanged("IsNewBtnCheck");

            return bSuccess;
        }

        /// <summary>
        /// Changes edit_item's entry in place, copying only the keys present in distDict; the
        /// other fields keep their values. The method returns true on every path that completes.
        /// </summary>
        public bool EditClearPattern(PropDict distDict, PropDict orgDict, ClearPatternItemModel edit_item)
        {
            bool bSuccess = true;

            // The index comes from edit_item, not from the selection, which may have been deleted
            // or replaced by Apply; edit_item must be an entry of the list.
            int i = ClearPatternList.IndexOf(edit_item);

            if (distDict.Contains("JobRecListName"))
            {
                _ClearPatternList[i].JobRecListName = distDict.Get<string>("JobRecListName");
                // A renamed entry gets IsClearPattern true, so selecting it again skips the server
                // fetch and the thumbnail setup in ClearPatternSelect.
                _ClearPatternList[i].IsClearPattern = true;
            }
            if (distDict.Contains("JobRecListComment"))
            {
                _ClearPatternList[i].JobRecListComment = distDict.Get<string>("JobRecListComment");
            }

            // Editing doesn't change the count; it is rewritten the same way as after an add or
            // delete.
            this._JobRecListCount = ClearPatternList.Count.ToString();
            _IsNewBtnCheck = false;

            OnPropertyChanged("ClearPatternList");
            OnPropertyChanged("ClearPatternJobList");
            OnPropertyChanged("JobRecListCount");
            OnPropertyChanged("IsNewBtnCheck");

            return bSuccess;
        }


        /// <summary>
        /// Removes the item from the local list and refreshes the list's view. New is always turned
        /// off afterwards.
        /// </summary>
        public void DeleteClearPatternList(ClearPatternItemModel del_item)
        {
            // A saved entry takes its server partner out of the pairing that Apply walks, so the
            // entries after it are still compared with their own server entries.
            int saved = ClearPatternList.Where(x => !x.JobRecListIdStr.Contains("*")).ToList().IndexOf(del_item);
            if (saved >= 0)
            {
                _orgList = _orgList ?? _clearModel.jobRecList.ToList();
                _orgList.RemoveAt(saved);
            }

            ClearPatternList.Remove(del_item);
            ClearPatternList.Refresh();

            _IsNewBtnCheck = false;
            // An empty list turns off Job-used, Delete and Edit. Otherwise the index is set to 0
            // and announced below, while those flags keep their values.
            if (ClearPatternList.Count == 0)
            {
                _IsJobUsedBtnCheck = false;
                _IsDelBtnCheck = false;
                _IsEditBtnCheck = false;
            }
            else
            {
                _ClearPatternIndex = 0;
            }

            // For example, deleting one of three entries gives "2".
            this._JobRecListCount = ClearPatternList.Count.ToString();
            OnPropertyChanged("ClearPatternList");
            OnPropertyChanged("ClearPatternJobList");
            OnPropertyChanged("JobRecListCount");
            // ClearPatternSelect is announced even though _clearItem still refers to the removed
            // item.
            OnPropertyChanged("ClearPatternSelect");
            OnPropertyChanged("ClearPatternIndex");
            OnPropertyChanged("IsNewBtnCheck");
            OnPropertyChanged("IsDelBtnCheck");
            OnPropertyChanged("IsEditBtnCheck");
            OnPropertyChanged("IsJobUsedBtnCheck");
        }
    }
}
