// Stand-in for the Windows-only Access database engine and its OLE DB provider behind
// System.Data.OleDb: a small replacement assembly of that name with only the members that
// Telverel.Print.DBUtility.DbHelperOleDb uses. It hands the work to SQLite through
// Microsoft.Data.Sqlite; the connection string's Data Source names the database file. Access SQL
// runs as written (bracketed names and IIF are SQLite's too); TOP n becomes LIMIT n of the same
// SELECT, CStr is provided, and parameters bind by position as OLE DB binds them.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = (string)builder["Data Source"] }.ToString());
        }

        public void Open()
        {
            sqlite.Open();
            sqlite.CreateFunction("CStr", (object value) => value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        public void Close()
        {
            sqlite.Close();
        }

        public void Dispose()
        {
            sqlite.Dispose();
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            this.commandText = commandText;
            this.connection = connection;
        }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        internal SqliteCommand ToSqlite()
        {
            SqliteCommand command = connection.sqlite.CreateCommand();
            command.CommandText = Translate(commandText, Parameters.Count);
            for (int i = 0; i < Parameters.Count; i++)
            {
                command.Parameters.AddWithValue("@p" + i, Parameters[i].Value ?? DBNull.Value);
            }
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteScalar();
            }
        }

        public void Dispose()
        {
        }

        private static readonly Regex top = new Regex(@"\bselect\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);

        /// <summary>
        /// Turns each SELECT TOP n into the same SELECT ending in LIMIT n, and, when parameters are
        /// given, each ? or @name placeholder outside a string into @p0, @p1, ... in order.
        /// </summary>
        internal static string Translate(string sql, int parameterCount)
        {
            MatchCollection matches = top.Matches(sql);
            for (int m = matches.Count - 1; m >= 0; m--)
            {
                Match match = matches[m];
                int end = match.Index + match.Length;
                int depth = 0;
                bool quoted = false;
                for (; end < sql.Length; end++)
                {
                    char c = sql[end];
                    if (c == '\'') quoted = !quoted;
                    else if (quoted) continue;
                    else if (c == '(') depth++;
                    else if (c == ')' && depth-- == 0) break;
                    else if (c == ';') break;
                }
                sql = sql.Substring(0, end) + " LIMIT " + match.Groups[1].Value + " " + sql.Substring(end);
                sql = sql.Substring(0, match.Index) + "select " + sql.Substring(match.Index + match.Length);
            }
            if (parameterCount == 0) return sql;
            StringBuilder text = new StringBuilder();
            bool inString = false;
            int next = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') inString = !inString;
                if (!inString && (c == '?' || c == '@'))
                {
                    text.Append("@p" + next++);
                    while (c == '@' && i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_')) i++;
                    continue;
                }
                text.Append(c);
            }
            return text.ToString();
        }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand command)
        {
            this.command = command;
        }

        /// <summary>
        /// Fills a table named tableName with the rows. A column keeps the type of its values when
        /// they share one (whole numbers and fractions together read as double); a column that
        /// mixes text and numbers reads as text.
        /// </summary>
        public int Fill(DataSet dataSet, string tableName)
        {
            using (SqliteCommand sqliteCommand = command.ToSqlite())
            using (SqliteDataReader reader = sqliteCommand.ExecuteReader())
            {
                List<object[]> rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
                DataTable table = new DataTable(tableName);
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    Type type = null;
                    foreach (object[] row in rows)
                    {
                        Type valueType = row[i] is DBNull ? null : row[i].GetType();
                        if (valueType == null || valueType == type) continue;
                        if (type == null) type = valueType;
                        else if ((type == typeof(long) || type == typeof(double)) && (valueType == typeof(long) || valueType == typeof(double))) type = typeof(double);
                        else type = typeof(string);
                    }
                    string name = reader.GetName(i);
                    for (int n = 1; table.Columns.Contains(name); n++) name = reader.GetName(i) + n;
                    table.Columns.Add(name, type ?? typeof(string));
                }
                foreach (object[] row in rows)
                {
                    table.Rows.Add(row);
                }
                dataSet.Tables.Add(table);
                return rows.Count;
            }
        }

        public void Dispose()
        {
        }
    }
}
