// Stand-in for the Access/Jet database engine behind OLE DB, which cannot run here: it opens the
// program's SQLite file through Mono.Data.Sqlite and lets the program's Jet SQL run on it as written
// ("select top n ...", datediff('d',a,b) and now()).
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace JetSqlite
{
    public static class JetConnection
    {
        static readonly Regex top = new Regex(@"^\s*select\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);

        static JetConnection()
        {
            SqliteFunction.RegisterFunction(typeof(DateDiff));
            SqliteFunction.RegisterFunction(typeof(Now));
        }

        /// <summary>Opens the SQLite file that the connection string names, with the Jet functions.</summary>
        public static SqliteConnection Open(string connectionString)
        {
            SqliteConnection connection = new SqliteConnection(connectionString);
            connection.Open();
            return connection;
        }

        /// <summary>Jet's "select top n ..." becomes SQLite's "select ... limit n".</summary>
        public static string Translate(string sql)
        {
            Match m = top.Match(sql);
            return m.Success ? "select " + sql.Substring(m.Length) + " limit " + m.Groups[1].Value : sql;
        }

        internal static DateTime ToDate(object value)
        {
            return value is DateTime ? (DateTime)value : DateTime.Parse(Convert.ToString(value), CultureInfo.InvariantCulture);
        }
    }

    /// <summary>datediff('d', from, to): the number of day boundaries from the first date to the second.</summary>
    [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
    public class DateDiff : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (Convert.ToString(args[0]) != "d")
                throw new NotSupportedException("datediff interval " + args[0]);
            if (args[1] == null || args[1] is DBNull || args[2] == null || args[2] is DBNull)
                return null;
            return (long)(JetConnection.ToDate(args[2]).Date - JetConnection.ToDate(args[1]).Date).TotalDays;
        }
    }

    /// <summary>now(): the local date and time, in the form the dates are stored in.</summary>
    [SqliteFunction(Name = "now", Arguments = 0, FuncType = FunctionType.Scalar)]
    public class Now : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
