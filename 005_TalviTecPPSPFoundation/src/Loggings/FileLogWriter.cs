using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace TalviTec.PPSP.Foundation.Loggings
{
	/// <summary>
	/// Logging Module. File Log Writer.
	/// </summary>
	public class FileLogWriter : ILogWriter
	{
		private string _logFilename;
		private string _folderPath;
		private string _logFullPath;

		private static Mutex _mutex;

		/// <summary>
		/// Maximum log file size.
		/// </summary>
		public readonly int MAX_LOG_SIZE = 1024 * 1024;
		/// <summary>
		/// Maximum Log file number. Current log file + Number of recorded log files.
		/// </summary>
		public readonly int MAX_LOG_FILES = 4;

		/// <summary>
		/// FileLogWriter Class Constructor.
		/// </summary>
		/// <param name="folderPath"></param>
		/// <param name="logFilename"></param>
		public FileLogWriter(string folderPath, string logFilename)
		{
			if (folderPath != null && logFilename != null)
			{
				_folderPath = folderPath;
				_logFilename = logFilename;

				_logFullPath = Path.Combine(_folderPath, _logFilename);
			}

			_mutex = new Mutex(false, "PrintStation_FilerLogWriter");
		}

		/// <summary>
		/// Initializing Proc.
		/// For interface use.
		/// </summary>
		public void Initialize()
		{
			// no proc.
		}

		/// <summary>
		/// Output Log.
		/// </summary>
		/// <param name="time">Time stamp.</param>
		/// <param name="level">Log Level.</param>
		/// <param name="className">Class Name.</param>
		/// <param name="methodName">Method Name.</param>
		/// <param name="message">Log string.</param>
		public void WriteLine(DateTime time, LoggingLevel level, string className, string methodName, string message)
		{
			if (_logFullPath != null)
			{
				try
				{
					_mutex.WaitOne();

					CycleLog();

					using (FileStream fs = File.Open(_logFullPath, FileMode.Append))
					using (StreamWriter sw = new StreamWriter(fs))
					{
						sw.WriteLine("{0} {1,5} {2,-5} [{3}.{4}] {5}", 
							time.ToString("yyyy-MM-dd HH:mm:ss.fff"), System.Diagnostics.Process.GetCurrentProcess().Id, level, className, methodName, message);
						sw.Close();
					}
				}
				catch (Exception)
				{}
				finally
				{
					_mutex.ReleaseMutex();
				}
			}
		}

		private void CycleLog()
		{
			try
			{
				if (!File.Exists(_logFullPath))
				{
					return;
				}

				FileInfo fileInfo = new FileInfo(_logFullPath);
				if (fileInfo.Length > MAX_LOG_SIZE )
				{
					// Delete Maximum cycle log file.
					string deleteLogFile = Path.Combine(_folderPath, _logFilename + "." + (MAX_LOG_FILES - 1));
					if (File.Exists(deleteLogFile))
					{
						File.Delete(deleteLogFile);
					}

					// Rename cycle log file.
					for (int num = MAX_LOG_FILES - 1; num > 1; num--)
					{
						string before = Path.Combine(_folderPath, _logFilename + "." + (num - 1));
						string after = Path.Combine(_folderPath, _logFilename + "." + num);
						if (File.Exists(before))
						{
							File.Move(before, after);
						}
					}

					// Rename current log file.
					File.Move(Path.Combine(_folderPath, _logFilename), Path.Combine(_folderPath, _logFilename + ".1"));

				}
			}
			catch (Exception)
			{ }
		}
	}
}
