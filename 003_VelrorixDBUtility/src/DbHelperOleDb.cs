using System;
using System.Configuration;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace Velrorix.DBUtility
{
    /// <summary>
    /// 数据访问类：the program's database file, opened through the Jet-on-SQLite stand-in so that the
    /// program's Jet SQL runs as written. Values of new SQL are bound as @p0, @p1, ...
    /// </summary>
    public static class DbHelperOleDb
    {
        /// <summary>连接字符串, from the program's config; a test may point it at its own file.</summary>
        public static string connectionString = ConfigurationManager.ConnectionStrings["ConnectionString"] == null
            ? "Data Source=|DataDirectory|ShopSystem.db"
            : ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;

        private static string createdFor;

        /// <summary>Opens the database; an empty or missing file is first given the schema.</summary>
        private static SqliteConnection Open()
        {
            SqliteConnection connection = JetSqlite.JetConnection.Open(connectionString);
            if (createdFor != connectionString)
            {
                using (SqliteCommand cmd = new SqliteCommand("select count(*) from sqlite_master", connection))
                {
                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                    {
                        using (Stream s = typeof(DbHelperOleDb).Assembly.GetManifestResourceStream("ShopSystem.sql"))
                        using (StreamReader reader = new StreamReader(s))
                        {
                            cmd.CommandText = reader.ReadToEnd();
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                createdFor = connectionString;
            }
            return connection;
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(JetSqlite.JetConnection.Translate(sql), connection);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>执行一条计算查询结果语句，返回第一行第一列; null when there is no row or it is NULL.</summary>
        public static object GetSingle(string SQLString, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand cmd = Command(connection, SQLString, values))
            {
                object obj = cmd.ExecuteScalar();
                return (obj == null || obj is DBNull) ? null : obj;
            }
        }

        /// <summary>The largest value of the field, 0 when the table is empty.</summary>
        public static int GetMaxID(string FieldName, string TableName)
        {
            return Convert.ToInt32(GetSingle("select max(" + FieldName + ") from " + TableName));
        }

        /// <summary>执行SQL语句，返回影响的记录数</summary>
        public static int ExecuteSql(string SQLString, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand cmd = Command(connection, SQLString, values))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>执行查询语句，返回DataTable</summary>
        public static DataTable Query(string SQLString, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand cmd = Command(connection, SQLString, values))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                DataTable table = new DataTable();
                table.Load(reader);
                return table;
            }
        }
    }
}
