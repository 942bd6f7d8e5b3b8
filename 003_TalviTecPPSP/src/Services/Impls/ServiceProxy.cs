/*
 * Repeats a service call on a DispatcherTimer: each start runs the action once straight away, then
 * again on every tick until the matching stop. Two static registries keep timers by key. One
 * serves the plain start/stop pair, and the other, which also keeps a retry flag and the action,
 * serves the overloads that take retry. A key must be stopped through the same pair that started
 * it. Starting a key that is already registered stops its old timer first, so each registry runs
 * one timer per key.
 */
using System.Collections.Generic;
using System;
using System.Windows.Threading;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
    public class RetryableServiceInfo
    {
        public bool retry { get; set; }
        public Action service { get; set; }
        public DispatcherTimer timer { get; set; }
    }

    public class RetryableServiceProxy
    {
        static Dictionary<string, RetryableServiceInfo> _dict = new Dictionary<string, RetryableServiceInfo>();
        static Dictionary<string, DispatcherTimer> _timerDict = new Dictionary<string, DispatcherTimer>();
		static uint _cmdId = 1;
		/// <summary>
		/// Returns the current id, then advances the counter. When the counter reaches
		/// uint.MaxValue it goes back to 1, so ids run from 1 to uint.MaxValue - 1 and 0 is never
		/// handed out.
		/// </summary>
		public static uint cmdId
		{
			get {
				var id = _cmdId++;
				if (_cmdId >= uint.MaxValue)
					_cmdId = 1;
				return id;
			}
		}

		private static Action abo;

        public static void start(string key, Action action)
		{
            // Keys for getNextEvents repeat every 40 seconds. Other keys repeat every
            // ConnectionTimeOut * 60 + 10 seconds; for example, a setting of 2 gives 130.
            int interval = (key == "getNextEvents" || key.Contains("RemoteService_getNextRemoteStatusEvents"))
                ? GETNEXTEVENTS_TIMEOUT
			    : ServiceSettings.Current.ConnectionTimeOut * 60 + 10; //client setting timeout + 10seconds

            start(interval, key, action);
		}

		public static void start(int sec, string key, Action service)
		{
			if (_timerDict.ContainsKey(key))
					stop(key);

			var timeout = new DispatcherTimer();

			timeout.Interval = new TimeSpan(0, 0, sec);
			timeout.Tick += new EventHandler(
				(object sender, EventArgs e)=>
				{
					Logger.Info("retry service (" + key + ")");
					service();
				}
			);

			// If this first call throws, the key is never registered and no timer starts.
			service(); // start request first;

			_timerDict.Add(key, timeout);
			timeout.Start();
		}
		public static void stop(string key)
		{
			if (!_timerDict.ContainsKey(key))
				return;        	
			var timeout = _timerDict[key];
			if (timeout != null)
				timeout.Stop();
			timeout = null;
			_timerDict.Remove(key);
		}

        public static void start(string key, Action action, bool retry)
        {
            int interval = (key == "getNextEvents" || key.Contains("RemoteService_getNextRemoteStatusEvents"))
                ? GETNEXTEVENTS_TIMEOUT
			    : ServiceSettings.Current.ConnectionTimeOut * 60 + 10; //client setting timeout + 10seconds

            _start(interval, key, action, retry);
        }

        const int GETNEXTEVENTS_TIMEOUT = 40;

        private static void _start(int sec, string key, Action action, bool retry)
        {
            if (_dict.ContainsKey(key))
            {
                bool xxx;
                Action yyy;
                stop(key, out xxx, out yyy);
            }

            var info = new RetryableServiceInfo();
            info.retry = retry;
            info.service = action;
            info.timer = new DispatcherTimer();

            info.timer.Interval = new TimeSpan(0, 0, sec);
            info.timer.Tick += new EventHandler(
                (object sender, EventArgs e) =>
                {
                    Logger.Info("retry service (" + key + ")");
                    info.service();
                }
            );


            info.service(); // start request first;

            _dict.Add(key, info);
            info.timer.Start();
        }

		/// <summary>
		/// Hands back the stored retry flag and action so a caller can restart the same service. An
		/// unknown key yields false and an action that does nothing.
		/// </summary>
		public static void stop(string key, out bool retry, out Action action)
		{
			if (!_dict.ContainsKey(key))
            {
                retry = false;
                action = () => { };
				return;
            }
            

			var info = _dict[key];

			if (info != null)
				info.timer.Stop();

            retry = info.retry;
            action = info.service;


            info.timer = null;
			info = null;

			_dict.Remove(key);
		}
	}
}
