/*
 * Sends one-line JSON commands to the customer display listening on local TCP port 9301.
 * showBillInvalidate wraps the serialized order in a showBill command and hideBill sends a bare
 * hideBill; both go through send, which opens a new connection for each message and reports only
 * whether the line was written.
 */
using System;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using QUADARIO.MyCall.App.Model.customerScreen;

namespace QUADARIO.MyCall.App.Sockets
{
    /// <summary>
    /// 고객 화면: tells the customer-facing display (a program on this PC, TCP 127.0.0.1) to show
    /// or hide the bill, one line of JSON a message.
    /// </summary>
    public static class CustomerScreenClient
    {
        const int CUSTOMER_SCREEN_PORT = 9301;

        public static bool showBillInvalidate(CustomerScreenOrder order)
        {
            return send("{\"cmd\":\"showBill\",\"order\":" + JsonConvert.SerializeObject(order) + "}");
        }

        public static bool hideBill()
        {
            return send("{\"cmd\":\"hideBill\"}");
        }

        private static bool send(string line)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    IAsyncResult connect = client.BeginConnect("127.0.0.1", CUSTOMER_SCREEN_PORT, null, null);
                    // Gives the local connection at most 500 ms; a timeout, a refused connection
                    // or any exception below returns false, so a closed display never blocks the
                    // caller for long.
                    if (!connect.AsyncWaitHandle.WaitOne(500) || !client.Connected)
                        return false;
                    client.EndConnect(connect);
                    // The trailing newline ends the message, since the display reads one JSON
                    // object per line.
                    byte[] data = Encoding.UTF8.GetBytes(line + "\n");
                    client.GetStream().Write(data, 0, data.Length);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
