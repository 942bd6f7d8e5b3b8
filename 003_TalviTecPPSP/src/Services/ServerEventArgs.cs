using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services
{
    public class ServerEventArgs : EventArgs
    {
        /// <summary>
        /// Stays null when built with createDict false, so then every property and helper throws
        /// NullReferenceException.
        /// </summary>
        private ServerEvent _serverEvent;

        public int id { get { return _serverEvent.id; } }
        public string type { get { return _serverEvent.type; } }
        public PropDict args { get { return _serverEvent.args; } }

        public ServerEventArgs(ServerEvent e)
        {
            this._serverEvent = e;
        }

        /// <summary>
        /// Pass true to make an event with an empty args dictionary that ArgsAdd can fill on the
        /// client.
        /// </summary>
        public ServerEventArgs(bool createDict)
        {
            if (createDict)
            {
                var e = new ServerEvent();
                e.args = new PropDict();
                this._serverEvent = e;
            }

        }

        /// <summary>
        /// Reads from args, so the event must hold a dictionary.
        /// </summary>
        public T ArgsGet<T>(string key)
        {
            return args.Get<T>(key);
        }

        public void ArgsAdd<T>(string key, T val)
        {
            args.Add<T>(key, val);

        }

        public int ArgLength { get { return args.Length; } }
    }
}
