/*
 * Exercises the static Logger: level filtering, the line format, and rotation once the file passes
 * 1 MB. Each test initializes it on its own temporary folder and deletes that folder at the end.
 * The level is set back to DEBUG in finally because Logger state is static and shared with every
 * later test.
 */
using System;
using System.IO;
using TalviTec.PPSP.Foundation;
using Xunit;

namespace ClientTool.Tests.Foundation
{
    public class LoggerTests
    {
        // Messages below the level are dropped; the rest reach the file with level and caller.
        [Fact]
        public void WritesAtOrAboveLevelToFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "logtest" + Guid.NewGuid().ToString("N"));
            // The folder does not exist yet; the log file read below is found in it, so it is
            // created on the way.
            Logger.Initialize("client.log", dir);
            Logger.LoggingLevel = LoggingLevel.WARN;
            try
            {
                Logger.Info("dropped {0}", 1);
                Logger.Warn("kept {0}", 2);
                Logger.Fatal("kept {0}", 3);
            }
            finally
            {
                Logger.LoggingLevel = LoggingLevel.DEBUG;
            }
            Assert.Equal(dir, Logger.LogFolder);
            string text = File.ReadAllText(Path.Combine(dir, "client.log"));
            Assert.DoesNotContain("dropped", text);
            // The level is padded to five characters, so WARN is followed by two spaces, then the
            // caller's class and method in brackets, then the formatted message.
            Assert.Contains("WARN  [LoggerTests.WritesAtOrAboveLevelToFile] kept 2", text);
            Assert.Contains("FATAL [LoggerTests.WritesAtOrAboveLevelToFile] kept 3", text);
            Directory.Delete(dir, true);
        }

        // A file over 1 MB moves to .1 and the older ones move up one before the next line is written.
        [Fact]
        public void FileOverLimitRotates()
        {
            string dir = Path.Combine(Path.GetTempPath(), "logtest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string log = Path.Combine(dir, "client.log");
            // 1024 * 1024 + 1 bytes is one byte over the limit, so the next write rotates:
            // client.log becomes .1, the old .1 becomes .2, and "fresh" starts a new client.log.
            File.WriteAllText(log, new string('x', 1024 * 1024 + 1));
            File.WriteAllText(log + ".1", "older");
            Logger.Initialize("client.log", dir);
            Logger.Error("fresh");
            Assert.Equal("older", File.ReadAllText(log + ".2"));
            Assert.Equal(1024 * 1024 + 1, new FileInfo(log + ".1").Length);
            Assert.Contains("fresh", File.ReadAllText(log));
            Directory.Delete(dir, true);
        }
    }
}
