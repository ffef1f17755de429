// Stand-in for NF.Daemon.VirtualSerialPort, the client of an outside daemon that creates virtual
// serial ports for order apps. Here the "daemon" is a file: create() records the port for the app in
// ports.txt (folder: environment variable NF_VSP_DATA, default <temp>/nf-vsp) and refuses a port
// another app already holds. Only the members the program uses are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NF.Daemon.VirtualSerialPort
{
    public class CommandResponseCreate
    {
        public int result { get; set; }

        public string message { get; set; }
    }

    public static class VirtualSerialPortManager
    {
        private static readonly object _lock = new object();

        private static string DataFile
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("NF_VSP_DATA");
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.Combine(Path.GetTempPath(), "nf-vsp");
                }
                Directory.CreateDirectory(folder);
                return Path.Combine(folder, "ports.txt");
            }
        }

        /// <summary>
        /// Creates (records) port for app at baudRate. result 0 created or already the app's,
        /// -1 held by another app, -2 bad arguments, -3 the record could not be written.
        /// </summary>
        public static CommandResponseCreate create(string app, string port, int baudRate)
        {
            if (string.IsNullOrEmpty(app) || string.IsNullOrEmpty(port) || baudRate <= 0)
            {
                return new CommandResponseCreate { result = -2, message = "invalid arguments" };
            }
            lock (_lock)
            {
                try
                {
                    string file = DataFile;
                    List<string[]> rows = File.Exists(file)
                        ? File.ReadAllLines(file).Select(l => l.Split('\t')).Where(r => r.Length == 3).ToList()
                        : new List<string[]>();
                    string[] held = rows.FirstOrDefault(r => string.Compare(r[1], port, true) == 0);
                    if (held != null && held[0] != app)
                    {
                        return new CommandResponseCreate { result = -1, message = string.Format("{0} is used by {1}", port, held[0]) };
                    }
                    rows.RemoveAll(r => r[0] == app);
                    rows.Add(new[] { app, port, baudRate.ToString() });
                    File.WriteAllLines(file, rows.Select(r => string.Join("\t", r)));
                    return new CommandResponseCreate { result = 0, message = port };
                }
                catch (Exception ex)
                {
                    return new CommandResponseCreate { result = -3, message = ex.Message };
                }
            }
        }
    }
}
