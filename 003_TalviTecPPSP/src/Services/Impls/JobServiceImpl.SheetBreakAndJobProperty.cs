/*
 * Runs three print service calls, for removing a sheet break page, getting a user definition size
 * and updating a job property, through one retry pattern. Each public method registers a send
 * action with RetryableServiceProxy under a command id. The action makes the async call and passes
 * a completion lambda as its last argument. That lambda stops the command, then either resends it
 * or hands a result to the caller's callback. The private handlers take that lambda back from the
 * event's user state and run it.
 */
using System;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        public void RemoveSheetBreakPage(int clientID,
                PrintService.PropDict props,
                Action<PrintService.ServiceResult> callback)
        {
            // The same id string is passed to start, stop and any resend, so all three refer to
            // one pending command.
            string cmdId_ = String.Format("JobService_removeSheetBreakPage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId_, () =>
                ServiceProxy.removeSheetBreakPageAsync(clientID, props,
                    new Action<PrintService.removeSheetBreakPageCompletedEventArgs>(e =>
                        {
                            bool retry;
                            Action resend;
                            // Stop is called before the result is examined. Its out values tell
                            // whether one more attempt is allowed and supply the action to repeat.
                            RetryableServiceProxy.stop(cmdId_, out retry, out resend);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (retry)
                                {
                                    Logger.Info("{0} retry(only once)", cmdId_);
                                    // When a resend is made, the callback is not called here; it
                                    // is reached only from the resend's own completion. The first
                                    // start passes true and the resend passes false.
                                    RetryableServiceProxy.start(cmdId_, resend, false);
                                }
                                else
                                {
                                    // The caller learns only that the call failed; the exception
                                    // itself goes only to the log.
                                    callback(PrintService.ServiceResult.Error);
                                }
                            }
                            else
                            {
                                // On success the server's result is passed through unchanged,
                                // including any result code that is not a success.
                                callback(e.Result);
                            }
                        }
                    )), true
            );
        }

        
        private void ServiceProxy_removeSheetBreakPageCompleted(object sender, PrintService.removeSheetBreakPageCompletedEventArgs e)
        {
            // This works only when the user state is the completion lambda. Any other state makes
            // the cast yield null, and the call then throws.
            Action<PrintService.removeSheetBreakPageCompletedEventArgs> action = e.UserState as Action<PrintService.removeSheetBreakPageCompletedEventArgs>;
            action(e);
        }
        
       
        
        public void GetUserDefinitionSize(PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            Logger.Debug("calling getUserDefinitionSize");
            
            // This id carries the getUserDefinitionSize prefix, so log lines and retry state for
            // this call carry that name.
            string cmdId_ = String.Format("JobService_getUserDefinitionSize_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId_, () =>
                ServiceProxy.getUserDefinitionSizeAsync(props,
                    new Action<PrintService.getUserDefinitionSizeCompletedEventArgs>(e =>
                        {
                            bool retry;
                            Action resend;
                            RetryableServiceProxy.stop(cmdId_, out retry, out resend);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (retry)
                                {
                                    Logger.Info("{0} retry(only once)", cmdId_);
                                    RetryableServiceProxy.start(cmdId_, resend, false);
                                }
                                else
                                {
                                    // On failure the props argument is null, so callers must check
                                    // the result before reading it.
                                    callback(PrintService.ServiceResult.Error, null);
                                }
                            }
                            else
                            {
                                // This call reports its outcome through e.status and e.props
                                // rather than e.Result.
                                callback(e.status, e.props);
                            }
                        }
                    )), true
            );
        }

        private void ServiceProxy_GetUserDefinitionSize(object sender, PrintService.getUserDefinitionSizeCompletedEventArgs e)
        {
            Action<PrintService.getUserDefinitionSizeCompletedEventArgs> action = e.UserState as Action<PrintService.getUserDefinitionSizeCompletedEventArgs>;
            action(e);
        }
        
        /// <summary>
        /// Follows the same start, stop and resend steps as RemoveSheetBreakPage, sending only the
        /// job id.
        /// </summary>
        public void UpdateJobProperty(
           uint jobID,
                Action<PrintService.ServiceResult> callback)
        {
            string cmdId_ = String.Format("JobService_updateJobProperty_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdId_, () =>
                ServiceProxy.updateJobPropertyAsync(jobID,
                    new Action<PrintService.updateJobPropertyCompletedEventArgs>(e =>
                        {
                            bool retry;
                            Action resend;
                            RetryableServiceProxy.stop(cmdId_, out retry, out resend);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (retry)
                                {
                                    Logger.Info("{0} retry(only once)", cmdId_);
                                    RetryableServiceProxy.start(cmdId_, resend, false);
                                }
                                else
                                {
                                    callback(PrintService.ServiceResult.Error);
                                }
                            }
                            else
                            {
                                callback(e.Result);
                            }
                        }
                    )), true
            );
        }

        private void ServiceProxy_updateJobPropertyCompleted(object sender, PrintService.updateJobPropertyCompletedEventArgs e)
        {
            // Unpacks and runs the completion lambda in the same way as the other handlers, for
            // updateJobProperty.
            Action<PrintService.updateJobPropertyCompletedEventArgs> action = e.UserState as Action<PrintService.updateJobPropertyCompletedEventArgs>;
            action(e);
        }
    }
}
