/*
 * Loads the print service's queue list into item models and passes bulk operations on selected
 * queues back to the service. LoadAsync clears and refills both the items and the list of queue
 * names that contain the localized new-queue text. Delete, accept and process first write a
 * console log entry naming at most five queue ids. They then call the service and, in its
 * callback, show error messages and reload the list. A successful accept also raises
 * VpAcceptChanged with the flag and the items passed in.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.Framework.Queue.Models
{
    public class QueueListModel : ListModel<QueueItemModel>
    {
        private List<string> _newQueueNames;
        /// <summary>
        /// The list is created on first read, so this getter never returns null. LoadAsync clears
        /// and refills the same instance, so a caller holding it sees each reload.
        /// </summary>
        public List<string> NewQueueNames
        {
            get
            {
                return _newQueueNames = _newQueueNames ?? new List<string>();
            }
        }

        /// <summary>
        /// Read once when the model is constructed. LoadAsync uses it as a substring to pick out
        /// matching queue names.
        /// </summary>
        private String _newQueueString = global::TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.vpSetting_newQueueName;

        public QueueListModel()
        {
            Logger.Debug("creating queue list");
        }

        /// <summary>
        /// Finds the queue by the VpId entry of the event arguments and updates only the flags
        /// present there. An unknown id changes nothing. Example: args with VpId and
        /// JobAccept=false set JobAccept on that item and leave JobProcess unchanged.
        /// </summary>
        private void queueEventReceived(ServerEventArgs e)
        {
            String queueId = e.args.Get<String>("VpId");
            QueueItemModel queueItem = this.FirstOrDefault(x => x.VpId == queueId);
            if(queueItem != null)
            {
                if (e.args.Contains("JobAccept"))
                {
                    queueItem.JobAccept = e.args.Get<Boolean>("JobAccept");
                }
                if (e.args.Contains("JobProcess"))
                {
                    queueItem.JobProcess = e.args.Get<Boolean>("JobProcess");
                }
            }
        }

        public delegate void VpAcceptChangedEventHandler(object sender, VpAcceptChangedEventArgs e);

        /// <summary>
        /// Raised only from AcceptJobs after the service reports OK. It carries the requested
        /// accept flag and the same items array.
        /// </summary>
        public event VpAcceptChangedEventHandler VpAcceptChanged;

        public override void LoadAsync(Action<Boolean> completed)
        {
            ServiceLocator.Queue.GetQueueList((result) =>
            {
                // Clearing happens inside the callback, so the old list stays in place until the
                // reply arrives.
                this.Clear();
                NewQueueNames.Clear();

                if (result.Length > 0)
                {
                    foreach (PropDict info in result.item)
                    {
                        QueueItemModel item = new QueueItemModel(info);

                        // A queue is skipped only when the first device is roll-fed and the item's
                        // VpType parses to the template value. int.Parse throws if VpType is not
                        // numeric, and DeviceInfo.Items must hold at least one entry.
                        if (( DeviceInfo.Items[0].FeedType == UPRTStructuresEnum.UPD_FEED.UPD_FEED_Roll && int.Parse(item.VpType) == (int)UPRTStructuresEnum.UPD_VIRTUALPRINT.UPD_VIRTUALPRINT_TEMPLATE) == false)
                        {
                            base.Add(item);
                            string vpName = item.VpName;
                            // Contains is an ordinal, case-sensitive match, so a name made of that
                            // resource text plus a suffix is collected.
                            if (vpName.Contains(_newQueueString))
                            {
                                NewQueueNames.Add(vpName);
                            }
                        }
                    }
                }

                // completed gets true however many queues came back, including none.
                if (completed != null)
                    completed(true);
            });
        }

        /// <summary>
        /// When array is null or empty, nothing is logged or sent and completed is never called.
        /// </summary>
        public void DeleteSelectedQueue(PropArray array, Action<Boolean> completed)
        {
            if (array != null && array.Length > 0)
            {
                string vpNames = string.Empty;
                // Only the first five VpIds go into the log text, but the loop still walks the
                // whole array. Example: seven items give "a,b,c,d,e", and the format call then
                // adds the remaining count, 2.
                for (int i = 0; i < array.Length; i++)
                {
                    if (i < 5)
                    {
                        vpNames += array.Get<PropDict>(i).Get<string>("VpId") + ",";
                    }
                }
                // Drops the separator left after the last appended id.
                vpNames = vpNames.TrimEnd(new char[] { ',' });
                if (array.Length > 5)
                {
                    vpNames = string.Format(global::TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.Resource_ConsoleLog_Operate_VpNames, vpNames, array.Length - 5);
                }
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_DEL, vpNames);
                // On OK, completed(true) runs. When error messages come back, each is prefixed
                // with a newline and completed(false) runs only once the error dialog notifies its
                // handler. Any other failure calls completed(false) at once.
                ServiceLocator.Queue.DeleteQueues(array, (result, errArray) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        completed(true);
                    }
                    else if (errArray != null && errArray.Length > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (string msg in errArray.item)
                        {
                            sb.Append("\n").Append(msg);
                        }
                        AsyncMessageViewBase.NotifyEventHandler eventRecived = (sender, e) =>
                        {
                            completed(false);
                        };
                        AsyncMessage.ShowErrorMessage(eventRecived, "vpManager_delete_fail", sb.ToString());
                    }
                    else
                    {
                        completed(false);
                    }
                    // The reload runs on every outcome and passes null, so nothing is notified
                    // when it finishes.
                    this.LoadAsync(null);
                });
            }
        }

        /// <summary>
        /// Builds the same log text, capped at five ids, as deletion, and logs a start or stop
        /// entry depending on accept.
        /// </summary>
        public void AcceptJobs(PropArray items, Boolean accept, Action<Boolean> completed)
        {
            if (items != null && items.Length > 0)
            {
                string vpNames = string.Empty;
                for (int i = 0; i < items.Length; i++)
                {
                    if (i < 5)
                    {
                        vpNames += items.Get<PropDict>(i).Get<string>("VpId") + ",";
                    }
                }
                vpNames = vpNames.TrimEnd(new char[] { ',' });
                if (items.Length > 5)
                {
                    vpNames = string.Format(global::TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.Resource_ConsoleLog_Operate_VpNames, vpNames, items.Length - 5);
                }
                if (accept)
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_START, vpNames);
                }
                else
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_STOP, vpNames);
                }
                ServiceLocator.Queue.QueueAcceptJobs(items, accept, (result, array) =>
                {
                    // completed is not called here. It is handed to the reload, so it fires once
                    // the refreshed list arrives, after success or failure.
                    if (result == ServiceResult.OK)
                    {
                        if (VpAcceptChanged != null)
                            VpAcceptChanged(this, new VpAcceptChangedEventArgs(accept, items));
                    }
                    else
                    {
                        // A failure lists the returned names one per line. When the service
                        // returns none, it lists the VpIds of all requested items, not just the
                        // first five.
                        if (array != null && array.Length > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            foreach (string vpName in array.item)
                            {
                                sb.Append(vpName).Append("\n");
                            }
                            string msg = sb.ToString();
                            AsyncMessage.ShowErrorMessage(null, "vpManager_fail_accept", msg);
                        }
                        else
                        {
                            StringBuilder sb = new StringBuilder();
                            for (int i = 0; i < items.Length; i++)
                            {
                                PropDict item = items.Get<PropDict>(i);
                                sb.Append(item.Get<String>("VpId")).Append("\n");
                            }
                            string msg = sb.ToString();
                            AsyncMessage.ShowErrorMessage(null, "vpManager_fail_accept", msg);
                        }
                    }
                    this.LoadAsync(completed);
                });
            }
        }

        /// <summary>
        /// Logs a process or hold entry the same way as AcceptJobs but raises no event.
        /// </summary>
        public void ProcessJobs(PropArray items, Boolean isProcess, Action<Boolean> completed)
        {
            if (items != null && items.Length > 0)
            {
                string vpNames = string.Empty;
                for (int i = 0; i < items.Length; i++)
                {
                    if (i < 5)
                    {
                        vpNames += items.Get<PropDict>(i).Get<string>("VpId") + ",";
                    }
                }
                vpNames = vpNames.TrimEnd(new char[] { ',' });
                if (items.Length > 5)
                {
                    vpNames = string.Format(global::TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.Resource_ConsoleLog_Operate_VpNames, vpNames, items.Length - 5);
                }
                if (isProcess)
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_PROC, vpNames);
                }
                else
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_GATEWAY_LGCPRT_HOLD, vpNames);
                }
                ServiceLocator.Queue.QueueProcessJobs(items, isProcess, (result, array) =>
                {
                    // An error dialog appears only for SvcRC_GACCT_INVALID with a non-empty name
                    // list. Any other failure is silent apart from the reload.
                    if (result != ServiceResult.OK && result == ServiceResult.SvcRC_GACCT_INVALID && array != null && array.Length > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (string vpName in array.item)
                        {
                            sb.Append(vpName).Append("\n");
                        }
                        string msg = sb.ToString();
                        AsyncMessage.ShowErrorMessage(null, "vpManager_fail_process", msg);
                    }
                    this.LoadAsync(completed);
                });
            }
        }

        /// <summary>
        /// Writes no console log and does not reload. completed gets true on OK and false after any
        /// failure, once the error-message call returns rather than when the dialog is dismissed.
        /// </summary>
        public void AssignTempalteQueues(String templateName, PropArray array, Action<Boolean> completed)
        {
            if (array != null && array.Length > 0)
            {
                ServiceLocator.Queue.AssignTemplateQueues(templateName, array, (result, errArray) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        completed(true);
                        return;
                    }
                    if (errArray != null && errArray.Length > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (string msg in errArray.item)
                        {
                            sb.Append("\n").Append(msg);
                        }
                        // Each message is prefixed with a newline, and the empty handler ignores
                        // the dialog's notification.
                        AsyncMessage.ShowErrorMessage((sender, e) => { }, "vpManager_assign_fail_w_name", sb.ToString());
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { }, "vpManager_assign_fail");
                    }
                    completed(false);
                });
            }
        }


    }
}
