/*
 * Sends formatted log messages, filtered by a global level threshold, to a writer list that
 * Initialize builds. The list always holds a debugger writer, plus one file writer in the first
 * usable folder among an explicit directory, a UI subfolder of the fixed server log path, a PrtSrv
 * folder under local application data, and the Z drive root. Calls made before Initialize are
 * dropped. Each level method hands off to WriteLine, which holds one lock while it formats, finds
 * the caller on the stack and feeds every writer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using TalviTec.PPSP.Foundation.Loggings;

namespace TalviTec.PPSP.Foundation
{
    public static class Logger
    {
        private static readonly object lockObject = new object();

        /// <summary>
        /// Starts with a backslash but has no drive letter, so Windows resolves it against the root
        /// of the current drive; this folder is only checked for, never created.
        /// </summary>
        private static string PPSP_LOG_PATH = "\\opt\\PrtSrv\\log";

        private static string PPSP_LOG_UI_SUBFOLDER = "UI";

        private static string APPDATA_LOG_SUBFOLDER = "PrtSrv";

        /// <summary>
        /// Null until Initialize picks a folder, and it stays null when no candidate exists. It is
        /// assigned before the directory is created, so if creation throws it still reports that
        /// path even though no file writer was added.
        /// </summary>
        private static string _logFolder = null;

        public static string LogFolder
        {
            get
            {
                return _logFolder;
            }
        }

        private static string _logFilename = null;

        public static string LogFilename
        {
            get
            {
                return _logFilename;
            }
        }

        private static IList<ILogWriter> _logWriters;

        /// <summary>
        /// ロガーを初期化します。
        /// </summary>
        /// <param name="logFilename">ログファイル名（プレフィックス）</param>
        /// <param name="logDir">出力先ディレクトリ</param>
        /// <remarks>出力先ディレクトリが指定されていた場合は優先される。</remarks>
        public static void Initialize(string logFilename = null, string logDir = null)
        {
            // Each call replaces the writer list and file name outright, so calling Initialize
            // again drops the earlier writers. The debugger writer is added outside the try, so it
            // survives any failure in choosing a folder.
            _logFilename = logFilename;

            // 起動時にLoggingLevel.DEBUGで全部ファイルに吐きたいので、デフォルトのログ出力機能はデバッグ出力に変更した
            _logWriters = new List<ILogWriter>();
            _logWriters.Add(new DebuggerLogWriter());

            // The first matching branch wins and later candidates are not tried; any exception
            // while checking or creating folders is swallowed, leaving only the writers added so
            // far.
            try
            {
                if (logDir != null)
                {
                    _logFolder = logDir;

                    if (Directory.Exists(_logFolder) == false)
                    {
                        Directory.CreateDirectory(_logFolder);
                    }

                    _logWriters.Add(new FileLogWriter(_logFolder, logFilename));
                }
                else if (Directory.Exists(PPSP_LOG_PATH))
                {
                    // 制御系を起動する場合はPPSPに/opt/PrtSrv/log/UIへログを出力する
                    // そのまま起動する場合は%LOCALAPPDATA%/PrtSrv/logへログを出力する
                    // それも取れない場合は画面キャプチャ用のZドライブにログを出力する
                    // Logger.Initializeに引数が渡されていた場合は最初にそこで処理してる

                    string logFolder = PPSP_LOG_PATH;

                    _logFolder = Path.Combine(logFolder, PPSP_LOG_UI_SUBFOLDER);

                    if (Directory.Exists(_logFolder) == false)
                    {
                        Directory.CreateDirectory(_logFolder);
                    }

                    _logWriters.Add(new FileLogWriter(_logFolder, logFilename));
                }
                else
                {
                    string localAppDataFolder =
                        System.Environment.GetFolderPath(
                             System.Environment.SpecialFolder.LocalApplicationData);

                    if (!String.IsNullOrEmpty(localAppDataFolder) &&
                        Directory.Exists(localAppDataFolder))
                    {
                        _logFolder = Path.Combine(localAppDataFolder, APPDATA_LOG_SUBFOLDER);

                        if (Directory.Exists(_logFolder) == false)
                        {
                            Directory.CreateDirectory(_logFolder);
                        }

                        _logWriters.Add(new FileLogWriter(_logFolder, logFilename));
                    }
                    else if (Directory.Exists(@"Z:\"))
                    {
                        //画面キャプチャ用のZドライブにログを出力する

                        _logFolder = @"Z:\";
                        _logWriters.Add(new FileLogWriter(_logFolder, logFilename));
                    }
                }
            }
            catch (Exception)
            {
                //ログフォルダが異常の時の想定
            }
        }

        /// <summary>
        /// ログのレベルです。
        /// </summary>
        public static LoggingLevel LoggingLevel
        {
            // Initialize never sets this, so until it is assigned, filtering uses the enum's
            // default value.
            get;
            set;
        }

        /// <summary>
        /// DEBUGレベルのログを出力します。
        /// </summary>
        /// <param name="format">フォーマット文字列</param>
        /// <param name="args">パラメータ引数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Debug(string format, params object[] args)
        {
            // The level methods are kept from inlining so each stays a real stack frame between
            // its caller and WriteLine, whose fixed frame offset depends on that.
            WriteLine(LoggingLevel.DEBUG, format, args);
        }

        /// <summary>
        /// INFOレベルのログを出力します。
        /// </summary>
        /// <param name="format">フォーマット文字列</param>
        /// <param name="args">パラメータ引数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Info(string format, params object[] args)
        {
            WriteLine(LoggingLevel.INFO, format, args);
        }

        /// <summary>
        /// WARNレベルのログを出力します。
        /// </summary>
        /// <param name="format">フォーマット文字列</param>
        /// <param name="args">パラメータ引数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Warn(string format, params object[] args)
        {
            WriteLine(LoggingLevel.WARN, format, args);
        }

        /// <summary>
        /// ERRORレベルのログを出力します。
        /// </summary>
        /// <param name="format">フォーマット文字列</param>
        /// <param name="args">パラメータ引数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Error(string format, params object[] args)
        {
            WriteLine(LoggingLevel.ERROR, format, args);
        }

        /// <summary>
        /// FATALレベルのログを出力します。
        /// </summary>
        /// <param name="format">フォーマット文字列</param>
        /// <param name="args">パラメータ引数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Fatal(string format, params object[] args)
        {
            WriteLine(LoggingLevel.FATAL, format, args);
        }

        private static void WriteLine(LoggingLevel level, string format, object[] args)
        {
            lock (lockObject)
            {
                // A message passes only when the threshold compares less than or equal to its
                // level, so the numeric order of the LoggingLevel members decides what gets
                // written.
                if (LoggingLevel <= level)
                {
                    // A null format, or a placeholder beyond the arguments (for example "{1}" with
                    // one argument), throws from String.Format back to the code that called the
                    // logger.
                    string message = String.Format(format, args);
                    DateTime now = DateTime.Now;
                    // Frame 0 is WriteLine and frame 1 is the Debug/Info/... method, so skipping
                    // two frames yields the logger's caller, whose type and method names are
                    // passed to every writer.
                    StackFrame frame = new StackFrame(2);
                    MethodBase method = frame.GetMethod();

                    if (_logWriters != null)
                    {
                        // Writers run one after another while the lock is held, so every logging
                        // thread waits on the slowest one; an exception from one writer skips the
                        // rest.
                        foreach (ILogWriter writer in _logWriters)
                        {
                            writer.WriteLine(now, level, method.DeclaringType.Name, method.Name, message);
                        }
                    }
                }
            }
        }
    }
}
