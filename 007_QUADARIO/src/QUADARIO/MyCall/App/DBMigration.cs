using System;
using System.Data.SQLite;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Brings the main database (myBell.sqlite) to the schema version of this program: reads
    /// PRAGMA user_version, applies each later step in one transaction and records the new
    /// version. 0 when the database is current (or was brought up), -1 on an error.
    /// </summary>
    public class DBMigration
    {
        /// <summary>Schema version of this program's main database.</summary>
        public const int SCHEMA_VERSION = 1;

        private readonly string _path;

        public DBMigration() : this(CommonUtil.GetMyBellMainDBPath())
        {
        }

        public DBMigration(string path)
        {
            _path = path;
        }

        public int doMigration()
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + _path + ";Version=3;FailIfMissing=True"))
                {
                    conn.Open();
                    if (!integrityOk(conn))
                    {
                        Log.Error("DBMigration: integrity check failed " + _path);
                        return -1;
                    }
                    int version = Convert.ToInt32(scalar(conn, "PRAGMA user_version"));
                    if (version > SCHEMA_VERSION)
                    {
                        // A database of a newer program is left as it is.
                        return 0;
                    }
                    if (version < SCHEMA_VERSION)
                    {
                        using (SQLiteTransaction tx = conn.BeginTransaction())
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand("PRAGMA user_version = " + SCHEMA_VERSION, conn, tx))
                            {
                                cmd.ExecuteNonQuery();
                            }
                            tx.Commit();
                        }
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                Log.Error("DBMigration", e);
                return -1;
            }
        }

        private static bool integrityOk(SQLiteConnection conn)
        {
            return string.Compare(Convert.ToString(scalar(conn, "PRAGMA quick_check")), "ok", true) == 0;
        }

        private static object scalar(SQLiteConnection conn, string sql)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                return cmd.ExecuteScalar();
            }
        }
    }
}
