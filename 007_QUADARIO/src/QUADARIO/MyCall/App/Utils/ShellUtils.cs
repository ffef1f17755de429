using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace QUADARIO.MyCall.App.Utils
{
    /// <summary>
    /// Runs the setup programs of the virtual serial port drivers shipped beside the program.
    /// </summary>
    public static class ShellUtils
    {
        /// <summary>com0com's silent setup; see CommonUtil.runSeupCom0Com.</summary>
        public static int runSeupCom0Com()
        {
            return CommonUtil.runSeupCom0Com();
        }

        /// <summary>
        /// The FabulaTech virtual serial port control's setup (FabulaTech*.exe beside the program or
        /// in its FabulaTech folder), run silently and elevated. Its exit code; -100 setup missing,
        /// -2 it could not run.
        /// </summary>
        public static int runSeupFabulaTechVertualSerialPortControl()
        {
            string startup = System.Windows.Forms.Application.StartupPath;
            string setup = new[] { startup, Path.Combine(startup, "FabulaTech") }
                .Where(Directory.Exists)
                .SelectMany(dir => Directory.GetFiles(dir, "FabulaTech*.exe"))
                .FirstOrDefault();
            if (setup == null)
            {
                return -100;
            }
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(setup, "/S");
                psi.UseShellExecute = true;
                psi.Verb = "runas";
                using (Process process = Process.Start(psi))
                {
                    process.WaitForExit();
                    return process.ExitCode;
                }
            }
            catch (Exception ex)
            {
                Log.Error("runSeupFabulaTechVertualSerialPortControl", ex);
                return -2;
            }
        }
    }
}
