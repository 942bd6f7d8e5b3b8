// Stand-in for the print server's drop endpoint: see DropEndpoint.cs.
using System;
using System.Linq;

namespace DropServer
{
    /// <summary>
    /// DropServer.exe [prefix] [printer...]: serves until Enter is pressed.
    /// The default prefix is http://localhost:8080/ and the default printer "Printer1".
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:8080/";
            string[] printers = args.Length > 1 ? args.Skip(1).ToArray() : new[] { "Printer1" };
            using (DropEndpoint server = new DropEndpoint(prefix, printers))
            {
                server.Start();
                Console.WriteLine("listening on {0} for {1}", prefix, string.Join(",", printers));
                Console.ReadLine();
                foreach (DropJob job in server.Jobs)
                    Console.WriteLine("{0}: {1} {2} bytes", job.SessionID, job.Printer, job.Data.Length);
            }
        }
    }
}
