// Stand-in for IBatisNet.Common (iBATIS.NET): the data source, the resource loader and the base exception.
using System;
using System.IO;
using System.Xml;

namespace IBatisNet.Common
{
    public interface IDataSource
    {
        string Name { get; set; }
        string ConnectionString { get; set; }
    }

    public class DataSource : IDataSource
    {
        public string Name { get; set; }
        public string ConnectionString { get; set; }
    }
}

namespace IBatisNet.Common.Utilities
{
    /// <summary>Resolves config resources against the application base folder, as iBATIS.NET does.</summary>
    public static class Resources
    {
        public static string GetPath(string resource, string baseDir)
        {
            if (Path.IsPathRooted(resource))
                return resource;
            return Path.GetFullPath(Path.Combine(baseDir ?? AppDomain.CurrentDomain.BaseDirectory, resource.Replace('\\', '/')));
        }

        /// <summary>
        /// Loads path as given, so a relative path resolves against the current directory;
        /// iBATIS.NET resolves it against the application base folder.
        /// </summary>
        public static XmlDocument GetConfigAsXmlDocument(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            return doc;
        }
    }
}

namespace IBatisNet.Common.Exceptions
{
    public class IBatisNetException : Exception
    {
        public IBatisNetException(string message) : base(message) { }
        public IBatisNetException(string message, Exception inner) : base(message, inner) { }
    }
}
