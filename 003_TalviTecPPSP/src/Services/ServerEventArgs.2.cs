/*
 * Wraps a server event, or a new empty one, and exposes its id, type and argument dictionary,
 * reading everything through the wrapped event at call time.
 */
using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services
{
    public class ServerEventArgs : EventArgs
    {
        private ServerEvent _serverEvent;

        public int id { get { return _serverEvent.id; } }
        public string type { get { return _serverEvent.type; } }
        public PropDict args { get { return _serverEvent.args; } }

        public ServerEventArgs(ServerEvent e)
        {
            _serverEvent = e;
        }

        /// <summary>
        /// With false, no event is stored, so every property and Args method would dereference
        /// null.
        /// </summary>
        public ServerEventArgs(bool createDict)
        {
            if (createDict)
            {
                _serverEvent = new ServerEvent { args = new PropDict() };
            }
        }

        /// <summary>
        /// Reads and writes go straight to the wrapped event's dictionary.
        /// </summary>
        public T ArgsGet<T>(string key)
        {
            return this.args.Get<T>(key);
        }

        public void ArgsAdd<T>(string key, T val)
        {
            this.args.Add<T>(key, val);
        }

        public int ArgLength { get{ return this.args.Length; } }

    }
}
