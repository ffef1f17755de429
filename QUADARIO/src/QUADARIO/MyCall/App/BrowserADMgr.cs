using System;
using System.Collections.Generic;
using System.IO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The ads the main window shows in turn (pictureBoxAD): the images kept in the ad folder
    /// of the contents path, each with the page it links to (a .url file of the same name).
    /// </summary>
    public class BrowserADMgr
    {
        public const string AD_FOLDER = "adv";

        private readonly List<AdvContent> _list = new List<AdvContent>();
        private int _index = -1;

        public string Folder
        {
            get { return Path.Combine(CommonUtil.GetContentsPath(), AD_FOLDER); }
        }

        /// <summary>Reads the ad images of the ad folder (created when missing).</summary>
        public void InitData()
        {
            _list.Clear();
            _index = -1;
            try
            {
                Directory.CreateDirectory(Folder);
                string[] files = Directory.GetFiles(Folder, "*.png");
                Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                foreach (string file in files)
                {
                    string urlFile = Path.ChangeExtension(file, ".url");
                    _list.Add(new AdvContent()
                    {
                        IMAGE_PATH = file,
                        URL = File.Exists(urlFile) ? File.ReadAllText(urlFile).Trim() : null
                    });
                }
                foreach (AdvContent adv in _list)
                {
                    adv.TOTAL_ADV = _list.Count;
                }
            }
            catch (Exception e)
            {
                Log.Error("BrowserADMgr", e);
            }
        }

        /// <summary>The next ad in turn, null when there is none.</summary>
        public AdvContent Next()
        {
            if (_list.Count == 0)
            {
                return null;
            }
            _index = (_index + 1) % _list.Count;
            return _list[_index];
        }
    }
}
