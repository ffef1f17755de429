/*
 * Sends print jobs to a serial order-sheet parser through a local TCP port and compares the pages
 * it reports. The one test checks that a job split just before its last byte gives the same page
 * as the whole job.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using QUADARIO.MyCall.App.OrderSheetProcess;
using QUADARIO.Tests.Parsers;
using Xunit;

namespace QUADARIO.Tests.OrderApps
{
    public class OrderSheetPortTests
    {
        /// <summary>
        /// Opens the parser on COM&lt;number&gt; and writes to TCP port 17000 + number. The chunks
        /// go out 150 ms apart, so each can arrive as its own read. It waits up to 5 s for a first
        /// page, then 100 ms more for any later ones, and returns a copy taken under the lock.
        /// </summary>
        private static List<byte[]> Feed(int number, params byte[][] chunks)
        {
            var pages = new List<byte[]>();
            var done = new ManualResetEvent(false);
            using (var parser = new SerialPrintParserOrderSheetFabulaTechVSP("CO-1", "주문처", "COM" + number, 9600, (id, name, page) =>
            {
                lock (pages) { pages.Add(page); done.Set(); }
            }))
            {
                Assert.Equal(0, parser.open());
                using (var client = new TcpClient("127.0.0.1", 17000 + number))
                {
                    client.NoDelay = true;
                    foreach (byte[] chunk in chunks)
                    {
                        client.GetStream().Write(chunk, 0, chunk.Length);
                        Thread.Sleep(150);
                    }
                    done.WaitOne(5000);
                    Thread.Sleep(100);
                }
            }
            lock (pages) { return new List<byte[]>(pages); }
        }

        [Fact]
        public void CutWhosePrefixEndsAReadStillEndsThePage()
        {
            byte[] job = PrintJob.Slip("주문서 A-1\n불고기 2 16,000\n", PrintJob.CutESC_i);
            byte[] whole = Assert.Single(Feed(93, job));

            // The job's last byte is held back, so the first read ends inside the cut. A separate
            // port number (94, not 93) gives this run its own parser and port.
            byte[] first = new byte[job.Length - 1], second = { job[job.Length - 1] };
            System.Array.Copy(job, first, first.Length);
            byte[] split = Assert.Single(Feed(94, first, second));

            Assert.Equal(whole, split);
            Assert.Contains("불고기", Encoding.UTF8.GetString(split));
        }
    }
}
