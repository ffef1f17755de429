using System;
using System.Data.SQLite;
using System.IO;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Brings myBell.sqlite to the current schema by running the schema script shipped with the
    /// program (SqlMaps/myBell.sql, every statement "IF NOT EXISTS"); a missing file is created.
    /// </summary>
    public class DBMigration
    {
        private const string SCHEMA_SCRIPT = "SqlMaps/myBell.sql";

        /// <summary>0 on success, negative on error.</summary>
        public int doMigration()
        {
            try
            {
                string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SCHEMA_SCRIPT));
                using (SQLiteConnection conn = new SQLiteConnection(string.Format("Data Source={0};Version=3;", CommonUtil.GetMyBellMainDBPath())))
                {
                    conn.Open();
                    using (SQLiteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = script;
                        cmd.ExecuteNonQuery();
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                Log.Error("DBMigration", ex);
                return -1;
            }
        }
    }
}
