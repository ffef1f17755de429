using System;
using System.IO;
using Newtonsoft.Json;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.POS.Astems
{
    /// <summary>
    /// The POS link's settings (PosInterworking: POS company and token, shop id and business number,
    /// start options), kept as JSON in astems/interworking.json under the program's contents folder.
    /// </summary>
    public static class Interworking
    {
        public static string FilePath
        {
            get { return Path.Combine(Path.Combine(CommonUtil.GetContentsPath(), "astems"), "interworking.json"); }
        }

        /// <summary>
        /// The saved settings; null when there are none or they carry no shop id.
        /// </summary>
        public static PosInterworking load()
        {
            try
            {
                if (!File.Exists(FilePath))
                {
                    return null;
                }
                PosInterworking interworking = JsonConvert.DeserializeObject<PosInterworking>(File.ReadAllText(FilePath));
                return interworking == null || interworking.shop == null || string.IsNullOrEmpty(interworking.shop.id) ? null : interworking;
            }
            catch (Exception ex)
            {
                Log.Error("Interworking.load", ex);
            }
            return null;
        }
    }
}
