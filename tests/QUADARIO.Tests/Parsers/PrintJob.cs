using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using TR.CydeNia.App.Printer;

namespace QUADARIO.Tests.Parsers
{
    /// <summary>
    /// Builds a delivery app's print job (ESC/POS) and feeds it to the program's FabulaTech parser
    /// through the stand-in port's local input (TCP 127.0.0.1, 17000 + the port number).
    /// Slip text is encoded with Encoding.Default, which the parsers decode with: code page 949 on
    /// Korean Windows, UTF-8 under Mono here.
    /// </summary>
    static class PrintJob
    {
        public static readonly byte[] Init = { 0x1B, 0x40 };       // ESC @
        public static readonly byte[] CutGS_V1 = { 0x1D, 0x56, 0x01 }; // GS V 1
        public static readonly byte[] CutESC_i = { 0x1B, 0x69 };    // ESC i

        public static byte[] Slip(string text, byte[] cut)
        {
            byte[] body = Encoding.Default.GetBytes(text.Replace("\r\n", "\n").Replace("\n", "\r\n"));
            return Init.Concat(body).Concat(cut).ToArray();
        }

        public static byte[] Join(params byte[][] parts)
        {
            return parts.SelectMany(p => p).ToArray();
        }

        /// <summary>
        /// Sends each chunk in its own write (a pause between, so each is its own read) to port
        /// COM{number} and returns the pages the parser raised.
        /// </summary>
        public static List<byte[]> Feed(int number, int expectedPages, params byte[][] chunks)
        {
            var pages = new List<byte[]>();
            var done = new ManualResetEvent(false);
            using (var parser = new FabulaTechVSPControlParser("COM" + number, 9600, page =>
            {
                lock (pages) { pages.Add(page); if (pages.Count >= expectedPages) done.Set(); }
            }))
            {
                if (parser.open() != 0) throw new InvalidOperationException("port COM" + number + " did not attach");
                using (var client = new TcpClient("127.0.0.1", 17000 + number))
                {
                    client.NoDelay = true;
                    var stream = client.GetStream();
                    foreach (byte[] chunk in chunks)
                    {
                        stream.Write(chunk, 0, chunk.Length);
                        stream.Flush();
                        Thread.Sleep(150);
                    }
                    done.WaitOne(5000);
                    Thread.Sleep(100);
                }
            }
            lock (pages) { return pages.ToList(); }
        }
    }
}
