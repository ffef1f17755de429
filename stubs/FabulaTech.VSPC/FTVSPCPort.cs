// Stand-in for FabulaTech.VSPC.FTVSPCPort, the .NET object of the FabulaTech Virtual Serial Port
// Control driver: a virtual COM port that a delivery app prints to, whose incoming bytes the
// program reads. No COM port is made here. Attach() listens on TCP 127.0.0.1 and every byte a
// client sends there is the port's incoming data (raising OnRxChar after each read), so a sample
// print job can be fed in, e.g. `nc 127.0.0.1 17007 < job.bin` for port COM7.
// The TCP port is FTVSPC_TCP_BASE (environment variable, default 17000) plus the number in
// PortName. Only the members the program uses are here.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace FabulaTech.VSPC
{
    public class FTVSPCPort
    {
        public delegate void _ONRXCHAR();
        public event _ONRXCHAR OnRxChar;

        private static readonly Dictionary<string, FTVSPCPort> attached = new Dictionary<string, FTVSPCPort>(StringComparer.OrdinalIgnoreCase);

        private readonly Queue<byte> inQueue = new Queue<byte>();
        private TcpListener listener;
        private TcpClient client;

        public string PortName { get; set; }
        public bool Permanent { get; set; }
        public bool BitrateEmulation { get; set; }
        public bool QueryOpen { get; set; }
        public bool Break { get; set; }
        public bool Cts { get; set; }
        public bool Dcd { get; set; }
        public bool Dsr { get; set; }
        public bool Ring { get; set; }
        public bool Framing { get; set; }
        public bool Overrun { get; set; }
        public bool Parity { get; set; }

        /// <summary>Bytes received and not yet read.</summary>
        public uint InQueueBytes
        {
            get { lock (inQueue) { return (uint)inQueue.Count; } }
        }

        /// <summary>Moves count queued bytes into buf[0..count), growing buf when it is shorter.</summary>
        public void ReadArray(ref byte[] buf, uint count)
        {
            lock (inQueue)
            {
                if (count > inQueue.Count)
                    throw new ArgumentOutOfRangeException("count");
                if (buf == null || buf.Length < count)
                    Array.Resize(ref buf, (int)count);
                for (int i = 0; i < count; i++)
                    buf[i] = inQueue.Dequeue();
            }
        }

        /// <summary>TCP port on 127.0.0.1 that feeds the port with this name.</summary>
        private static int TcpPortOf(string portName)
        {
            string digits = string.Empty;
            foreach (char c in portName ?? string.Empty)
                if (char.IsDigit(c)) digits += c;
            if (digits.Length == 0)
                throw new ArgumentException("no port number in '" + portName + "'");
            int tcpBase;
            if (!int.TryParse(Environment.GetEnvironmentVariable("FTVSPC_TCP_BASE"), out tcpBase))
                tcpBase = 17000;
            return tcpBase + int.Parse(digits);
        }

        public void Attach()
        {
            lock (attached)
            {
                if (string.IsNullOrEmpty(PortName))
                    throw new InvalidOperationException("PortName is not set");
                if (attached.ContainsKey(PortName))
                    throw new InvalidOperationException(PortName + " is already attached");
                listener = new TcpListener(IPAddress.Loopback, TcpPortOf(PortName));
                listener.Start();
                attached[PortName] = this;
            }
            Thread thread = new Thread(acceptLoop);
            thread.IsBackground = true;
            thread.Start(listener);
        }

        public void Detach()
        {
            lock (attached)
            {
                FTVSPCPort port;
                if (PortName == null || !attached.TryGetValue(PortName, out port) || port != this)
                    throw new InvalidOperationException(PortName + " is not attached");
                attached.Remove(PortName);
                listener.Stop();
                if (client != null)
                    client.Close();
            }
        }

        private void acceptLoop(object state)
        {
            TcpListener tcpListener = (TcpListener)state;
            byte[] buffer = new byte[32768];
            try
            {
                while (true)
                {
                    using (TcpClient tcpClient = tcpListener.AcceptTcpClient())
                    {
                        client = tcpClient;
                        NetworkStream stream = tcpClient.GetStream();
                        int read;
                        while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            lock (inQueue)
                            {
                                for (int i = 0; i < read; i++)
                                    inQueue.Enqueue(buffer[i]);
                            }
                            _ONRXCHAR handler = OnRxChar;
                            if (handler != null)
                                handler();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Detach stops the listener; the loop ends here.
            }
        }
    }
}
