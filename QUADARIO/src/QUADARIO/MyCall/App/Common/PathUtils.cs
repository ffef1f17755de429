using System;
using System.IO;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.Common
{
    /// <summary>
    /// Where downloaded order-company files are kept: download/images and download/sounds under the
    /// program's contents folder.
    /// </summary>
    public static class PathUtils
    {
        public static string getDownloadImagePath()
        {
            return Path.Combine(Path.Combine(CommonUtil.GetContentsPath(), "download"), "images");
        }

        public static string getDownloadSoundPath()
        {
            return Path.Combine(Path.Combine(CommonUtil.GetContentsPath(), "download"), "sounds");
        }

        public static string getDownloadImageFilePathName(string fileName)
        {
            return Path.Combine(getDownloadImagePath(), fileName);
        }

        public static string getDownloadSoundFilePathName(string fileName)
        {
            return Path.Combine(getDownloadSoundPath(), fileName);
        }

        /// <summary>
        /// The file name at the end of a download link (query and fragment left out).
        /// </summary>
        public static string getDownloadFileName(string url)
        {
            Uri uri;
            string path = Uri.TryCreate(url, UriKind.Absolute, out uri) ? uri.AbsolutePath : url.Split('?', '#')[0];
            return Path.GetFileName(Uri.UnescapeDataString(path).Replace('\\', '/').TrimEnd('/').Replace('/', Path.DirectorySeparatorChar));
        }
    }
}
