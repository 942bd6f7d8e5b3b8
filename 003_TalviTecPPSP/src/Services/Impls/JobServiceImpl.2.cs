/*
 * Attaches one completion handler for every asynchronous print-server operation that the job
 * service uses, so that each reply from ServiceProxy reaches a matching ServiceProxy_ method of
 * this partial class. All the wiring happens in the constructor, so a handler is in place before
 * any request from the instance can finish. The subscriptions are grouped by their event names:
 * job queries and settings, job control, ink estimation, rip data, build jobs, history and files,
 * resource sets and resource lists, thumbnails, imposition, printing, preflight, and tags with
 * sheet-break pages. Each event is bound to exactly one handler here, and each handler receives
 * its own typed CompletedEventArgs.
 */
using System;
using System.Collections.Generic;
using HashTable = System.Collections.Generic.Dictionary<string, string>;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Models;
using TalviTec.PPSP.Models.MockModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.ServiceCallbackImpl;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Every subscription uses +=, and nothing here removes one. Each JobServiceImpl that is
        /// built against the same ServiceProxy therefore adds its own copy of these handlers, and
        /// one completion would reach every such instance. The handlers must be attached before a
        /// request starts, because a completion raised while no handler is attached is not replayed
        /// later.
        /// </summary>
        public JobServiceImpl()
        {
            // These are the job list, history, search and info queries. For event-based WCF proxy
            // arguments, a failed or cancelled call sets Error or Cancelled, and reading Result
            // then throws. A handler therefore has to check Error before it reads Result.
            ServiceProxy.getJobListCompleted += new EventHandler<PrintService.getJobListCompletedEventArgs> (ServiceProxy_getJobListCompleted);
            ServiceProxy.getJobHistoryCompleted += new EventHandler<PrintService.getJobHistoryCompletedEventArgs> (ServiceProxy_getJobHistoryCompleted);
            ServiceProxy.searchJobCompleted += new EventHandler<PrintService.searchJobCompletedEventArgs> (ServiceProxy_searchJobCompleted);
            ServiceProxy.getJobBasicInfoCompleted += new EventHandler<PrintService.getJobBasicInfoCompletedEventArgs> (ServiceProxy_getJobBasicInfoCompleted);
            // The job and status thumbnail counts come from separate events with separate
            // handlers. They complete independently, and nothing in this wiring pairs one count
            // with the other.
            ServiceProxy.getJobThumbImageCountCompleted += new EventHandler<PrintService.getJobThumbImageCountCompletedEventArgs> (ServiceProxy_getJobThumbImageCountCompleted);
            ServiceProxy.getStatusThumbImageCountCompleted += new EventHandler<PrintService.getStatusThumbImageCountCompletedEventArgs> (ServiceProxy_getStatusThumbImageCountCompleted);
            // Each getter and setter here has its own event. A get issued right after a set is not
            // ordered behind that set by this wiring, so code that needs the written value should
            // wait for the set completion before it requests the value again.
            ServiceProxy.getJobPropsCompleted += new EventHandler<PrintService.getJobPropsCompletedEventArgs> (ServiceProxy_getJobPropsCompleted);
            ServiceProxy.setJobPropsCompleted += new EventHandler<PrintService.setJobPropsCompletedEventArgs>(ServiceProxy_setJobPropsCompleted);
            ServiceProxy.getSpecialPagesPropsCompleted += new EventHandler<PrintService.getSpecialPagesPropsCompletedEventArgs>(ServiceProxy_getSpecialPagesPropsCompleted);
            ServiceProxy.setSpecialPagesPropsCompleted += new EventHandler<PrintService.setSpecialPagesPropsCompletedEventArgs>(ServiceProxy_setSpecialPagesPropsCompleted);
            // The JDF info, error info, context-help and My Settings queries each report only to
            // their own handler. A reply to one never reaches the handler of another, even when
            // the calls were started together.
            ServiceProxy.getJdfJobInfoCompleted += new EventHandler<PrintService.getJdfJobInfoCompletedEventArgs> (ServiceProxy_getJdfJobInfoCompleted);
            ServiceProxy.getJobErrorInfoCompleted += new EventHandler<PrintService.getJobErrorInfoCompletedEventArgs> (ServiceProxy_getJobErrorInfoCompleted);
            ServiceProxy.getContextHelpAvailableCompleted += new EventHandler<PrintService.getContextHelpAvailableCompletedEventArgs> (ServiceProxy_getContextHelpAvailableCompleted);
            ServiceProxy.getImpositionDefaultJobPropsCompleted += new EventHandler<PrintService.getImpositionDefaultJobPropsCompletedEventArgs>(ServiceProxy_getImpositionDefaultJobPropsCompleted);
            ServiceProxy.getMySettingsInfoCompleted += new EventHandler<PrintService.getMySettingsInfoCompletedEventArgs>(ServiceProxy_getMySettingsInfoCompleted);
            ServiceProxy.getHaveThumbnailInfoCompleted += new EventHandler<PrintService.getHaveThumbnailInfoCompletedEventArgs>(ServiceProxy_getHaveThumbnailInfoCompleted);

            // These two setter completions for print options and page count are wired apart from
            // the job property setters above. They signal when their own writes have been
            // answered.
            ServiceProxy.setJobPrintOptionPropsCompleted += new EventHandler<PrintService.setJobPrintOptionPropsCompletedEventArgs>(ServiceProxy_setJobPrintOptionPropsCompleted);
            ServiceProxy.setNumOfPagesCompleted += new EventHandler<PrintService.setNumOfPagesCompletedEventArgs>(ServiceProxy_setNumOfPagesCompleted);

            // Each job-control action has its own completion event. With the event-based pattern,
            // the event is raised on the synchronization context captured when the request began.
            // For a request started on the WPF UI thread, that means the UI thread, so these
            // handlers can update bound state without marshalling.
            ServiceProxy.deleteJobCompleted += new EventHandler<PrintService.deleteJobCompletedEventArgs>(ServiceProxy_deleteJobCompleted);
            ServiceProxy.copyJobCompleted += new EventHandler<PrintService.copyJobCompletedEventArgs>(ServiceProxy_copyJobCompleted);
            ServiceProxy.cancelJobCompleted += new EventHandler<PrintService.cancelJobCompletedEventArgs>(ServiceProxy_cancelJobCompleted);
            ServiceProxy.releaseJobCompleted += new EventHandler<PrintService.releaseJobCompletedEventArgs>(ServiceProxy_releaseJobCompleted);
            // The restart info query and the restart action are wired to two different handlers. A
            // flow that reads the info and then restarts gets two separate callbacks, and it has
            // to start the second request from the first handler if the order matters.
            ServiceProxy.getRestartJobInfoCompleted += new EventHandler<PrintService.getRestartJobInfoCompletedEventArgs>(ServiceProxy_getRestartJobInfoCompleted);
            ServiceProxy.restartJobCompleted += new EventHandler<PrintService.restartJobCompletedEventArgs>(ServiceProxy_restartJobCompleted);
            ServiceProxy.printJobCompleted += new EventHandler<PrintService.printJobCompletedEventArgs>(ServiceProxy_printJobCompleted);
            ServiceProxy.promoteJobCompleted += new EventHandler<PrintService.promoteJobCompletedEventArgs>(ServiceProxy_promoteJobCompleted);
            ServiceProxy.raiseJobPriorityCompleted += new EventHandler<PrintService.raiseJobPriorityCompletedEventArgs>(ServiceProxy_raiseJobPriorityCompleted);
            ServiceProxy.lowerJobPriorityCompleted += new EventHandler<PrintService.lowerJobPriorityCompletedEventArgs>(ServiceProxy_lowerJobPriorityCompleted);
            // Stop and resume processing, the job ID reset, and moving a completed job to the held
            // list each answer through their own handler. No completion here updates any state
            // shared with another.
            ServiceProxy.stopJobProcessingCompleted += new EventHandler<PrintService.stopJobProcessingCompletedEventArgs>(ServiceProxy_stopJobProcessingCompleted);
            ServiceProxy.resumeJobProcessingCompleted += new EventHandler<PrintService.resumeJobProcessingCompletedEventArgs>(ServiceProxy_resumeJobProcessingCompleted);
            ServiceProxy.resetJobIDCompleted += new EventHandler<PrintService.resetJobIDCompletedEventArgs>(ServiceProxy_resetJobIDCompleted);
            ServiceProxy.moveCompletedJobToHeldListCompleted += new EventHandler<PrintService.moveCompletedJobToHeldListCompletedEventArgs>(ServiceProxy_moveCompletedJobToHeldListCompleted);
            // Password confirmation for a job and for a job history entry are separate events, so
            // each result is delivered only to its own handler.
            ServiceProxy.confirmJobPasswordCompleted += new EventHandler<PrintService.confirmJobPasswordCompletedEventArgs>(ServiceProxy_confirmJobPasswordCompleted);
            ServiceProxy.confirmJobHistoryPasswordCompleted += new EventHandler<PrintService.confirmJobHistoryPasswordCompletedEventArgs>(ServiceProxy_confirmJobHistoryPasswordCompleted);
            ServiceProxy.resetPageOrderCompleted += new EventHandler<PrintService.resetPageOrderCompletedEventArgs>(ServiceProxy_resetPageOrderCompleted);
            ServiceProxy.calibrationCheckPrintCompleted += new EventHandler<PrintService.calibrationCheckPrintCompletedEventArgs>(ServiceProxy_calibrationCheckPrintCompleted);
            // Lock and unlock exist for one job and for several jobs, which gives four events and
            // four handlers. A multi-job request finishes through its own event, not through one
            // single-job event per job.
            ServiceProxy.lockJobCompleted += new EventHandler<PrintService.lockJobCompletedEventArgs>(ServiceProxy_lockJobCompleted);
            ServiceProxy.unlockJobCompleted += new EventHandler<PrintService.unlockJobCompletedEventArgs>(ServiceProxy_unlockJobCompleted);
            ServiceProxy.lockMultiJobsCompleted += new EventHandler<PrintService.lockMultiJobsCompletedEventArgs>(ServiceProxy_lockMultiJobsCompleted);
            ServiceProxy.unlockMultiJobsCompleted += new EventHandler<PrintService.unlockMultiJobsCompletedEventArgs>(ServiceProxy_unlockMultiJobsCompleted);

            // Ink estimation has events for collecting, cancelling the collection, removing its
            // image and saving the coverage file. The cancel completion and the collect completion
            // are both delivered, in whatever order the server answers them.
            ServiceProxy.getInkEstimationJobInfoCompleted += new EventHandler<PrintService.getInkEstimationJobInfoCompletedEventArgs>(ServiceProxy_getInkEstimationJobInfoCompleted);
            ServiceProxy.collectJobInkEstimationCompleted += new EventHandler<PrintService.collectJobInkEstimationCompletedEventArgs>(ServiceProxy_collectJobInkEstimationCompleted);
            ServiceProxy.cancelCollectJobInkEstimationCompleted += new EventHandler<PrintService.cancelCollectJobInkEstimationCompletedEventArgs>(ServiceProxy_cancelCollectJobInkEstimationCompleted);
            ServiceProxy.removeCollectJobInkEstimationImageCompleted += new EventHandler<PrintService.removeCollectJobInkEstimationImageCompletedEventArgs>(ServiceProxy_removeCollectJobInkEstimationImageCompleted);
            ServiceProxy.saveJobInkEstimationCoverageFileCompleted += new EventHandler<PrintService.saveJobInkEstimationCoverageFileCompletedEventArgs>(ServiceProxy_saveJobInkEstimationCoverageFileCompleted);

            // Creating, RIV creation and deleting of rip data each complete through their own
            // event. This lets a caller tell the two creation kinds apart by which handler fires.
            ServiceProxy.createRipDataCompleted += new EventHandler<PrintService.createRipDataCompletedEventArgs>(ServiceProxy_createRipDataCompleted);
            ServiceProxy.createRivRipDataCompleted += new EventHandler<PrintService.createRivRipDataCompletedEventArgs>(ServiceProxy_createRivRipDataCompleted);
            ServiceProxy.deleteRipDataCompleted += new EventHandler<PrintService.deleteRipDataCompletedEventArgs>(ServiceProxy_deleteRipDataCompleted);

            // Creating a build job, checking whether one can be created, and fetching one each
            // complete separately. The check's answer is not carried over to a later create
            // request by this wiring.
            ServiceProxy.createBuildJobCompleted += new EventHandler<PrintService.createBuildJobCompletedEventArgs>(ServiceProxy_createBuildJobCompleted);
            ServiceProxy.canCreateBuildJobCompleted += new EventHandler<PrintService.canCreateBuildJobCompletedEventArgs>(ServiceProxy_canCreateBuildJobCompleted);
            ServiceProxy.getBuildJobCompleted += new EventHandler<PrintService.getBuildJobCompletedEventArgs>(ServiceProxy_getBuildJobCompleted);

            ServiceProxy.getJobCountCompleted += new EventHandler<PrintService.getJobCountCompletedEventArgs>(ServiceProxy_getJobCountCompleted);
            ServiceProxy.setJobBasicInfoCompleted += new EventHandler<PrintService.setJobBasicInfoCompletedEventArgs>(ServiceProxy_setJobBasicInfoCompleted);

            // Adding, copying and moving a build job member each have a can-check event and an
            // action event, while deleting has no check. A check and the following action are two
            // independent round trips, so the action's own completion is what tells the caller the
            // outcome.
            ServiceProxy.canAddBuildJobMemberCompleted += new EventHandler<PrintService.canAddBuildJobMemberCompletedEventArgs>(ServiceProxy_canAddBuildJobMemberCompleted);
            ServiceProxy.canCopyBuildJobMemberCompleted += new EventHandler<PrintService.canCopyBuildJobMemberCompletedEventArgs>(ServiceProxy_canCopyBuildJobMemberCompleted);
            ServiceProxy.addBuildJobMemberCompleted += new EventHandler<PrintService.addBuildJobMemberCompletedEventArgs>(ServiceProxy_addBuildJobMemberCompleted);
            ServiceProxy.canMoveBuildJobMemberCompleted += new EventHandler<PrintService.canMoveBuildJobMemberCompletedEventArgs>(ServiceProxy_canMoveBuildJobMemberCompleted);
            ServiceProxy.moveBuildJobMemberCompleted += new EventHandler<PrintService.moveBuildJobMemberCompletedEventArgs>(ServiceProxy_moveBuildJobMemberCompleted);
            ServiceProxy.deleteBuildJobMemberCompleted += new EventHandler<PrintService.deleteBuildJobMemberCompletedEventArgs>(ServiceProxy_deleteBuildJobMemberCompleted);
            ServiceProxy.copyBuildJobMemberCompleted += new EventHandler<PrintService.copyBuildJobMemberCompletedEventArgs>(ServiceProxy_copyBuildJobMemberCompleted);
            ServiceProxy.isAvailableRippedDataCompleted += new EventHandler<PrintService.isAvailableRippedDataCompletedEventArgs>(ServiceProxy_isAvailableRippedDataCompleted);
            ServiceProxy.transformToBuildJobCompleted += new EventHandler<PrintService.transformToBuildJobCompletedEventArgs>(ServiceProxy_transformToBuildJobCompleted);
            // Saving and printing the history, saving and loading its settings, and reading
            // history properties each have one handler. Loading and saving settings complete
            // independently, so a load started before a save finishes may return the earlier
            // settings.
            ServiceProxy.saveJobHistoryCompleted += new EventHandler<PrintService.saveJobHistoryCompletedEventArgs>(ServiceProxy_saveJobHistoryCompleted);
            ServiceProxy.printJobHistoryCompleted += new EventHandler<PrintService.printJobHistoryCompletedEventArgs>(ServiceProxy_printJobHistoryCompleted);
            ServiceProxy.saveJobHistorySettingCompleted += new EventHandler<PrintService.saveJobHistorySettingCompletedEventArgs>(ServiceProxy_saveJobHistorySettingCompleted);
            ServiceProxy.loadJobHistorySettingCompleted += new EventHandler<PrintService.loadJobHistorySettingCompletedEventArgs>(ServiceProxy_loadJobHistorySettingCompleted);
            ServiceProxy.getJobHistoryPropsCompleted += new EventHandler<PrintService.getJobHistoryPropsCompletedEventArgs>(ServiceProxy_getJobHistoryPropsCompleted);
            // Loading, saving and uploading job files, saving analysis data and its cancellation,
            // transfer, mail, build job print data and fault recovery complete here. Cancelling
            // the analysis save has its own event, separate from the save's completion.
            ServiceProxy.loadJobFileCompleted += new EventHandler<PrintService.loadJobFileCompletedEventArgs>(ServiceProxy_loadJobFileCompleted);
            ServiceProxy.saveJobFileCompleted += new EventHandler<PrintService.saveJobFileCompletedEventArgs>(ServiceProxy_saveJobFileCompleted);
            ServiceProxy.uploadJobFileCompleted += new EventHandler<PrintService.uploadJobFileCompletedEventArgs>(ServiceProxy_uploadJobFileCompleted);
            ServiceProxy.saveJobAnalysisDataCompleted += new EventHandler<PrintService.saveJobAnalysisDataCompletedEventArgs>(ServiceProxy_saveJobAnalysisDataCompleted);
            ServiceProxy.cancelSaveJobAnalysisDataCompleted += new EventHandler<PrintService.cancelSaveJobAnalysisDataCompletedEventArgs>(ServiceProxy_cancelSaveJobAnalysisDataCompleted);
            ServiceProxy.transferJobCompleted += new EventHandler<PrintService.transferJobCompletedEventArgs>(ServiceProxy_transferJobCompleted);
            ServiceProxy.sendMailJobCompleted += new EventHandler<PrintService.sendMailJobCompletedEventArgs>(ServiceProxy_sendMailJobCompleted);
            ServiceProxy.getBuildJobPrintDataCompleted += new EventHandler<PrintService.getBuildJobPrintDataCompletedEventArgs>(ServiceProxy_getBuildJobPrintDataCompleted);
            ServiceProxy.faultJobRecoveryCompleted += new EventHandler<PrintService.faultJobRecoveryCompletedEventArgs>(ServiceProxy_faultJobRecoveryCompleted);

            // In the resource set group, both the event names and the handler names start with
            // capital letters, unlike most groups. A rename must keep each event and its handler
            // method in step, or the line stops compiling.
            ServiceProxy.GetJobResourceSetListCompleted += new EventHandler<PrintService.GetJobResourceSetListCompletedEventArgs>(ServiceProxy_GetJobResourceSetListCompleted);
            ServiceProxy.SetJobResourceSetCompleted += new EventHandler<PrintService.SetJobResourceSetCompletedEventArgs>(ServiceProxy_SetJobResourceSetCompleted);
            ServiceProxy.EditJobResourceSetCompleted += new EventHandler<PrintService.EditJobResourceSetCompletedEventArgs>(ServiceProxy_EditJobResourceSetCompleted);
            ServiceProxy.JobResourceSetDeleteCompleted += new EventHandler<PrintService.JobResourceSetDeleteCompletedEventArgs>(ServiceProxy_JobResourceSetDeleteCompleted);
            ServiceProxy.JobResourceSetCopyCompleted += new EventHandler<PrintService.JobResourceSetCopyCompletedEventArgs>(ServiceProxy_JobResourceSetCopyCompleted);
            ServiceProxy.GetSelectJobResourceSetCompleted += new EventHandler<PrintService.GetSelectJobResourceSetCompletedEventArgs>(ServiceProxy_GetSelectJobResourceSetCompleted);
            ServiceProxy.JobResourceSetBackupCompleted += new EventHandler<PrintService.JobResourceSetBackupCompletedEventArgs>(ServiceProxy_JobResourceSetBackupCompleted);
            ServiceProxy.JobResourceSetRestoreCompleted += new EventHandler<PrintService.JobResourceSetRestoreCompletedEventArgs>(ServiceProxy_JobResourceSetRestoreCompleted);

            // The resource list group has single and Multi forms of delete and copy, plus export
            // and import. Each has its own handler, so a multi-item request reports once through
            // its own event.
            ServiceProxy.GetJobResourceListCompleted += new EventHandler<PrintService.GetJobResourceListCompletedEventArgs>(ServiceProxy_GetJobResourceListCompleted);
            ServiceProxy.GetPrintMarkPropertyCompleted += new EventHandler<PrintService.GetPrintMarkPropertyCompletedEventArgs>(ServiceProxy_GetPrintMarkPropertyCompleted);
            ServiceProxy.GetDefaultJobResourceListCompleted += new EventHandler<PrintService.GetDefaultJobResourceListCompletedEventArgs>(ServiceProxy_GetDefaultJobResourceListCompleted);
            ServiceProxy.GetSelectJobResourceListCompleted += new EventHandler<PrintService.GetSelectJobResourceListCompletedEventArgs>(ServiceProxy_GetSelectJobResourceListCompleted);
            ServiceProxy.SetJobResourceListCompleted += new EventHandler<PrintService.SetJobResourceListCompletedEventArgs>(ServiceProxy_SetJobResourceListCompleted);
            ServiceProxy.EditJobResourceListCompleted += new EventHandler<PrintService.EditJobResourceListCompletedEventArgs>(ServiceProxy_EditJobResourceListCompleted);
            ServiceProxy.JobResourceListDeleteCompleted += new EventHandler<PrintService.JobResourceListDeleteCompletedEventArgs>(ServiceProxy_JobResourceListDeleteCompleted);
            ServiceProxy.JobResourceListMultiDeleteCompleted += new EventHandler<PrintService.JobResourceListMultiDeleteCompletedEventArgs>(ServiceProxy_JobResourceListMultiDeleteCompleted);
            ServiceProxy.JobResourceListCopyCompleted += new EventHandler<PrintService.JobResourceListCopyCompletedEventArgs>(ServiceProxy_JobResourceListCopyCompleted);
            ServiceProxy.JobResourceListMultiCopyCompleted += new EventHandler<PrintService.JobResourceListMultiCopyCompletedEventArgs>(ServiceProxy_JobResourceListMultiCopyCompleted);
            ServiceProxy.JobResourceListExportCompleted += new EventHandler<PrintService.JobResourceListExportCompletedEventArgs>(ServiceProxy_JobResourceListExportCompleted);
            ServiceProxy.JobResourceListImportCompleted += new EventHandler<PrintService.JobResourceListImportCompletedEventArgs>(ServiceProxy_JobResourceListImportCompleted);
            ServiceProxy.GetJobResourceInkListCompleted += new EventHandler<PrintService.GetJobResourceInkListCompletedEventArgs>(ServiceProxy_GetJobResourceInkListCompleted);
            ServiceProxy.GetJobResourceJobListCompleted += new EventHandler<PrintService.GetJobResourceJobListCompletedEventArgs>(ServiceProxy_GetJobResourceJobListCompleted);
            // The thumbnail count for job resources and the cancellation of resource creation
            // close the resource list wiring. The cancel event completes separately from any
            // create request it affects.
            ServiceProxy.GetJobResourceThumbImageCountCompleted += new EventHandler<PrintService.GetJobResourceThumbImageCountCompletedEventArgs>(ServiceProxy_GetJobResourceThumbImageCountCompleted);
            ServiceProxy.CancelCreateJobResourceCompleted += new EventHandler<PrintService.CancelCreateJobResourceCompletedEventArgs>(ServiceProxy_CancelCreateJobResourceCompleted);

            // The handler name has Data twice, and it is the method attached to
            // getThumbnailEditPropDataCompleted. A search for the event's name alone will not find
            // it.
            ServiceProxy.getThumbnailEditPropDataCompleted += new EventHandler<PrintService.getThumbnailEditPropDataCompletedEventArgs>(ServiceProxy_GetThumbnailEditPropDataDataCompleted);
            ServiceProxy.getLargePreviewInfoCompleted += new EventHandler<PrintService.getLargePreviewInfoCompletedEventArgs>(ServiceProxy_GetLargePreviewInfoCompleted);
            ServiceProxy.saveThumbnailEditPropDataCompleted += new EventHandler<PrintService.saveThumbnailEditPropDataCompletedEventArgs>(ServiceProxy_SaveThumbnailEditPropDataCompleted);
            ServiceProxy.getBlankSheetInsertAndEditDataCompleted += new EventHandler<PrintService.getBlankSheetInsertAndEditDataCompletedEventArgs>(ServiceProxy_GetBlankSheetInsertAndEditDataCompleted);

            // Thumbnail creation, its cancellation, its settings, the created page and the
            // existing page each report separately. A cancel completion does not suppress the
            // create completion, and both handlers must cope with either order.
            ServiceProxy.createThumbnailImageCompleted += new EventHandler<PrintService.createThumbnailImageCompletedEventArgs>(ServiceProxy_createThumbnailImageCompleted);
            ServiceProxy.cancelCreateThumbnailImageCompleted += new EventHandler<PrintService.cancelCreateThumbnailImageCompletedEventArgs>(ServiceProxy_cancelCreateThumbnailImageCompleted);
            ServiceProxy.getCreateThumbnailImageSettingsCompleted += new EventHandler<PrintService.getCreateThumbnailImageSettingsCompletedEventArgs>(ServiceProxy_getCreateThumbnailImageSettingsCompleted);
            ServiceProxy.getCreatedThumbnailImagePageCompleted += new EventHandler<PrintService.getCreatedThumbnailImagePageCompletedEventArgs>(ServiceProxy_getCreatedThumbnailImagePageCompleted);
            ServiceProxy.getExistThumbnailImagePageCompleted += new EventHandler<PrintService.getExistThumbnailImagePageCompletedEventArgs>(ServiceProxy_getExistThumbnailImagePageCompleted);

            // Imposition
            ServiceProxy.getImpositionTemplateJobIdCompleted += new EventHandler<getImpositionTemplateJobIdCompletedEventArgs>(ServiceProxy_GetImpositionTemplateJobIdCompleted);
            // The imposition events use CompletedEventArgs types written without the PrintService
            // prefix, which resolve through the using directive for TalviTec.PPSP.PrintService.
            // Their handler names start with Get, Exit, Is, Set, Delete, Save and Clear in
            // capitals, although the events start in lower case.
            ServiceProxy.getLayoutPropsDataCompleted += new EventHandler<getLayoutPropsDataCompletedEventArgs>(ServiceProxy_GetLayoutPropsDataCompleted);
            ServiceProxy.getImpositionLayoutCompleted += new EventHandler<getImpositionLayoutCompletedEventArgs>(ServiceProxy_GetImpositionLayoutCompleted);
            ServiceProxy.getImpositionSheetLayoutCompleted += new EventHandler<getImpositionSheetLayoutCompletedEventArgs>(ServiceProxy_GetImpositionSheetLayoutCompleted);
            ServiceProxy.exitImposerCompleted += new EventHandler<exitImposerCompletedEventArgs>(ServiceProxy_ExitImposerCompleted);
            // The ready check for layouts and the layout queries above are separate events.
            // Knowing that a layout is ready and fetching it take two round trips, each with its
            // own callback.
            ServiceProxy.isReadyGetLayoutCompleted += new EventHandler<isReadyGetLayoutCompletedEventArgs>(ServiceProxy_IsReadyGetLayoutCompleted);
            ServiceProxy.getImpositionSpecialPagesCompleted += new EventHandler<getImpositionSpecialPagesCompletedEventArgs>(ServiceProxy_GetImpositionSpecialPagesCompleted);
            ServiceProxy.setImpositionSpecialPagesCompleted += new EventHandler<setImpositionSpecialPagesCompletedEventArgs>(ServiceProxy_SetImpositionSpecialPagesCompleted);
            ServiceProxy.getImpositionSpecialPageListCompleted += new EventHandler<getImpositionSpecialPageListCompletedEventArgs>(ServiceProxy_GetImpositionSpecialPageListCompleted);
            ServiceProxy.setImpositionSpecialPageListCompleted += new EventHandler<setImpositionSpecialPageListCompletedEventArgs>(ServiceProxy_SetImpositionSpecialPageListCompleted);
            // Deleting, saving and clearing imposition special pages complete apart from the get
            // and set of special pages above. A screen changing special pages may therefore
            // receive several completions for one edit.
            ServiceProxy.deleteImpositionSpecialPagesCompleted += new EventHandler<deleteImpositionSpecialPagesCompletedEventArgs>(ServiceProxy_DeleteImpositionSpecialPagesCompleted);
            ServiceProxy.saveImpositionSpecialPagesCompleted += new EventHandler<saveImpositionSpecialPagesCompletedEventArgs>(ServiceProxy_SaveImpositionSpecialPagesCompleted);
            ServiceProxy.clearImpositionSpecialPageSettingCompleted += new EventHandler<clearImpositionSpecialPageSettingCompletedEventArgs>(ServiceProxy_ClearImpositionSpecialPageSettingCompleted);

            // These print events differ from printJobCompleted and cancelJobCompleted earlier, so
            // a completion of one never reaches the other's handler. The ready, print, cancel and
            // delete steps each report on their own.
            ServiceProxy.readyPrintCompleted += new EventHandler<readyPrintCompletedEventArgs>(ServiceProxy_ReadyPrintCompleted);
            ServiceProxy.printCompleted += new EventHandler<printCompletedEventArgs>(ServiceProxy_PrintCompleted);
            ServiceProxy.cancelPrintJobCompleted += new EventHandler<cancelPrintJobCompletedEventArgs>(ServiceProxy_CancelPrintJobCompleted);
            ServiceProxy.deletePrintJobCompleted += new EventHandler<deletePrintJobCompletedEventArgs>(ServiceProxy_DeletePrintJobCompleted);

            // Making, printing and saving a preflight, fetching its report and registering a spot
            // colour each have one handler. The report fetch completes independently of the make
            // request that produces it.
            ServiceProxy.makePSPreflightCompleted += new EventHandler<PrintService.makePSPreflightCompletedEventArgs>(ServiceProxy_makePSPreflightCompleted);
            ServiceProxy.printPSPreflightCompleted += new EventHandler<PrintService.printPSPreflightCompletedEventArgs>(ServiceProxy_printPSPreflightCompleted);
            ServiceProxy.getPSPreflightReportCompleted += new EventHandler<PrintService.getPSPreflightReportCompletedEventArgs>(ServiceProxy_getPSPreflightReportCompleted);
            ServiceProxy.registPreflightSpotColorCompleted += new EventHandler<PrintService.registPreflightSpotColorCompletedEventArgs>(ServiceProxy_registPreflightSpotColorCompleted);
            ServiceProxy.saveFilePreflightCompleted += new EventHandler<PrintService.saveFilePreflightCompletedEventArgs>(ServiceProxy_saveFilePreflightCompleted);

            // Listing, adding, deleting and updating job tags each report separately. A list
            // fetched while an add is still outstanding may not include that add.
            ServiceProxy.getJobTagListCompleted += new EventHandler<PrintService.getJobTagListCompletedEventArgs>(ServiceProxy_getJobTagListCompleted);
            ServiceProxy.addJobTagCompleted += new EventHandler<PrintService.addJobTagCompletedEventArgs>(ServiceProxy_addJobTagCompleted);
            ServiceProxy.deleteJobTagCompleted += new EventHandler<PrintService.deleteJobTagCompletedEventArgs>(ServiceProxy_deleteJobTagCompleted);
            ServiceProxy.updateTagCompleted += new EventHandler<PrintService.updateTagCompletedEventArgs>(ServiceProxy_updateTagCompleted);
            // The confirm setting and the drag-and-drop setting of the job list are read-only
            // queries. Their answers arrive through their own handlers, apart from any job list
            // request.
            ServiceProxy.getJobConfirmSettingCompleted += new EventHandler<PrintService.getJobConfirmSettingCompletedEventArgs>(ServiceProxy_getJobConfirmSettingCompleted);
            ServiceProxy.getJobListDragDropSettingCompleted += new EventHandler<PrintService.getJobListDragDropSettingCompletedEventArgs>(ServiceProxy_getJobListDragDropSettingCompleted);
            // The sheet-break page get, set and remove are the last subscriptions. As with every
            // line above, each event is attached to exactly one handler for each constructed
            // instance.
            ServiceProxy.getHaveSheetBreakPageCompleted += new EventHandler<PrintService.getHaveSheetBreakPageCompletedEventArgs>(ServiceProxy_getHaveSheetBreakPageCompleted);
            ServiceProxy.setHaveSheetBreakPageCompleted += new EventHandler<PrintService.setHaveSheetBreakPageCompletedEventArgs>(ServiceProxy_setHaveSheetBreakPageCompleted);
            ServiceProxy.removeSheetBreakPageCompleted += new EventHandler<PrintService.removeSheetBreakPageCompletedEventArgs>(ServiceProxy_removeSheetBreakPageCompleted);
        }
    }
}
