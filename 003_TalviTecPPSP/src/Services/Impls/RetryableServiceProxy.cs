/*
 * Keeps one DispatcherTimer per key that repeats a service call until stop is called with that
 * key.
 */
using TalviTec.PPSP.Foundation;
using System.Collections.Generic;
using System.Windows.Threading;

namespace TalviTec.PPSP.Services.Impls
{
	public class RetryableServiceProxy
	{
		private const int GETNEXTEVENTS_TIMEOUT = 40;

		private static Dictionary<string, System.Windows.Threading.DispatcherTimer> _timerDict = new Dictionary<string, DispatcherTimer>();

		public static void start(string key, System.Action action)
		{
			// Event-polling keys use 40 seconds; other keys use ConnectionTimeOut minutes plus 10
			// seconds, so a setting of 2 gives 2 * 60 + 10 = 130.
			var sec = key == "getNextEvents" || key.Contains("RemoteService_getNextRemoteStatusEvents")
				? GETNEXTEVENTS_TIMEOUT : ServiceSettings.Current.ConnectionTimeOut * 60 + 10;
			start(sec, key, action);
		}

		public static void start(int sec, string key, System.Action service)
		{
			if (_timerDict.ContainsKey(key))
			{
				stop(key);
			}

			var timer = new DispatcherTimer();
			timer.Interval = new System.TimeSpan(0, 0, sec);
			timer.Tick += (sender, e) =>
			{
				Logger.Info("retry service (" + key + ")");
				service();
			};

			// The call runs once right away; the timer only adds resends after each interval.
			service();

			_timerDict.Add(key, timer);
			timer.Start();
		}

		public static void stop(string key)
		{
			if (!_timerDict.ContainsKey(key))
			{
				return;
			}
			DispatcherTimer timer = _timerDict[key];
			if (timer != null) timer.Stop();
			timer = null;
			_timerDict.Remove(key);
		}
	}
}
