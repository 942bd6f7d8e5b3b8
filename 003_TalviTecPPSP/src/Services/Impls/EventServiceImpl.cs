using System;
using System.ServiceModel;
using System.Windows.Threading;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// Long-polls the server for events, dispatches each one, and keeps the poll going until
    /// stopped or the retry limit is hit.
    /// </summary>
    public class EventServiceImpl : EventServiceBase
    {
        const int MAX_RETRY_COUNT = 10;
        const int RETRY_INTERVAL_SEC = 3;
        private int _clientUniqueId;
        private bool _pollEvent;
        /// <summary>
        /// Starts at -1 so the first poll asks for every event; ServerProblem sets it to 0 and
        /// LostEvent back to -1.
        /// </summary>
        private int _lastEventId = -1;
        private int _retryCount = 0;
        private bool _sendServerShutdown = false;
        
        public EventServiceImpl()
            : base()
        {
        }
        
        public override void StartEventDispatch(int clientUniqueId)
        {
            Logger.Info("start event polling");
            _clientUniqueId = clientUniqueId;
            _retryCount = 0;
            _pollEvent = true;
            // The completion handler is detached before it is attached, so a second start does
            // not dispatch each result twice.
            if (!DesignerProperties.IsInDesignTool)
            {
                ServiceProxy.getNextEventsCompleted -= new EventHandler<PrintService.getNextEventsCompletedEventArgs>(svc_getNextEventsCompleted);
                ServiceProxy.getNextEventsCompleted += new EventHandler<PrintService.getNextEventsCompletedEventArgs>(svc_getNextEventsCompleted);
                RetryableServiceProxy.start(
                    "getNextEvents",
                    () => ServiceProxy.getNextEventsAsync(
                            _clientUniqueId,
                            _lastEventId,
                            new Action<PrintService.ServiceResult>(result => { }))
                );
            }
        }
        
        
        public override void StopEventDispatch()
        {
            Logger.Info("stop event polling");
            _pollEvent = false;
            RetryableServiceProxy.stop("getNextEvents");
        }
        
        private void svc_getNextEventsCompleted(object sender, PrintService.getNextEventsCompletedEventArgs e)
        {
            // Drops a batch whose first id is not newer than the last one seen, but lets id 1
            // through. The return skips stop and the next poll, so the pending command stays as it
            // is.
            if (e.Error == null && e.Result!=null && e.Result.Length > 0 && e.Result[0].id <= _lastEventId && e.Result[0].id!=1)
            {
                //
                // Bypass older events.
                // There is a scenario that older event gets back after _server restarts_.
                // Though older events should be purged inside _server_ in such a case,
                // let's prepare for precautious also in the _client_.
                //
                Logger.Info("old event bypass. (" + e.Result[0].id + ")");
                return;
            }

            // Stop must come before the next start, since each start reuses the fixed
            // "getNextEvents" id.
            RetryableServiceProxy.stop("getNextEvents");
            if (e.Error != null)
            {
                // error has occurred at network level
                if (++_retryCount <= MAX_RETRY_COUNT)
                {
                    Logger.Error("connection error, retry count {0} : {1}", _retryCount, e.Error.GetType().FullName);
                    if (_pollEvent)
                    {
                        // retry!
                        // should not use RetryableServiceProxy because
                        // cmdId is different from last time.
                        DispatcherTimer retryTimer = new DispatcherTimer();
                        // retry interval 3 secs fixed for CR
                        retryTimer.Interval = new TimeSpan(0, 0, 0, RETRY_INTERVAL_SEC);
                        // The timer stops on its first tick, so each error schedules exactly one
                        // delayed re-poll, 3 seconds later.
                        retryTimer.Tick += (sender2, e2) =>
                        {
                            retryTimer.Stop();
                            if (!_pollEvent)
                            {
                                return;
                            }
                            RetryableServiceProxy.start(
                                "getNextEvents",
                                () => ServiceProxy.getNextEventsAsync(
                                        _clientUniqueId,  // clientUniqueId shouldn't be changed
                                        _lastEventId,  // _lastEventId is the last id seen before the error
                                        new Action<PrintService.ServiceResult>(result => { }))
                            );
                        };
                        retryTimer.Start();
                        // Returning here skips the immediate re-poll at the bottom; the timer
                        // takes its place.
                        return;
                    }
                }
                else
                {
                    Logger.Error("Reached retry limit, terminating event polling : {0}", e.Error.GetType().FullName);
                    _pollEvent = false;

                    // send single ServerShutdown event
                    if (!_sendServerShutdown)
                    {
                        _sendServerShutdown = true;
                        PrintService.PropDict props = new PrintService.PropDict();
                        props.Add("IsError", true);
                        props.Add("Message", "uiClientApp_serverEventLostError");
                        PrintService.ServerEvent evt = new PrintService.ServerEvent
                        {
                            type = "ServerShutdown",
                            args = props
                        };
                        // A failing handler is only logged, so one broken subscriber cannot stop
                        // the polling loop.
                        try
                        { 
                            DispatchEvent(evt);
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }
                    }
                }
            }
            else if (e.status == PrintService.ServerEventStatus.Empty)
            {
                _retryCount = 0;
            }
            else if (e.status == PrintService.ServerEventStatus.ServerProblem)
            {
                Logger.Error("server problem detected. incorrect event id");
                PrintService.PropDict props = new PrintService.PropDict();
                props.Add("IsCrash", true);
                PrintService.ServerEvent evt = new PrintService.ServerEvent
                {
                    type = "ServerEventProblem",
                    args = props
                };
                try
                {
                    DispatchEvent(evt);
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                }
                // After a server problem, 0 restarts the event sequence from the beginning.
                _lastEventId = 0;
                _retryCount = 0;
            }
            else if (e.status == PrintService.ServerEventStatus.LostEvent)
            {
                Logger.Error("event problem detected. lost old events");
                PrintService.PropDict props = new PrintService.PropDict();
                props.Add("IsCrash", false);
                PrintService.ServerEvent evt = new PrintService.ServerEvent
                {
                    type = "ServerEventProblem",
                    args = props
                };
                try
                {
                    DispatchEvent(evt);
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                }
                // After lost events, -1 asks again from scratch, as on first start.
                _lastEventId = -1;
                _retryCount = 0;
            }
            else
            {
                // sucessfully got events
                foreach (var evt in e.Result)
                {
                    Logger.Debug("dispatch event id={0} type={1}", evt.id, evt.type);
                    try
                    {
                        DispatchEvent(evt);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                    // Max keeps the high-water mark correct even if the batch comes out of order;
                    // a throwing handler still advances it.
                    _lastEventId = Math.Max(evt.id, _lastEventId);
                }
                _retryCount = 0;
            }

            // Each completed poll starts the next one, so events keep coming until
            // StopEventDispatch clears the flag.
            if (_pollEvent)
            {
                RetryableServiceProxy.start(
                    "getNextEvents",
                    () => ServiceProxy.getNextEventsAsync(
                            _clientUniqueId,
                            _lastEventId,
                            new Action<PrintService.ServiceResult>(result => { }))
                );
            }
        }
    }
}
