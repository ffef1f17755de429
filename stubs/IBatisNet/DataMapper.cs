// Stand-in for IBatisNet.DataMapper (iBATIS.NET 1.x): reads the sql-map config, providers config and map XML
// files, runs a named statement on the configured ADO.NET provider with #NAME# bound as real parameters and maps
// the rows to Hashtable, a scalar or a result class (column = property name, case-insensitive).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using IBatisNet.Common;
using IBatisNet.DataMapper.Commands;
using IBatisNet.DataMapper.Configuration.ResultMapping;
using IBatisNet.DataMapper.Exceptions;
using IBatisNet.DataMapper.MappedStatements;

namespace IBatisNet.DataMapper
{
    public interface ISqlMapper
    {
        IDataSource DataSource { get; }
        IList<T> QueryForList<T>(string statementName, object parameterObject);
        T QueryForObject<T>(string statementName, object parameterObject);
        object Insert(string statementName, object parameterObject);
        int Update(string statementName, object parameterObject);
        void FlushCaches();
    }

    public class SqlMapper : ISqlMapper
    {
        private readonly Dictionary<string, MappedStatement> mStatements = new Dictionary<string, MappedStatement>();
        private readonly Type mConnectionType;
        private readonly string mParameterPrefix;
        private readonly DataSource mDataSource = new DataSource();

        public SqlMapper(Type connectionType, string parameterPrefix)
        {
            mConnectionType = connectionType;
            mParameterPrefix = parameterPrefix;
        }

        public IDataSource DataSource { get { return mDataSource; } }

        public void AddStatement(MappedStatement statement)
        {
            mStatements[statement.Id] = statement;
        }

        public MappedStatement GetMappedStatement(string id)
        {
            MappedStatement statement;
            if (!mStatements.TryGetValue(id, out statement))
                throw new DataMapperException("This SQL map does not contain a MappedStatement named " + id);
            return statement;
        }

        public IList<T> QueryForList<T>(string statementName, object parameterObject)
        {
            List<T> list = new List<T>();
            Run(statementName, parameterObject, delegate(DbCommand cmd)
            {
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                        list.Add((T)AutoResultMap.MapRow(reader, typeof(T)));
                }
                return null;
            });
            return list;
        }

        public T QueryForObject<T>(string statementName, object parameterObject)
        {
            object result = Run(statementName, parameterObject, delegate(DbCommand cmd)
            {
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                        return AutoResultMap.MapRow(reader, typeof(T));
                }
                return null;
            });
            return result == null ? default(T) : (T)result;
        }

        /// <summary>Runs the insert; the maps use no selectKey, so there is no generated key to return.</summary>
        public object Insert(string statementName, object parameterObject)
        {
            return Run(statementName, parameterObject, delegate(DbCommand cmd)
            {
                cmd.ExecuteNonQuery();
                return null;
            });
        }

        public int Update(string statementName, object parameterObject)
        {
            return (int)Run(statementName, parameterObject, delegate(DbCommand cmd) { return cmd.ExecuteNonQuery(); });
        }

        /// <summary>The stand-in keeps no cache, so there is nothing to flush.</summary>
        public void FlushCaches()
        {
        }

        private object Run(string statementName, object parameterObject, Func<DbCommand, object> work)
        {
            MappedStatement statement = GetMappedStatement(statementName);
            PreparedCommand prepared = PreparedCommand.Build(statement, parameterObject, mParameterPrefix);
            // Each call opens and closes its own connection. This mapper has no BeginTransaction
            // or CommitTransaction as iBATIS.NET's has, so consecutive calls never share a
            // transaction.
            using (DbConnection conn = (DbConnection)Activator.CreateInstance(mConnectionType))
            {
                conn.ConnectionString = mDataSource.ConnectionString;
                conn.Open();
                using (DbCommand cmd = conn.CreateCommand())
                {
                    prepared.Apply(cmd);
                    try
                    {
                        return work(cmd);
                    }
                    catch (DbException ex)
                    {
                        throw new DataMapperException("Error executing query '" + statementName + "': " + ex.Message, ex);
                    }
                }
            }
        }
    }
}

namespace IBatisNet.DataMapper.Exceptions
{
    public class DataMapperException : IBatisNet.Common.Exceptions.IBatisNetException
    {
        public DataMapperException(string message) : base(message) { }
        public DataMapperException(string message, Exception inner) : base(message, inner) { }
    }
}
