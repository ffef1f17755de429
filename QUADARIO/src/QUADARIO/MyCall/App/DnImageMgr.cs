using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Downloads the images the account names (the shop logo, key MAINLOGO) into the contents
    /// folder and gives their local paths; a key never downloaded (DA_LOGO) has none.
    /// </summary>
    public class DnImageMgr
    {
        public const string IMAGE_FOLDER = "dnimages";

        private readonly Dictionary<string, string> _urls = new Dictionary<string, string>();

        private string Folder
        {
            get { return Path.Combine(CommonUtil.GetContentsPath(), IMAGE_FOLDER); }
        }

        /// <summary>Collects the image URLs of the logged-in account; false when there is none to fetch.</summary>
        public bool Init()
        {
            _urls.Clear();
            if (Program.gMyInfo == null)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(Program.gMyInfo.LOGOIMG_URL))
            {
                _urls["MAINLOGO"] = Program.gMyInfo.LOGOIMG_URL;
            }
            return _urls.Count > 0;
        }

        /// <summary>Fetches every collected image; one that cannot be had keeps its earlier copy.</summary>
        public void DownLoad()
        {
            Directory.CreateDirectory(Folder);
            foreach (KeyValuePair<string, string> kv in _urls)
            {
                string tmp = localPath(kv.Key) + ".part";
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        client.DownloadFile(kv.Value, tmp);
                    }
                    File.Copy(tmp, localPath(kv.Key), true);
                }
                catch (Exception e)
                {
                    Log.Error("DnImageMgr " + kv.Key, e);
                }
                finally
                {
                    if (File.Exists(tmp)) File.Delete(tmp);
                }
            }
        }

        /// <summary>The local file of an image, empty when it was never downloaded.</summary>
        public string GetDownloadPath(string key)
        {
            string path = localPath(key);
            return File.Exists(path) ? path : string.Empty;
        }

        private string localPath(string key)
        {
            return Path.Combine(Folder, key + ".img");
        }
    }
}
