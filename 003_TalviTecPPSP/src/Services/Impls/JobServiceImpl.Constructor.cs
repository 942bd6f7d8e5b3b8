/*
 * Connects a job service object to the asynchronous completion events of the ServiceProxy it talks
 * through, so that each finished remote call lands in a handler method of this class. The
 * constructor attaches one handler to each *Completed event on ServiceProxy. The events cover job
 * queries and properties, job actions, locking, ink estimation, RIP data, build jobs, history,
 * file load and save, resource sets and lists, thumbnails, imposition, printing, preflight, tags
 * and sheet breaks. No remote call is started here. The subscriptions only need to exist before an
 * asynchronous call is issued whose completion should be observed, because an event reaches only
 * the handlers already attached when it is raised.
 */
using System;
using System.ServiceModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {

        /// <summary>
        /// Runs after the implicit parameterless ServiceBase constructor, so anything the base sets
        /// up is available before the first subscription. Every line reads ServiceProxy; if it were
        /// null at this point, the first += would throw NullReferenceException, construction would
        /// fail, and no later line would run. Nothing here detaches the handlers, so while the
        /// subscriptions remain, ServiceProxy's events hold delegates that reference this instance
        /// and keep it reachable as long as ServiceProxy is. If two instances of this class used
        /// the same ServiceProxy object, each would add its own handlers, and both sets would run
        /// for one completion.
        /// </summary>
        public JobServiceImpl()
        {
            // Each line attaches one handler to a different event, so the order of these lines
            // does not change which handler runs for which completion; it only fixes the order of
            // attachment. Because += appends to the event's invocation list, attaching one of
            // these handlers a second time anywhere else would make it run twice for a single
            // completion.
            ServiceProxy.getJobListCompleted += new EventHandler<getJobListCompletedEventArgs>(ServiceProxy_getJobListCompleted);
            // The history query completes through its own event, separate from
            // getJobListCompleted, so a list request and a history request issued together are
            // delivered to different handlers with their own event-args types.
            ServiceProxy.getJobHistoryCompleted += new EventHandler<getJobHistoryCompletedEventArgs>(ServiceProxy_getJobHistoryCompleted);
            ServiceProxy.searchJobCompleted += new EventHandler<searchJobCompletedEventArgs>(ServiceProxy_searchJobCompleted);
            // The form new EventHandler<T>(method) compiles only if the handler's second parameter
            // accepts T or a base type of T. Each handler's signature is therefore bound to the
            // args type named on its line, and a change to an operation's args type on the proxy
            // must be matched in its handler.
            ServiceProxy.getJobBasicInfoCompleted += new EventHandler<getJobBasicInfoCompletedEventArgs>(ServiceProxy_getJobBasicInfoCompleted);
            // Two thumbnail counts, one per job and one per status, arrive on separate events. A
            // handler therefore never has to tell from the args which of the two counts it
            // received.
            ServiceProxy.getJobThumbImageCountCompleted += new EventHandler<getJobThumbImageCountCompletedEventArgs>(ServiceProxy_getJobThumbImageCountCompleted);
            ServiceProxy.getStatusThumbImageCountCompleted += new EventHandler<getStatusThumbImageCountCompletedEventArgs>(ServiceProxy_getStatusThumbImageCountCompleted);
            // Reads and writes of the same data (getJobProps and setJobProps here, the
            // special-pages pair below) are wired to separate handlers. Each handler sees only its
            // own operation's completion, so any coordination between a write and a later read
            // falls to the code that issues the calls.
            ServiceProxy.getJobPropsCompleted += new EventHandler<getJobPropsCompletedEventArgs>(ServiceProxy_getJobPropsCompleted);
            ServiceProxy.setJobPropsCompleted += new EventHandler<setJobPropsCompletedEventArgs>(ServiceProxy_setJobPropsCompleted);
            ServiceProxy.getSpecialPagesPropsCompleted += new EventHandler<getSpecialPagesPropsCompletedEventArgs>(ServiceProxy_getSpecialPagesPropsCompleted);
            ServiceProxy.setSpecialPagesPropsCompleted += new EventHandler<setSpecialPagesPropsCompletedEventArgs>(ServiceProxy_setSpecialPagesPropsCompleted);
            ServiceProxy.getJdfJobInfoCompleted += new EventHandler<getJdfJobInfoCompletedEventArgs>(ServiceProxy_getJdfJobInfoCompleted);
            // getJobErrorInfo and getJobErrorInfoEx have distinct events and args types, so each
            // result shape is received by its own handler rather than one shared handler.
            ServiceProxy.getJobErrorInfoCompleted += new EventHandler<getJobErrorInfoCompletedEventArgs>(ServiceProxy_getJobErrorInfoCompleted);
            ServiceProxy.getJobErrorInfoExCompleted += new EventHandler<getJobErrorInfoExCompletedEventArgs>(ServiceProxy_getJobErrorInfoExCompleted);
            ServiceProxy.getContextHelpAvailableCompleted += new EventHandler<getContextHelpAvailableCompletedEventArgs>(ServiceProxy_getContextHelpAvailableCompleted);
            ServiceProxy.getImpositionDefaultJobPropsCompleted += new EventHandler<getImpositionDefaultJobPropsCompletedEventArgs>(ServiceProxy_getImpositionDefaultJobPropsCompleted);
            ServiceProxy.getMySettingsInfoCompleted += new EventHandler<getMySettingsInfoCompletedEventArgs>(ServiceProxy_getMySettingsInfoCompleted);
            ServiceProxy.getHaveThumbnailInfoCompleted += new EventHandler<getHaveThumbnailInfoCompletedEventArgs>(ServiceProxy_getHaveThumbnailInfoCompleted);
            // Both print-option and page-count writes complete on their own events, independent of
            // the setJobProps completion above.
            ServiceProxy.setJobPrintOptionPropsCompleted += new EventHandler<setJobPrintOptionPropsCompletedEventArgs>(ServiceProxy_setJobPrintOptionPropsCompleted);
            ServiceProxy.setNumOfPagesCompleted += new EventHandler<setNumOfPagesCompletedEventArgs>(ServiceProxy_setNumOfPagesCompleted);
            // The job actions that follow each complete on their own event. deleteJobCompleted is
            // distinct from deletePrintJobCompleted and deleteJobTagCompleted further down, and
            // cancelJobCompleted is distinct from cancelPrintJobCompleted, so similar-sounding
            // operations never share a handler.
            ServiceProxy.deleteJobCompleted += new EventHandler<deleteJobCompletedEventArgs>(ServiceProxy_deleteJobCompleted);
            ServiceProxy.copyJobCompleted += new EventHandler<copyJobCompletedEventArgs>(ServiceProxy_copyJobCompleted);
            // copyJobCompleted and waitCopyJobCompleted are separate events with separate
            // handlers, so the completion of one never invokes the other's handler.
            ServiceProxy.waitCopyJobCompleted += new EventHandler<waitCopyJobCompletedEventArgs>(ServiceProxy_waitCopyJobCompleted);
            ServiceProxy.cancelJobCompleted += new EventHandler<cancelJobCompletedEventArgs>(ServiceProxy_cancelJobCompleted);
            ServiceProxy.releaseJobCompleted += new EventHandler<releaseJobCompletedEventArgs>(ServiceProxy_releaseJobCompleted);
            ServiceProxy.restartJobCompleted += new EventHandler<restartJobCompletedEventArgs>(ServiceProxy_restartJobCompleted);
            // printJobCompleted is not the same event as printCompleted and readyPrintCompleted
            // further down, nor as printJobHistoryCompleted; each is routed to its own handler.
            ServiceProxy.printJobCompleted += new EventHandler<printJobCompletedEventArgs>(ServiceProxy_printJobCompleted);
            ServiceProxy.promoteJobCompleted += new EventHandler<promoteJobCompletedEventArgs>(ServiceProxy_promoteJobCompleted);
            // Raising and lowering priority are two operations with two events, so a handler can
            // tell the direction from which handler was invoked rather than from the args.
            ServiceProxy.raiseJobPriorityCompleted += new EventHandler<raiseJobPriorityCompletedEventArgs>(ServiceProxy_raiseJobPriorityCompleted);
            ServiceProxy.lowerJobPriorityCompleted += new EventHandler<lowerJobPriorityCompletedEventArgs>(ServiceProxy_lowerJobPriorityCompleted);
            ServiceProxy.proofPrintCompleted += new EventHandler<proofPrintCompletedEventArgs>(ServiceProxy_proofPrintCompleted);
            ServiceProxy.rushPrintCompleted += new EventHandler<rushPrintCompletedEventArgs>(ServiceProxy_rushPrintCompleted);
            ServiceProxy.forcePrintCompleted += new EventHandler<forcePrintCompletedEventArgs>(ServiceProxy_forcePrintCompleted);
            // Stopping and resuming processing complete through a matched pair of events, each
            // with its own handler.
            ServiceProxy.stopJobProcessingCompleted += new EventHandler<stopJobProcessingCompletedEventArgs>(ServiceProxy_stopJobProcessingCompleted);
            ServiceProxy.resumeJobProcessingCompleted += new EventHandler<resumeJobProcessingCompletedEventArgs>(ServiceProxy_resumeJobProcessingCompleted);
            ServiceProxy.resetJobIDCompleted += new EventHandler<resetJobIDCompletedEventArgs>(ServiceProxy_resetJobIDCompleted);
            ServiceProxy.moveCompletedJobToHeldListCompleted += new EventHandler<moveCompletedJobToHeldListCompletedEventArgs>(ServiceProxy_moveCompletedJobToHeldListCompleted);
            // Password confirmation for a job and for a job-history entry are separate operations
            // with separate events and handlers.
            ServiceProxy.confirmJobPasswordCompleted += new EventHandler<confirmJobPasswordCompletedEventArgs>(ServiceProxy_confirmJobPasswordCompleted);
            ServiceProxy.confirmJobHistoryPasswordCompleted += new EventHandler<confirmJobHistoryPasswordCompletedEventArgs>(ServiceProxy_confirmJobHistoryPasswordCompleted);
            ServiceProxy.resetPageOrderCompleted += new EventHandler<resetPageOrderCompletedEventArgs>(ServiceProxy_resetPageOrderCompleted);
            ServiceProxy.calibrationCheckPrintCompleted += new EventHandler<calibrationCheckPrintCompletedEventArgs>(ServiceProxy_calibrationCheckPrintCompleted);
            // Four lock events are wired here: lock and unlock for one job, and lock and unlock
            // for several. Each of the four has its own handler, so a multi-job result is never
            // delivered to a single-job handler.
            ServiceProxy.lockJobCompleted += new EventHandler<lockJobCompletedEventArgs>(ServiceProxy_lockJobCompleted);
            ServiceProxy.unlockJobCompleted += new EventHandler<unlockJobCompletedEventArgs>(ServiceProxy_unlockJobCompleted);
            ServiceProxy.lockMultiJobsCompleted += new EventHandler<lockMultiJobsCompletedEventArgs>(ServiceProxy_lockMultiJobsCompleted);
            ServiceProxy.unlockMultiJobsCompleted += new EventHandler<unlockMultiJobsCompletedEventArgs>(ServiceProxy_unlockMultiJobsCompleted);
            // The ink-estimation lines give the start operation (collectJobInkEstimation), its
            // cancel, the image removal and the coverage-file save one event each. A cancellation
            // is therefore observed through cancelCollectJobInkEstimationCompleted and not through
            // the collect event.
            ServiceProxy.getInkEstimationJobInfoCompleted += new EventHandler<getInkEstimationJobInfoCompletedEventArgs>(ServiceProxy_getInkEstimationJobInfoCompleted);
            ServiceProxy.collectJobInkEstimationCompleted += new EventHandler<collectJobInkEstimationCompletedEventArgs>(ServiceProxy_collectJobInkEstimationCompleted);
            ServiceProxy.cancelCollectJobInkEstimationCompleted += new EventHandler<cancelCollectJobInkEstimationCompletedEventArgs>(ServiceProxy_cancelCollectJobInkEstimationCompleted);
            ServiceProxy.removeCollectJobInkEstimationImageCompleted += new EventHandler<removeCollectJobInkEstimationImageCompletedEventArgs>(ServiceProxy_removeCollectJobInkEstimationImageCompleted);
            ServiceProxy.saveJobInkEstimationCoverageFileCompleted += new EventHandler<saveJobInkEstimationCoverageFileCompletedEventArgs>(ServiceProxy_saveJobInkEstimationCoverageFileCompleted);
            // createRipData and createRivRipData are separate events that both create data, and
            // deleteRipData has its own event. Each has its own handler.
            ServiceProxy.createRipDataCompleted += new EventHandler<createRipDataCompletedEventArgs>(ServiceProxy_createRipDataCompleted);
            ServiceProxy.createRivRipDataCompleted += new EventHandler<createRivRipDataCompletedEventArgs>(ServiceProxy_createRivRipDataCompleted);
            ServiceProxy.deleteRipDataCompleted += new EventHandler<deleteRipDataCompletedEventArgs>(ServiceProxy_deleteRipDataCompleted);
            // The can* queries (canCreateBuildJob, canAddBuildJobMember, canCopyBuildJobMember,
            // canMoveBuildJobMember) complete on events distinct from the operations they share a
            // name with. A check and the action it precedes therefore arrive as two separate
            // completions, in two handlers.
            ServiceProxy.createBuildJobCompleted += new EventHandler<createBuildJobCompletedEventArgs>(ServiceProxy_createBuildJobCompleted);
            ServiceProxy.canCreateBuildJobCompleted += new EventHandler<canCreateBuildJobCompletedEventArgs>(ServiceProxy_canCreateBuildJobCompleted);
            ServiceProxy.getBuildJobCompleted += new EventHandler<getBuildJobCompletedEventArgs>(ServiceProxy_getBuildJobCompleted);
            ServiceProxy.getJobCountCompleted += new EventHandler<getJobCountCompletedEventArgs>(ServiceProxy_getJobCountCompleted);
            ServiceProxy.setJobBasicInfoCompleted += new EventHandler<setJobBasicInfoCompletedEventArgs>(ServiceProxy_setJobBasicInfoCompleted);
            ServiceProxy.canAddBuildJobMemberCompleted += new EventHandler<canAddBuildJobMemberCompletedEventArgs>(ServiceProxy_canAddBuildJobMemberCompleted);
            ServiceProxy.canCopyBuildJobMemberCompleted += new EventHandler<canCopyBuildJobMemberCompletedEventArgs>(ServiceProxy_canCopyBuildJobMemberCompleted);
            ServiceProxy.addBuildJobMemberCompleted += new EventHandler<addBuildJobMemberCompletedEventArgs>(ServiceProxy_addBuildJobMemberCompleted);
            ServiceProxy.canMoveBuildJobMemberCompleted += new EventHandler<canMoveBuildJobMemberCompletedEventArgs>(ServiceProxy_canMoveBuildJobMemberCompleted);
            ServiceProxy.moveBuildJobMemberCompleted += new EventHandler<moveBuildJobMemberCompletedEventArgs>(ServiceProxy_moveBuildJobMemberCompleted);
            ServiceProxy.deleteBuildJobMemberCompleted += new EventHandler<deleteBuildJobMemberCompletedEventArgs>(ServiceProxy_deleteBuildJobMemberCompleted);
            ServiceProxy.copyBuildJobMemberCompleted += new EventHandler<copyBuildJobMemberCompletedEventArgs>(ServiceProxy_copyBuildJobMemberCompleted);
            // isAvailableRippedData completes on its own event, apart from the RIP-data create and
            // delete events above.
            ServiceProxy.isAvailableRippedDataCompleted += new EventHandler<isAvailableRippedDataCompletedEventArgs>(ServiceProxy_isAvailableRippedDataCompleted);            
            ServiceProxy.transformToBuildJobCompleted += new EventHandler<transformToBuildJobCompletedEventArgs>(ServiceProxy_transformToBuildJobCompleted);
            // Saving, printing, settings save and load, and props lookup for job history each use
            // their own event, separate from getJobHistoryCompleted near the top.
            ServiceProxy.saveJobHistoryCompleted += new EventHandler<saveJobHistoryCompletedEventArgs>(ServiceProxy_saveJobHistoryCompleted);
            ServiceProxy.printJobHistoryCompleted += new EventHandler<printJobHistoryCompletedEventArgs>(ServiceProxy_printJobHistoryCompleted);
            ServiceProxy.saveJobHistorySettingCompleted += new EventHandler<saveJobHistorySettingCompletedEventArgs>(ServiceProxy_saveJobHistorySettingCompleted);
            ServiceProxy.loadJobHistorySettingCompleted += new EventHandler<loadJobHistorySettingCompletedEventArgs>(ServiceProxy_loadJobHistorySettingCompleted);
            ServiceProxy.getJobHistoryPropsCompleted += new EventHandler<getJobHistoryPropsCompletedEventArgs>(ServiceProxy_getJobHistoryPropsCompleted);
            // The event carries the suffix V167 but is routed to a handler named without it. That
            // handler's second parameter must accept loadJobFileV167CompletedEventArgs, so the
            // unsuffixed handler name does not imply a different args type.
            ServiceProxy.loadJobFileV167Completed += new EventHandler<loadJobFileV167CompletedEventArgs>(ServiceProxy_loadJobFileCompleted);
            ServiceProxy.saveJobFileCompleted += new EventHandler<saveJobFileCompletedEventArgs>(ServiceProxy_saveJobFileCompleted);
            // As with loading, the upload event with the V167 suffix goes to a handler named
            // without it. Its parameter must accept uploadJobFileV167CompletedEventArgs, while
            // saveJobFileCompleted on the line before has no suffix.
            ServiceProxy.uploadJobFileV167Completed += new EventHandler<uploadJobFileV167CompletedEventArgs>(ServiceProxy_uploadJobFileCompleted);
            // Cancelling a load and cancelling a save complete on their own events, separate from
            // the load, save and upload events just above.
            ServiceProxy.cancelJobLoadCompleted += new EventHandler<cancelJobLoadCompletedEventArgs>(ServiceProxy_cancelJobLoadCompleted);
            ServiceProxy.cancelJobSaveCompleted += new EventHandler<cancelJobSaveCompletedEventArgs>(ServiceProxy_cancelJobSaveCompleted);
            // Saving analysis data and cancelling that save are paired the same way: two events,
            // two handlers.
            ServiceProxy.saveJobAnalysisDataCompleted += new EventHandler<saveJobAnalysisDataCompletedEventArgs>(ServiceProxy_saveJobAnalysisDataCompleted);
            ServiceProxy.cancelSaveJobAnalysisDataCompleted += new EventHandler<cancelSaveJobAnalysisDataCompletedEventArgs>(ServiceProxy_cancelSaveJobAnalysisDataCompleted);
            // Transfer and mail sending are independent operations with independent completion
            // events.
            ServiceProxy.transferJobCompleted += new EventHandler<transferJobCompletedEventArgs>(ServiceProxy_transferJobCompleted);
            ServiceProxy.sendMailJobCompleted += new EventHandler<sendMailJobCompletedEventArgs>(ServiceProxy_sendMailJobCompleted);
            ServiceProxy.getBuildJobPrintDataCompleted += new EventHandler<getBuildJobPrintDataCompletedEventArgs>(ServiceProxy_getBuildJobPrintDataCompleted);
            ServiceProxy.faultJobRecoveryCompleted += new EventHandler<faultJobRecoveryCompletedEventArgs>(ServiceProxy_faultJobRecoveryCompleted);
            // From here to CancelCreateJobResourceCompleted, the proxy's events are spelled in
            // PascalCase. The handlers keep that spelling after the ServiceProxy_ prefix, so
            // searching for a handler uses the same capitalisation as its event.
            ServiceProxy.JobEstimationExecCompleted += new EventHandler<JobEstimationExecCompletedEventArgs>(ServiceProxy_JobEstimationExecCompleted);
            // The resource-set operations (get list, set, edit, delete, copy, get selected,
            // backup, restore) are wired one event to one handler, in the same sequence as their
            // names.
            ServiceProxy.GetJobResourceSetListCompleted += new EventHandler<GetJobResourceSetListCompletedEventArgs>(ServiceProxy_GetJobResourceSetListCompleted);
            ServiceProxy.SetJobResourceSetCompleted += new EventHandler<SetJobResourceSetCompletedEventArgs>(ServiceProxy_SetJobResourceSetCompleted);
            ServiceProxy.EditJobResourceSetCompleted += new EventHandler<EditJobResourceSetCompletedEventArgs>(ServiceProxy_EditJobResourceSetCompleted);
            ServiceProxy.JobResourceSetDeleteCompleted += new EventHandler<JobResourceSetDeleteCompletedEventArgs>(ServiceProxy_JobResourceSetDeleteCompleted);
            ServiceProxy.JobResourceSetCopyCompleted += new EventHandler<JobResourceSetCopyCompletedEventArgs>(ServiceProxy_JobResourceSetCopyCompleted);
            ServiceProxy.GetSelectJobResourceSetCompleted += new EventHandler<GetSelectJobResourceSetCompletedEventArgs>(ServiceProxy_GetSelectJobResourceSetCompleted);
            ServiceProxy.JobResourceSetBackupCompleted += new EventHandler<JobResourceSetBackupCompletedEventArgs>(ServiceProxy_JobResourceSetBackupCompleted);
            ServiceProxy.JobResourceSetRestoreCompleted += new EventHandler<JobResourceSetRestoreCompletedEventArgs>(ServiceProxy_JobResourceSetRestoreCompleted);
            // The resource-list operations repeat the set pattern and add single and multi
            // variants of delete and copy. Each variant has its own event and must keep its own
            // line here.
            ServiceProxy.GetJobResourceListCompleted += new EventHandler<GetJobResourceListCompletedEventArgs>(ServiceProxy_GetJobResourceListCompleted);
            ServiceProxy.GetPrintMarkPropertyCompleted += new EventHandler<GetPrintMarkPropertyCompletedEventArgs>(ServiceProxy_GetPrintMarkPropertyCompleted);
            ServiceProxy.GetDefaultJobResourceListCompleted += new EventHandler<GetDefaultJobResourceListCompletedEventArgs>(ServiceProxy_GetDefaultJobResourceListCompleted);
            ServiceProxy.GetSelectJobResourceListCompleted += new EventHandler<GetSelectJobResourceListCompletedEventArgs>(ServiceProxy_GetSelectJobResourceListCompleted);
            ServiceProxy.SetJobResourceListCompleted += new EventHandler<SetJobResourceListCompletedEventArgs>(ServiceProxy_SetJobResourceListCompleted);
            ServiceProxy.EditJobResourceListCompleted += new EventHandler<EditJobResourceListCompletedEventArgs>(ServiceProxy_EditJobResourceListCompleted);
            ServiceProxy.JobResourceListDeleteCompleted += new EventHandler<JobResourceListDeleteCompletedEventArgs>(ServiceProxy_JobResourceListDeleteCompleted);
            ServiceProxy.JobResourceListMultiDeleteCompleted += new EventHandler<JobResourceListMultiDeleteCompletedEventArgs>(ServiceProxy_JobResourceListMultiDeleteCompleted);
            ServiceProxy.JobResourceListCopyCompleted += new EventHandler<JobResourceListCopyCompletedEventArgs>(ServiceProxy_JobResourceListCopyCompleted);
            ServiceProxy.JobResourceListMultiCopyCompleted += new EventHandler<JobResourceListMultiCopyCompletedEventArgs>(ServiceProxy_JobResourceListMultiCopyCompleted);
            // Export and import of resource lists complete on separate events, so a handler never
            // has to tell from the args which direction the transfer went.
            ServiceProxy.JobResourceListExportCompleted += new EventHandler<JobResourceListExportCompletedEventArgs>(ServiceProxy_JobResourceListExportCompleted);
            ServiceProxy.JobResourceListImportCompleted += new EventHandler<JobResourceListImportCompletedEventArgs>(ServiceProxy_JobResourceListImportCompleted);
            ServiceProxy.GetJobResourceInkListCompleted += new EventHandler<GetJobResourceInkListCompletedEventArgs>(ServiceProxy_GetJobResourceInkListCompleted);
            ServiceProxy.GetJobResourceJobListCompleted += new EventHandler<GetJobResourceJobListCompletedEventArgs>(ServiceProxy_GetJobResourceJobListCompleted);
            ServiceProxy.GetJobResourceThumbImageCountCompleted += new EventHandler<GetJobResourceThumbImageCountCompletedEventArgs>(ServiceProxy_GetJobResourceThumbImageCountCompleted);
            ServiceProxy.CancelCreateJobResourceCompleted += new EventHandler<CancelCreateJobResourceCompletedEventArgs>(ServiceProxy_CancelCreateJobResourceCompleted);
            // From here on, several handlers are spelled differently from their events, either
            // with a leading capital G or, on this line, as
            // ServiceProxy_GetThumbnailEditPropDataDataCompleted for
            // getThumbnailEditPropDataCompleted. Look a handler up by the name written on its
            // line, not by deriving it from the event name.
            ServiceProxy.getThumbnailEditPropDataCompleted += new EventHandler<getThumbnailEditPropDataCompletedEventArgs>(ServiceProxy_GetThumbnailEditPropDataDataCompleted);
            ServiceProxy.getLargePreviewInfoCompleted += new EventHandler<getLargePreviewInfoCompletedEventArgs>(ServiceProxy_GetLargePreviewInfoCompleted);
            ServiceProxy.saveThumbnailEditPropDataCompleted += new EventHandler<saveThumbnailEditPropDataCompletedEventArgs>(ServiceProxy_SaveThumbnailEditPropDataCompleted);
            ServiceProxy.getBlankSheetInsertAndEditDataCompleted += new EventHandler<getBlankSheetInsertAndEditDataCompletedEventArgs>(ServiceProxy_GetBlankSheetInsertAndEditDataCompleted);
            // Thumbnail creation, its cancel, its settings lookup and the two page queries each
            // complete on their own event, so a cancel is observed apart from the creation it
            // targets.
            ServiceProxy.createThumbnailImageCompleted += new EventHandler<createThumbnailImageCompletedEventArgs>(ServiceProxy_createThumbnailImageCompleted);
            ServiceProxy.cancelCreateThumbnailImageCompleted += new EventHandler<cancelCreateThumbnailImageCompletedEventArgs>(ServiceProxy_cancelCreateThumbnailImageCompleted);
            ServiceProxy.getCreateThumbnailImageSettingsCompleted += new EventHandler<getCreateThumbnailImageSettingsCompletedEventArgs>(ServiceProxy_getCreateThumbnailImageSettingsCompleted);
            ServiceProxy.getCreatedThumbnailImagePageCompleted += new EventHandler<getCreatedThumbnailImagePageCompletedEventArgs>(ServiceProxy_getCreatedThumbnailImagePageCompleted);
            ServiceProxy.getExistThumbnailImagePageCompleted += new EventHandler<getExistThumbnailImagePageCompletedEventArgs>(ServiceProxy_getExistThumbnailImagePageCompleted);
            // Form thumbnails follow the same start-and-cancel shape as thumbnail creation above,
            // with info lookup, make and cancel on three separate events.
            ServiceProxy.getFormThumbnailInfoCompleted += new EventHandler<getFormThumbnailInfoCompletedEventArgs>(ServiceProxy_getFormThumbnailInfoCompleted);
            ServiceProxy.makeFormThumbnailCompleted += new EventHandler<makeFormThumbnailCompletedEventArgs>(ServiceProxy_makeFormThumbnailCompleted);
            ServiceProxy.cancelMakeFormThumbnailCompleted += new EventHandler<cancelMakeFormThumbnailCompletedEventArgs>(ServiceProxy_cancelMakeFormThumbnailCompleted);
            // checkRscPassword and getResourcePrintOption complete on their own events, distinct
            // from the job and history password checks above.
            ServiceProxy.checkRscPasswordCompleted += new EventHandler<checkRscPasswordCompletedEventArgs>(ServiceProxy_checkRscPasswordCompleted);
            ServiceProxy.getResourcePrintOptionCompleted += new EventHandler<getResourcePrintOptionCompletedEventArgs>(ServiceProxy_getResourcePrintOptionCompleted);
            // The imposition lines attach handlers whose names start with a capital letter after
            // the prefix, even though the events start in lower case.
            ServiceProxy.getImpositionTemplateJobIdCompleted += new EventHandler<getImpositionTemplateJobIdCompletedEventArgs>(ServiceProxy_GetImpositionTemplateJobIdCompleted);
            ServiceProxy.getLayoutPropsDataCompleted += new EventHandler<getLayoutPropsDataCompletedEventArgs>(ServiceProxy_GetLayoutPropsDataCompleted);
            ServiceProxy.getImpositionLayoutCompleted += new EventHandler<getImpositionLayoutCompletedEventArgs>(ServiceProxy_GetImpositionLayoutCompleted);
            ServiceProxy.getFinishedSizeCompleted += new EventHandler<getFinishedSizeCompletedEventArgs>(ServiceProxy_GetFinishedSizeCompleted);
            ServiceProxy.getImpositionSheetLayoutCompleted += new EventHandler<getImpositionSheetLayoutCompletedEventArgs>(ServiceProxy_GetImpositionSheetLayoutCompleted);
            ServiceProxy.exitImposerCompleted += new EventHandler<exitImposerCompletedEventArgs>(ServiceProxy_ExitImposerCompleted);
            // isReadyGetLayout has its own event, separate from the layout getters above. Its
            // handler receives only that readiness result.
            ServiceProxy.isReadyGetLayoutCompleted += new EventHandler<isReadyGetLayoutCompletedEventArgs>(ServiceProxy_IsReadyGetLayoutCompleted);
            // Special-page operations for imposition (get, set, get list, set list, delete, save,
            // clear setting) each have their own event, separate from getSpecialPagesProps and
            // setSpecialPagesProps near the top.
            ServiceProxy.getImpositionSpecialPagesCompleted += new EventHandler<getImpositionSpecialPagesCompletedEventArgs>(ServiceProxy_GetImpositionSpecialPagesCompleted);
            ServiceProxy.setImpositionSpecialPagesCompleted += new EventHandler<setImpositionSpecialPagesCompletedEventArgs>(ServiceProxy_SetImpositionSpecialPagesCompleted);
            ServiceProxy.getImpositionSpecialPageListCompleted += new EventHandler<getImpositionSpecialPageListCompletedEventArgs>(ServiceProxy_GetImpositionSpecialPageListCompleted);
            ServiceProxy.setImpositionSpecialPageListCompleted += new EventHandler<setImpositionSpecialPageListCompletedEventArgs>(ServiceProxy_SetImpositionSpecialPageListCompleted);
            ServiceProxy.deleteImpositionSpecialPagesCompleted += new EventHandler<deleteImpositionSpecialPagesCompletedEventArgs>(ServiceProxy_DeleteImpositionSpecialPagesCompleted);
            ServiceProxy.saveImpositionSpecialPagesCompleted += new EventHandler<saveImpositionSpecialPagesCompletedEventArgs>(ServiceProxy_SaveImpositionSpecialPagesCompleted);
            ServiceProxy.clearImpositionSpecialPageSettingCompleted += new EventHandler<clearImpositionSpecialPageSettingCompletedEventArgs>(ServiceProxy_ClearImpositionSpecialPageSettingCompleted);
            // readyPrint, print, cancelPrintJob and deletePrintJob form a group of their own.
            // Their events differ from printJob, cancelJob and deleteJob above, so each group's
            // handlers receive only their own completions.
            ServiceProxy.readyPrintCompleted += new EventHandler<readyPrintCompletedEventArgs>(ServiceProxy_ReadyPrintCompleted);
            ServiceProxy.printCompleted += new EventHandler<printCompletedEventArgs>(ServiceProxy_PrintCompleted);
            ServiceProxy.cancelPrintJobCompleted += new EventHandler<cancelPrintJobCompletedEventArgs>(ServiceProxy_CancelPrintJobCompleted);
            ServiceProxy.deletePrintJobCompleted += new EventHandler<deletePrintJobCompletedEventArgs>(ServiceProxy_DeletePrintJobCompleted);
            // The preflight operations (make, print, report, spot-colour registration, file save)
            // each complete on a separate event with a handler of the same name.
            ServiceProxy.makePSPreflightCompleted += new EventHandler<makePSPreflightCompletedEventArgs>(ServiceProxy_makePSPreflightCompleted);
            ServiceProxy.printPSPreflightCompleted += new EventHandler<printPSPreflightCompletedEventArgs>(ServiceProxy_printPSPreflightCompleted);
            ServiceProxy.getPSPreflightReportCompleted += new EventHandler<getPSPreflightReportCompletedEventArgs>(ServiceProxy_getPSPreflightReportCompleted);
            ServiceProxy.registPreflightSpotColorCompleted += new EventHandler<registPreflightSpotColorCompletedEventArgs>(ServiceProxy_registPreflightSpotColorCompleted);
            ServiceProxy.saveFilePreflightCompleted += new EventHandler<saveFilePreflightCompletedEventArgs>(ServiceProxy_saveFilePreflightCompleted);
            // The tag events are updateJobTagCompleted and updateTagCompleted, which are distinct
            // and go to distinct handlers; getJobTagListWithColor, addJobTag and deleteJobTag have
            // their own lines.
            ServiceProxy.getJobTagListWithColorCompleted += new EventHandler<getJobTagListWithColorCompletedEventArgs>(ServiceProxy_getJobTagListWithColorCompleted);
            ServiceProxy.addJobTagCompleted += new EventHandler<addJobTagCompletedEventArgs>(ServiceProxy_addJobTagCompleted);
            ServiceProxy.deleteJobTagCompleted += new EventHandler<deleteJobTagCompletedEventArgs>(ServiceProxy_deleteJobTagCompleted);
            ServiceProxy.updateJobTagCompleted += new EventHandler<updateJobTagCompletedEventArgs>(ServiceProxy_updateJobTagCompleted);
            ServiceProxy.updateTagCompleted += new EventHandler<updateTagCompletedEventArgs>(ServiceProxy_updateTagCompleted);
            // The two setting lookups complete on separate events, so each handler receives one
            // kind of setting.
            ServiceProxy.getJobConfirmSettingCompleted += new EventHandler<getJobConfirmSettingCompletedEventArgs>(ServiceProxy_getJobConfirmSettingCompleted);
            ServiceProxy.getJobListDragDropSettingCompleted += new EventHandler<getJobListDragDropSettingCompletedEventArgs>(ServiceProxy_getJobListDragDropSettingCompleted);
            // Reading, setting and removing sheet-break pages use three events and three handlers.
            ServiceProxy.getHaveSheetBreakPageCompleted += new EventHandler<getHaveSheetBreakPageCompletedEventArgs>(ServiceProxy_getHaveSheetBreakPageCompleted);
            ServiceProxy.setHaveSheetBreakPageCompleted += new EventHandler<setHaveSheetBreakPageCompletedEventArgs>(ServiceProxy_setHaveSheetBreakPageCompleted);
            ServiceProxy.removeSheetBreakPageCompleted += new EventHandler<removeSheetBreakPageCompletedEventArgs>(ServiceProxy_removeSheetBreakPageCompleted);
            ServiceProxy.deleteJobOptionDataCompleted += new EventHandler<deleteJobOptionDataCompletedEventArgs>(ServiceProxy_deleteJobOptionDataCompleted);
            // getPageTrcExist and copySpecialPages complete on their own events. copySpecialPages
            // is distinct from the special-page get and set events above.
            ServiceProxy.getPageTrcExistCompleted += new EventHandler<getPageTrcExistCompletedEventArgs>(ServiceProxy_getPageTrcExistCompleted);
            ServiceProxy.copySpecialPagesCompleted += new EventHandler<copySpecialPagesCompletedEventArgs>(ServiceProxy_copySpecialPagesCompleted);
            // The handler here is named without the Completed suffix that the others carry, yet it
            // is subscribed to getUserDefinitionSizeCompleted. It must still accept
            // getUserDefinitionSizeCompletedEventArgs.
            ServiceProxy.getUserDefinitionSizeCompleted += new EventHandler<getUserDefinitionSizeCompletedEventArgs>(ServiceProxy_GetUserDefinitionSize);
            // Uses method-group conversion instead of new EventHandler<...>. The compiler builds a
            // delegate of the event's own type, so this has the same effect as the explicit form
            // on the other lines, and the handler must still match that delegate's signature. As
            // the last subscription, it is attached only if every earlier line completed without
            // throwing.
            ServiceProxy.updateJobPropertyCompleted += ServiceProxy_updateJobPropertyCompleted;
        }
        
    }
}
