// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), written from the
// program's callers. It hands the work to SQLite through Mono.Data.Sqlite; the database file named by
// the connection string is created from Production.sql (beside the program) when it does not exist.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : DbConnection
    {
        internal SqliteConnection Inner;

        static SqlCeConnection()
        {
            SqliteFunction.RegisterFunction(typeof(CeCollation));
        }

        public SqlCeConnection() { }
        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get; set; }
        public override string Database { get { return ""; } }
        public override string DataSource { get { return FilePath(); } }
        public override string ServerVersion { get { return "3.5"; } }
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }

        string FilePath()
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            string path = ((string)b["Data Source"]).Replace('\\', '/');
            if (path.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
                path = Path.Combine(dir, path.Substring(15).TrimStart('/'));
            return path;
        }

        public override void Open()
        {
            string path = FilePath();
            // A missing database file is built here from Production.sql, while the library's Open
            // throws when the file does not exist.
            string script = File.Exists(path) ? null : File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Production.sql"));
            Inner = new SqliteConnection("Data Source=" + path);
            Inner.Open();
            // SQLite checks foreign keys only when this is set on each connection, while SQL
            // Server Compact always checks them.
            new SqliteCommand("PRAGMA foreign_keys = ON", Inner).ExecuteNonQuery();
            if (script == null)
                return;
            try
            {
                foreach (string sql in Regex.Split(script, @";[ \t]*\r?\n|;\s*$"))
                    if (sql.Trim().Length > 0)
                        new SqliteCommand(SqlCeSql.Translate(sql), Inner).ExecuteNonQuery();
            }
            catch
            {
                Close();
                File.Delete(path);
                throw;
            }
        }

        public override void Close()
        {
            if (Inner != null)
                Inner.Dispose();
            Inner = null;
        }

        public new SqlCeTransaction BeginTransaction() { return (SqlCeTransaction)base.BeginTransaction(); }
        /// <summary>
        /// The isolation level asked for is ignored and SQLite's own is used, unlike the library,
        /// which applies the level it is given.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel level) { return new SqlCeTransaction(this, Inner.BeginTransaction()); }
        public override void ChangeDatabase(string name) { throw new NotSupportedException(); }
        protected override DbCommand CreateDbCommand() { return new SqlCeCommand(null, this); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }

    public class SqlCeTransaction : DbTransaction
    {
        readonly SqlCeConnection connection;
        internal readonly SqliteTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner) { this.connection = connection; Inner = inner; }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class SqlCeCommand : DbCommand
    {
        readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand() { CommandType = CommandType.Text; }
        public SqlCeCommand(string sql, SqlCeConnection con) : this() { CommandText = sql; Connection = con; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// CommandType is kept but never read, so the text always runs as SQL; the library opens a
        /// whole table by name for TableDirect.
        /// </summary>
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlCeConnection Connection { get; set; }
        public new SqlCeTransaction Transaction { get; set; }
        public new SqlCeParameterCollection Parameters { get { return parameters; } }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (SqlCeConnection)value; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (SqlCeTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        // Values go to SQLite as SQL Server Compact stores them here: dates as 'yyyy-MM-dd HH:mm:ss' text
        // (so that text order is date order), decimals as reals, booleans as 0/1.
        SqliteCommand Sqlite()
        {
            SqliteCommand cmd = new SqliteCommand(SqlCeSql.Translate(CommandText), Connection.Inner);
            if (Transaction != null)
                cmd.Transaction = Transaction.Inner;
            foreach (SqlCeParameter p in parameters)
            {
                object v = p.Value;
                if (v == null)
                    throw new InvalidOperationException("The parameter " + p.ParameterName + " has no value.");
                // SQL Server Compact keeps fractions of a second and exact decimals, but here
                // dates lose everything below the second and a decimal becomes the nearest double.
                if (v is DateTime)
                    v = ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                else if (v is decimal)
                    v = (double)(decimal)v;
                else if (v is bool)
                    v = (bool)v ? 1 : 0;
                cmd.Parameters.Add(new SqliteParameter(p.ParameterName, v));
            }
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Sqlite())
                return cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader r = ExecuteReader())
                return r.Read() ? r.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return new SqlCeDataReader(Sqlite().ExecuteReader(behavior)); }
        protected override DbParameter CreateDbParameter() { return new SqlCeParameter(); }
        public override void Prepare() { }
        public override void Cancel() { }
    }

    public class SqlCeParameter : DbParameter
    {
        public SqlCeParameter() { SourceVersion = DataRowVersion.Current; }
        public SqlCeParameter(string name, object value) : this() { ParameterName = name; Value = value; }
        public SqlCeParameter(string name, SqlDbType type) : this() { ParameterName = name; SqlDbType = type; }

        public SqlCeParameter(string name, SqlDbType type, int size, ParameterDirection dir, bool isNullable, byte precision,
            byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            ParameterName = name; SqlDbType = type; Size = size; Direction = dir; IsNullable = isNullable;
            Precision = precision; Scale = scale; SourceColumn = sourceColumn; SourceVersion = sourceVersion; Value = value;
        }

        /// <summary>
        /// SqlDbType and DbType are stored apart, and neither is read when the command runs; the
        /// library keeps them in step and sends the value by that type.
        /// </summary>
        public SqlDbType SqlDbType { get; set; }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { }
    }

    public class SqlCeParameterCollection : DbParameterCollection
    {
        readonly List<SqlCeParameter> list = new List<SqlCeParameter>();

        public SqlCeParameter Add(SqlCeParameter p) { list.Add(p); return p; }
        public SqlCeParameter AddWithValue(string name, object value) { return Add(new SqlCeParameter(name, value)); }
        public new SqlCeParameter this[int i] { get { return list[i]; } set { list[i] = value; } }
        public new SqlCeParameter this[string name] { get { return list[IndexOf(name)]; } set { list[IndexOf(name)] = value; } }

        public override int Add(object value) { list.Add((SqlCeParameter)value); return list.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { list.Clear(); }
        public override bool Contains(object value) { return list.Contains((SqlCeParameter)value); }
        public override bool Contains(string name) { return IndexOf(name) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)list).CopyTo(array, index); }
        public override int Count { get { return list.Count; } }
        public override IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return list[index]; }
        protected override DbParameter GetParameter(string name) { return this[name]; }
        public override int IndexOf(object value) { return list.IndexOf((SqlCeParameter)value); }
        public override int IndexOf(string name) { return list.FindIndex(p => string.Equals(p.ParameterName, name, StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { list.Insert(index, (SqlCeParameter)value); }
        public override void Remove(object value) { list.Remove((SqlCeParameter)value); }
        public override void RemoveAt(int index) { list.RemoveAt(index); }
        public override void RemoveAt(string name) { list.RemoveAt(IndexOf(name)); }
        protected override void SetParameter(int index, DbParameter value) { list[index] = (SqlCeParameter)value; }
        protected override void SetParameter(string name, DbParameter value) { this[name] = (SqlCeParameter)value; }
        public override object SyncRoot { get { return list; } }
    }

    public delegate void SqlCeRowUpdatedEventHandler(object sender, SqlCeRowUpdatedEventArgs e);

    public class SqlCeRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        public SqlCeRowUpdatedEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(row, command, statementType, tableMapping) { }
    }

    public class SqlCeDataAdapter : DbDataAdapter
    {
        public event SqlCeRowUpdatedEventHandler RowUpdated;

        public SqlCeDataAdapter() { }
        public SqlCeDataAdapter(SqlCeCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlCeDataAdapter(string selectSql, string connectionString) : this(new SqlCeCommand(selectSql, new SqlCeConnection(connectionString))) { }

        public new SqlCeCommand SelectCommand { get { return (SqlCeCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new SqlCeCommand InsertCommand { get { return (SqlCeCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new SqlCeCommand UpdateCommand { get { return (SqlCeCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new SqlCeCommand DeleteCommand { get { return (SqlCeCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new SqlCeRowUpdatedEventArgs(row, command, statementType, tableMapping);
        }

        protected override void OnRowUpdated(RowUpdatedEventArgs e)
        {
            if (RowUpdated != null)
                RowUpdated(this, (SqlCeRowUpdatedEventArgs)e);
        }
    }
}
