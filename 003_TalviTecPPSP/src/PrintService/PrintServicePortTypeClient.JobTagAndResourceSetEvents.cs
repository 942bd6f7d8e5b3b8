/*
 * Declares the completion events of a partial client class for a print service, covering job tags,
 * job locking, job confirmation settings, job estimation, job resource sets and print marks. The
 * class derives from ClientBase over the PrintServicePortType contract and also implements that
 * contract, so these declarations add to one client type. Each event is a generic EventHandler
 * typed by its own event-args class.
 */
namespace TalviTec.PPSP.PrintService {
    using System;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// A field-like event: its backing delegate stays null until the first handler is added
        /// with +=, and it is removed again with -=.
        /// </summary>
        public event System.EventHandler<getJobTagListWithColorCompletedEventArgs> getJobTagListWithColorCompleted;

        /// <summary>
        /// Separate from the color variant above, so each has its own handler list and args type.
        /// </summary>
        public event System.EventHandler<getJobTagListCompletedEventArgs> getJobTagListCompleted;

        public event System.EventHandler<addJobTagCompletedEventArgs> addJobTagCompleted;

        public event System.EventHandler<deleteJobTagCompletedEventArgs> deleteJobTagCompleted;

        public event System.EventHandler<updateJobTagCompletedEventArgs> updateJobTagCompleted;

        public event System.EventHandler<getJobConfirmSettingCompletedEventArgs> getJobConfirmSettingCompleted;

        public event System.EventHandler<lockJobCompletedEventArgs> lockJobCompleted;

        public event System.EventHandler<unlockJobCompletedEventArgs> unlockJobCompleted;

        /// <summary>
        /// The multi-job lock and unlock events keep their own handler lists, so subscribing to the
        /// single-job events above does not receive these.
        /// </summary>
        public event System.EventHandler<lockMultiJobsCompletedEventArgs> lockMultiJobsCompleted;

        public event System.EventHandler<unlockMultiJobsCompletedEventArgs> unlockMultiJobsCompleted;

        public event System.EventHandler<JobEstimationExecCompletedEventArgs> JobEstimationExecCompleted;

        public event System.EventHandler<GetJobResourceSetListCompletedEventArgs> GetJobResourceSetListCompleted;

        public event System.EventHandler<SetJobResourceSetCompletedEventArgs> SetJobResourceSetCompleted;

        public event System.EventHandler<EditJobResourceSetCompletedEventArgs> EditJobResourceSetCompleted;

        public event System.EventHandler<JobResourceSetDeleteCompletedEventArgs> JobResourceSetDeleteCompleted;

        public event System.EventHandler<JobResourceSetCopyCompletedEventArgs> JobResourceSetCopyCompleted;

        public event System.EventHandler<GetSelectJobResourceSetCompletedEventArgs> GetSelectJobResourceSetCompleted;

        public event System.EventHandler<JobResourceSetBackupCompletedEventArgs> JobResourceSetBackupCompleted;

        public event System.EventHandler<JobResourceSetRestoreCompletedEventArgs> JobResourceSetRestoreCompleted;

        public event System.EventHandler<GetJobResourceListCompletedEventArgs> GetJobResourceListCompleted;

        public event System.EventHandler<GetPrintMarkPropertyCompletedEventArgs> GetPrintMarkPropertyCompleted;

        public event System.EventHandler<GetDefaultJobResourceListCompletedEventArgs> GetDefaultJobResourceListCompleted;

        /// <summary>
        /// Every event in this class follows the same field-like pattern.
        /// </summary>
        public event System.EventHandler<GetSelectJobResourceListCompletedEventArgs> GetSelectJobResourceListCompleted;
    }

}
