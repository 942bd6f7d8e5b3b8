/*
 * Coordinates getting and deleting imposition layouts for one job at a time through a single
 * static ImpositionProcItem, Current, whose locked flags record which job is busy and what it is
 * doing. GetImpositionLayout either queues a request behind a get already running for the same
 * job, or waits on background polling threads for any delete and get of that job to end, then
 * sends the request and replays queued requests when the response arrives. ExitImposer marks a
 * delete that holds back later gets until the server answers. Server progress events update the
 * static Progress and ProgressMax, and each set of either raises ProgressEvent. Wait callbacks are
 * posted to the dispatcher of view, so it must hold a control before any wait that starts a
 * thread.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.PrintService;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using System.Threading;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ImpositionProcess
    {

        #region PublicProperty

        /// <summary>
        /// Holds the shared state of the current layout work; each property read or write takes
        /// _mutex, so every single value is read whole, but several reads in a row can see changes
        /// made between them.
        /// </summary>
        public class ImpositionProcItem
        {
            private object _mutex = new object();

            private uint _jobId;
            public uint JobId
            {
                get
                {
                    Monitor.Enter(_mutex);
                    uint temp = _jobId;
                    Monitor.Exit(_mutex);
                    return temp;
                }
                set
                {
                    Monitor.Enter(_mutex);
                    _jobId = value;
                    Monitor.Exit(_mutex);
                }
            }

            private bool _nowGettingLayout;
            public bool NowGettingLayout
            {
                get
                {
                    Monitor.Enter(_mutex);
                    bool temp = _nowGettingLayout;
                    Monitor.Exit(_mutex);
                    return temp;
                }
                set
                {
                    Monitor.Enter(_mutex);
                    _nowGettingLayout = value;
                    Monitor.Exit(_mutex);
                }
            }

            private bool _nowDeletingLayout;
            public bool NowDeletingLayout
            {
                get
                {
                    Monitor.Enter(_mutex);
                    bool temp = _nowDeletingLayout;
                    Monitor.Exit(_mutex);
                    return temp;
                }
                set
                {
                    Monitor.Enter(_mutex);
                    _nowDeletingLayout = value;
                    Monitor.Exit(_mutex);
                }
            }

            private bool _nowCancelingLayout;
            public bool NowCancelingLayout
            {
                get
                {
                    Monitor.Enter(_mutex);
                    bool temp = _nowCancelingLayout;
                    Monitor.Exit(_mutex);
                    return temp;
                }
                set
                {
                    Monitor.Enter(_mutex);
                    _nowCancelingLayout = value;
                    Monitor.Exit(_mutex);
                }
            }

            /// <summary>
            /// The two flags are read under separate locks, so one can change between the reads; a
            /// cancel in progress is not counted as processing.
            /// </summary>
            public bool IsProcessing
            {
                get
                {
                    return NowGettingLayout || NowDeletingLayout;
                }
            }

            private bool _isTimeOut;
            public bool IsTimeOut
            {
                get
                {
                    Monitor.Enter(_mutex);
                    bool temp = _isTimeOut;
                    Monitor.Exit(_mutex);
                    return temp;
                }
                set
                {
                    Monitor.Enter(_mutex);
                    _isTimeOut = value;
                    Monitor.Exit(_mutex);
                }
            }

            /// <summary>
            /// The last request sent for a get; when the first request is merged during that get,
            /// the queue starts from a copy of it.
            /// </summary>
            private PropDict _preRequest;
            public PropDict PreRequest
            {
                get
                {
                    PropDict result = null;
                    Monitor.Enter(_mutex);
                    result = _preRequest;
                    Monitor.Exit(_mutex);
                    return result;
                }
                set
                {
                    Monitor.Enter(_mutex);
                    _preRequest = value;
                    Monitor.Exit(_mutex);
                }
            }

            private PropDict _requestStack;
            public PropDict RequestStack
            {
                // Returns a new PropDict merged from the stored queue, so callers can change or
                // keep the result without touching the queue; null when nothing is queued.
                get
                {
                    PropDict result = null;
                    Monitor.Enter(_mutex);
                    if (_requestStack != null)
                    {
                        result = new PropDict();
                        result.Merge(_requestStack);
                    }
                    Monitor.Exit(_mutex);
                    return result;
                }
                set
                {
                    Monitor.Enter(_mutex);
                    _requestStack = value;
                    Monitor.Exit(_mutex);
                }
            }
            /// <summary>
            /// Queues a request to send after the running get; a null value discards the queue.
            /// Otherwise the new values are merged in and three flags are combined across every
            /// merged request: IsInitialized stays true only if all had it, and the two IsExist
            /// flags become true if any had them. Example: queue IsInitialized true and
            /// IsExistLayoutEditInfo false, merged with false and true, ends with false and true.
            /// </summary>
            public void MergeRequestStack(PropDict value)
            {
                Monitor.Enter(_mutex);
                if (value == null)
                {
                    _requestStack = null;
                }
                else
                {
                    // is initialized flags
                    if (_requestStack == null)
                    {
                        _requestStack = new PropDict();
                        // PreRequest takes _mutex again on the same thread, which Monitor allows
                        // because its locks are reentrant.
                        _requestStack.Merge(PreRequest);
                    }

                    // Read before Merge changes the queue, so the combination below uses the
                    // queued flags and not values copied from the new request.
                    var isInitialized = _requestStack.Get<bool>("IsInitialized");
                    var isExistThumbnailEditInfo = _requestStack.Get<bool>("IsExistThumbnailEditInfo");
                    var isExistLayoutEditInfo = _requestStack.Get<bool>("IsExistLayoutEditInfo");

                    _requestStack.Merge(value);

                    _requestStack.Set<bool>("IsInitialized", isInitialized && value.Get<bool>("IsInitialized"));
                    _requestStack.Set<bool>("IsExistThumbnailEditInfo", isExistThumbnailEditInfo || value.Get<bool>("IsExistThumbnailEditInfo"));
                    _requestStack.Set<bool>("IsExistLayoutEditInfo", isExistLayoutEditInfo || value.Get<bool>("IsExistLayoutEditInfo"));
                }

                Monitor.Exit(_mutex);
            }
        }

        /// <summary>
        /// Instance of ImpositionProcItem .
        /// </summary>
        public static ImpositionProcItem Current = new ImpositionProcItem();

        /// <summary>
        /// Control whose Dispatcher runs the callbacks of the wait threads, bringing them back to
        /// that control's thread.
        /// </summary>
        public static Control view = null;
        #endregion

        #region ProgressEvent

        private static EventHandler _progressEventHandler = null;
        public static event EventHandler ProgressEvent
        {
            // Adds without a lock: builds the combined delegate and retries CompareExchange until
            // no other thread changed the field in between; remove works the same way with
            // Delegate.Remove.
            add
            {
                EventHandler orig = _progressEventHandler;
                EventHandler comp;
                do
                {
                    comp = orig;
                    EventHandler update = (EventHandler)System.Delegate.Combine(comp, value);
                    orig = System.Threading.Interlocked.CompareExchange(ref _progressEventHandler, update, comp);
                } while (orig != comp);
            }
            remove
            {
                EventHandler orig = _progressEventHandler;
                EventHandler comp;
                do
                {
                    comp = orig;
                    EventHandler update = (EventHandler)System.Delegate.Remove(comp, value);
                    orig = System.Threading.Interlocked.CompareExchange(ref _progressEventHandler, update, comp);
                } while (orig != comp);
            }
        }
        /// <summary>
        /// Both setters raise ProgressEvent with a null sender on every set, even when the value is
        /// unchanged.
        /// </summary>
        private static uint _progressMax = 1;
        public static uint ProgressMax
        {
            get
            {
                return _progressMax;
            }
            set
            {
                _progressMax = value;
                if (_progressEventHandler != null)
                {
                    _progressEventHandler(null, new EventArgs());
                }
            }
        }
        private static uint _progress = 0;
        public static uint Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                _progress = value;
                if (_progressEventHandler != null)
                {
                    _progressEventHandler(null, new EventArgs());
                }
            }
        }
        #endregion

        #region IsReadyGetLayout

        #region IsReadyGetLayout
        /// <summary>
        /// Reports through callback whether a layout can be fetched for jobid; the answer may
        /// arrive later from the server response.
        /// </summary>
        public static void IsReadyGetLayout(bool doOpenImposer, bool isSpecialPagesChanged, uint jobid, Action<bool> callback)
        {
            if (doOpenImposer)
            {
                // Answers false at once, without a server call, while this client is getting or
                // deleting a layout of the same job.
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

                // Only ServiceResult.Success counts as ready; the response dictionary is not read.
                ResourceProxy.IsReadyGetLayout(req, (result, resp) => 
                {
                    callback(result == ServiceResult.Success);
                });

            }
            else
            {
                // When the imposer is not being opened no layout is needed, so the answer is true
                // without any check.
                callback(true);
            }
        }
        #endregion

        #endregion

        #region GetImpositionLayout Method
        public static void GetImpositionLayout(uint jobid, PropDict req, Action<ServiceResult, bool, PropDict> callback, Action progressCallback)
        {
            // Removing the combined delegate from itself leaves no handler, so after the next line
            // only this call's progressCallback receives progress.
            ProgressEvent -= _progressEventHandler;
            ProgressEvent += (o, e) => { progressCallback(); };

            // A second request for the job whose get is running is queued rather than sent, unless
            // a delete is also under way.
            if (Current.NowGettingLayout
                && Current.JobId == jobid && !Current.NowDeletingLayout)
            {
                // This call's callback is not kept: the get already running sends the merged
                // request later and passes its result to its own callback.
                Current.MergeRequestStack(req);
                Logger.Info("Now GettingLayout MergeRequestStack (jobId={0}, ClientUniequeId={1})", jobid, SystemConfiguration.Current.ClientUniqueID);
                return;
            }

            _getImpositionLayout(jobid, req, callback);
        }

        private static void _getImpositionLayout(uint jobid, PropDict req, Action<ServiceResult, bool, PropDict> callback)
        {
            // Sending waits until no delete and no get of this job is running.
            WaitGetImpositionLayoutReady(jobid, r =>
            {
                // Set before the check below, so requests merged during this get start their queue
                // from this request.
                Current.PreRequest = req;

                if (Current.NowGettingLayout && Current.JobId == jobid)   // 再処理判定
                {
                    Logger.Info("NowGettingLayout. Retry Wait Process");
                    _getImpositionLayout(jobid, req, callback);
                    return;
                }

                StartGetLayout(jobid);

                ResourceProxy.GetImpositionLayout(req, (result, isTimeout, resp) =>
                {
                    // EndGetLayout runs before any callback, so the flags are already clear when
                    // the caller sees the result.
                    EndGetLayout(jobid);
                    // On timeout the queued requests are dropped instead of replayed, and
                    // IsTimeOut stays set until the next get starts.
                    if (isTimeout)
                    {
                        Current.IsTimeOut = true;
                        Current.RequestStack = null;
                        ServiceLocator.Event.RemoveEventHandler("GetImpositionLayoutProgress", GetImpositionLayoutProgress);
                        callback(result, isTimeout, resp);
                        return;
                    }
                    // The queued request is a copy, so clearing the queue right after does not
                    // change the request just passed; while Current.JobId still matches, the wait
                    // starts a thread and returns, so the queue is cleared before that request is
                    // sent.
                    if (Current.RequestStack != null)
                    {
                        _getImpositionLayout(jobid, Current.RequestStack, callback);
                        Current.RequestStack = null;
                    }
                    else
                    {
                        // Only the last request in a chain reaches the callback; responses to
                        // requests that were followed by queued ones are not passed on.
                        callback(result, isTimeout, resp);
                    }
                });
            });
        }

        /// <summary>
        /// Deletes are waited for first, then gets; both wait threads always pass true, so
        /// completed receives true.
        /// </summary>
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

        /// <summary>
        /// Marks a get for this job, clears any earlier timeout, subscribes to server progress and
        /// resets progress to 0 of 1, raising ProgressEvent twice.
        /// </summary>
        private static void StartGetLayout(uint jobId)
        {
            Current.JobId = jobId;
            Current.NowGettingLayout = true;
            Current.IsTimeOut = false;
            ServiceLocator.Event.AddEventHandler("GetImpositionLayoutProgress", GetImpositionLayoutProgress);

            ProgressMax = 1;
            Progress = 0;

            Logger.Info("GetImpositionLayout Start(jobId={0}, ClientUniequeId={1})", jobId, SystemConfiguration.Current.ClientUniqueID);
        }

        private static void GetImpositionLayoutProgress(ServerEventArgs e)
        {
            // Events for other clients are ignored, and a missing key keeps the current value:
            // args with Progress 3 and no ProgressMax leave ProgressMax as it is and set Progress
            // to 3.
            PropDict args = e.args;
            if (args.Get<int>("ClientUniqueID") == SystemConfiguration.Current.ClientUniqueID)
            {
                // check progress
                ProgressMax = args.Contains("ProgressMax") ? args.Get<uint>("ProgressMax") : ProgressMax;
                Progress = args.Contains("Progress") ? args.Get<uint>("Progress") : Progress;
            }
        }

        /// <summary>
        /// Also clears NowCancelingLayout and stops progress updates before resetting progress to 0
        /// of 1.
        /// </summary>
        private static void EndGetLayout(uint jobId)
        {
            Logger.Info("GetImpositionLayout End(jobId={0}, ClientUniequeId={1})", jobId, SystemConfiguration.Current.ClientUniqueID);
            Current.NowGettingLayout = false;
            Current.NowCancelingLayout = false;
            ServiceLocator.Event.RemoveEventHandler("GetImpositionLayoutProgress", GetImpositionLayoutProgress);
            ProgressMax = 1;
            Progress = 0;
        }

        /// <summary>
        /// Each wait runs its own callback. A different job id returns true at once.
        /// </summary>
        public static void WaitGetLayout(uint jobId, Action<bool> callback)
        {
            if (Current.JobId == jobId)
            {
                Thread th = new Thread(_waitGetLayoutThread);
                th.Start(Tuple.Create(Current, callback));
            }
            else
            {
                callback(true);
            }
        }

        /// <summary>
        /// Polls every 100 ms until the get ends or IsTimeOut is set, then posts callback(true) to
        /// the dispatcher of view.
        /// </summary>
        private static void _waitGetLayoutThread(object param)
        {
            var p = (Tuple<ImpositionProcItem, Action<bool>>)param;
            ImpositionProcItem cur = p.Item1;
            if (cur.NowGettingLayout)
            {
                Logger.Info("Wait GettingLayout...");
            }
            while (cur.NowGettingLayout && !cur.IsTimeOut)
            {
                Thread.Sleep(100);
            }

            view.Dispatcher.BeginInvoke(new Action(() => p.Item2(true)));
        }
        #endregion

        #region CancelImposition
        private static void CancelImpositionLayout()
        {
            if (!Current.NowCancelingLayout)
            {
                PropDict req = new PropDict();

                req.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);

                Current.NowCancelingLayout = true;
            }
        }
        #endregion

        #region ExitImposer
        /// <summary>
        /// Clears queued requests so none are replayed, then marks the delete before sending, so a
        /// get for this job started meanwhile waits for the reply.
        /// </summary>
        public static void ExitImposer(uint jobid)
        {
            Current.RequestStack = null;
            StartDeleteLayout(jobid);
            _exitImposer(jobid);
        }

        private static void _exitImposer(uint jobid)
        {
            PropDict req = new PropDict();
            req.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            req.Add<uint>("JobID", jobid);

            Logger.Info("ExitImposer (jobId={0} ClientUniequeId={1} GettingLayout={2})", jobid, SystemConfiguration.Current.ClientUniqueID, Current.NowGettingLayout);

            // The result is not checked: any reply ends the delete and drops requests queued in
            // the meantime.
            ResourceProxy.ExitImposer(req, (result, resp) =>
            {
                EndDeleteLayout();
            });
        }
        #endregion ExitImposer

        #region DeleteLayout

        /// <summary>
        /// Setting the job id makes WaitDeleteLayout and WaitGetLayout for this job start wait
        /// threads.
        /// </summary>
        private static void StartDeleteLayout(uint jobId)
        {
            Current.JobId = jobId;
            Current.NowDeletingLayout = true;
        }

        private static void EndDeleteLayout()
        {
            Current.NowDeletingLayout = false;
            Current.RequestStack = null;
        }

        public static void WaitDeleteLayout(uint jobId, Action<bool> callback)
        {
            if (Current.JobId == jobId)
            {
                Thread th = new Thread(_waitDeleteLayoutThread);
                th.Start(Tuple.Create(Current, callback));
            }
            else
            {
                callback(true);
            }
        }

        private static void _waitDeleteLayoutThread(object param)
        {
            var p = (Tuple<ImpositionProcItem, Action<bool>>)param;
            ImpositionProcItem cur = p.Item1;
            if (cur.NowDeletingLayout)
            {
                Logger.Info("Wait DeletingImpLibInstance...");
            }
            // IsTimeOut is not checked here, so the loop runs until the flag is cleared, as
            // EndDeleteLayout does.
            while (cur.NowDeletingLayout)
            {
                Thread.Sleep(100);
            }

            view.Dispatcher.BeginInvoke(new Action(() => p.Item2(true)));
        }

        #endregion DeleteLayout

    }

}
