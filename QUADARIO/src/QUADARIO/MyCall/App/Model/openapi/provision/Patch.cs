/*
 * Describes one patch: product, title, version, note, release date, the autorun and mandatory
 * flags as strings, and its files. The attribute maps the hyphenated release-date key to
 * releaseDate.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.Model.openapi.provision
{
    public class Patch
    {
        public string autorun { get; set; }
        public List<File> files { get; set; }
        public string mandatory { get; set; }
        public string note { get; set; }
        public string product { get; set; }
        [JsonProperty("release-date")]
        public string releaseDate { get; set; }
        public string title { get; set; }
        public string version { get; set; }

        public class File
        {
            public string file { get; set; }
        }
    }
}
