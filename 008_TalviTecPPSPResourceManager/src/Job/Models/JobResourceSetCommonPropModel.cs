/*
 * Holds the name and comment for one job resource set and, when the dialog applies, runs the
 * operation the shared settings model selects: register, edit, copy, back up or restore. The
 * constructor snapshots the item into the base class dictionaries and wires two BackgroundWorker
 * instances. Apply validates, calls the job service and reads the result dictionary, whose bResult
 * and nDetail keys choose between success steps and an error dialog per code. Some codes prompt a
 * warning whose Cancel result repeats the call with the force flag set. Backup and restore run on
 * the workers, share one progress window and do all window work through its dispatcher.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Job;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Job;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using System.IO;

    /// <summary>
    /// Model to share the input data that is set at "JobResourceSetSettingView".
    /// </summary>
    public class JobResourceSetCommonPropModel : PropsDialogModel
    {
        /// <summary>
        /// Selected Jobtemplete Item
        /// </summary>
        private JobResourceSetItemModel _Item;

        /// <summary>
        /// SettingCommonModel corresponding to summary setting
        /// </summary>
        private SettingCommonModel _Model;

        /// <summary>
        /// Backup processing scheduler
        /// </summary>
        private System.ComponentModel.BackgroundWorker backup = new System.ComponentModel.BackgroundWorker();

        /// <summary>
        /// Restore processing scheduler
        /// </summary>
        private System.ComponentModel.BackgroundWorker restore = new System.ComponentModel.BackgroundWorker();

        /// <summary>
        /// Single progress window shared by backup and restore. ProgressPropShow creates it on
        /// first use and reuses it afterwards; the worker callbacks close it through its
        /// Dispatcher, so it must be created on the thread that owns it before a worker starts.
        /// </summary>
        private ProgressView _progView = null;
        
        /// <summary>
        /// Set JobRecordSet Name of copy destination
        /// </summary>
        private string _CopyRecSetName_Dist = "";

        /// <summary>
        /// Restore Image setting of restore flag
        /// </summary>
        private bool _IsRestoreImposition = true;

        /// <summary>
        /// Restore Trapping of restore flag
        /// </summary>
        private bool _IsRestoreTrapping = true;

        /// <summary>
        /// Restore watermark of restore flag
        /// </summary>
        private bool _IsRestoreWatermark = true;

        /// <summary>
        /// Restore overform of restore flag
        /// </summary>
        private bool _IsRestoreForm = true;

        /// <summary>
        /// Restore cleanpattern of restore flag
        /// </summary>
        private bool _IsRestoreClearPattern = true;

        /// <summary>
        /// Restore pagination of restore flag
        /// </summary>
        private bool _IsRestorePagination = true;

        /// <summary>
        /// Restore customednote of restore flag
        /// </summary>
        private bool _IsRestoreCustomNote = true;

        /// <summary>
        /// Restore Jobpropnote of restore flag
        /// </summary>
        private bool _IsRestoreJobPropNote = true;

        /// <summary>
        /// Restore Colorpatch of restore flag
        /// </summary>
        private bool _IsRestoreColorPatch = true;

        static private AsyncMessageViewBase.NotifyEventHandler notify = null;
        static private Action<int, long, long> reportHandler = null;
        static private AsyncMessageViewBase.NotifyEventHandler notify_restore = null;
        static private AsyncMessageViewBase.NotifyEventHandler notify_backup = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="JobResourceSetCommonPropModel"/> class.
        /// </summary>
        /// <param name="item">Selected resource information</param>
        /// <param name="model">SettingCommonModel corresponding to summary setting</param>
        /// <remarks>
        /// <list type="table">
        ///     <listheader>
        ///         <term>Date</term>
        ///         <description>Comments</description>
        ///     </listheader>
        ///     <item>
        ///         <term>2013.11.22</term>
        ///         <description>Created</description>
        ///     </item>
        /// </list>
        /// </remarks>
        public JobResourceSetCommonPropModel(JobResourceSetItemModel item, SettingCommonModel model)
        {
            // Both references are kept as given. The item may be null here; ResourceSetItemInit
            // replaces a null item with a blank one, so every later member can dereference _Item
            // without a check.
            this._Item = item;
            this._Model = model;

            // Must run before the copy name is built below, because it fills the dictionaries
            // under the JobRecSetName key that JobRecSetNameProp reads through the base class.
            this.ResourceSetItemInit();

            // Default destination name for the copy operation, built once from the localized
            // format string and the current set name. Later renames of the source do not change
            // it; only the CopyRecSetName_Dist setter does.
            this._CopyRecSetName_Dist = string.Format(ApplicationStrings.jobRes_copyName, this.JobRecSetNameProp);

            // The worker runs JobRecSetBackupThread on a thread-pool thread when Apply case 5
            // calls RunWorkerAsync. Cancellation support is enabled, though the DoWork handler
            // never checks for a pending cancellation.
            this.backup.DoWork += this.JobRecSetBackupThread;
            this.backup.WorkerSupportsCancellation = true;

            // Same arrangement for restore: Apply case 6 starts this worker, which runs
            // JobRecSetRestoreThread off the UI thread.
            this.restore.DoWork += this.JobRecSetRestoreThread;
            this.restore.WorkerSupportsCancellation = true;
        }

        /// <summary>    
        /// Init ResourceSetItem Class
        /// </summary>
        /// <remarks>
        /// <list type="table">
        ///     <listheader>
        ///         <term>Date</term>
        ///         <description>Comments</description>
        ///     </listheader>
        ///     <item>
        ///         <term>2013.11.22</term>
        ///         <description>Created</description>
        ///     </item>
        /// </list>
        /// </remarks>
        private void ResourceSetItemInit()
        {
            // A null item means a new set is being registered; the blank item gives the dialog
            // empty name, memo and date strings to start from.
            if (this._Item == null)
            {
                this._Item = new JobResourceSetItemModel(new PropDict());
                this._Item.JobRecSetName = "";
                this._Item.JobRecSetMemo = "";
                this._Item.JobRecSetDateTime = "";
            }

            // Snapshot of the three values the service dictionaries use. The keys are the same
            // ones the property accessors, the edit call and the result dictionaries read, so
            // renaming a key here breaks the edit path.
            PropDict vo = new PropDict();
            vo.Add<string>("JobRecSetName", this._Item.JobRecSetName);
            vo.Add<string>("JobRecSetMemo", this._Item.JobRecSetMemo);
            vo.Add<int>("JobRecSetDateTimeValue", this._Item.JobRecSetDateTimeValue);

            // _originalDict keeps the values as they were when the dialog opened; _modifiedDict
            // starts empty and collects what the user changes. Apply case 2 sends both to the
            // service and reverts the item from _originalDict on failure.
            base._originalDict = vo;
            base._modifiedDict = new PropDict();
        }

        /// <summary>
        /// Load resource information into memory
        /// </summary>
        /// <param name="completed"> True (Successful) / False (NG)</param>
        /// <remarks>
        /// <list type="table">
        ///     <listheader>
        ///         <term>Date</term>
        ///         <description>Comments</description>
        ///     </listheader>
        ///     <item>
        ///         <term>2013.11.22</term>
        ///         <description>Created</description>
        ///     </item>
        /// </list>
        /// </remarks>
        public override void Load(Action<bool> completed)
        {
            // Builds a dictionary from the item's current values but does not store or return it;
            // the method only reports success to the caller.
            PropDict vo = new PropDict();
            vo.Set<string>("JobRecSetName", _Item.JobRecSetName);
            vo.Set<string>("JobRecSetMemo", _Item.JobRecSetMemo);
            vo.Set<int>("JobRecSetDateTimeValue", _Item.JobRecSetDateTimeValue);

            // Always reports success synchronously, so callers never wait on a service call here.
            completed(true);
        }

        /// <summary>
        /// Resource information reflects the data of memory load
        /// </summary>
        /// <param name="completed"> True (Successful) / False (NG)</param>
        /// <remarks>
        /// <list type="table">
        ///     <listheader>
        ///         <term>Date</term>
        ///         <description>Comments</description>
        ///     </listheader>
        ///     <item>
        ///         <term>2013.11.22</term>
        ///         <description>Created</description>
        ///     </item>
        /// </list>
        /// </remarks>
        public override void Apply(Action<bool> completed)
        {
            // The operation code comes from the shared settings model: 1 registers, 2 edits, 4
            // copies, 5 backs up, 6 restores. Any other value falls to the default branch, which
            // does nothing and never invokes completed.
            int nOp = this._Model.JobRecOperate;

            switch (nOp)
            {
                case 1:
                    // Register resources
                    bool bRet = true;
                    // bRet, nRet and nType are declared in case 1, but a switch body is one scope
                    // in C#, so cases 2 and 4 assign these same variables without redeclaring
                    // them. The lambdas below capture and overwrite them when results arrive.
                    int nRet = 0;

                    int nType = this._Model.JobRecType;
                    // DataCheck returns 0 when a name is present and 8081 when the name is empty.
                    // viewMessage shows the blank-name dialog and returns false, so any non-zero
                    // code ends in the return below.
                    nRet = this.DataCheck();
                    if (nRet != 0)
                    {
                        bRet = this.viewMessage(nRet);
                    }

                    // On a failed check the method returns without calling completed, so the
                    // caller receives no result for this attempt and the user can correct the name
                    // and apply again.
                    if (!bRet)
                    {
                        return;
                    }

                    // Registers the set under the entered name and comment.
                    // Everything after this line happens in the callback once the service answers.
                    PrintService.PropDict newRecSet = new PrintService.PropDict();
                    newRecSet.Add<string>("NewResourceSetName", JobRecSetNameProp);
                    newRecSet.Add<string>("NewResourceSetComment", JobRecSetCommentProp);
                    ServiceLocator.Job.SetJobResourceSet(newRecSet, (result) =>
                    {
                        // Every job service result carries bResult for success and nDetail for the
                        // failure code; the nested switch keys on nDetail only when bResult is
                        // false.
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");

                        if (bRet == false)
                        {
                            switch (nRet)
                            {
                                case -14:   // Resource set already exists
                                    // Each error dialog calls completed with false only when it is
                                    // closed with a Cancel result; any other result leaves the
                                    // caller without a callback. The same pattern repeats for -12,
                                    // -36 and the default message below.
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            completed(bRet);
                                        }
                                    }, "jobRes_ResourceSet_Already", new object[] { this.JobRecSetNameProp });
                                    break;
                                case -12:   // It reaches the maximum number of resource sets
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            completed(bRet);
                                        }
                                    }, "jobRes_ResourceSet_MaxEntry", new object[] { this.JobRecSetNameProp });
                                    break;
                                case -36:   // Shortage of capacity
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            completed(bRet);
                                        }
                                    }, "jobRes_ResourceSet_DiskFull", new object[] { this.JobRecSetNameProp });
                                    break;
                                default:
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            completed(bRet);
                                        }
                                    }, "jobRes_ResourceSet_Add_Error", new object[] { this.JobRecSetNameProp });
                                    break;
                            }

                            // Stops here so the success steps below never run after an error
                            // dialog has been shown.
                            return;
                        }

                        // Success path: the new name is recorded in ResourceInfo, the model's
                        // original selection takes the entered name and comment so the list can
                        // reselect it, and the list is refreshed before the caller hears true.
                        ResourceInfo.Add(this.JobRecSetNameProp);
                        this._Model.orgSetSelItem.JobRecSetName = this.JobRecSetNameProp;
                        this._Model.orgSetSelItem.JobRecSetMemo = this.JobRecSetCommentProp;

                        this._Model.JobResourceSetRefresh();

                        completed(bRet);
                    });
                    break;

                case 2:
                    // Update resources

                    bRet = true;
                    // Edit path, validated exactly like registration.
                    nRet = 0;

                    nType = this._Model.JobRecType;
                    nRet = this.DataCheck();
                    if (nRet != 0)
                    {
                        bRet = this.viewMessage(nRet);
                    }

                    if (!bRet)
                    {
                        return;
                    }

                    // Source dictionary: a copy of the snapshot taken at construction, identifying
                    // the set as it was before editing.
                    PrintService.PropDict recSetSrc = new PrintService.PropDict();
                    recSetSrc.Merge(this._originalDict);

                    // Target dictionary: the snapshot with the user's changes merged in after it.
                    // For example, renaming set "A" to "B" gives a source with JobRecSetName "A"
                    // and a target with "B", and a successful edit calls ResourceInfo.Update("A",
                    // "B").
                    PrintService.PropDict recSetDist = new PrintService.PropDict();
                    recSetDist.Merge(recSetSrc);
                    recSetDist.Merge(this._modifiedDict);

                    // First attempt with force false. Codes -5 and -28 lead to a confirmation
                    // warning and a forced retry; every other failure reverts the item's name and
                    // memo from _originalDict.
                    ServiceLocator.Job.EditJobResourceSet(nType, recSetSrc, recSetDist, false, (result) =>
                    {
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");

                        if (bRet == false)
                        {
                            switch (nRet)
                            {
                                // Name clash on edit: the item is reverted and JobRecSetNameProp
                                // raises a change notification so the view reloads the field;
                                // completed is not called in this branch.
                                case -14:   // Resource set already exists
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            // Restores the name and memo on the item itself; the
                                            // base class dictionaries are not touched by these
                                            // lines.
                                            this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                            this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                            this.OnPropertyChanged("JobRecSetNameProp");
                                        }
                                    }, "jobRes_ResourceSet_Already", new object[] { this.JobRecSetNameProp });
                                    break;
                                // The set disappeared on the server; after the revert the caller
                                // is told false through completed.
                                case -15:   // Resource set does not exist
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                            this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                            completed(bRet);
                                        }
                                    }, "jobRes_ResourceSet_NotExist_Edit", new object[] { this.JobRecSetNameProp });
                                    break;
                                // Code -18 uses the item's current name as the message argument
                                // rather than JobRecSetNameProp, matching the other -18 branches.
                                case -18:   // Resource set can not be modified
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                            this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                            completed(bRet);
                                        }
                                    }, "jobRes_ResourceSet_Modify_NG_Edit", new object[] { this._Item.JobRecSetName });
                                    break;
                                // Code -5 shows a warning instead of an error. Closing it with a
                                // Cancel result reissues the same edit with force true; any other
                                // result ends the flow with no retry and no completed call.
                                case -5:    // Confirm overwriting the existing resource set
                                    {
                                        AsyncMessage.ShowWarningMessage((sender, e) =>
                                        {
                                            AsyncMessageResult result_message = e.result;
                                            if (result_message == AsyncMessageResult.Cancel)
                                            {
                                                PrintService.PropDict src = recSetSrc;
                                                PrintService.PropDict dist = recSetDist;
                                                // The retry reuses the same source and target
                                                // dictionaries, so the forced edit applies exactly
                                                // the change the first attempt tried.
                                                ServiceLocator.Job.EditJobResourceSet(nType, src, dist, true, (force_result) =>
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");

                                                    if (bRet == false)
                                                    {
                                                        // Failure codes of the forced retry. Each dialog
                                                        // reverts the item and reports through completed,
                                                        // but only once the dialog closes with a Cancel
                                                        // result.
                                                        switch (nRet)
                                                        {
                                                            case -14:   // Resource set already exists
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    AsyncMessageResult result_message_force = e.result;
                                                                    if (result_message == AsyncMessageResult.Cancel)
                                                                    {
                                                                        this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                                                        this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceSet_Already", new object[] { this.JobRecSetNameProp });
                                                                break;
                                                            case -15:   // Resource set does not exist
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    AsyncMessageResult result_message_force = e.result;
                                                                    if (result_message == AsyncMessageResult.Cancel)
                                                                    {
                                                                        this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                                                        this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceSet_NotExist_Edit", new object[] { this.JobRecSetNameProp });
                                                                break;
                                                            case -18:   // Resource set can not be modified
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    AsyncMessageResult result_message_force = e.result;
                                                                    if (result_message == AsyncMessageResult.Cancel)
                                                                    {
                                                                        this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                                                        this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceSet_Modify_NG_Edit", new object[] { this._Item.JobRecSetName });
                                                                break;
                                                            case -36:   // Shortage of capacity
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    AsyncMessageResult result_message_force = e.result;
                                                                    if (result_message == AsyncMessageResult.Cancel)
                                                                    {
                                                                        this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                                                        this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceSet_DiskFull_Edit", new object[] { this.JobRecSetNameProp });
                                                                break;
                                                            // On -41 bRet is set to true before completed, so
                                                            // the caller sees success even though the item's
                                                            // fields are reverted to the snapshot.
                                                            case -41:   // Resource set has been locked
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    AsyncMessageResult result_message_force = e_force.result;
                                                                    if (result_message_force == AsyncMessageResult.Cancel)
                                                                    {
                                                                        bRet = true;
                                                                        this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                                                        this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceSet_Locked_Edit", new object[] { this.JobRecSetNameProp });
                                                                break;
                                                            default:
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    AsyncMessageResult result_message_force = e_force.result;
                                                                    if (result_message_force == AsyncMessageResult.Cancel)
                                                                    {
                                                                        bRet = true;
                                                                        this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                                                        this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceSet_Edit_Error", new object[] { this.JobRecSetNameProp });
                                                                break;
                                                        }

                                                        return;
                                                    }

                                                    // Forced edit succeeded: ResourceInfo moves the
                                                    // entry from the snapshot name to the target name,
                                                    // then the model's original selection and list are
                                                    // refreshed as in the unforced success path.
                                                    ResourceInfo.Update(
                                                        this._originalDict.Get<string>("JobRecSetName"),
                                                        recSetDist.Get<string>("JobRecSetName")
                                                    );
                                                    this._Model.orgSetSelItem.JobRecSetName = this.JobRecSetNameProp;
                                                    this._Model.orgSetSelItem.JobRecSetMemo = this.JobRecSetCommentProp;

                                                    this._Model.JobResourceSetRefresh();

                                                    completed(bRet);
                                                });
                                            }
                                        }, "jobRes_ResourceSet_Already_Edit", new object[] { this.JobRecSetNameProp });
                                    }
                                    break;
                                // Code -28 follows the same confirm-then-force flow as -5, only
                                // with the in-use warning text.
                                case -28:   // Resource set is in use
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            PrintService.PropDict src = recSetSrc;
                                            PrintService.PropDict dist = recSetDist;
                                            ServiceLocator.Job.EditJobResourceSet(nType, src, dist, true, (force_result) =>
                                            {
                                                bRet = force_result.Get<bool>("bResult");
                                                nRet = force_result.Get<int>("nDetail");

                                                if (bRet == false)
                                                {
                                                    switch (nRet)
                                                    {
                                                        case -14:   // Resource set already exists
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message == AsyncMessageResult.Cancel)
                                                                {
                                                                    this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                                                    this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceSet_Already", new object[] { this.JobRecSetNameProp });
                                                            break;
                                                        case -15:   // Resource set does not exist
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message == AsyncMessageResult.Cancel)
                                                                {
                                                                    this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                                                    this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceSet_NotExist_Edit", new object[] { this.JobRecSetNameProp });
                                                            break;
                                                        case -18:   // Resource set can not be modified
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message == AsyncMessageResult.Cancel)
                                                                {
                                                                    this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                                                    this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceSet_Modify_NG_Edit", new object[] { this._Item.JobRecSetName });
                                                            break;
                                                        case -36:   // Shortage of capacity
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message == AsyncMessageResult.Cancel)
                                                                {
                                                                    this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                                                    this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceSet_DiskFull_Edit", new object[] { this.JobRecSetNameProp });
                                                            break;
                                                        // The braces give this case its own block; the break
                                                        // inside them still exits the switch.
                                                        case -41:   // Resource set has been locked
                                                            {
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    // Resource information successful edit.
                                                                    // But resource file could not moved.
                                                                    AsyncMessageResult result_message_force = e_force.result;
                                                                    if (result_message_force == AsyncMessageResult.Cancel)
                                                                    {
                                                                        bRet = true;
                                                                        this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                                                        this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceSet_Locked_Edit", new object[] { this.JobRecSetNameProp });
                                                                break;
                                                            }
                                                        default:
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message_force == AsyncMessageResult.Cancel)
                                                                {
                                                                    bRet = true;
                                                                    this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                                                    this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceSet_Edit_Error", new object[] { this.JobRecSetNameProp });
                                                            break;
                                                    }

                                                    return;
                                                }

                                                ResourceInfo.Update(
                                                    this._originalDict.Get<string>("JobRecSetName"),
                                                    recSetDist.Get<string>("JobRecSetName")
                                                );
                                                this._Model.orgSetSelItem.JobRecSetName = this.JobRecSetNameProp;
                                                this._Model.orgSetSelItem.JobRecSetMemo = this.JobRecSetCommentProp;

                                                this._Model.JobResourceSetRefresh();

                                                completed(bRet);
                                            });
                                        }

                                    }, "jobRes_ResourceSet_Using_Edit", new object[] { this.JobRecSetNameProp });
                                    break;
                                // Capacity and general failures on the first attempt revert the
                                // item and report false through completed once the dialog closes
                                // with Cancel.
                                case -36:   // Shortage of capacity
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                            this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                            completed(bRet);
                                        }
                                    }, "jobRes_ResourceSet_DiskFull_Edit", new object[] { this.JobRecSetNameProp });
                                    break;
                                // As in the forced branches, -41 reports true to the caller after
                                // reverting the item.
                                case -41:   // Resource set has been locked
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            bRet = true;
                                            this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                            this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                            completed(bRet);
                                        }
                                    }, "jobRes_ResourceSet_Locked_Edit", new object[] { this.JobRecSetNameProp });
                                    break;
                                default:
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            this._Item.JobRecSetName = this._originalDict.Get<string>("JobRecSetName");
                                            this._Item.JobRecSetMemo = this._originalDict.Get<string>("JobRecSetMemo");
                                            completed(bRet);
                                        }
                                    }, "jobRes_ResourceSet_Edit_Error", new object[] { this.JobRecSetNameProp });
                                    break;
                            }

                            return;
                        }

                        // Unforced edit succeeded: the same bookkeeping as the forced success
                        // paths, keyed from the snapshot name to the target's JobRecSetName.
                        ResourceInfo.Update(
                            this._originalDict.Get<string>("JobRecSetName"),
                            recSetDist.Get<string>("JobRecSetName")
                        );
                        this._Model.orgSetSelItem.JobRecSetName = this.JobRecSetNameProp;
                        this._Model.orgSetSelItem.JobRecSetMemo = this.JobRecSetCommentProp;

                        this._Model.JobResourceSetRefresh();

                        completed(bRet);
                    });

                    break;

                // Copy path: the current set named by JobRecSetNameProp is duplicated under
                // CopyRecSetName_Dist.
                case 4:
                    // Copy resources
                    bRet = true;
                    nRet = 0;

                    nType = this._Model.JobRecType;

                    // CopyDataCheck validates the destination name instead of the source name; it
                    // returns 8081 when the destination string is empty.
                    nRet = this.CopyDataCheck();
                    if (nRet != 0)
                    {
                        bRet = this.viewMessage(nRet);
                    }

                    if (!bRet)
                    {
                        return;
                    }

                    // First copy attempt with force false; only -14, an existing destination,
                    // offers a forced retry.
                    ServiceLocator.Job.JobResourceSetCopy(nType, JobRecSetNameProp, CopyRecSetName_Dist, false, (result) =>
                    {
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");

                        if (bRet == false)
                        {
                            switch (nRet)
                            {
                                case -14:   // Resource set already exists
                                    // The warning names the destination set. Closing it with a
                                    // Cancel result repeats the copy with force true; any other
                                    // result ends the flow silently.
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            // Same source and destination names as the first
                                            // attempt, now allowed to overwrite the existing
                                            // destination.
                                            ServiceLocator.Job.JobResourceSetCopy(nType, JobRecSetNameProp, CopyRecSetName_Dist, true, (force_result) =>
                                            {
                                                bRet = force_result.Get<bool>("bResult");
                                                nRet = force_result.Get<int>("nDetail");

                                                if (bRet == false)
                                                {
                                                    // Failure codes of the forced copy; each reports
                                                    // false through completed once its dialog closes
                                                    // with Cancel. Codes -18 and -28 name the
                                                    // destination set, the others the source.
                                                    switch (nRet)
                                                    {
                                                        case -15:   // Resource set does not exist
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message_force == AsyncMessageResult.Cancel)
                                                                {
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceSet_NotExist_Copy", new object[] { this.JobRecSetNameProp });
                                                            break;
                                                        case -12:   // It reaches the maximum number of resource sets
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message_force == AsyncMessageResult.Cancel)
                                                                {
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceSet_MaxEntry_Copy", new object[] { this.JobRecSetNameProp });
                                                            break;
                                                        case -18:   // Resource set can not be modified
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message_force == AsyncMessageResult.Cancel)
                                                                {
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceSet_Modify_NG_Copy", new object[] { this.CopyRecSetName_Dist });
                                                            break;
                                                        case -36:   // Shortage of capacity
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message_force == AsyncMessageResult.Cancel)
                                                                {
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceSet_DiskFull_Copy", new object[] { this.JobRecSetNameProp });
                                                            break;
                                                        case -28:   // Resource set is in use
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message_force == AsyncMessageResult.Cancel)
                                                                {
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceSet_Using_Copy", new object[] { this.CopyRecSetName_Dist });
                                                            break;
                                                        default:
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message_force == AsyncMessageResult.Cancel)
                                                                {
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceSet_Copy_Error", new object[] { this.JobRecSetNameProp });
                                                            break;
                                                    }

                                                    return;
                                                }

                                                // Fetches the new copy's stored values and makes it
                                                // the model's selected item through _Item. The lines
                                                // after this call do not wait for its callback, so
                                                // completed may run before the selection changes.
                                                ServiceLocator.Job.GetSelectJobResourceSet(nType, CopyRecSetName_Dist, (callback) =>
                                                {
                                                    this._Item.JobRecSetName = callback.Get<string>("JobRecSetName");
                                                    this._Item.JobRecSetMemo = callback.Get<string>("JobRecSetMemo");
                                                    this._Item.JobRecSetDateTimeValue = callback.Get<int>("JobRecSetDateTimeValue");

                                                    this._Model.JobRecSetSelect = this._Item;
                                                });

                                                // The destination name is recorded; the original
                                                // selection takes that name but keeps the source
                                                // set's comment from JobRecSetCommentProp.
                                                ResourceInfo.Add(CopyRecSetName_Dist);
                                                this._Model.orgSetSelItem.JobRecSetName = CopyRecSetName_Dist;
                                                this._Model.orgSetSelItem.JobRecSetMemo = this.JobRecSetCommentProp;

                                                this._Model.JobResourceSetRefresh();

                                                completed(bRet);
                                            });
                                        }

                                    }, "jobRes_ResourceSet_Already_Copy", new object[] { this.CopyRecSetName_Dist });
                                    break;

                                // The source set no longer exists; the user is told and the caller
                                // receives false.
                                case -15:   // Resource set does not exist
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            completed(bRet);
                                        }
                                    }, "jobRes_ResourceSet_NotExist_Copy", new object[] { this.JobRecSetNameProp });
                                    break;

                                case -12:   // It reaches the maximum number of resource sets
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            completed(bRet);
                                        }
                                    }, "jobRes_ResourceSet_MaxEntry_Copy", new object[] { this.JobRecSetNameProp });
                                    break;
                                case -36:   // Shortage of capacity
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            completed(bRet);
                                        }
                                    }, "jobRes_ResourceSet_DiskFull_Copy", new object[] { this.JobRecSetNameProp });
                                    break;
                                default:
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            completed(bRet);
                                        }
                                    }, "jobRes_ResourceSet_Copy_Error", new object[] { this.JobRecSetNameProp });
                                    break;
                            }

                            return;
                        }

                        // Unforced copy succeeded: same follow-up as the forced success path.
                        ServiceLocator.Job.GetSelectJobResourceSet(nType, CopyRecSetName_Dist, (callback) =>
                        {
                            this._Item.JobRecSetName = callback.Get<string>("JobRecSetName");
                            this._Item.JobRecSetMemo = callback.Get<string>("JobRecSetMemo");
                            this._Item.JobRecSetDateTimeValue = callback.Get<int>("JobRecSetDateTimeValue");

                            this._Model.JobRecSetSelect = this._Item;
                        });

                        ResourceInfo.Add(CopyRecSetName_Dist);
                        this._Model.orgSetSelItem.JobRecSetName = CopyRecSetName_Dist;
                        this._Model.orgSetSelItem.JobRecSetMemo = this.JobRecSetCommentProp;

                        this._Model.JobResourceSetRefresh();

                        completed(bRet);
                    });
                    break;

                // Backup needs a target folder chosen in FolderSelection; without one only an
                // error dialog is shown and the caller hears false after Cancel.
                case 5:
                    // Backup of Resource Selection (Document section output list)

                    if (this.FolderSelection.SelectedFolderItem != null)
                    {
                        string message = MessageStrings.jobRes_ResourceSet_Backup_progressing;
                        // The progress window is created and shown on the calling thread before
                        // the worker starts, so the worker can later close it through that
                        // window's Dispatcher.
                        this.ProgressPropShow(5, message);
                        // BackgroundWorker throws if RunWorkerAsync is called while the worker is
                        // still busy, so a second backup can only start after the previous DoWork
                        // handler has returned.
                        this.backup.RunWorkerAsync();
                        // The caller hears true as soon as the backup starts; the actual outcome
                        // arrives later through the progress window and any error dialog.
                        completed(true);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            AsyncMessageResult result_message = e.result;
                            if (result_message == AsyncMessageResult.Cancel)
                            {
                                completed(false);
                            }
                        }, "jobRes_ResourceSet_NotSelectFolder_Backup_Error");
                    }

                    break;

                // Restore mirrors backup but needs a file chosen in FileSelection and runs the
                // restore worker.
                case 6:
                    // Restore of Resource Selection (Document section output list)

                    if (FileSelection.SelectedFileItem != null)
                    {
                        string message = MessageStrings.jobRes_ResourceSet_Restore_progressing;
                        this.ProgressPropShow(6, message);
                        this.restore.RunWorkerAsync();
                        completed(true);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            AsyncMessageResult result_message = e.result;
                            if (result_message == AsyncMessageResult.Cancel)
                            {
                                completed(false);
                            }
                        }, "jobRes_ResourceSet_NotSelectFile_Restore_Error");
                    }
                    break;

                // Unknown operation codes do nothing and never call completed.
                default:
                    break;
            }
        }

        /// <summary>
        /// Data check
        /// </summary>
        /// <returns>Return value (0: Normal, more than 1: error, other code: error ))</returns>
        /// <remarks>
        /// <list type="table">
        ///     <listheader>
        ///         <term>Date</term>
        ///         <description>Comments</description>
        ///     </listheader>
        ///     <item>
        ///         <term>2013.11.22</term>
        ///         <description>Created</description>
        ///     </item>
        /// </list>
        /// </remarks>
        private int DataCheck()
        {
            // Only the name read through the base class under JobRecSetName is checked; the
            // comment may be empty. The result is 0 when valid, 8081 when the name equals the
            // empty string.
            int iRet = 0;

            if (this.Get<string>("JobRecSetName") == "")
            {
                iRet = 8081;
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Data check(Copy)
        /// </summary>
        /// <returns>Return value (0: Normal, more than 1: error, other code: error ))</returns>
        /// <remarks>
        /// <list type="table">
        ///     <listheader>
        ///         <term>Date</term>
        ///         <description>Comments</description>
        ///     </listheader>
        ///     <item>
        ///         <term>2013.11.22</term>
        ///         <description>Created</description>
        ///     </item>
        /// </list>
        /// </remarks>
        private int CopyDataCheck()
        {
            int iRet = 0;

            // _Item is never null after construction, so in practice this tests only whether the
            // destination name is the empty string.
            if (this._Item != null && _CopyRecSetName_Dist == "")
            {
                iRet = 8081;
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Display guidance message corresponding to error code
        /// </summary>
        /// <param name="code">Error code</param>
        /// <returns>False : error</returns>
        /// <remarks>
        /// <list type="table">
        ///     <listheader>
        ///         <term>Date</term>
        ///         <description>Comments</description>
        ///     </listheader>
        ///     <item>
        ///         <term>2013.11.22</term>
        ///         <description>Created</description>
        ///     </item>
        /// </list>
        /// </remarks>
        private bool viewMessage(int code)
        {
            // Starts false and is never changed, so this method returns false for every code. That
            // return is what makes the callers in Apply stop after a failed check.
            bool bRet = false;

            switch (code)
            {
                // Code 8081 from DataCheck or CopyDataCheck shows the blank-name error; the dialog
                // callback ignores the user's choice. Unknown codes show nothing but still return
                // false.
                case 8081:  // Not Entried Jobtemplete name
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        AsyncMessageResult result_message = e.result;
                    }, "jobRes_ResourceSet_Name_Brunk_Error");
                    break;

                default:
                    break;
            }

            return bRet;
        }

        /// <summary>
        /// Job template backup
        /// </summary>
        /// <param name="backup_sender">backupworker.</param>
        /// <param name="backup_e">Arguments of backupworker</param>
        /// <remarks>
        /// <list type="table">
        ///     <listheader>
        ///         <term>Date</term>
        ///         <description>Comments</description>
        ///     </listheader>
        ///     <item>
        ///         <term>2013.01.19</term>
        ///         <description>Created</description>
        ///     </item>
        /// </list>
        /// </remarks>
        private void JobRecSetBackupThread(object backup_sender, System.ComponentModel.DoWorkEventArgs backup_e)
        {
            // Runs on the backup worker's thread-pool thread. It only starts the service call; the
            // callbacks below do the work when results arrive, and they touch the progress window
            // only through its Dispatcher.
            bool bRet = true;
            int nRet = 0;

            // Asks the server to build a backup of the named set for the chosen folder; the
            // selection's source type is sent as an int.
            ServiceLocator.Job.JobResourceSetBackup(JobRecSetNameProp, FolderSelection.SelectedFolderItem.FullName, (int)FolderSelection.SourceType, (result) =>
            {
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");

                if (bRet == true)
                {
                    // The relative download path is the fixed prefix followed by the DownloadUri
                    // value from the result; BackupFile supplies the local file name.
                    string downloadUri = "/JobResBackup";
                    downloadUri += result.Get<string>("DownloadUri");
                    string strFile = result.Get<string>("BackupFile");

                    // Only a Client source downloads the file here; for the Server and other
                    // sources the server has written the file itself, so only the progress
                    // window is closed.
                    switch (this.FolderSelection.SourceType)
                    {
                        case TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Client:

                            // Download the file
                            ServiceLocator.File.Download(downloadUri, (progress, curr, total) => { }, (result_download, stream_download) =>
                            {
                                // The download's progress callback above is empty, so the window
                                // shows only its message until this completion callback closes it.
                                if (result_download == PrintService.ServiceResult.OK)
                                {
                                    // The local path joins the folder path from FolderSelection
                                    // and the file name the server returned, using a backslash
                                    // separator.
                                    string savePath = this.FolderSelection.SelectedFilePath + "\\" + strFile;

                                    System.IO.FileStream fs = null;
                                    try
                                    {
                                        try
                                        {
                                            // Download file saving process
                                            fs = new System.IO.FileStream(savePath, System.IO.FileMode.Create);
                                            // Copies the download in 1000-byte chunks until Read
                                            // returns 0. A 2500-byte stream, for example, is read
                                            // as 1000, 1000 and 500 bytes, then 0 ends the loop,
                                            // and each Write uses only the length actually read.
                                            int i = 0;
                                            int renge = 1000;
                                            byte[] data = new byte[renge];
                                            int length;

                                            while ((length = stream_download.Read(data, 0, renge)) > 0)
                                            {
                                                fs.Write(data, 0, length);

                                                // Clears the buffer after each chunk; since Write
                                                // uses only length bytes, the clearing does not
                                                // change what is written.
                                                for (i = 0; i < renge; i++)
                                                {
                                                    data[i] = 0;
                                                }
                                            }
                                            // The file is closed before the progress window is
                                            // asked to close, so the backup file is complete when
                                            // the window disappears.
                                            fs.Close();

                                            // Close a progress
                                            this._progView.Dispatcher.BeginInvoke(new Action(() =>
                                            {
                                                // WPF windows may only be touched on their owning
                                                // thread, so closing is queued through the window's
                                                // Dispatcher from whatever thread runs this
                                                // callback.
                                                this._progView.DialogResult = true;
                                                this._progView.Close();
                                            }));
                                        }
                                        catch (UnauthorizedAccessException)
                                        {
                                            // Access denied while creating or writing the file:
                                            // the progress window closes and the message names the
                                            // target path.
                                            this._progView.Dispatcher.BeginInvoke(new Action(() =>
                                            {
                                                this._progView.DialogResult = true;
                                                this._progView.Close();
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_message = e.result;
                                                }, "common_file_unauthorizedAccess", savePath);
                                            }));
                                        }
                                        catch (Exception ex)
                                        {
                                            // Any other I/O failure logs its stack trace and shows
                                            // the general file error with the same path.
                                            Logger.Error(ex.StackTrace);
                                            this._progView.Dispatcher.BeginInvoke(new Action(() =>
                                            {
                                                this._progView.DialogResult = true;
                                                this._progView.Close();
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_message = e.result;
                                                }, "common_file_generalException", savePath);
                                            }));
                                        }
                                    }
                                    finally
                                    {
                                        // The download stream and the file are closed whether or
                                        // not saving the file succeeded.
                                        if (fs != null)
                                        {
                                            fs.Dispose();
                                        }
                                        stream_download.Close();
                                    }
                                }
                                else
                                {
                                    // The server backup succeeded but the download did not
                                    // complete: the progress window closes and the generic backup
                                    // error is shown.
                                    this._progView.Dispatcher.BeginInvoke(new Action(() =>
                                    {
                                        this._progView.DialogResult = true;
                                        this._progView.Close();
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            AsyncMessageResult result_message = e.result;
                                        }, "jobRes_ResourceSet_Backup_Error", new object[] { this.JobRecSetNameProp });
                                    }));
                                }
                            });

                            break;
                        case TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Server:
                        default:
                            this._progView.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                this._progView.DialogResult = true;
                                this._progView.Close();
                            }));
                            break;
                    }
                }
                else
                {
                    // The server backup itself failed; the progress window closes on its own
                    // thread and nDetail selects the message.
                    this._progView.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this._progView.DialogResult = true;
                        this._progView.Close();

                        // Disk-full and missing-set codes have their own messages; every other
                        // code falls back to the generic backup error.
                        switch (nRet)
                        {
                            case -36:   // Shortage of capacity
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    AsyncMessageResult result_message = e.result;
                                }, "jobRes_ResourceSet_DiskFull_Backup", new object[] { this.JobRecSetNameProp });
                                break;
                            case -15:   // Resource set does not exist
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    AsyncMessageResult result_message = e.result;
                                }, "jobRes_ResourceSet_NotExist_Backup", new object[] { this.JobRecSetNameProp });
                                break;
                            default:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    AsyncMessageResult result_message = e.result;
                                }, "jobRes_ResourceSet_Backup_Error", new object[] { this.JobRecSetNameProp });
                                break;
                        }
                    }));
                }
            });
        }

        /// <summary>
        /// Job template restore
        /// </summary>
        /// <param name="work_sender">restoreworker.</param>
        /// <param name="work_e">Arguments of restoreworker</param>
        /// <remarks>
        /// <list type="table">
        ///     <listheader>
        ///         <term>Date</term>
        ///         <description>Comments</description>
        ///     </listheader>
        ///     <item>
        ///         <term>2013.10.24</term>
        ///         <description>Created</description>
        ///     </item>
        /// </list>
        /// </remarks>
        private void JobRecSetRestoreThread(object work_sender, System.ComponentModel.DoWorkEventArgs work_e)
        {
            // Runs on the restore worker's thread. A Local source uploads the chosen file first
            // and then restores from the uploaded copy; any other source restores straight from
            // the selected server path.
            bool bRet = true;
            int nRet = 0;

            // Create target for restore
            PropDict targets = new PropDict();
            // The nine restore flags are copied by value when the worker starts, so changing a
            // flag after that does not affect a restore already in progress.
            targets.Add<bool>("IsRestoreImposition", this._IsRestoreImposition);
            targets.Add<bool>("IsRestoreTrapping", this._IsRestoreTrapping);
            targets.Add<bool>("IsRestoreWatermark", this._IsRestoreWatermark);
            targets.Add<bool>("IsRestoreForm", this._IsRestoreForm);
            targets.Add<bool>("IsRestoreClearPattern", this._IsRestoreClearPattern);
            targets.Add<bool>("IsRestorePagination", this._IsRestorePagination);
            targets.Add<bool>("IsRestoreCustomNote", this._IsRestoreCustomNote);
            targets.Add<bool>("IsRestoreJobPropNote", this._IsRestoreJobPropNote);
            targets.Add<bool>("IsRestoreColorPatch", this._IsRestoreColorPatch);

            //restore here
            if (FileSelection.SourceType == TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                // Search for the restore file
                System.IO.FileInfo fi = new System.IO.FileInfo(FileSelection.SelectedFileItem.FullName);

                // Upload files
                try
                {
                    // Read file
                    System.IO.FileStream fs = new System.IO.FileStream(fi.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                    // Fixed server folder for the upload; the same folder and file name are passed
                    // to the restore call so it finds the uploaded file.
                    string dirPath = "/UI/";

                    // The upload reads from fs; the completion callback disposes it whatever the
                    // result, so the local file stays open until the upload finishes.
                    ServiceLocator.File.Upload(dirPath + fi.Name, fs, (progress, curr, total) => { }, (result_upload) =>
                    {
                        // Disposed first, before any result handling, so the local file is
                        // released even when the restore that follows fails.
                        fs.Dispose();

                        // Only a completed upload leads to a restore; any other upload result
                        // shows the generic restore error.
                        if (result_upload == PrintService.ServiceResult.OK)
                        {
                            // After re-files
                            ServiceLocator.Job.JobResourceSetRestore(JobRecSetNameProp, dirPath + fi.Name, targets, false, (result) =>
                            {
                                // Close a progress
                                this._progView.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    // The progress window closes as soon as the restore answers,
                                    // before success or failure is examined.
                                    this._progView.DialogResult = true;
                                    this._progView.Close();
                                }));

                                bRet = result.Get<bool>("bResult");
                                nRet = result.Get<int>("nDetail");

                                if (bRet == true)
                                {
                                    // Final processing

                                    // Refresh the display
                                    this._progView.Dispatcher.BeginInvoke(new Action(() =>
                                    {
                                        // Success refreshes the model's list on the progress
                                        // window's thread.
                                        this._Model.JobResourceSetRefresh();
                                    }));
                                }
                                else
                                {
                                    // Error

                                    this._progView.Dispatcher.BeginInvoke(new Action(() =>
                                    {
                                        switch (nRet)
                                        {
                                            case -14:   // Restore Resource already exists
                                                // The restored set already exists. Closing the
                                                // warning with a Cancel result reopens progress and
                                                // repeats the restore with force true; any other
                                                // result ends the flow.
                                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_message = e.result;
                                                    if (result_message == AsyncMessageResult.Cancel)
                                                    {
                                                        string message = MessageStrings.jobRes_ResourceSet_Restore_progressing;
                                                        // Shows progress again with the restore message
                                                        // before the forced call, reusing the same
                                                        // ProgressView instance.
                                                        this.ProgressPropShow(6, message);
                                                        // Same uploaded file and restore flags as the first
                                                        // attempt; force true lets it replace the existing
                                                        // set.
                                                        ServiceLocator.Job.JobResourceSetRestore(JobRecSetNameProp, dirPath + fi.Name, targets, true, (result_force) =>
                                                        {
                                                            // Close a progress
                                                            this._progView.Dispatcher.BeginInvoke(new Action(() =>
                                                            {
                                                                this._progView.DialogResult = true;
                                                                this._progView.Close();
                                                            }));

                                                            bRet = result_force.Get<bool>("bResult");
                                                            nRet = result_force.Get<int>("nDetail");

                                                            if (bRet == true)
                                                            {
                                                                // Final processing

                                                                // Refresh the display
                                                                this._Model.JobResourceSetRefresh();
                                                            }
                                                            else
                                                            {
                                                                // Failures of the forced restore only show a dialog;
                                                                // the model list is not refreshed.
                                                                switch (nRet)
                                                                {
                                                                    case -36:    // Shortage of capacity register resources
                                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                        {
                                                                            AsyncMessageResult result_message_force = e_force.result;
                                                                        }, "jobRes_ResourceSet_DiskFull_Restore", new object[] { this.JobRecSetNameProp });
                                                                        break;

                                                                    case -28:    // Restore Resource is in use
                                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                        {
                                                                            AsyncMessageResult result_message_force = e_force.result;
                                                                        }, "jobRes_ResourceSet_Using_Restore", new object[] { this.JobRecSetNameProp });
                                                                        break;

                                                                    case -18:    // Restore Resource has been locked
                                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                        {
                                                                            AsyncMessageResult result_message_force = e_force.result;
                                                                        }, "jobRes_ResourceSet_Modify_NG_Restore", new object[] { this.JobRecSetNameProp });
                                                                        break;

                                                                    case -12:    // It reaches the maximum number of resource sets
                                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                        {
                                                                            AsyncMessageResult result_message_force = e_force.result;
                                                                        }, "jobRes_ResourceSet_MaxEntry_Restore", new object[] { this.JobRecSetNameProp });
                                                                        break;

                                                                    case -13:    // It reaches the maximum number of resources
                                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                        {
                                                                            AsyncMessageResult result_message_force = e_force.result;
                                                                        }, "jobRes_ResourceSet_Resource_MaxEntry_Restore", new object[] { this.JobRecSetNameProp });
                                                                        break;

                                                                    default:
                                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                        {
                                                                            AsyncMessageResult result_message_force = e_force.result;
                                                                        }, "jobRes_ResourceSet_Restore_Error", new object[] { this.JobRecSetNameProp });
                                                                        break;
                                                                }
                                                            }
                                                        });

                                                    }
                                                }, "jobRes_ResourceSet_Already_Restore", new object[] { this.JobRecSetNameProp });
                                                break;

                                            // The remaining first-attempt codes each map to one
                                            // message; none of them retries.
                                            case -36:    // Shortage of capacity register resources
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_message = e.result;
                                                }, "jobRes_ResourceSet_DiskFull_Restore", new object[] { this.JobRecSetNameProp });
                                                break;

                                            case -28:    // Restore Resource is in use
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_message = e.result;
                                                }, "jobRes_ResourceSet_Using_Restore", new object[] { this.JobRecSetNameProp });
                                                break;

                                            case -12:    // It reaches the maximum number of resource sets
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_message = e.result;
                                                }, "jobRes_ResourceSet_MaxEntry_Restore", new object[] { this.JobRecSetNameProp });
                                                break;

                                            case -13:    // It reaches the maximum number of resources
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_message = e.result;
                                                }, "jobRes_ResourceSet_Resource_MaxEntry_Restore", new object[] { this.JobRecSetNameProp });
                                                break;

                                            case -18:    // Restore Resource has been locked
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_message = e.result;
                                                }, "jobRes_ResourceSet_Modify_NG_Restore", new object[] { this.JobRecSetNameProp });
                                                break;

                                            default:
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_message = e.result;
                                                }, "jobRes_ResourceSet_Restore_Error", new object[] { this.JobRecSetNameProp });
                                                break;
                                        }
                                    }));
                                }
                            });
                        }
                        else
                        {
                            // The upload did not complete, so no restore is attempted.
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                AsyncMessageResult result_message = e.result;
                            }, "jobRes_ResourceSet_Restore_Error", new object[] { this.JobRecSetNameProp });
                        }
                    }, 0L, 0);
                }
                catch (UnauthorizedAccessException)
                {
                    // Access denied while opening the local file; the message names the file path.
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        AsyncMessageResult result_message = e.result;
                    }, "common_file_unauthorizedAccess", fi.FullName);
                }
                catch (Exception ex)
                {
                    // Any other failure while opening the file or starting the upload logs its
                    // stack trace and shows the general file error.
                    Logger.Error(ex.StackTrace);
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        AsyncMessageResult result_message = e.result;
                    }, "common_file_generalException", fi.FullName);
                }
            }
            else
            {
                // Non-local source: the selected path is passed to the restore call directly, with
                // no upload.
                ServiceLocator.Job.JobResourceSetRestore(JobRecSetNameProp, FileSelection.SelectedFilePath, targets, false, (result) =>
                {
                    // Close a progress
                    this._progView.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // As in the local path, the window closes through its Dispatcher before
                        // the result is examined.
                        this._progView.DialogResult = true;
                        this._progView.Close();
                    }));

                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");

                    if (bRet == true)
                    {
                        // Final processing

                        // Refresh the display
                        this._progView.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            this._Model.JobResourceSetRefresh();
                        }));
                    }
                    else
                    {
                        // Error

                        this._progView.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            switch (nRet)
                            {
                                // Same overwrite confirmation as in the local path, but the forced
                                // call uses the selected path again.
                                case -14:   // Restore Resource already exists
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                        if (result_message == AsyncMessageResult.Cancel)
                                        {
                                            // The list is refreshed before the forced restore
                                            // starts, and again only if it succeeds.
                                            this._Model.JobResourceSetRefresh();
                                            ServiceLocator.Job.JobResourceSetRestore(JobRecSetNameProp, FileSelection.SelectedFilePath, targets, true, (result_force) =>
                                            {
                                                // Close a progress
                                                this._progView.DialogResult = true;
                                                // These two lines run directly in the service
                                                // callback rather than through the Dispatcher.
                                                this._progView.Close();

                                                bRet = result_force.Get<bool>("bResult");
                                                nRet = result_force.Get<int>("nDetail");

                                                if (bRet == true)
                                                {
                                                    // Final processing
                                                    // Refresh the display
                                                    this._Model.JobResourceSetRefresh();
                                                }
                                                else
                                                {
                                                    // Forced-restore failures map to the same messages
                                                    // as the local path.
                                                    switch (nRet)
                                                    {
                                                        case -36:    // Shortage of capacity register resources
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                            }, "jobRes_ResourceSet_DiskFull_Restore", new object[] { this.JobRecSetNameProp });
                                                            break;

                                                        case -28:    // Restore Resource is in use
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                            }, "jobRes_ResourceSet_Using_Restore", new object[] { this.JobRecSetNameProp });
                                                            break;

                                                        case -18:    // Restore Resource has been locked
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                            }, "jobRes_ResourceSet_Modify_NG_Restore", new object[] { this.JobRecSetNameProp });
                                                            break;

                                                        case -12:    // It reaches the maximum number of resource sets
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                            }, "jobRes_ResourceSet_MaxEntry_Restore", new object[] { this.JobRecSetNameProp });
                                                            break;

                                                        case -13:    // It reaches the maximum number of resources
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                            }, "jobRes_ResourceSet_Resource_MaxEntry_Restore", new object[] { this.JobRecSetNameProp });
                                                            break;

                                                        default:
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                            }, "jobRes_ResourceSet_Restore_Error", new object[] { this.JobRecSetNameProp });
                                                            break;
                                                    }
                                                }
                                            });

                                        }
                                    }, "jobRes_ResourceSet_Already_Restore", new object[] { this.JobRecSetNameProp });
                                    break;

                                // Codes other than -14 end the restore with a single error dialog
                                // and no retry.
                                case -36:    // Shortage of capacity register resources
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                    }, "jobRes_ResourceSet_DiskFull_Restore", new object[] { this.JobRecSetNameProp });
                                    break;

                                case -28:    // Restore Resource is in use
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                    }, "jobRes_ResourceSet_Using_Restore", new object[] { this.JobRecSetNameProp });
                                    break;

                                case -12:    // It reaches the maximum number of resource sets
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                    }, "jobRes_ResourceSet_MaxEntry_Restore", new object[] { this.JobRecSetNameProp });
                                    break;

                                case -13:    // It reaches the maximum number of resources
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                    }, "jobRes_ResourceSet_Resource_MaxEntry_Restore", new object[] { this.JobRecSetNameProp });
                                    break;

                                case -18:    // Restore Resource has been locked
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                    }, "jobRes_ResourceSet_Modify_NG_Restore", new object[] { this.JobRecSetNameProp });
                                    break;

                                default:
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        AsyncMessageResult result_message = e.result;
                                    }, "jobRes_ResourceSet_Restore_Error", new object[] { this.JobRecSetNameProp });
                                    break;
                            }
                        }));
                    }
                });
            }
        }

        /// <summary>
        /// Create a progress dialog.
        /// </summary>
        /// <param name="nMode">processing mode</param>
        /// <param name="strMessage">message</param>
        /// <remarks>
        /// <list type="table">
        ///     <listheader>
        ///         <term>Date</term>
        ///         <description>Comments</description>
        ///     </listheader>
        ///     <item>
        ///         <term>2013.01.19</term>
        ///         <description>Created</description>
        ///     </item>
        /// </list>
        /// </remarks>
        private void ProgressPropShow(int nMode, string strMessage)
        {
            // Lazy creation: the first backup or restore builds the window and later calls reuse
            // it.
            if (this._progView == null)
            {
                this._progView = new ProgressView();
            }
            // The second message argument is left empty; only the operation message is shown.
            this._progView.SetMessage(strMessage, "");
            // The OK button is hidden and Cancel shown while work is running.
            this._progView.OKButtonsVisibility(false);
            this._progView.CancelButtonsVisibility(true);

            // Each call adds another Closed handler to the shared window. The mode switch takes no
            // action for any mode.
            this._progView.Closed += delegate (object sender, EventArgs e_close)
            {
                switch (nMode)
                {
                    case 5:
                        // Job template backup
                        break;

                    case 6:
                        // Job template restore
                        break;

                    default:
                        break;
                }
                // A false DialogResult at close is turned into true, so every close through this
                // handler ends with true.
                if (this._progView.DialogResult == false)
                {
                    this._progView.DialogResult = true;
                }
            };

            // Show is modeless, so Apply can call completed right after the worker starts.
            this._progView.Show();
        }

        /// <summary>
        /// Resource set setting name
        /// </summary>
        public string JobRecSetNameProp
        {
            get
            {
                // Reads through the base class under JobRecSetName, the same key used in the
                // snapshot dictionary, DataCheck and the edit target dictionary.
                return base.Get<string>("JobRecSetName");
            }

            set
            {
                var val = value;

                // Writes through the base class under the same key; Apply's edit path then reads
                // the change back from _modifiedDict.
                base.Set<string>("JobRecSetName", val);
            }
        }

        /// <summary>
        /// Resource set comments
        /// </summary>
        public string JobRecSetCommentProp
        {
            get
            {
                // The comment is stored under JobRecSetMemo, the key the service calls and the
                // snapshot use.
                return base.Get<string>("JobRecSetMemo");
            }

            set
            {
                var val = value;

                base.Set<string>("JobRecSetMemo", val);
            }
        }

        /// <summary>
        /// Resource set name of copy destination
        /// </summary>
        public string CopyRecSetName_Dist
        {
            // Plain field access with no change notification; CopyDataCheck rejects the empty
            // string here.
            get { return this._CopyRecSetName_Dist; }
            set { this._CopyRecSetName_Dist = value; }
        }

        /// <summary>
        /// File selection model of folder selection view
        /// </summary>
        public FolderSelectionViewModel FolderSelection
        {
            // Set from outside the class; Apply case 5 and the backup worker dereference it, so it
            // must be assigned before a backup runs.
            get;
            set;
        }

        /// <summary>
        /// File selection model of file selection view
        /// </summary>
        public FileSelectionViewModel FileSelection
        {
            // Set from outside the class; Apply case 6 and the restore worker read its selected
            // file, path and source type.
            get;
            set;
        }

        /// <summary>
        /// Restore flag of Image Setting
        /// </summary>
        public bool IsRestoreImposition
        {
            // The nine restore flags default to true and are read only when the restore worker
            // builds its targets dictionary under matching IsRestore keys.
            get { return this._IsRestoreImposition; }
            set { this._IsRestoreImposition = value; }
        }

        /// <summary>
        /// Restore flag of Trapping
        /// </summary>
        public bool IsRestoreTrapping
        {
            get { return this._IsRestoreTrapping; }
            set { this._IsRestoreTrapping = value; }
        }

        /// <summary>
        /// Restore flag of Watermark
        /// </summary>
        public bool IsRestoreWatermark
        {
            get { return this._IsRestoreWatermark; }
            set { this._IsRestoreWatermark = value; }
        }

        /// <summary>
        /// Restore flag of Overform
        /// </summary>
        public bool IsRestoreForm
        {
            get { return this._IsRestoreForm; }
            set { this._IsRestoreForm = value; }
        }

        /// <summary>
        /// Restore flag of Cleanpattern
        /// </summary>
        public bool IsRestoreClearPattern
        {
            get { return this._IsRestoreClearPattern; }
            set { this._IsRestoreClearPattern = value; }
        }

        /// <summary>
        /// Restore flag of Pagination
        /// </summary>
        public bool IsRestorePagination
        {
            get { return this._IsRestorePagination; }
            set { this._IsRestorePagination = value; }
        }

        /// <summary>
        /// Restore flag of Customednote
        /// </summary>
        public bool IsRestoreCustomNote
        {
            get { return this._IsRestoreCustomNote; }
            set { this._IsRestoreCustomNote = value; }
        }

        /// <summary>
        /// Restore flag of Jobpropnote
        /// </summary>
        public bool IsRestoreJobPropNote
        {
            get { return this._IsRestoreJobPropNote; }
            set { this._IsRestoreJobPropNote = value; }
        }

        /// <summary>
        /// Restore flag of Colorpatch
        /// </summary>
        public bool IsRestoreColorPatch
        {
            get { return this._IsRestoreColorPatch; }
            set { this._IsRestoreColorPatch = value; }
        }
    }
}
