using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Self-update of the program without a product name: finishes an update of the updater
    /// itself, reads the version file on the patch host and starts the updater to install a
    /// newer version.
    /// </summary>
    public static class update
    {
        /// <summary>
        /// Files the last update left in localPath under the prefix (self_updater.exe) replace
        /// their unprefixed originals.
        /// </summary>
        public static void updateMe(string prefix, string localPath)
        {
            try
            {
                if (!Directory.Exists(localPath))
                {
                    return;
                }
                foreach (string file in Directory.GetFiles(localPath, prefix + "*"))
                {
                    string target = Path.Combine(localPath, Path.GetFileName(file).Substring(prefix.Length));
                    if (File.Exists(target))
                    {
                        File.Delete(target);
                    }
                    File.Move(file, target);
                }
            }
            catch (Exception e)
            {
                Log.Error("updateMe", e);
            }
        }

        /// <summary>
        /// Downloads the version file (patchUrl + verFile) into localPath, trying up to tries
        /// times. Its fields, one a line: [0] product, [1] version, [2] date, [3] installer URL,
        /// [4] installer arguments. Null when it cannot be had or is short.
        /// </summary>
        public static List<string> getUpdateInfo(string patchUrl, string verFile, string localPath, int tries)
        {
            if (string.IsNullOrEmpty(patchUrl) || string.IsNullOrEmpty(verFile))
            {
                return null;
            }
            for (int i = 0; i < Math.Max(1, tries); i++)
            {
                try
                {
                    Directory.CreateDirectory(localPath);
                    string localFile = Path.Combine(localPath, Path.GetFileName(verFile));
                    using (WebClient client = new WebClient())
                    {
                        client.DownloadFile(new Uri(new Uri(patchUrl), verFile), localFile);
                    }
                    List<string> info = new List<string>();
                    foreach (string line in File.ReadAllLines(localFile))
                    {
                        info.Add(line.Trim());
                    }
                    return info.Count >= 5 ? info : null;
                }
                catch (Exception e)
                {
                    Log.Error("getUpdateInfo", e);
                }
            }
            return null;
        }

        /// <summary>
        /// Starts the updater to fetch installerUrl and run it with installerArgs, end
        /// processToEnd, and afterwards start postProcess from startupPath. True when it started.
        /// </summary>
        public static bool installUpdateRestart(string installerUrl, string installerArgs, string startupPath,
            string processToEnd, string postProcess, string updatedArg, string updaterExe)
        {
            if (!File.Exists(updaterExe))
            {
                return false;
            }
            try
            {
                string args = string.Format("\"{0}\" \"{1}\" {2}\" \"{3}\" \"{4}\" {5}",
                    installerUrl, installerArgs, startupPath, processToEnd, postProcess, updatedArg);
                Process.Start(new ProcessStartInfo(updaterExe, args) { WorkingDirectory = Path.GetDirectoryName(updaterExe) });
                return true;
            }
            catch (Exception e)
            {
                Log.Error("installUpdateRestart", e);
                return false;
            }
        }
    }
}
