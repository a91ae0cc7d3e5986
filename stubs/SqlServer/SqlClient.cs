// Stand-in for SQL Server Express (Server=.\SQLEXPRESS), which can't run here. These classes take
// the place of System.Data.SqlClient's in the programs that compile them, and hand the work to
// SQLite through Mono.Data.Sqlite (Debian's Mono). One database name is one SQLite file,
// <name>.db, in the working directory; "master" is no file, it creates and drops them. Only the
// T-SQL that the programs send is translated.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        internal SqliteConnection Sqlite;
        private bool masterOpen;

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        /// <summary>The Database= part of the connection string.</summary>
        public string Database
        {
            get { return Regex.Match(ConnectionString, @"(?:^|;)\s*Database\s*=\s*([^;]+)", RegexOptions.IgnoreCase).Groups[1].Value.Trim(); }
        }

        internal bool IsMaster
        {
            get { return string.Equals(Database, "master", StringComparison.OrdinalIgnoreCase); }
        }

        public ConnectionState State
        {
            get
            {
                if (IsMaster) return masterOpen ? ConnectionState.Open : ConnectionState.Closed;
                return Sqlite == null ? ConnectionState.Closed : Sqlite.State;
            }
        }

        internal static string FileOf(string database)
        {
            return database + ".db";
        }

        /// <summary>Like SQL Server, a database that was never created can't be opened.</summary>
        public void Open()
        {
            if (IsMaster) { masterOpen = true; return; }
            Sqlite = new SqliteConnection("Data Source=" + FileOf(Database) + ";FailIfMissing=True");
            Sqlite.Open();
        }

        public void Close()
        {
            masterOpen = false;
            if (Sqlite != null) { Sqlite.Dispose(); Sqlite = null; }
        }

        public void Dispose()
        {
            Close();
        }
    }

    public sealed class SqlCommand : IDisposable
    {
        public SqlConnection Connection { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        /// <summary>
        /// Rows affected as SQL Server reports them: -1 for a statement that changes no table's
        /// rows (CREATE, DROP, ALTER), else the count of rows changed.
        /// </summary>
        public int ExecuteNonQuery()
        {
            if (Connection.IsMaster) return Master.Execute(CommandText);
            // A database's user, like a login, needs nothing here.
            if (Regex.IsMatch(CommandText, @"^\s*CREATE\s+USER\b", RegexOptions.IgnoreCase)) return -1;
            using (SqliteCommand cmd = ToSqlite())
            {
                int rows = cmd.ExecuteNonQuery();
                return Regex.IsMatch(CommandText, @"^\s*(CREATE|DROP|ALTER)\b", RegexOptions.IgnoreCase) ? -1 : rows;
            }
        }

        public object ExecuteScalar()
        {
            if (Connection.IsMaster) { Master.Execute(CommandText); return null; }
            using (SqliteCommand cmd = ToSqlite())
            {
                return cmd.ExecuteScalar();
            }
        }

        internal SqliteCommand ToSqlite()
        {
            if (Connection.State != ConnectionState.Open) throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection.");
            SqliteCommand cmd = Connection.Sqlite.CreateCommand();
            cmd.CommandText = Translate(CommandText);
            foreach (SqlParameter parameter in Parameters)
            {
                // As SqlClient does, a null value is a parameter not supplied; DBNull.Value is SQL's NULL.
                if (parameter.Value == null) throw new InvalidOperationException("The parameterized query expects the parameter '" + parameter.ParameterName + "', which was not supplied.");
                cmd.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value));
            }
            return cmd;
        }

        /// <summary>T-SQL table definitions and identity reads in SQLite's words.</summary>
        internal static string Translate(string sql)
        {
            // A BIGINT IDENTITY key is SQLite's own row id.
            sql = Regex.Replace(sql, @"BIGINT\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            // The key is declared on its column above, so the clustered key clause goes, with the
            // comma before it where there is one.
            sql = Regex.Replace(sql, @",?\s*PRIMARY\s+KEY\s+CLUSTERED\s*\([^)]*\)", " ", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"SCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            return sql;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>A value handed to the command by name (@Name in its text).</summary>
    public sealed class SqlParameter
    {
        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class SqlParameterCollection : List<SqlParameter>
    {
    }

    public sealed class SqlDataAdapter : IDisposable
    {
        public SqlCommand SelectCommand { get; set; }

        /// <summary>Opens the connection when it is closed and closes it again, as SqlDataAdapter does.</summary>
        public int Fill(DataSet dataSet)
        {
            SqlConnection conn = SelectCommand.Connection;
            bool opened = conn.State == ConnectionState.Closed;
            if (opened) conn.Open();
            try
            {
                using (SqliteCommand cmd = SelectCommand.ToSqlite())
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
                {
                    return adapter.Fill(dataSet);
                }
            }
            finally
            {
                if (opened) conn.Close();
            }
        }

        public void Dispose()
        {
        }
    }

    /// <summary>The statements sent to master: databases are files, logins and users need nothing.</summary>
    internal static class Master
    {
        public static int Execute(string sql)
        {
            // IF EXISTS (SELECT name FROM sys.databases WHERE name = N'x') BEGIN ... END rest
            Match cond = Regex.Match(sql, @"^\s*IF\s+EXISTS\s*\(\s*SELECT\s+name\s+FROM\s+sys\.databases\s+WHERE\s+name\s*=\s*N?'([^']+)'\s*\)\s*BEGIN\s+(.*?)\s*END\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (cond.Success)
            {
                if (File.Exists(SqlConnection.FileOf(cond.Groups[1].Value))) Execute(cond.Groups[2].Value);
                return Execute(cond.Groups[3].Value);
            }
            foreach (string statement in sql.Split(';'))
            {
                string s = statement.Trim();
                if (s.Length == 0) continue;
                Match db = Regex.Match(s, @"^(CREATE|DROP)\s+DATABASE\s*\[?(\w+)\]?$", RegexOptions.IgnoreCase);
                if (db.Success)
                {
                    string file = SqlConnection.FileOf(db.Groups[2].Value);
                    bool create = db.Groups[1].Value.ToUpperInvariant() == "CREATE";
                    if (create == File.Exists(file))
                        throw new InvalidOperationException(create ? "Database '" + db.Groups[2].Value + "' already exists." : "Cannot drop the database '" + db.Groups[2].Value + "', because it does not exist.");
                    if (create) SqliteConnection.CreateFile(file); else File.Delete(file);
                }
                else if (!Regex.IsMatch(s, @"^(ALTER\s+DATABASE|CREATE\s+LOGIN|CREATE\s+USER)\b", RegexOptions.IgnoreCase))
                {
                    throw new NotSupportedException("Not translated for master: " + s);
                }
            }
            return -1;
        }
    }
}
