/*
 * Polls the print server for events through a chain of asynchronous getNextEvents calls, each
 * issued when the previous one completes, and dispatches what arrives. _lastEventId holds the
 * highest event id seen and is sent with every request. _retryCount counts consecutive connection
 * errors, and _pollEvent decides whether the chain continues. StartEventDispatch begins the chain
 * and StopEventDispatch ends it.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability.Helper;
using System.Windows.Threading;

namespace TalviTec.PPSP.Services.Impls
{
    public class EventServiceImpl : EventServiceBase
    {
        /// <summary>
        /// Errors one to ten each schedule a delayed retry; the eleventh consecutive error ends
        /// polling and dispatches a ServerShutdown event.
        /// </summary>
        private const int MAX_RETRY_COUNT = 10;
        private const int RETRY_INTERVAL_SEC = 3;
        /// <summary>
        /// Highest event id dispatched so far. It is -1 before any event and after a LostEvent
        /// status, and 0 after a ServerProblem status.
        /// </summary>
        private int _lastEventId = -1;
        private int _clientUniqueId;
        /// <summary>
        /// Cleared by StopEventDispatch or by reaching the retry limit; every path that would issue
        /// another poll checks it first.
        /// </summary>
        private bool _pollEvent;
        private int _retryCount = 0;

        public EventServiceImpl() { }

        #region IEventService の実装

        /// <summary>
        /// イベント配信を開始
        /// </summary>
        public override void StartEventDispatch(int clientUniqueId)
        {
            Logger.Info("start event polling");
            _clientUniqueId = clientUniqueId;
            _retryCount = 0;
            _pollEvent = true;

            // Inside a design tool the fields are set, but no handler is attached and no poll is
            // made.
            if (!DesignerProperties.IsInDesignTool) {
                ServiceProxy.getNextEventsCompleted -=
                    new EventHandler<getNextEventsCompletedEventArgs>(svc_getNextEventsCompleted);
                ServiceProxy.getNextEventsCompleted +=
                    new EventHandler<getNextEventsCompletedEventArgs>(svc_getNextEventsCompleted);
                RetryableServiceProxy.start(
                    "getNextEvents",
                    delegate()
                    {
                        // The lambda only fills the user-state argument;
                        // svc_getNextEventsCompleted never reads e.UserState.
                        ServiceProxy.getNextEventsAsync(
                            _clientUniqueId, _lastEventId,
                            (result) => { /* ワークアラウンド */ return; }
                        );
                    }
                );
            }
        }

        /// <summary>
        /// イベント配信を停止
        /// </summary>
        public override void StopEventDispatch()
        {
            Logger.Info("stop event polling");
            _pollEvent = false;
            // If a completion still arrives after this, the handler finds _pollEvent false and
            // issues no further poll.
            RetryableServiceProxy.stop("getNextEvents");
        }
        #endregion

        private void svc_getNextEventsCompleted(object sender, getNextEventsCompletedEventArgs e)
        {

            // An answer whose first event is not newer than _lastEventId is dropped without
            // stopping the retry or polling again. For example, with _lastEventId 5, a batch
            // starting at id 3 is ignored. A batch starting at id 1 is never dropped by this
            // check.
            if (
                e.Error == null
                && e.Result != null
                && e.Result.Length > 0
                && e.Result[0].id <= _lastEventId
                && e.Result[0].id != 1
            )
            {
                Logger.Info("old event bypass. (" + e.Result[0].id + ")");
                return;
            }
            RetryableServiceProxy.stop("getNextEvents");

            if (e.Error != null)
            {
                // Every non-error answer below resets _retryCount to 0, so the limit counts only
                // consecutive errors.
                ++_retryCount;
                if (_retryCount <= MAX_RETRY_COUNT)
                {
                    Logger.Error("connection error, retry count {0} : {1}", _retryCount, e.Error.GetType().FullName);
                    // When polling has been stopped, execution falls through to the end, where the
                    // cleared flag ends the chain.
                    if (_pollEvent)
                    {
                        // A new one-shot timer is made for each error. It stops itself on its
                        // first tick, so each error yields exactly one poll, three seconds later.
                        DispatcherTimer retryTimer = new DispatcherTimer();
                        retryTimer.Interval = new TimeSpan(0, 0, RETRY_INTERVAL_SEC);
                        retryTimer.Tick += (sender2, e2) =>
                        {
                            retryTimer.Stop();
                            if (!_pollEvent)
                            {
                                return;
                            }
                            RetryableServiceProxy.start(
                                "getNextEvents",
                                delegate()
                                {
                                    ServiceProxy.getNextEventsAsync(_clientUniqueId, _lastEventId,
                                        (result) =>
                                        {
                                            /* ワークアラウンド */
                                            return;
                                        }
                                    );
                                }
                            );
                        };
                        retryTimer.Start();
                        // Returning here skips the immediate poll at the end of the method, which
                        // would otherwise run alongside the delayed one.
                        return;
                    }
                }
                else
                {
                    Logger.Error("Reached retry limit, terminating event polling : {0}", e.Error.GetType().FullName);
                    // Clearing the flag before dispatching keeps the end of the method from
                    // issuing another poll.
                    _pollEvent = false;
                    var props = new PropDict();
                    props.Add("IsError", true);
                    var evt = new ServerEvent() { type = "ServerShutdown", args = props };
                    // Exceptions from event handlers are logged rather than propagated, so they
                    // cannot break the polling chain.
                    try
                    {
                        DispatchEvent(evt);
                    }
                    catch (Exception er)
                    {
                        Logger.Error(er.ToString());
                    }
                }
            }
            else if (e.status == ServerEventStatus.Empty)
            {
                // An empty answer keeps _lastEventId and only clears the error count before the
                // next poll.
                _retryCount = 0;
            }
            else if (e.status == ServerEventStatus.ServerProblem)
            {
                Logger.Error("server problem detected. incorrect event id");

                var props = new PropDict();
                props.Add("IsCrash", true);
                var evt = new ServerEvent() { type = "ServerEventProblem", args = props };
                try
                {
                    DispatchEvent(evt);
                }
                catch (Exception er)
                {
                    Logger.Error(er.ToString());
                }

                // After reporting a crash, the next poll asks from id 0.
                _lastEventId = 0;
                _retryCount = 0;

            }
            else if (e.status == ServerEventStatus.LostEvent)
            {
                Logger.Error("event problem detected. lost old events");
                var props = new PropDict();
                props.Add("IsCrash", false);
                var evt = new ServerEvent() { type = "ServerEventProblem", args = props };
                try {
                    DispatchEvent(evt);
                }
                catch (Exception er)
                {
                    Logger.Error(er.ToString());
                }
                // LostEvent resets the id to -1, the same value used before the first poll.
                _lastEventId = -1;
                _retryCount = 0;
            }
            else
            {
                // Events are dispatched in the order received; a handler that throws is logged and
                // the loop moves on.
                foreach (var evt in e.Result)
                {
                    Logger.Debug("dispatch event id={0} type={1}", evt.id, evt.type);
                    try
                    {
                        DispatchEvent(evt);
                    }
                    catch (Exception er)
                    {
                        Logger.Error(er.ToString());
                    }
                    // Math.Max keeps the id from moving backwards. With _lastEventId 5 and ids 6,
                    // 8, 7, it ends at 8.
                    _lastEventId = Math.Max(evt.id, _lastEventId);
                }
                _retryCount = 0;
            }

            // Every path that did not return above reaches here, so each answered poll is followed
            // at once by the next while polling is on.
            if (_pollEvent)
            {
                RetryableServiceProxy.start(
                    "getNextEvents",
                    delegate()
                    {
                        ServiceProxy.getNextEventsAsync(_clientUniqueId, _lastEventId,
                            (result) =>
                            {
                                /* ワークアラウンド */
                                return;
                            }
                        );
                    }
                );
            }
        }
    }
}
