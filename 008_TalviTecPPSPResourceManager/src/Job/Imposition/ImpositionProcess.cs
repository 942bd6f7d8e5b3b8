/*
 * Coordinates server-side imposition layout requests from static state that all callers share
 * through Current. GetImpositionLayout either merges a new request into a pending stack while the
 * same job's layout is in flight, or waits for any deletion of that job and then sends it. When a
 * reply arrives, a pending stack is sent next, and otherwise the state is reset and the callback
 * runs. ExitImposer marks a deletion and asks the server to exit the imposer. Wait methods poll
 * Current's flags every 100 ms on a worker thread and run callbacks through the Dispatcher of the
 * static view, which must be set first.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Threading;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ImpositionProcess
    {
        #region ProgressEvent
        /// <summary>
        /// Raised with a null sender on every assignment to ProgressMax or Progress, even when the
        /// value does not change.
        /// </summary>
        public static event EventHandler ProgressEvent = null;
        private static uint _progressMax = 1;
        public static uint ProgressMax
        { get { return _progressMax; } set { _progressMax = value; if (ProgressEvent!=null) ProgressEvent(null, EventArgs.Empty); } }
        private static uint _progress = 0;
        public static uint Progress
        { get { return _progress; } set { _progress = value; if (ProgressEvent!=null) ProgressEvent(null, EventArgs.Empty); }  }
        #endregion

        /// <summary>
        /// With doOpenImposer false the callback gets true at once and no request is made;
        /// otherwise it gets true only for a NoError result.
        /// </summary>
        public static void IsReadyGetLayout(bool doOpenImposer, uint jobid, Action<bool> callback)
        {
            if (!doOpenImposer)
            {
                callback(true);
                return;
            }

            var requestData = new PropDict();
            requestData.Add("ClientUniqueID", Framework.SystemConfiguration.Current.ClientUniqueID);
            requestData.Add("JobID", jobid);
            ResourceProxy.IsReadyGetLayout(requestData, (result, resp) => callback(result == PrintService.ServiceResult.OK));
        }

        /// <summary>
        /// The single shared state object, so only one job's layout work is tracked at a time; a
        /// JobId of 0 means no job, as both end methods set.
        /// </summary>
        public static ImpositionProcItem Current = new ImpositionProcItem();

        public static void GetImpositionLayout(uint jobid, PropDict req, Action<PrintService.ServiceResult, bool, PropDict> callback, Action progressCallback)
        {
            ProgressEvent -= ProgressEvent;
            ProgressEvent += (s, e) => { progressCallback(); };

            // Example: a second request for job 7 while job 7's layout is in flight and not being
            // deleted is merged into RequestStack and returns. The callback of that second call is
            // not stored; the result reaches the callback of the call that started the in-flight
            // request.
            if (Current.NowGettingLayout
                && Current.JobId == jobid
                && !Current.NowDeletingLayout)
            {
                Current.MergeRequestStack(req);
                return;
            }
            _getImpositionLayout(jobid, req, callback);
        }
        private static void _getImpositionLayout(uint jobid, PropDict req, Action<PrintService.ServiceResult, bool, PropDict> callback)
        {
            // If Current.JobId differs from jobid, this proceeds at once; for the same job it
            // waits until NowDeletingLayout is cleared.
            WaitDeleteLayout(jobid, r =>
            {
                //Layout要求
                Current.PreRequest = req;
                StartGetLayout(jobid);
                ResourceProxy.GetImpositionLayout(req, (result, isTimeout, resp) =>
                {
                    // On timeout, IsTimeOut lets a waiting _waitGetLayoutThread stop, the queued
                    // requests are dropped, and EndGetLayout clears JobId and NowGettingLayout and
                    // unsubscribes progress events.
                    if (isTimeout)
                    {
                        Current.IsTimeOut = true;
                        Current.RequestStack = null;
                        EndGetLayout();
                        callback(result, isTimeout, resp);
                    }
                    else if (Current.RequestStack != null)
                    {
                        _getImpositionLayout(jobid, Current.RequestStack, callback);
                        Current.RequestStack = null;
                    }
                    else
                    {
                        //終了処理
                        EndGetLayout();
                        callback(result, isTimeout, resp);
                    }
                });
            });
        }

        /// <summary>
        /// Marks the job as in flight, subscribes to server progress events and resets the progress
        /// pair to 0 of 1.
        /// </summary>
        private static void StartGetLayout(uint jobId)
        {
            Current.JobId = jobId;
            Current.NowGettingLayout = true;
            Current.IsTimeOut = false;
            ServiceLocator.Event.AddEventHandler("GetImpositionLayoutProgress", GetImpositionLayoutProgress);

            ProgressMax = 1;
            Progress = 0;
        }
        private static void GetImpositionLayoutProgress(ServerEventArgs e)
        {
            var ev = e.args;
            // Only events for this client are applied, and a missing key keeps the previous value.
            // Example: an event with Progress 3 and no ProgressMax keeps the maximum, sets
            // Progress to 3 and raises ProgressEvent twice, once per setter.
            if (ev.Get<int>("ClientUniqueID") == Framework.SystemConfiguration.Current.ClientUniqueID)
            {
                ProgressMax = ev.Contains("ProgressMax") ? ev.Get<uint>("ProgressMax") : ProgressMax;
                Progress = ev.Contains("Progress") ? ev.Get<uint>("Progress") : Progress;
            }
        }
        private static void EndGetLayout()
        {
            Current.JobId = 0;
            Current.NowGettingLayout = false;
            Current.NowCancelingLayout = false;
            ServiceLocator.Event.RemoveEventHandler("GetImpositionLayoutProgress", GetImpositionLayoutProgress);

            ProgressMax = 1;
            Progress = 0;
        }
        /// <summary>
        /// 保養プロセス終了 通知
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="callback"></param>
        public static void WaitGetLayout(uint jobId, Action<bool> callback)
        {
            Current.GetCallback = callback;
            if (Current.JobId == jobId)
            {
                Thread wt = new Thread(_waitGetLayoutThread);
                wt.Start(Current);
            }
            else
            {
                callback(true);
            }
        }

        // delegate 定義
        private delegate void CallbackDelegate();
        // delegate 実体
        private static CallbackDelegate GetCallbackDelegate = new CallbackDelegate(GetCallBackStart);
        // スレッド処理
        private static void _waitGetLayoutThread(object param)
        {
            var item = param as ImpositionProcItem;
            while (item.NowGettingLayout && !item.IsTimeOut)
            {
                Thread.Sleep(100);
            }
            // Runs on the UI thread of view; GetCallBackStart reads Current.GetCallback only then,
            // so a callback set meanwhile is the one invoked.
            view.Dispatcher.BeginInvoke(GetCallbackDelegate);
        }
        // メインスレッド処理
        /// <summary>
        /// 終了通知処理
        /// </summary>
        public static void GetCallBackStart() {
            Current.GetCallback(true);
        }


        public static System.Windows.Controls.Control view;      // メイン画面Viewを格納する変数

        /// <summary>
        /// キャンセル要求
        /// fusion ->service
        /// </summary>
        private static void CancelImpositionLayout()
        {
            if (!Current.NowCancelingLayout)
            {
                var req = new PropDict();
                req.Add("ClientUniqueID", Framework.SystemConfiguration.Current.ClientUniqueID);

                Current.NowCancelingLayout = true;
            }
        }

        /// <summary>
        /// プロパティダイアログ終了 or DRJ終了
        /// </summary>
        /// <param name="jobid"></param>
        public static void ExitImposer(uint jobid)
        {
            // Clearing the stack first means a reply to an in-flight layout ends the work instead
            // of sending a queued request.
            Current.RequestStack = null;

            // Setting NowDeletingLayout before the server call makes WaitDeleteLayout for this job
            // block until the reply, and stops GetImpositionLayout from merging into the in-flight
            // request.
            StartDeleteLayout(jobid);
            _exitImposer(jobid);
        }

        private static void _exitImposer(uint jobid) {
            var requestData = new PropDict();
            requestData.Add("ClientUniqueID", Framework.SystemConfiguration.Current.ClientUniqueID);
            requestData.Add("JobID", jobid);

            // The reply's result is not inspected; the delete state is cleared whether or not the
            // exit succeeded.
            ResourceProxy.ExitImposer(requestData, (result, resp) =>
            {
                //終了処理
                EndDeleteLayout();
            });

        }
        private static void StartDeleteLayout(uint jobId)
        {
            Current.JobId = jobId;
            Current.NowDeletingLayout = true;
        }
        /// <summary>
        /// Also clears NowGettingLayout, so a WaitGetLayout poll for the same job ends when the
        /// deletion completes.
        /// </summary>
        private static void EndDeleteLayout()
        {
            Current.JobId = 0;
            Current.NowGettingLayout = false;
            Current.NowDeletingLayout = false;

            Current.RequestStack = null;
        }
        /// <summary>
        /// 保養プロセス終了 通知
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="callback"></param>
        public static void WaitDeleteLayout(uint jobId, Action<bool> callback)
        {
            if (Current.JobId == jobId)
            {
                Thread wt = new Thread(_waitDeleteLayoutThread);
                wt.Start(new object[] { Current, callback });
            }
            else
            {
                callback(true);
            }
        }
        // スレッド処理
        private static void _waitDeleteLayoutThread(object param)
        {
            var args = param as object[];
            var item = args[0] as ImpositionProcItem;
            var cb = args[1] as Action<bool>;
            while (item.NowDeletingLayout)
            {
                Thread.Sleep(100);
            }
            view.Dispatcher.BeginInvoke(new Action(() => cb(true)));
        }

        /// <summary>
        /// Every field is read and written under _mutex because worker threads poll these flags
        /// while the UI thread changes them. IsProcessing combines two separately locked reads.
        /// </summary>
        public class ImpositionProcItem
        {
            private object _mutex = new object();
            #region JobID
            private uint _jobId = 0;
            public uint JobId { get { System.Threading.Monitor.Enter(_mutex); uint result = _jobId; System.Threading.Monitor.Exit(_mutex); return result; } set { System.Threading.Monitor.Enter(_mutex); _jobId = value; System.Threading.Monitor.Exit(_mutex); } }
            #endregion JOBID
            #region NowGettingLayout
            private bool _nowGettingLayout = false;
            public bool NowGettingLayout { get { System.Threading.Monitor.Enter(_mutex); var value = _nowGettingLayout; System.Threading.Monitor.Exit(_mutex); return value; } set { System.Threading.Monitor.Enter(_mutex); _nowGettingLayout = value; System.Threading.Monitor.Exit(_mutex); } }
            #endregion NowGettingLayout
            #region NowDeletingLayout
            private bool _nowDeletingLayout = false;
            public bool NowDeletingLayout { get { System.Threading.Monitor.Enter(_mutex); var value = _nowDeletingLayout; System.Threading.Monitor.Exit(_mutex); return value; } set { System.Threading.Monitor.Enter(_mutex); _nowDeletingLayout = value; System.Threading.Monitor.Exit(_mutex); } }
            #endregion NowDeletingLayout
            #region NowCancelingLayout
            private bool _nowCancelingLayout = false;
            public bool NowCancelingLayout { get { System.Threading.Monitor.Enter(_mutex); var value = _nowCancelingLayout; System.Threading.Monitor.Exit(_mutex); return value; } set { System.Threading.Monitor.Enter(_mutex); _nowCancelingLayout = value; System.Threading.Monitor.Exit(_mutex); } }
            #endregion NowCancelingLayout
            #region IsProcessing
            public bool IsProcessing { get { return NowGettingLayout || NowDeletingLayout; } }
            #endregion IsProcessing
            #region IsTimeOut
            private bool _isTimeOut = false;
            public bool IsTimeOut { get { System.Threading.Monitor.Enter(_mutex); var result = _isTimeOut; System.Threading.Monitor.Exit(_mutex); return result; } set { System.Threading.Monitor.Enter(_mutex); _isTimeOut = value; System.Threading.Monitor.Exit(_mutex); } }
            #endregion
            #region Request
            private PropDict _preRequest = null;
            public PropDict PreRequest { get { System.Threading.Monitor.Enter(_mutex); var result = _preRequest; System.Threading.Monitor.Exit(_mutex); return result; } set { System.Threading.Monitor.Enter(_mutex); _preRequest = value; System.Threading.Monitor.Exit(_mutex); } }
            private PropDict _requestStack = null;
            /// <summary>
            /// The getter returns a fresh merged copy, so changes made by a caller do not alter the
            /// stored stack; a null stack stays null.
            /// </summary>
            public PropDict RequestStack { get { System.Threading.Monitor.Enter(_mutex); PropDict result = null; if (_requestStack != null) { result = new PropDict(); result.Merge(_requestStack); } System.Threading.Monitor.Exit(_mutex); return result; } set { System.Threading.Monitor.Enter(_mutex); _requestStack = value; System.Threading.Monitor.Exit(_mutex); } }
            /// <summary>
            /// Null clears the stack. The first merge seeds it from PreRequest. Later keys
            /// overwrite earlier ones, except that IsInitialized is combined with AND and the two
            /// edit-info flags with OR. Example: a stored IsInitialized true with an incoming false
            /// gives false, and a stored thumbnail flag false with an incoming true gives true.
            /// </summary>
            public void MergeRequestStack(PropDict value)
            {
                System.Threading.Monitor.Enter(_mutex);
                if (value == null)
                {
                    _requestStack = null;
                }
                else
                {
                    if (_requestStack == null)
                    {
                        _requestStack = new PropDict();
                        // PreRequest takes _mutex again while it is already held; Monitor is
                        // reentrant on the same thread, so this does not deadlock.
                        _requestStack.Merge(PreRequest);
                    }
                    // The flags are read before Merge, since Merge overwrites them with the
                    // incoming values.
                    var tmp_isInatialized = _requestStack.Get<bool>("IsInitialized");
                    var tmp_will = _requestStack.Get<bool>("IsExistThumbnailEditInfo");
                    var tmp_io = _requestStack.Get<bool>("IsExistLayoutEditInfo");
                    _requestStack.Merge(value);
                    _requestStack.Set("IsInitialized", tmp_isInatialized && value.Get<bool>("IsInitialized"));
                    _requestStack.Set("IsExistThumbnailEditInfo", tmp_will || value.Get<bool>("IsExistThumbnailEditInfo"));
                    _requestStack.Set("IsExistLayoutEditInfo", tmp_io || value.Get<bool>("IsExistLayoutEditInfo"));
                }
                System.Threading.Monitor.Exit(_mutex);
            }
            #endregion Request
            #region Callback
            private Action<bool> _getCallback = null;
            public Action<bool> GetCallback { get { System.Threading.Monitor.Enter(_mutex); Action<bool> result = _getCallback; System.Threading.Monitor.Exit(_mutex); return result; } set { System.Threading.Monitor.Enter(_mutex); _getCallback = value; System.Threading.Monitor.Exit(_mutex); } }
            #endregion Callback
        }


        private static EventHandler _progressEventHandler = null;


        /// <summary>
        /// With doOpenImposer false, reports ready at once without calling the server. Otherwise it
        /// refuses when this job already has a get or delete running.
        /// </summary>
        public static void IsReadyGetLayout(bool doOpenImposer, bool isSpecialPagesChanged, uint jobid, Action<bool> callback)
        {
            if (doOpenImposer)
            {
                if (Current.JobId == jobid && (Current.NowGettingLayout || Current.NowDeletingLayout))
                {
                    Logger.Error("IsNotReadyGetLayout(jobId={0}, ClientUniequeId={1}, NowGettingLayout={2}, NowDeletingLayout={3})", jobid, SystemConfiguration.Current.ClientUniqueID, Current.NowGettingLayout, Current.NowDeletingLayout);
                    callback(false);
                    return;
                }

                PropDict req = new PropDict();

                req.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
                req.Add<uint>("JobID", jobid);
                req.Add<bool>("IsSpecialPagesChanged", isSpecialPagesChanged);

                Logger.Info("IsReadyGetLayout(jobId={0}, ClientUniequeId={1})", jobid, SystemConfiguration.Current.ClientUniqueID);

                // The callback receives only whether the server call succeeded; the response body
                // is ignored.
                ResourceProxy.IsReadyGetLayout(req, (result, resp) => 
                {
                    callback(result == ServiceResult.OK);
                });

            }
            else
            {
                callback(true);
            }
        }

        private static void WaitGetImpositionLayoutReady(uint jobid, Action<bool> completed)
        {
            WaitDeleteLayout(jobid, r1 =>
            {
                WaitGetLayout(jobid, r2 =>
                {
                    completed(r1 && r2);
                });
            });
        }

        private static void EndGetLayout(uint jobId)
        {
            Logger.Info("GetImpositionLayout End(jobId={0}, ClientUniequeId={1})", jobId, SystemConfiguration.Current.ClientUniqueID);
            Current.NowGettingLayout = false;
            Current.NowCancelingLayout = false;
            ServiceLocator.Event.RemoveEventHandler("GetImpositionLayoutProgress", GetImpositionLayoutProgress);
            ProgressMax = 1;
            Progress = 0;
        }
    }
}
