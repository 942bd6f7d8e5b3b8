/*
 * Drives UploadRequest, PrinterListRequest and APPToAPPObject against a DropEndpoint on a loopback
 * port, then checks the commands, jobs and cancellations the server recorded. Each test gets its
 * own server and temporary file from the constructor, and Dispose stops the server and deletes the
 * file. The constructor resets the RequestSync singleton because an error from a failed upload
 * stays in it, as the refused-start test shows, and later uploads in the same process would then
 * fail.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using DropServer;
using TalviTec.ClientTool.DropUtilityCommon;
using TalviTec.ClientTool.ProdcutDropUtilityApp.Properties;
using Xunit;

namespace ClientTool.Tests.DropUtility
{
    /// <summary>
    /// The drop protocol through the project's own requests, against the stand-in server on 127.0.0.1.
    /// </summary>
    public class UploadTests : IDisposable
    {
        private readonly DropEndpoint server;
        private readonly string address;
        private readonly string file = Path.GetTempFileName();

        public UploadTests()
        {
            // Port 0 makes the system choose a free port, which is read back and released so
            // DropEndpoint can listen on it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            address = IPAddress.Loopback + ":" + port;
            server = new DropEndpoint("http://" + address + "/", "P1", "P2");
            server.Start();
            RequestSync.GetInstance().Reset();
        }

        public void Dispose()
        {
            server.Dispose();
            File.Delete(file);
        }

        private UploadRequest Upload(string printer, string jobName, int size)
        {
            // Each call overwrites the shared temporary file with bytes counting 0 to 255 and
            // wrapping, so a size of 10000 repeats that run about 39 times and the received data
            // can be compared against the same sequence.
            File.WriteAllBytes(file, Enumerable.Range(0, size).Select(i => (byte)i).ToArray());
            PrintDataProp prop = new PrintDataProp(address, printer) { JobName = jobName };
            return new UploadRequest(prop, PrinterDriverAPPRSC.PROTOCOL_VERSION, new FileInfo(file), null);
        }

        [Fact]
        public void AFileOfSeveralChunksIsUploadedWholeUnderItsJobNameOrElseItsFileName()
        {
            // The first upload carries 10000 bytes and a non-ASCII job name; the second has a null
            // job name, so the server records the file's name instead.
            Upload("P2", "ジョブ 名", 10000).Send();
            Upload("P1", null, 10).Send();

            // The first four commands belong to the first upload, and the fourth is already
            // DP_END, so its 10000 bytes went in a single DP_IMAGE command.
            Assert.Equal(new[] { "DP_ISSTART", "DP_START", "DP_IMAGE", "DP_END" }, server.Commands.Take(4));
            DropJob job = server.Jobs[0];
            Assert.Equal("P2", job.Printer);
            Assert.Equal("ジョブ 名", job.Options["JJN"]);
            // JUN is filled from the current user's login name, not from anything set on
            // PrintDataProp.
            Assert.Equal(Environment.UserName, job.Options["JUN"]);
            Assert.Equal(Enumerable.Range(0, 10000).Select(i => (byte)i), job.Data.ToArray());
            Assert.Equal(Path.GetFileName(file), server.Jobs[1].Options["JJN"]);
        }

        [Fact]
        public void ThePrinterListSelectsTheFirstPrinter()
        {
            // The server was created with printers P1 and P2; the request fills info by ref, and
            // SelectIndex, starting at 0, picks the printer GetCurrentPrinter returns.
            ServerInfo info = new ServerInfo { Address = address };
            new PrinterListRequest(address, "V4").Send(ref info);
            Assert.Equal("P1", info.GetCurrentPrinter().PrinterName);
            info.SelectIndex = 1;
            Assert.Equal("P2", info.GetCurrentPrinter().PrinterName);
        }

        [Fact]
        public void ARefusedStartEndsTheUploadWithTheServersResultAndAfterwardsEveryUploadFails()
        {
            // P9 is not one of the server's printers, so it refuses DP_ISSTART; the exception
            // carries the server's result text and an error code, and no further command is sent.
            DropUtilityException ex = Assert.Throws<DropUtilityException>(() => Upload("P9", "x", 10).Send());
            Assert.Contains("Y_RESULT=1 Y_STATUS=UNKNOWN_PRINTER", ex.Message);
            Assert.Contains("ErrorCode:2100", ex.Message);
            Assert.Equal(new[] { "DP_ISSTART" }, server.Commands);

            // エラーはResetまで残る
            ex = Assert.Throws<DropUtilityException>(() => Upload("P1", "x", 10).Send());
            // The second upload names a known printer yet fails with a different error code, and
            // no job reaches the server.
            Assert.Contains("ErrorCode:3001", ex.Message);
            Assert.Empty(server.Jobs);
        }

        [Fact]
        public void ACancelDuringTheImageClosesTheSessionOnTheServer()
        {
            // Slowing the image transfer to two seconds keeps DP_IMAGE running long enough for the
            // cancel below to arrive during it; the loop waits until the server has seen that
            // command.
            server.ImageTransferTime = TimeSpan.FromSeconds(2);
            UploadRequest upload = Upload("P1", "x", 100);
            Task send = Task.Run(() => upload.Send());
            while (!server.Commands.Contains("DP_IMAGE"))
                Thread.Sleep(10);

            // Cancelling from another thread makes Send throw; the server records one cancellation
            // with the value "1" and keeps no job.
            upload.CancelCommand();

            Assert.Throws<DropUtilityException>(() => send.GetAwaiter().GetResult());
            Assert.Equal(new[] { "1" }, server.Cancelled);
            Assert.Empty(server.Jobs);
        }

        [Fact]
        public void TheRegistryHandOffIsReadOnceThenDeleted()
        {
            // A random product name gives each run its own registry key.
            string product = "test" + Guid.NewGuid().ToString("N");
            File.WriteAllText(file, "x");
            PrintDataProp prop = new PrintDataProp(address, "P1") { JobName = "j" };
            // SetObjectToRegstry stores the print properties and the file list under a key named
            // after the product, which GetObject reads back into the ref arguments.
            Assert.NotNull(APPToAPPObject.SetObjectToRegstry(product, prop, new PrintFilesInfo(new[] { file })));

            PrintDataProp readProp = null;
            PrintFilesInfo readFiles = null;
            Assert.True(APPToAPPObject.GetObject(product, ref readProp, ref readFiles));
            Assert.Equal(address, readProp.Address);
            Assert.Equal("P1", readProp.GetCurrentPrinter().PrinterName);
            Assert.Equal("j", readProp.JobName);
            Assert.Equal(file, readFiles.GetFirstFile().FullName);

            // The first read deletes the stored data, so a second read returns false and sets
            // readProp to null; the product key itself remains, since DeleteSubKeyTree without the
            // false argument throws on a missing key.
            Assert.False(APPToAPPObject.GetObject(product, ref readProp, ref readFiles));
            Assert.Null(readProp);
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\TalviTec\PPSP DropUtility\" + product);
        }
    }
}
