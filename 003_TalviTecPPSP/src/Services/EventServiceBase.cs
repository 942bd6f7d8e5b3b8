/*
 * Routes server events to handlers registered by event type string. Subclasses decide how events
 * arrive through StartEventDispatch and StopEventDispatch and pass each one to DispatchEvent.
 * DispatchEvent wraps the event in ServerEventArgs and calls every handler stored under its type.
 * Handlers for one type are kept together as a single multicast delegate in _eventMap.
 */
namespace TalviTec.PPSP.Services
{
    using System;
    using System.Collections.Generic;
    using TalviTec.PPSP.PrintService;
    using System.Windows;

    /// <summary>
    /// イベントを処理するサービスのベースクラス。
    /// </summary>
    public abstract class EventServiceBase : ServiceBase, IEventService
    {
        /// <summary>
        /// The map of event type an handler method.
        /// </summary>
        private Dictionary<string, Action<ServerEventArgs>> _eventMap;

        /// <summary>
        /// initializer.
        /// </summary>
        public EventServiceBase()
        {
            _eventMap = new Dictionary<string, Action<ServerEventArgs>>();
        }
        
        #region IEventService メンバ
        /// <summary>
        /// Start dispatching event.
        /// </summary>
        /// <param name="clientUniqueId">unique id of the client</param>
        public abstract void StartEventDispatch(int clientUniqueId);
        /// <summary>
        /// Stop dispatching event.
        /// </summary>
        public abstract void StopEventDispatch();
        /// <summary>
        /// Add a callback method for receiving ServerEvent.
        /// </summary>
        /// <param name="type">target event type</param>
        /// <param name="handler">Callback method</param>
        public void AddEventHandler(string type, Action<ServerEventArgs> handler)
        {
            if (_eventMap.ContainsKey(type))
            {
                // Delegate.Combine appends to the existing delegate, so several handlers per type
                // run in the order they were added; adding the same handler twice makes it run
                // twice.
                _eventMap[type] = (Action<ServerEventArgs>)Delegate.Combine(_eventMap[type], handler);
            }
            else
            {
                _eventMap.Add(type, handler);
            }
        }
        /// <summary>
        /// Remove callback method for receiving ServerEvent.
        /// </summary>
        /// <param name="type">target event type</param>
        /// <param name="handler">Callback method</param>
        public void RemoveEventHandler(string type, Action<ServerEventArgs> handler)
        {
            // The type must already be in the map, since the indexer throws KeyNotFoundException
            // otherwise. Removing the last handler stores null under the key instead of deleting
            // it, which is why DispatchEvent checks for null.
            _eventMap[type] = (Action<ServerEventArgs>)Delegate.Remove(_eventMap[type], handler);
        }
        /// <summary>
        /// Dispatch all event handlers of specified event.
        /// </summary>
        /// <param name="evt"></param>
        public void DispatchEvent(ServerEvent evt)
        {
            ServerEventArgs args = new ServerEventArgs(evt);
            // Events with no type, an unknown type or no remaining handlers are dropped silently.
            if (args.type != null &&
                _eventMap.ContainsKey(args.type) &&
                _eventMap[args.type] != null)
            {
                // Handlers run synchronously on the dispatching thread; if one throws, the rest of
                // the multicast chain is not called.
                _eventMap[args.type](args);
            }
        }
        #endregion
    }
}
