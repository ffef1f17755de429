using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// One com0com virtual null-modem pair (CNCA&lt;n&gt;/CNCB&lt;n&gt;) for an order app: side A is the
    /// program's receiving port, side B the port the app prints to. Driven through com0com's
    /// setupc.exe (install/remove/list).
    /// </summary>
    public class Com0ComManager
    {
        private const string SETUPC = "setupc.exe";

        /// <summary>Pair number.</summary>
        public int Number { get; private set; }

        /// <summary>PortName parameters of side A and B ("COM#": the next free COMn).</summary>
        public string NameA { get; private set; }
        public string NameB { get; private set; }

        private readonly string _portClassName;
        private string _pairAPortName = null;
        private string _pairBPortName = null;

        /// <param name="group">pair number</param>
        /// <param name="usePhysicalSerialPort">side B shows as a serial port (Ports class) with baud-rate emulation</param>
        /// <param name="portClassName">name the pair is known by in the program's log</param>
        public Com0ComManager(int group, bool usePhysicalSerialPort, string portClassName)
        {
            Number = group;
            NameA = "PortName=COM#";
            NameB = usePhysicalSerialPort ? "PortName=COM#,EmuBR=yes" : "PortName=COM#";
            _portClassName = portClassName;
        }

        public static bool isInstalledCom0Com()
        {
            return getSetupcPath() != null;
        }

        /// <summary>
        /// Removes pair Number and installs it again with the given side parameters. 0 on success,
        /// -1 com0com missing, -2 setupc failed.
        /// </summary>
        public static int executeReInstall(int number, string nameA, string nameB)
        {
            string output;
            if (getSetupcPath() == null)
            {
                return -1;
            }
            runSetupc(string.Format("remove {0}", number), out output);
            return runSetupc(string.Format("install {0} {1} {2}", number, nameA, nameB), out output) == 0 ? 0 : -2;
        }

        /// <summary>
        /// Reads the pair's real port names from setupc's list until both are known or the time is
        /// up. 0 when read; -1 not found in time.
        /// </summary>
        public int refreshTimeout(int timeout)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            do
            {
                string output;
                if (runSetupc("list", out output) == 0)
                {
                    _pairAPortName = findPortName(output, "CNCA" + Number);
                    _pairBPortName = findPortName(output, "CNCB" + Number);
                    if (_pairAPortName != null && _pairBPortName != null)
                    {
                        return 0;
                    }
                }
                Thread.Sleep(500);
            } while (DateTime.Now < end);
            Log.Error(string.Format("Com0ComManager {0}: pair {1} not found", _portClassName, Number));
            return -1;
        }

        public string getPairAPortName()
        {
            return _pairAPortName;
        }

        public string getPairBPortName()
        {
            return _pairBPortName;
        }

        /// <summary>
        /// RealPortName (given for "COM#") else PortName of the side's line in setupc's list.
        /// </summary>
        private static string findPortName(string list, string side)
        {
            foreach (string line in list.Split('\n'))
            {
                string[] parts = line.Trim().Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 2 || string.Compare(parts[0], side, true) != 0)
                {
                    continue;
                }
                Match real = Regex.Match(parts[1], @"RealPortName=([^,\s]+)");
                if (real.Success)
                {
                    return real.Groups[1].Value;
                }
                Match name = Regex.Match(parts[1], @"PortName=([^,\s]+)");
                return name.Success && name.Groups[1].Value != "COM#" ? name.Groups[1].Value : null;
            }
            return null;
        }

        private static string getSetupcPath()
        {
            foreach (string root in new[] { Environment.GetEnvironmentVariable("ProgramFiles"), Environment.GetEnvironmentVariable("ProgramFiles(x86)") })
            {
                if (string.IsNullOrEmpty(root))
                {
                    continue;
                }
                string path = Path.Combine(Path.Combine(root, "com0com"), SETUPC);
                if (File.Exists(path))
                {
                    return path;
                }
            }
            return null;
        }

        private static int runSetupc(string arguments, out string output)
        {
            output = string.Empty;
            string setupc = getSetupcPath();
            if (setupc == null)
            {
                return -1;
            }
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(setupc, arguments);
                psi.WorkingDirectory = Path.GetDirectoryName(setupc);
                psi.UseShellExecute = false;
                psi.CreateNoWindow = true;
                psi.RedirectStandardOutput = true;
                using (Process process = Process.Start(psi))
                {
                    output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    return process.ExitCode;
                }
            }
            catch (Exception ex)
            {
                Log.Error("Com0ComManager " + arguments, ex);
                return -2;
            }
        }
    }
}
