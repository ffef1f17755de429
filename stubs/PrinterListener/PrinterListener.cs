// Stand-in for a network receipt printer (the "시리얼네트워크프린터" printer type): it listens on
// 127.0.0.1 and appends every byte it receives to a file, so a printed receipt can be read back.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PrinterListener
{
    public class PrinterListener
    {
        readonly TcpListener m_Listener;
        readonly object m_FileLock = new object();
        Thread m_AcceptThread;
        volatile bool m_bRunning;

        public string OutputFile { get; private set; }

        /// <summary>Port 0 picks a free port; read it back from Port after Start.</summary>
        public PrinterListener(int port, string outputFile)
        {
            OutputFile = outputFile;
            m_Listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port
        {
            get { return ((IPEndPoint)m_Listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            m_Listener.Start();
            m_bRunning = true;
            m_AcceptThread = new Thread(AcceptLoop) { IsBackground = true };
            m_AcceptThread.Start();
        }

        public void Stop()
        {
            m_bRunning = false;
            m_Listener.Stop();
        }

        void AcceptLoop()
        {
            while (m_bRunning)
            {
                TcpClient client;
                try
                {
                    client = m_Listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                new Thread(() => Receive(client)) { IsBackground = true }.Start();
            }
        }

        void Receive(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                byte[] buffer = new byte[4096];
                int read;
                try
                {
                    while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        lock (m_FileLock)
                        {
                            // a reader of the file (a test polling it) may hold it for a moment: try again
                            for (int tries = 0; ; tries++)
                            {
                                try
                                {
                                    using (var file = new FileStream(OutputFile, FileMode.Append, FileAccess.Write, FileShare.Read))
                                        file.Write(buffer, 0, read);
                                    break;
                                }
                                catch (IOException) when (tries < 100)
                                {
                                    Thread.Sleep(10);
                                }
                            }
                        }
                    }
                }
                catch (IOException) { }
            }
        }

        /// <summary>
        /// PrinterListener [port] [file]: defaults 9100 and printer_out.bin. Runs until Enter or
        /// the process is stopped.
        /// </summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 9100;
            string file = args.Length > 1 ? args[1] : "printer_out.bin";

            var listener = new PrinterListener(port, file);
            listener.Start();
            Console.WriteLine("printer listener on 127.0.0.1:{0}, writing to {1}", listener.Port, Path.GetFullPath(file));
            if (Console.IsInputRedirected)
                Thread.Sleep(Timeout.Infinite);
            Console.ReadLine();
            listener.Stop();
        }
    }
}
