// Stand-in for the maker's updater: updater.exe in the update folder (<local app data>/GARRILIO/update_mybell, the
// program's Program.updater). The program starts it with "<product>" "<patch URL>" (CommonUtil.runUpdater) when the
// patch host has a newer version and the user agrees, then ends. It reads the patch <patch URL><product> (JSON:
// version, files[].file, autorun), downloads each file from <patch URL><file> into the program's folder under the
// same relative path, and starts the program (autorun, else <product>.exe) from its folder again.
//   mono updater.exe --install PROGRAM_FOLDER    put in place: copy itself into the update folder and record the
//                                                program's folder there (program_folder.txt)
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace Updater
{
    public static class Updater
    {
        private const string FolderFile = "program_folder.txt";

        public static int Main(string[] args)
        {
            // The update folder as the program names it (Mono takes this exe's own folder wrongly from the program's
            // backslashed path).
            string updateFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GARRILIO", "update_mybell");
            if (args.Length == 2 && args[0] == "--install")
            {
                Directory.CreateDirectory(updateFolder);
                File.Copy(typeof(Updater).Assembly.Location, Path.Combine(updateFolder, "updater.exe"), true);
                File.WriteAllText(Path.Combine(updateFolder, FolderFile), Path.GetFullPath(args[1]));
                Console.WriteLine("updater put in {0} for the program in {1}", updateFolder, Path.GetFullPath(args[1]));
                return 0;
            }
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: updater.exe PRODUCT PATCH_URL | --install PROGRAM_FOLDER");
                return 2;
            }
            string product = args[0], patchUrl = args[1];
            string folder = File.ReadAllText(Path.Combine(updateFolder, FolderFile)).Trim();
            string autorun = product + ".exe";
            try
            {
                autorun = Install(product, patchUrl, folder) ?? autorun;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("[updater] update failed: {0}", e.Message);
            }
            Console.WriteLine("[updater] starting {0}", Path.Combine(folder, autorun));
            Process.Start(new ProcessStartInfo(Path.Combine(folder, autorun)) { WorkingDirectory = folder, UseShellExecute = false });
            return 0;
        }

        /// <summary>Downloads the patch's files into the folder; returns the patch's autorun (null when it names none).</summary>
        private static string Install(string product, string patchUrl, string folder)
        {
            Uri patchBase = new Uri(patchUrl);
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                var patch = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(client.DownloadString(new Uri(patchBase, product)));
                Console.WriteLine("[updater] {0} {1}", product, patch["version"]);
                foreach (Dictionary<string, object> entry in (ArrayList)patch["files"])
                {
                    string file = (string)entry["file"];
                    string target = Path.GetFullPath(Path.Combine(folder, file.Replace('\\', '/')));
                    if (!target.StartsWith(Path.GetFullPath(folder) + Path.DirectorySeparatorChar))
                        throw new InvalidDataException("file outside the program's folder: " + file);
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    // Downloaded beside the target, then moved over it: the running program's file is
                    // unlinked, not rewritten in place.
                    string part = target + ".part";
                    client.DownloadFile(new Uri(patchBase, file.Replace('\\', '/')), part);
                    if (File.Exists(target))
                        File.Delete(target);
                    File.Move(part, target);
                    Console.WriteLine("[updater] {0}", target);
                }
                object autorun;
                return patch.TryGetValue("autorun", out autorun) && !string.IsNullOrEmpty(autorun as string) ? (string)autorun : null;
            }
        }
    }
}
