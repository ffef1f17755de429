// Stand-in for IBatisNet.DataMapper.Configuration (iBATIS.NET 1.x): DomSqlMapBuilder reads SqlMap.config
// (settings, providers, database, sqlMaps) and the statements of each map file into a SqlMapper.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using IBatisNet.Common.Utilities;
using IBatisNet.DataMapper.Exceptions;
using IBatisNet.DataMapper.MappedStatements;

namespace IBatisNet.DataMapper.Configuration
{
    public class DomSqlMapBuilder
    {
        public ISqlMapper Configure(string resource)
        {
            string configPath = Resources.GetPath(resource, null);
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            XmlDocument config = Resources.GetConfigAsXmlDocument(configPath);
            XmlElement root = config.DocumentElement;

            bool useNamespaces = false;
            foreach (XmlElement setting in Children(Child(root, "settings"), "setting"))
                if (setting.GetAttribute("useStatementNamespaces").Equals("true", StringComparison.OrdinalIgnoreCase))
                    useNamespaces = true;

            XmlElement database = Child(root, "database");
            string providerName = Child(database, "provider").GetAttribute("name");
            XmlElement providers = Resources.GetConfigAsXmlDocument(Resources.GetPath(Child(root, "providers").GetAttribute("resource"), baseDir)).DocumentElement;
            XmlElement provider = null;
            foreach (XmlElement p in Children(providers, "provider"))
                if (p.GetAttribute("name") == providerName)
                    provider = p;
            if (provider == null)
                throw new DataMapperException("Provider " + providerName + " is not in the providers config");

            Assembly providerAssembly = Assembly.Load(provider.GetAttribute("assemblyName"));
            Type connectionType = providerAssembly.GetType(provider.GetAttribute("connectionClass"), true);
            string prefix = provider.GetAttribute("parameterPrefix");
            SqlMapper mapper = new SqlMapper(connectionType, prefix.Length == 0 ? "@" : prefix);

            XmlElement dataSource = Child(database, "dataSource");
            mapper.DataSource.Name = dataSource.GetAttribute("name");
            // A ${key} in the connection string stays as written, because this stub reads no
            // properties element, while iBATIS.NET fills such keys in from its properties file.
            mapper.DataSource.ConnectionString = dataSource.GetAttribute("connectionString");

            foreach (XmlElement sqlMap in Children(Child(root, "sqlMaps"), "sqlMap"))
                LoadMap(mapper, Resources.GetPath(sqlMap.GetAttribute("resource"), baseDir), useNamespaces);
            return mapper;
        }

        private static void LoadMap(SqlMapper mapper, string path, bool useNamespaces)
        {
            // Only the namespace and each statement's raw XML are kept. The map's resultMaps,
            // parameterMaps and cacheModels, which iBATIS.NET builds, are never read, so a
            // statement's resultMap or cacheModel attribute has no effect here.
            XmlElement root = Resources.GetConfigAsXmlDocument(path).DocumentElement;
            string ns = root.GetAttribute("namespace");
            // Rows are mapped to the type the caller asks for, so the typeAlias/resultClass names are not needed here.

            foreach (XmlElement st in Children(Child(root, "statements"), null))
            {
                MappedStatement statement = new MappedStatement();
                statement.Id = useNamespaces ? ns + "." + st.GetAttribute("id") : st.GetAttribute("id");
                statement.Body = st;
                mapper.AddStatement(statement);
            }
        }

        private static XmlElement Child(XmlElement parent, string localName)
        {
            foreach (XmlElement e in Children(parent, localName))
                return e;
            return null;
        }

        private static IEnumerable<XmlElement> Children(XmlElement parent, string localName)
        {
            if (parent == null)
                yield break;
            foreach (XmlNode n in parent.ChildNodes)
                if (n is XmlElement && (localName == null || n.LocalName == localName))
                    yield return (XmlElement)n;
        }
    }
}
