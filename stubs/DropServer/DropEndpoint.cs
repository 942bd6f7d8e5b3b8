// Stand-in for the print server's drop endpoint (HTTP), which can't be had.
// It answers the drop utility's requests (DP_GETPRINTERLIST, DP_ISSTART, DP_START, DP_IMAGE,
// DP_END, DP_CANCEL) in the format the client sends and parses, and keeps what was uploaded.
// It prints nothing: finished jobs are kept in Jobs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace DropServer
{
    /// <summary>
    /// One upload: opened by DP_START, filled by DP_IMAGE, finished by DP_END.
    /// </summary>
    public class DropJob
    {
        public string SessionID { get; set; }
        public string Printer { get; set; }
        /// <summary>Print options sent with DP_START (JJN = job name, JUN = user name, ...).</summary>
        public Dictionary<string, string> Options { get; } = new Dictionary<string, string>();
        public MemoryStream Data { get; } = new MemoryStream();
    }

    /// <summary>
    /// HTTP listener answering the drop protocol. Requests are served concurrently, so a
    /// DP_CANCEL can arrive while a DP_IMAGE of the same session is still being answered.
    /// </summary>
    public class DropEndpoint : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, DropJob> sessions = new Dictionary<string, DropJob>();
        private int lastSession;

        /// <summary>Printers this server offers; DP_ISSTART/DP_START to any other printer are refused.</summary>
        public List<string> Printers { get; } = new List<string>();
        /// <summary>Jobs finished by DP_END.</summary>
        public List<DropJob> Jobs { get; } = new List<DropJob>();
        /// <summary>Session IDs closed by DP_CANCEL.</summary>
        public List<string> Cancelled { get; } = new List<string>();
        /// <summary>X_COMMAND of every request, in the order received.</summary>
        public List<string> Commands { get; } = new List<string>();
        /// <summary>Time taken to pass a received image on (the device's spooling), before DP_IMAGE is answered.</summary>
        public TimeSpan ImageTransferTime { get; set; }

        /// <param name="prefix">for example http://127.0.0.1:8080/</param>
        public DropEndpoint(string prefix, params string[] printers)
        {
            listener.Prefixes.Add(prefix);
            Printers.AddRange(printers);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve(HttpListenerContext ctx)
        {
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                ctx.Request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            string reply;
            try
            {
                reply = Answer(body);
            }
            catch (Exception ex)
            {
                reply = Reply(1, ex.Message, null);
            }
            byte[] data = Encoding.UTF8.GetBytes(reply);
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }

        /// <summary>
        /// The body is "key=value&amp;..." with URL-encoded keys and values (UTF-8; Shift_JIS for
        /// DP_IMAGE, whose raw file bytes follow "X_FILEDATA=").
        /// </summary>
        private string Answer(byte[] body)
        {
            byte[] mark = Encoding.ASCII.GetBytes("X_FILEDATA=");
            int pos = IndexOf(body, mark);
            int headerLength = pos < 0 ? body.Length : pos + mark.Length;
            string header = Encoding.ASCII.GetString(body, 0, headerLength);
            Encoding enc = pos < 0 ? Encoding.UTF8 : Encoding.GetEncoding("shift_jis");
            Dictionary<string, string> req = new Dictionary<string, string>();
            foreach (string pair in header.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = pair.Split(new[] { '=' }, 2);
                req[HttpUtility.UrlDecode(kv[0], enc)] = kv.Length == 2 ? HttpUtility.UrlDecode(kv[1], enc) : "";
            }
            string command = Get(req, "X_COMMAND");
            lock (Commands) Commands.Add(command);

            switch (command)
            {
                case "DP_GETPRINTERLIST":
                    return Ok("Y_PRINTER", string.Join(",", Printers));
                case "DP_ISSTART":
                    CheckPrinter(req);
                    return Ok("Y_ISSTART", "1");
                case "DP_START":
                    {
                        DropJob job = new DropJob { Printer = CheckPrinter(req) };
                        foreach (var p in req.Where(p => !p.Key.StartsWith("X_")))
                            job.Options[p.Key] = p.Value;
                        lock (sessions)
                        {
                            job.SessionID = (++lastSession).ToString();
                            sessions[job.SessionID] = job;
                        }
                        return Ok("Y_SESSION", job.SessionID);
                    }
                case "DP_IMAGE":
                    {
                        DropJob job = Session(req);
                        long size = long.Parse(Get(req, "X_FILESIZE"));
                        long filePos = long.Parse(Get(req, "X_FILEPOS"));
                        if (pos < 0 || body.Length - headerLength != size || filePos != job.Data.Length)
                            throw new InvalidDataException("IMAGE_SIZE");
                        job.Data.Write(body, headerLength, (int)size);
                        Thread.Sleep(ImageTransferTime);
                        Session(req);
                        return Ok(null, null);
                    }
                case "DP_END":
                    {
                        DropJob job = Session(req);
                        lock (sessions) sessions.Remove(job.SessionID);
                        lock (Jobs) Jobs.Add(job);
                        return Ok(null, null);
                    }
                case "DP_CANCEL":
                    {
                        DropJob job = Session(req);
                        lock (sessions) sessions.Remove(job.SessionID);
                        lock (Cancelled) Cancelled.Add(job.SessionID);
                        return Ok(null, null);
                    }
                default:
                    throw new InvalidDataException("UNKNOWN_COMMAND");
            }
        }

        private string CheckPrinter(Dictionary<string, string> req)
        {
            string printer = Get(req, "X_PRINTER");
            if (!Printers.Contains(printer))
                throw new InvalidDataException("UNKNOWN_PRINTER");
            return printer;
        }

        /// <summary>An open session; one that was ended or cancelled meanwhile is refused.</summary>
        private DropJob Session(Dictionary<string, string> req)
        {
            lock (sessions)
            {
                DropJob job;
                if (!sessions.TryGetValue(Get(req, "X_SESSION"), out job))
                    throw new InvalidDataException("UNKNOWN_SESSION");
                return job;
            }
        }

        private static string Get(Dictionary<string, string> req, string key)
        {
            string value;
            if (!req.TryGetValue(key, out value))
                throw new InvalidDataException("NO_" + key);
            return value;
        }

        private static string Ok(string key, string value)
        {
            return Reply(0, "0", key == null ? null : key + "=" + HttpUtility.UrlEncode(value, Encoding.UTF8));
        }

        private static string Reply(int result, string status, string extra)
        {
            string reply = "Y_RESULT=" + result + "&Y_STATUS=" + HttpUtility.UrlEncode(status, Encoding.UTF8);
            if (result != 0)
                reply += "&Y_RECOVER=0";
            return extra == null ? reply : reply + "&" + extra;
        }

        private static int IndexOf(byte[] data, byte[] mark)
        {
            for (int i = 0; i + mark.Length <= data.Length; i++)
            {
                int j = 0;
                while (j < mark.Length && data[i + j] == mark[j]) j++;
                if (j == mark.Length) return i;
            }
            return -1;
        }
    }
}
