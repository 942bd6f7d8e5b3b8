/*
 * Declares the completion events of the print service WCF client for its build-job-member,
 * ripped-data, build-job, job-list and job-file operations. Each event has its own
 * completed-event-args type, so a handler gets that operation's result type. This part of the
 * partial class only declares these subscription points and raises none of them.
 */
namespace TalviTec.PPSP.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Each field-like event starts with a null delegate and stays null until a handler is
        /// added. Each += adds one more handler.
        /// </summary>
        public event System.EventHandler<canAddBuildJobMemberCompletedEventArgs> canAddBuildJobMemberCompleted;
        
        public event System.EventHandler<canCopyBuildJobMemberCompletedEventArgs> canCopyBuildJobMemberCompleted;
        
        public event System.EventHandler<addBuildJobMemberCompletedEventArgs> addBuildJobMemberCompleted;
        
        public event System.EventHandler<canMoveBuildJobMemberCompletedEventArgs> canMoveBuildJobMemberCompleted;
        
        public event System.EventHandler<moveBuildJobMemberCompletedEventArgs> moveBuildJobMemberCompleted;
        
        public event System.EventHandler<deleteBuildJobMemberCompletedEventArgs> deleteBuildJobMemberCompleted;
        
        public event System.EventHandler<copyBuildJobMemberCompletedEventArgs> copyBuildJobMemberCompleted;
        
        public event System.EventHandler<isAvailableRippedDataCompletedEventArgs> isAvailableRippedDataCompleted;
        
        public event System.EventHandler<transformToBuildJobCompletedEventArgs> transformToBuildJobCompleted;
        
        public event System.EventHandler<getBuildJobPrintDataCompletedEventArgs> getBuildJobPrintDataCompleted;
        
        public event System.EventHandler<getJobListCompletedEventArgs> getJobListCompleted;
        
        public event System.EventHandler<getJobHistoryCompletedEventArgs> getJobHistoryCompleted;
        
        public event System.EventHandler<searchJobCompletedEventArgs> searchJobCompleted;
        
        public event System.EventHandler<loadJobFileCompletedEventArgs> loadJobFileCompleted;
        
        /// <summary>
        /// The versioned load events are separate delegates, so a handler added to
        /// loadJobFileCompleted is not called through loadJobFileV166Completed or
        /// loadJobFileV167Completed.
        /// </summary>
        public event System.EventHandler<loadJobFileV166CompletedEventArgs> loadJobFileV166Completed;
        
        public event System.EventHandler<loadJobFileV167CompletedEventArgs> loadJobFileV167Completed;
        
        public event System.EventHandler<saveJobFileCompletedEventArgs> saveJobFileCompleted;
        
        public event System.EventHandler<uploadJobFileCompletedEventArgs> uploadJobFileCompleted;
        
        /// <summary>
        /// uploadJobFileV167Completed is a separate event from uploadJobFileCompleted, so callers
        /// of the versioned upload must subscribe to it on its own.
        /// </summary>
        public event System.EventHandler<uploadJobFileV167CompletedEventArgs> uploadJobFileV167Completed;
        
        /// <summary>
        /// The cancel events are separate from loadJobFileCompleted and saveJobFileCompleted, so a
        /// cancel result arrives only on its own event.
        /// </summary>
        public event System.EventHandler<cancelJobLoadCompletedEventArgs> cancelJobLoadCompleted;
        
        public event System.EventHandler<cancelJobSaveCompletedEventArgs> cancelJobSaveCompleted;
        
        public event System.EventHandler<saveJobAnalysisDataCompletedEventArgs> saveJobAnalysisDataCompleted;
        
        /// <summary>
        /// cancelSaveJobAnalysisDataCompleted has its own args type and is a separate event from
        /// saveJobAnalysisDataCompleted.
        /// </summary>
        public event System.EventHandler<cancelSaveJobAnalysisDataCompletedEventArgs> cancelSaveJobAnalysisDataCompleted;
    }
}
