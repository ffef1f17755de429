using Newtonsoft.Json;

namespace QUADARIO.MyCall.App.Utils
{
    /// <summary>
    /// JSON text of an object and back (Newtonsoft.Json).
    /// </summary>
    public static class JsonUtils
    {
        public static string getJsonString<T>(T obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T getJsonObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
