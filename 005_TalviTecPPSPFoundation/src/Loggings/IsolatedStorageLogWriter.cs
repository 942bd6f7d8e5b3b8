/*
 * Appends formatted log lines to a file in the user's isolated store and rotates it by size.
 * Before every write, CycleLog checks the current file and, once it exceeds MAX_LOG_SIZE bytes,
 * shifts the numbered backups up by one and renames the current file to the .1 suffix, so the next
 * append starts a fresh file.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.Foundation.Loggings
{
    /// <summary>
    /// Isolated Storageに書き込むログライター。ファイルの容量でサイクリックログをする。
    /// </summary>
    public class IsolatedStorageLogWriter : ILogWriter
    {
        private string _logFilename;

        public readonly int MAX_LOG_SIZE = 102400; // 100kB
        public readonly int MAX_LOG_FILES = 4;

        /// <summary>
        /// A null name leaves _logFilename null, which turns WriteLine into a no-op.
        /// </summary>
        public IsolatedStorageLogWriter(string logFilename)
        {
            if (logFilename != null)
            {
                _logFilename = logFilename;
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// ログ出力をする。ログ出力の責任を担う。
        /// </summary>
        public void WriteLine(DateTime time, LoggingLevel level, string className, string methodName, string message)
        {
            if (_logFilename != null)
            {
                try
                {
                    IsolatedStorageFile storage = IsolatedStorageHelper.GetUserStore();

                    this.CycleLog(storage);

                    using (IsolatedStorageFileStream fileStream = new IsolatedStorageFileStream(_logFilename, FileMode.Append, storage))
                    using (StreamWriter writer = new StreamWriter(fileStream))
                    {
                        // The level is padded to five characters so messages line up; the time
                        // carries millisecond precision.
                        writer.WriteLine("{0} {1,-5} [{2}.{3}] {4}", time.ToString("yyyy-MM-dd HH:mm:ss.fff"), level, className, methodName, message);
                        writer.Close();
                    }
                }
                catch (Exception)
                {
                    // file-io error ignore..
                }
            }
        }

        private void CycleLog(IsolatedStorageFile storage)
        {
            if (!storage.FileExists(_logFilename))
            {
                return;
            }

            using (IsolatedStorageFileStream fileStream = new IsolatedStorageFileStream(_logFilename, FileMode.Open, storage))
            {
                // The size is checked before appending, so a file can grow one line past the
                // limit.
                if (fileStream.Length > MAX_LOG_SIZE)
                {
                    fileStream.Close();

                    var lastFile = _logFilename + "." + (MAX_LOG_FILES - 1);
                    if (storage.FileExists(lastFile))
                    {
                        storage.DeleteFile(lastFile);
                    }

                    // With MAX_LOG_FILES 4: .3 is deleted above, then .2 moves to .3 and .1 to .2,
                    // and finally the current file becomes .1, keeping at most four files.
                    for (var i = MAX_LOG_FILES - 1; i > 1; i--)
                    {
                        var fromFile = _logFilename + "." + (i - 1);
                        var toFile = _logFilename + "." + i;
                        if (storage.FileExists(fromFile))
                        {
                            storage.MoveFile(fromFile, toFile);
                        }
                    }

                    storage.MoveFile(_logFilename, _logFilename + ".1");
                }
                else
                {
                    fileStream.Close();
                }
            }
        }
    }
}
