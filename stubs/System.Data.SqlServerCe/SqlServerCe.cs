// Stand-in for SQL Server Compact 4.0 (System.Data.SqlServerCe), which is Windows-only and served by
// no package registry. It is not Microsoft's code: it holds only the classes and members that
// Valneria calls, and hands the work on to SQLite through Mono.Data.Sqlite. The database file keeps
// its .sdf name and holds SQLite. SQL CE's SQL is translated on the way: N'' literals, IDENTITY
// columns (kept in the table __identity, never reused, reseeded by ALTER TABLE .. ALTER COLUMN ..
// IDENTITY (seed, step)), ALTER COLUMN to another type (the table is made anew) and
// information_schema.columns lengths. The password is accepted and unused.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : DbException
    {
        public SqlCeException(string message, Exception inner = null) : base(message, inner) { }
    }

    public sealed class SqlCeConnection : DbConnection
    {
        internal SqliteConnection Inner;
        string connectionString = "";

        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get { return connectionString; } set { connectionString = value ?? ""; } }
        public override string Database { get { return ""; } }
        public override string DataSource { get { return FilePath(connectionString); } }
        public override string ServerVersion { get { return "4.0"; } }
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : ConnectionState.Open; } }

        // "Data Source=|DataDirectory|\file.sdf;Password=..." or a plain path; \ is a path separator.
        internal static string FilePath(string connectionString)
        {
            string source = connectionString;
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Replace(" ", "").Equals("DataSource", StringComparison.OrdinalIgnoreCase))
                    source = part.Substring(eq + 1).Trim();
            }
            string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            source = source.Replace("|DataDirectory|", dir.TrimEnd('/', '\\') + "/");
            return source.Replace('\\', Path.DirectorySeparatorChar).Replace("//", "/");
        }

        public override void Open()
        {
            if (Inner != null) throw new InvalidOperationException("The connection is already open.");
            string path = FilePath(connectionString);
            if (!File.Exists(path)) throw new SqlCeException("The database file cannot be found. [ Path = " + path + " ]");
            var connection = new SqliteConnection("Data Source=" + path + ";Version=3");
            connection.Open();
            Inner = connection;
        }

        public override void Close()
        {
            if (Inner == null) return;
            Inner.Close();
            Inner.Dispose();
            Inner = null;
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException(); }
        protected override DbCommand CreateDbCommand() { return new SqlCeCommand("", this); }
        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }
    }

    public sealed class SqlCeEngine : IDisposable
    {
        readonly string connectionString;
        public SqlCeEngine(string connectionString) { this.connectionString = connectionString; }

        // The stand-in has one file format, so an upgrade leaves the file as it is; it must exist.
        public void Upgrade(string destinationConnectionString)
        {
            if (!File.Exists(SqlCeConnection.FilePath(connectionString))) throw new SqlCeException("The database file cannot be found.");
        }

        public void Dispose() { }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();
        static readonly Regex Nliteral = new Regex(@"(?<![\w'])N'");
        static readonly Regex AlterIdentity = new Regex(@"^\s*ALTER\s+TABLE\s+\[?(\w+)\]?\s+ALTER\s+COLUMN\s+\[?(\w+)\]?\s+IDENTITY\s*\(\s*(-?\d+)\s*,\s*(-?\d+)\s*\)\s*;?\s*$", RegexOptions.IgnoreCase);
        static readonly Regex AlterType = new Regex(@"^\s*ALTER\s+TABLE\s+\[?(\w+)\]?\s+ALTER\s+COLUMN\s+\[?(\w+)\]?\s+(\w+\s*(\(\s*\d+\s*(,\s*\d+\s*)?\))?)\s*;?\s*$", RegexOptions.IgnoreCase);
        static readonly Regex CreateTable = new Regex(@"^\s*CREATE\s+TABLE\s+\[?(\w+)\]?", RegexOptions.IgnoreCase);
        static readonly Regex IdentityColumn = new Regex(@"\[?(\w+)\]?\s+(\w+)\s+IDENTITY\s*\(\s*(-?\d+)\s*,\s*(-?\d+)\s*\)", RegexOptions.IgnoreCase);
        static readonly Regex Insert = new Regex(@"^\s*INSERT\s+INTO\s+\[?(\w+)\]?\s*\((.*?)\)\s*VALUES\s*\(", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex ColumnLength = new Regex(@"^\s*SELECT\s+character_maximum_length\s+FROM\s+information_schema\.columns\s+WHERE\s+\(?\s*table_name\s*=\s*'(\w+)'\s*\)?\s+AND\s+\(?\s*column_name\s*=\s*'(\w+)'\s*\)?\s*$", RegexOptions.IgnoreCase);

        public SqlCeCommand(string commandText, SqlCeConnection connection) { CommandText = commandText; Connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlCeConnection Connection { get; set; }
        public new SqlCeParameterCollection Parameters { get { return parameters; } }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (SqlCeConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqlCeParameter(); }

        SqliteConnection Open()
        {
            if (Connection == null || Connection.Inner == null) throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection.");
            return Connection.Inner;
        }

        SqliteCommand Sqlite(string sql)
        {
            var command = Open().CreateCommand();
            command.CommandText = Nliteral.Replace(sql, "'");
            // Only each parameter's name and value reach SQLite, with a leading @ added when
            // missing. The DbType, Size and Direction set on the parameter are ignored, while SQL
            // Server Compact uses the declared type and size when binding.
            foreach (SqlCeParameter p in parameters)
                command.Parameters.Add(new SqliteParameter(p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName, p.Value ?? DBNull.Value));
            return command;
        }

        long Scalar(string sql, params object[] values)
        {
            var command = Open().CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++) command.Parameters.Add(new SqliteParameter("@p" + i, values[i]));
            object result = command.ExecuteScalar();
            return result == null || result is DBNull ? long.MinValue : Convert.ToInt64(result);
        }

        void IdentityTable()
        {
            Scalar("CREATE TABLE IF NOT EXISTS __identity (tbl TEXT PRIMARY KEY COLLATE NOCASE, col TEXT, next INTEGER, step INTEGER)");
        }

        int Execute()
        {
            string sql = CommandText.Trim();
            Match m = AlterIdentity.Match(sql);
            if (m.Success)
            {
                IdentityTable();
                Scalar("INSERT OR REPLACE INTO __identity (tbl, col, next, step) VALUES (@p0, @p1, @p2, @p3)", m.Groups[1].Value, m.Groups[2].Value, long.Parse(m.Groups[3].Value), long.Parse(m.Groups[4].Value));
                return 0;
            }
            m = AlterType.Match(sql);
            if (m.Success)
            {
                // SQLite has no ALTER COLUMN: the table is made anew with the column's new type and its rows copied over.
                string table = m.Groups[1].Value;
                var schema = Open().CreateCommand();
                // Fresh SQL Server Compact connections cannot start transactions here: the method
                // throws NotSupportedException. SQL Server Compact's own connection begins a
                // SqlCeTransaction, so any code calling BeginTransaction fails under this stub.
                schema.CommandText = "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @p0";
                schema.Parameters.Add(new SqliteParameter("@p0", table));
                string create = Regex.Replace((string)schema.ExecuteScalar(), @"^(\s*CREATE\s+TABLE\s+)[\[""]?\w+[\]""]?", "$1[__alter]", RegexOptions.IgnoreCase);
                // SQLite does not enforce a length in a type such as nvarchar(10), so shortening a
                // column this way keeps longer values. SQL Server Compact enforces the declared
                // length.
                create = Regex.Replace(create, @"([(,]\s*\[?" + m.Groups[2].Value + @"\]?\s+)\w+(\s*\(\s*\d+\s*(,\s*\d+\s*)?\))?", "${1}" + m.Groups[3].Value, RegexOptions.IgnoreCase);
                foreach (string step in new[] { create, "INSERT INTO [__alter] SELECT * FROM [" + table + "]", "DROP TABLE [" + table + "]", "ALTER TABLE [__alter] RENAME TO [" + table + "]" })
                    Scalar(step);
                return 0;
            }
            m = CreateTable.Match(sql);
            if (m.Success)
            {
                Match id = IdentityColumn.Match(sql);
                if (id.Success)
                {
                    IdentityTable();
                    Scalar("INSERT OR REPLACE INTO __identity (tbl, col, next, step) VALUES (@p0, @p1, @p2, @p3)", m.Groups[1].Value, id.Groups[1].Value, long.Parse(id.Groups[3].Value), long.Parse(id.Groups[4].Value));
                    sql = sql.Remove(id.Index, id.Length).Insert(id.Index, id.Groups[1].Value + " " + id.Groups[2].Value);
                }
                using (var create = Sqlite(sql)) create.ExecuteNonQuery();
                return 0;
            }
            m = Insert.Match(sql);
            // An identity value is filled in only for INSERT INTO table (columns) VALUES (...).
            // SQL Server Compact fills the identity column on every insert into the table,
            // including an INSERT ... SELECT and an insert without a column list; those inserts
            // reach SQLite unchanged here.
            if (m.Success && Scalar("SELECT COUNT(*) FROM sqlite_master WHERE name = '__identity'") > 0)
            {
                var identity = Open().CreateCommand();
                identity.CommandText = "SELECT col, next, step FROM __identity WHERE tbl = @p0";
                identity.Parameters.Add(new SqliteParameter("@p0", m.Groups[1].Value));
                string column = null; long next = 0, step = 1;
                using (var reader = identity.ExecuteReader())
                    if (reader.Read()) { column = reader.GetString(0); next = reader.GetInt64(1); step = reader.GetInt64(2); }
                if (column != null)
                {
                    string rewritten = sql.Substring(0, m.Groups[2].Index) + "[" + column + "], " + sql.Substring(m.Groups[2].Index, m.Index + m.Length - m.Groups[2].Index)
                        + next + ", " + sql.Substring(m.Index + m.Length);
                    int rows;
                    using (var insert = Sqlite(rewritten)) rows = insert.ExecuteNonQuery();
                    Scalar("UPDATE __identity SET next = @p0 WHERE tbl = @p1", next + step, m.Groups[1].Value);
                    return rows;
                }
            }
            if (Regex.IsMatch(sql, @"^\s*SELECT\b", RegexOptions.IgnoreCase))
            {
                using (var reader = ExecuteReader()) { }
                return -1;
            }
            using (var command = Sqlite(sql)) return command.ExecuteNonQuery();
        }

        public override int ExecuteNonQuery() { return Execute(); }

        public new SqlCeDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }

        public new SqlCeDataReader ExecuteReader(CommandBehavior behavior)
        {
            // Only this one query shape on information_schema is answered. Any other query on the
            // information_schema views, which SQL Server Compact provides, goes to SQLite, which
            // has no such views, and fails.
            Match m = ColumnLength.Match(CommandText);
            if (m.Success)
            {
                // Answered from the declared type, e.g. nvarchar(250) gives 250.
                var table = new DataTable();
                table.Columns.Add("character_maximum_length", typeof(int));
                using (var info = Sqlite("PRAGMA table_info([" + m.Groups[1].Value + "])"))
                using (var reader = info.ExecuteReader())
                    while (reader.Read())
                    {
                        Match length = Regex.Match(reader["type"].ToString(), @"\(\s*(\d+)\s*\)");
                        if (reader["name"].ToString().Equals(m.Groups[2].Value, StringComparison.OrdinalIgnoreCase))
                            table.Rows.Add(length.Success ? (object)int.Parse(length.Groups[1].Value) : DBNull.Value);
                    }
                return new SqlCeDataReader(table.CreateDataReader(), null);
            }
            if (!Regex.IsMatch(CommandText, @"^\s*SELECT\b", RegexOptions.IgnoreCase))
            {
                int rows = Execute();
                return new SqlCeDataReader(new DataTable().CreateDataReader(), null, rows);
            }
            var command = Sqlite(CommandText);
            return new SqlCeDataReader(command.ExecuteReader(behavior), command);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(behavior); }

        public override object ExecuteScalar()
        {
            using (var reader = ExecuteReader())
                return reader.Read() ? reader.GetValue(0) : null;
        }
    }

    public sealed class SqlCeDataReader : DbDataReader
    {
        readonly DbDataReader inner;
        readonly IDisposable command;
        readonly int recordsAffected;

        internal SqlCeDataReader(DbDataReader inner, IDisposable command, int recordsAffected = -1)
        {
            this.inner = inner; this.command = command; this.recordsAffected = recordsAffected;
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return recordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override void Close() { inner.Close(); if (command != null) command.Dispose(); }
        public override bool Read() { return inner.Read(); }
        public override bool NextResult() { return inner.NextResult(); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
        public override decimal GetDecimal(int ordinal) { return (decimal)GetValue(ordinal); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        // As SQL CE, the typed getters throw on a value of another type or on NULL.
        public override int GetInt32(int ordinal) { return (int)GetValue(ordinal); }
        public override long GetInt64(int ordinal) { return (long)GetValue(ordinal); }
        public override string GetString(int ordinal) { return (string)GetValue(ordinal); }
    }

    public sealed class SqlCeParameter : DbParameter
    {
        public SqlCeParameter() { }
        public SqlCeParameter(string name, object value) { ParameterName = name; Value = value; }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        /// <summary>
        /// ResetDbType does nothing in this stub. SQL Server Compact's parameter returns DbType to
        /// its default.
        /// </summary>
        public override void ResetDbType() { }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        readonly List<SqlCeParameter> list = new List<SqlCeParameter>();

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            var parameter = new SqlCeParameter(parameterName, value);
            list.Add(parameter);
            return parameter;
        }

        public SqlCeParameter Add(SqlCeParameter parameter) { list.Add(parameter); return parameter; }

        public override int Count { get { return list.Count; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override object SyncRoot { get { return list; } }
        public override int Add(object value) { list.Add((SqlCeParameter)value); return list.Count - 1; }
        public override void AddRange(Array values) { foreach (object value in values) Add(value); }
        public override void Clear() { list.Clear(); }
        public override bool Contains(object value) { return list.Contains(value as SqlCeParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)list).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        public override int IndexOf(object value) { return list.IndexOf(value as SqlCeParameter); }
        public override int IndexOf(string parameterName) { return list.FindIndex(p => p.ParameterName.TrimStart('@') == parameterName.TrimStart('@')); }
        public override void Insert(int index, object value) { list.Insert(index, (SqlCeParameter)value); }
        public override void Remove(object value) { list.Remove(value as SqlCeParameter); }
        public override void RemoveAt(int index) { list.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { list.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return list[index]; }
        protected override DbParameter GetParameter(string parameterName) { return list[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { list[index] = (SqlCeParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { list[IndexOf(parameterName)] = (SqlCeParameter)value; }
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter() { }
        public new SqlCeCommand SelectCommand { get { return (SqlCeCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new SqlCeCommand InsertCommand { get { return (SqlCeCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new SqlCeCommand UpdateCommand { get { return (SqlCeCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new SqlCeCommand DeleteCommand { get { return (SqlCeCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }
    }
}
