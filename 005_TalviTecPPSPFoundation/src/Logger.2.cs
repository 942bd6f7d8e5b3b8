/*
 * Static logging front end: Initialize builds the writer list, starting with a DebuggerLogWriter
 * and adding a FileLogWriter for the first usable folder. The Debug through Fatal methods all
 * funnel into WriteLine. WriteLine filters by the global LoggingLevel, formats the text, finds the
 * calling method from the stack and hands everything to each writer under one lock. Calls made
 * before Initialize pass the level check but reach no writer, because the writer list is still
 * null.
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
    /// <summary>
    /// ロガーインタフェース
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Serializes WriteLine so that lines from several threads reach the writers one at a time
        /// and in the same order for every writer.
        /// </summary>
        private static readonly object lockObject = new object();
        private static IList<ILogWriter> _logWriters;
        
        /// <summary>
        /// The path has no drive letter, so Directory.Exists resolves it against the root of the
        /// current drive.
        /// </summary>
        private static string PPSP_LOG_PATH = "\\opt\\PrtSrv\\log";
        private static string PPSP_LOG_UI_SUBFOLDER = "UI";
        private static string APPDATA_LOG_SUBFOLDER = "PrtSrv";

        private static string _logFolder = null;
        /// <summary>
        /// ログの保存先
        /// </summary>
        public static string LogFolder
        {
            get { return _logFolder; }
        }

        private static string _logFilename = null;
        /// <summary>
        /// ログファイル名
        /// </summary>
        public static string LogFilename
        {
            get { return _logFilename; }
        }

        /// <summary>
        /// ログ初期化
        /// </summary>
        /// <param name="logFilename">ログファイル名</param>
        /// <param name="logDir">ログ出力先ディレクトリ</param>
        public static void Initialize(string logFilename = null, string logDir = null)
        {
            // Each call replaces the writer list, so writers from an earlier call are dropped. The
            // file name goes unchanged to whichever FileLogWriter gets created.
            _logFilename = logFilename;
            _logWriters = new List<ILogWriter>();
            _logWriters.Add(new DebuggerLogWriter());
            
            // Any exception from the folder checks or writer creation is swallowed, leaving the
            // writers already added, which include at least the debugger writer.
            try
            {
                // Folders are tried in this order: explicit logDir, then the UI subfolder under
                // PPSP_LOG_PATH, then PrtSrv under local application data, then Z:\ as is. If none
                // fits, only the debugger writer remains.
                if (logDir != null)
                {
                    _logFolder = logDir;
                    if (!Directory.Exists(_logFolder))
                    {
                        Directory.CreateDirectory(_logFolder);
                    }
                    _logWriters.Add(new FileLogWriter(_logFolder, logFilename));
                }
                else if (Directory.Exists(PPSP_LOG_PATH))
                {
                    _logFolder = Path.Combine(PPSP_LOG_PATH, PPSP_LOG_UI_SUBFOLDER);
                    if (!Directory.Exists(_logFolder))
                    {
                        Directory.CreateDirectory(_logFolder);
                    }
                    _logWriters.Add(new FileLogWriter(_logFolder, logFilename));
                }
                else
                {
                    var appDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
                    if (!string.IsNullOrEmpty(appDataFolder) && Directory.Exists(appDataFolder))
                    {
                        _logFolder = Path.Combine(appDataFolder, APPDATA_LOG_SUBFOLDER);
                        if (!Directory.Exists(_logFolder))
                        {
                            Directory.CreateDirectory(_logFolder);
                        }
                        _logWriters.Add(new FileLogWriter(_logFolder, logFilename));
                    }
                    else if (Directory.Exists("Z:\\"))
                    {
                        _logFolder = "Z:\\";
                        _logWriters.Add(new FileLogWriter(_logFolder, logFilename));
                    }
                }
            }
            catch (Exception)
            {

            }              
        }

        /// <summary>
        /// ログ出力レベル(globalなので)
        /// </summary>
        public static LoggingLevel LoggingLevel { get; set; }

        /// <summary>
        /// ログ出力：Debug
        /// </summary>
        /// <param name="format">メッセージフォーマット</param>
        /// <param name="args">引数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Debug(string format, params object[] args)
        {
            WriteLine(LoggingLevel.DEBUG, format, args);
        }
        /// <summary>
        /// ログ出力：Info
        /// </summary>
        /// <param name="format">メッセージフォーマット</param>
        /// <param name="args">引数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Info(string format, params object[] args)
        {
            WriteLine(LoggingLevel.INFO, format, args);
        }
        /// <summary>
        /// ログ出力：Warn
        /// </summary>
        /// <param name="format">メッセージフォーマット</param>
        /// <param name="args">引数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Warn(string format, params object[] args)
        {
            WriteLine(LoggingLevel.WARN, format, args);
        }
        /// <summary>
        /// ログ出力：Error
        /// </summary>
        /// <param name="format">メッセージフォーマット</param>
        /// <param name="args">引数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Error(string format, params object[] args)
        {
            WriteLine(LoggingLevel.ERROR, format, args);
        }
        /// <summary>
        /// ログ出力：Fatal
        /// </summary>
        /// <param name="format">メッセージフォーマット</param>
        /// <param name="args">引数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Fatal(string format, params object[] args)
        {
            WriteLine(LoggingLevel.FATAL, format, args);
        }

        private static void WriteLine(LoggingLevel level, string format, object[] args)
        {
            lock (lockObject)
            {
                // A message passes only when its level is at or above the configured LoggingLevel
                // in the enum's numeric order.
                if (LoggingLevel <= level)
                {
                    var writteingText = string.Format(format, args);

                    var time = DateTime.Now.ToLocalTime();
                    // Frame 0 is WriteLine and frame 1 is the public Debug to Fatal method, so
                    // frame 2 is their caller. The NoInlining attributes keep that count stable.
                    var stFrame = new StackFrame(2);
                    var method = stFrame.GetMethod();

                    if (_logWriters != null)
                    {
                        foreach (var writer in _logWriters)
                        {
                            // Every writer gets the same timestamp and formatted text, plus the
                            // caller's declaring type name and method name.
                            writer.WriteLine(time, level, method.DeclaringType.Name, method.Name, writteingText);
                        }
                    }
                }
            }
        }
    }
}
