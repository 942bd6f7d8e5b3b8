/*
 * Forwards job operations to the print server through ServiceProxy's asynchronous calls. Each call
 * is wrapped in RetryableServiceProxy.start under a fixed string key, so it is reissued until the
 * server answers. The caller's callback goes out as the async call's user state and comes back as
 * e.UserState in the matching completed handler. Each handler first stops the retry under the same
 * key. It then either logs the error and reports a failure status, or passes on the server's
 * status and data.
 */
using System;
using System.Windows.Threading;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Threading;
using TalviTec.PPSP.Portability.Collections;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.PrintJobManager;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {

        /// <summary>
        /// ジョブ転送を要求
        /// </summary>
        public void TransferJob(PropArray Jobs, String Folder, transferJobProtocol Protocol, String Dest, Boolean SendMail, PropArray To, String Subject, String MailContents, Boolean Compress, Boolean Delete, Action<ServiceResult> callback)
        {
            // The key string must match the one passed to RetryableServiceProxy.stop in
            // ServiceProxy_transferJobCompleted. If the two differed, the request would keep being
            // reissued after the answer had arrived.
            RetryableServiceProxy.start("JobService_transferJob", delegate()
            {
                // The callback travels as the user state argument, so no field is needed to hold
                // it. Each request carries its own callback back to the completed handler.
                ServiceProxy.transferJobAsync(Jobs, Folder, Protocol, Dest, SendMail, To, Subject, MailContents, Compress, Delete, callback);
            });
        }

        /// <summary>
        /// Stopping the retry comes first, so the request is no longer reissued even if the
        /// callback below throws.
        /// </summary>
        private void ServiceProxy_transferJobCompleted(object sender, transferJobCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_transferJob");
            // The as cast yields null when the user state is not an Action<ServiceResult>, and
            // invoking null throws NullReferenceException. Callers must therefore pass a non-null
            // callback.
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failed transfer is reported as CommunicationError, whereas the other handlers
                // here report ServiceResult.Error. The exception details only reach the log.
                callback(ServiceResult.CommunicationError);
            }
            else
            {

                // On success the server's own ServiceResult is passed through unchanged.
                callback(e.Result);
            }
        }

        /// <summary>
        /// ジョブメール送信を要求
        /// </summary>
        public void SendMailJob(PropArray Jobs, PropArray To, String Subject, String MailContents, Boolean Compress, Boolean Timer, Int32 Hour, Int32 minute, Boolean Notify, Boolean Delete, Action<ServiceResult> callback)
        {
            // Same start/stop pairing as TransferJob, keyed on JobService_sendMailJob, which
            // ServiceProxy_sendMailJobCompleted must use as well.
            RetryableServiceProxy.start("JobService_sendMailJob", delegate()
            {
                ServiceProxy.sendMailJobAsync(Jobs, To, Subject, MailContents, Timer, Hour, minute, Notify, Delete, callback);
            });
        }

        private void ServiceProxy_sendMailJobCompleted(object sender, sendMailJobCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_sendMailJob");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Every transport or server fault collapses to ServiceResult.Error, so the
                // callback cannot tell causes apart without the log.
                callback(ServiceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        public void GetRasterImageViewerData(string strJobId, int intPageNo, Action<ServiceResult, PropDict> callback)
        {
        }
        /// <summary>
        /// ジョブタグ取得を要求
        /// </summary>
        public void GetTagList(Action<ServiceResult, PropArray> callback)
        {
            // The request is reissued until ServiceProxy_getJobTagListCompleted stops the same
            // key.
            RetryableServiceProxy.start("JobService_getJobTagList", delegate()
            {
                ServiceProxy.getJobTagListAsync(callback);
            });
        }

        private void ServiceProxy_getJobTagListCompleted(object sender, getJobTagListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_getJobTagList");
            Action<ServiceResult, PropArray> callback = e.UserState as Action<ServiceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // On failure the tag list is null, so callers must check the status before
                // touching the PropArray.
                callback(ServiceResult.Error, null);
            }
            else
            {
                // This response carries the status and the data separately: e.status is the result
                // code and e.Result is the tag list.
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// ジョブタグ追加を要求
        /// </summary>
        public void AddTag(string tag, Action<ServiceResult> callback)
        {
            // Keyed on JobService_addJobTag, which ServiceProxy_addJobTagCompleted stops.
            RetryableServiceProxy.start("JobService_addJobTag", delegate()
            {
                ServiceProxy.addJobTagAsync(tag, callback);
            });
        }

        /// <summary>
        /// The failure path reports ServiceResult.Error and the success path forwards the server's
        /// result, as in the other single-result handlers.
        /// </summary>
        private void ServiceProxy_addJobTagCompleted(object sender, addJobTagCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_addJobTag");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// ジョブタグ削除を要求
        /// </summary>
        public void DeleteTag(string tag, Action<ServiceResult> callback)
        {
            // Keyed on JobService_deleteJobTag, which must match the stop call in
            // ServiceProxy_deleteJobTagCompleted.
            RetryableServiceProxy.start("JobService_deleteJobTag", delegate()
            {
                ServiceProxy.deleteJobTagAsync(tag, callback);
            });
        }

        private void ServiceProxy_deleteJobTagCompleted(object sender, deleteJobTagCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_deleteJobTag");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// ジョブタグ更新を要求
        /// </summary>
        public void UpdateTag(int clientID, uint jobID, string tag, Action<ServiceResult> callback)
        {
            // clientID, jobID and the new tag are forwarded unchanged; the key
            // JobService_updateTag pairs with ServiceProxy_updateTagCompleted.
            RetryableServiceProxy.start("JobService_updateTag", delegate()
            {
                ServiceProxy.updateTagAsync(clientID, jobID, tag, callback);
            });
        }
        private void ServiceProxy_updateTagCompleted(object sender, updateTagCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_updateTag");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// ジョブ転送実行確認設定取得を要求
        /// </summary>
        public void GetJobConfirmSetting(Action<ServiceResult, Boolean> callback)
        {
            // The callback receives both a status and a flag, so its user state type is
            // Action<ServiceResult, Boolean>.
            RetryableServiceProxy.start("JobService_getJobConfirmSetting", delegate()
            {
                ServiceProxy.getJobConfirmSettingAsync(callback);
            });
        }

        private void ServiceProxy_getJobConfirmSettingCompleted(object sender, getJobConfirmSettingCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_getJobConfirmSetting");
            Action<ServiceResult, Boolean> callback = e.UserState as Action<ServiceResult, Boolean>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failure reports false, so a caller that ignores the status sees the same value
                // as a disabled setting.
                callback(ServiceResult.Error, false);
            }
            else
            {
                // As with the tag list, e.status is the result code and e.Result is the boolean
                // setting.
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// ジョブリストへのドラッグ＆ドロップ実行設定取得を要求
        /// </summary>
        public void GetJobListDragDropSetting(Action<ServiceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("JobService_getJobListDragDropSetting", delegate()
            {
                ServiceProxy.getJobListDragDropSettingAsync(callback);
            });
        }

        /// <summary>
        /// Stops the JobService_getJobListDragDropSetting retry started in
        /// GetJobListDragDropSetting.
        /// </summary>
        private void ServiceProxy_getJobListDragDropSettingCompleted(object sender, getJobListDragDropSettingCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_getJobListDragDropSetting");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else
            {
                // Here e.Result is the ServiceResult and e.props holds the settings dictionary.
                // This is the reverse of the tag-list handler, where e.Result carried the data.
                callback(e.Result, e.props);
            }
        }

        /// <summary>
        /// ジョブの「シートブレーク」を含める/含めないの設定を取得を要求
        /// </summary>
        public void GetHaveSheetBreakPage(uint id, Action<ServiceResult, PropDict> callback)
        {
            // The job id is forwarded unchanged; the key JobService_getHaveSheetBreakPage pairs
            // with the public handler below.
            RetryableServiceProxy.start("JobService_getHaveSheetBreakPage", delegate()
            {
                ServiceProxy.getHaveSheetBreakPageAsync(id, callback);
            });
        }

        /// <summary>
        /// This handler is public, unlike most here, but it still expects an
        /// Action&lt;ServiceResult, PropDict&gt; in e.UserState.
        /// </summary>
        public void ServiceProxy_getHaveSheetBreakPageCompleted(object sender, getHaveSheetBreakPageCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_getHaveSheetBreakPage");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else
            {
                // Same layout as the drag-and-drop handler: status in e.Result, dictionary in
                // e.props.
                callback(e.Result, e.props);
            }
        }

        /// <summary>
        /// ジョブの「シートブレーク」を含める/含めないの設定を要求
        /// </summary>
        public void SetHaveSheetBreakPage(int clientID, uint id, bool haveSheetBreakPage, Action<ServiceResult> callback)
        {
            // The key JobService_setHaveSheetBreakPage must match the stop call in
            // ServiceProxy_setHaveSheetBreakPageCompleted.
            RetryableServiceProxy.start("JobService_setHaveSheetBreakPage", delegate()
            {
                ServiceProxy.setHaveSheetBreakPageAsync(clientID, id, haveSheetBreakPage, callback);
            });
        }

        public void ServiceProxy_setHaveSheetBreakPageCompleted(object sender, setHaveSheetBreakPageCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_setHaveSheetBreakPage");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// シートブレークページを除去します。
        /// </summary>
        public void RemoveSheetBreakPage(int clientID, PropDict props, Action<ServiceResult> callback)
        {
            // props is forwarded as is and is not read or checked on the client side.
            RetryableServiceProxy.start("JobService_removeSheetBreakPage", delegate()
            {
                ServiceProxy.removeSheetBreakPageAsync(clientID, props, callback);
            });
        }

        private void ServiceProxy_removeSheetBreakPageCompleted(object sender, removeSheetBreakPageCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_removeSheetBreakPage");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else
            {
                // The server's ServiceResult is passed through unchanged.
                callback(e.Result);
            }
        }
    }
}
