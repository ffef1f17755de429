using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// One com0com virtual null-modem pair (CNCA{Number} / CNCB{Number}) that a delivery app
    /// prints into (side A) and the program reads (side B), driven through com0com's setupc.exe.
    /// Side A takes a real COM number ("COM#") when the app needs a physical-looking port, else
    /// the given name; side B always takes a COM number.
    /// </summary>
    public class Com0ComManager
    {
        public int Number { get; private set; }
        public string NameA { get; private set; }
        public string NameB { get; private set; }

        private string m_strPairA = null;
        private string m_strPairB = null;

        public Com0ComManager(int number, bool usePhysicalPort, string name)
        {
            Number = number;
            NameA = usePhysicalPort ? "COM#" : name;
            NameB = "COM#";
        }

        private static string GetSetupcPath()
        {
            foreach (Environment.SpecialFolder folder in new[] { Environment.SpecialFolder.ProgramFilesX86, Environment.SpecialFolder.ProgramFiles })
            {
                string dir = Environment.GetFolderPath(folder);
                if (string.IsNullOrEmpty(dir)) continue;
                string path = Path.Combine(Path.Combine(dir, "com0com"), "setupc.exe");
                if (File.Exists(path)) return path;
            }
            return null;
        }

        public static bool isInstalledCom0Com()
        {
            return GetSetupcPath() != null;
        }

        /// <summary>
        /// Runs setupc with the arguments; its exit code, -1 when com0com is not installed, -2
        /// when it cannot run or does not end within timeout ms.
        /// </summary>
        private static int RunSetupc(string arguments, int timeout, out string output)
        {
            output = string.Empty;
            string setupc = GetSetupcPath();
            if (setupc == null) return -1;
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
                    if (!process.WaitForExit(timeout))
                    {
                        process.Kill();
                        return -2;
                    }
                    return process.ExitCode;
                }
            }
            catch (Exception e)
            {
                Log.Error("setupc " + arguments, e);
                return -2;
            }
        }

        /// <summary> removes the pair and installs it again; negative on failure </summary>
        public static int executeReInstall(int number, string nameA, string nameB)
        {
            string output;
            RunSetupc(string.Format("--silent remove {0}", number), 30000, out output);
            int result = RunSetupc(string.Format("--silent install {0} PortName={1} PortName={2}", number, nameA, nameB), 60000, out output);
            return result == 0 ? 0 : (result < 0 ? result : -3);
        }

        /// <summary> reads the pair's port names (setupc list); negative when the pair is not found </summary>
        public int refreshTimeout(int timeout)
        {
            string output;
            if (RunSetupc("list", timeout, out output) != 0) return -1;
            m_strPairA = FindPortName(output, "CNCA" + Number);
            m_strPairB = FindPortName(output, "CNCB" + Number);
            return (m_strPairA != null && m_strPairB != null) ? 0 : -2;
        }

        private static string FindPortName(string listOutput, string device)
        {
            Match m = Regex.Match(listOutput, @"^\s*" + device + @"\s+.*?PortName=([^,\s]+)", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            if (!m.Success) return null;
            string port = m.Groups[1].Value;
            // "COM#" ports get their real number in RealPortName
            Match real = Regex.Match(listOutput, @"^\s*" + device + @"\s+.*?RealPortName=([^,\s]+)", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            return real.Success ? real.Groups[1].Value : port;
        }

        public string getPairAPortName()
        {
            return m_strPairA;
        }

        public string getPairBPortName()
        {
            return m_strPairB;
        }
    }
}
