// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), written from the
// program's callers. This part reads SQLite's rows with the types SQL Server Compact gives: int for
// integers, decimal for reals, DateTime for dates (also for computed ones such as the date of a
// CONVERT), and compares text without case, in Russian order.
using System.Collections;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// A text column is typed DateTime only when its first row holds a value of the yyyy-MM-dd
    /// HH:mm:ss form. With no row, or with a null in the first row, it stays string. SQL Server
    /// Compact takes each column's type from the result's schema instead.
    /// </summary>
    class SqlCeDataReader : DbDataReader
    {
        static readonly Regex Date = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$");
        readonly SqliteDataReader r;
        readonly Type[] types;
        bool first = true, row;

        // The first row is read at once so that a computed column's type can be seen from its value.
        internal SqlCeDataReader(SqliteDataReader r)
        {
            this.r = r;
            row = r.Read();
            types = new Type[r.FieldCount];
            for (int i = 0; i < types.Length; i++)
            {
                Type t = r.GetFieldType(i);
                if (t == typeof(long))
                    t = typeof(int);
                else if (t == typeof(double) || t == typeof(float))
                    t = typeof(decimal);
                else if (t == typeof(string) && row && r.GetDataTypeName(i) == "" && !r.IsDBNull(i) && Date.IsMatch(r.GetString(i)))
                    t = typeof(DateTime);
                types[i] = t;
            }
        }

        public override bool Read()
        {
            if (!first)
                row = r.Read();
            first = false;
            return row;
        }

        public override object GetValue(int i)
        {
            object v = r.GetValue(i);
            if (v is DBNull || types[i] == typeof(object) || v.GetType() == types[i])
                return v;
            if (types[i] == typeof(DateTime))
                return DateTime.ParseExact((string)v, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return Convert.ChangeType(v, types[i], CultureInfo.InvariantCulture);
        }

        public override Type GetFieldType(int i) { return types[i]; }
        /// <summary>
        /// Returns the .NET type's name, such as Int32, where SQL Server Compact returns the
        /// database type's name.
        /// </summary>
        public override string GetDataTypeName(int i) { return types[i].Name; }
        public override int FieldCount { get { return types.Length; } }
        public override string GetName(int i) { return r.GetName(i); }
        public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
        public override bool IsDBNull(int i) { return r.IsDBNull(i); }
        public override object this[int i] { get { return GetValue(i); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return 0; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        public override bool NextResult() { return false; }
        public override void Close() { r.Close(); }
        public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++)
                values[i] = GetValue(i);
            return n;
        }

        public override bool GetBoolean(int i) { return Convert.ToBoolean(GetValue(i)); }
        public override byte GetByte(int i) { return Convert.ToByte(GetValue(i)); }
        public override char GetChar(int i) { return Convert.ToChar(GetValue(i)); }
        public override DateTime GetDateTime(int i) { return Convert.ToDateTime(GetValue(i)); }
        public override decimal GetDecimal(int i) { return Convert.ToDecimal(GetValue(i)); }
        public override double GetDouble(int i) { return Convert.ToDouble(GetValue(i)); }
        public override float GetFloat(int i) { return Convert.ToSingle(GetValue(i)); }
        public override Guid GetGuid(int i) { return (Guid)GetValue(i); }
        public override short GetInt16(int i) { return Convert.ToInt16(GetValue(i)); }
        public override int GetInt32(int i) { return Convert.ToInt32(GetValue(i)); }
        public override long GetInt64(int i) { return Convert.ToInt64(GetValue(i)); }
        public override string GetString(int i) { return Convert.ToString(GetValue(i), CultureInfo.InvariantCulture); }
        public override long GetBytes(int i, long offset, byte[] buffer, int bufferOffset, int length) { return r.GetBytes(i, offset, buffer, bufferOffset, length); }
        public override long GetChars(int i, long offset, char[] buffer, int bufferOffset, int length) { return r.GetChars(i, offset, buffer, bufferOffset, length); }
    }

    // Text columns of the schema use this collation: SQL Server Compact compares text without case.
    [SqliteFunction(Name = "CE", FuncType = FunctionType.Collation)]
    class CeCollation : SqliteFunction
    {
        static readonly CompareInfo Russian = CultureInfo.GetCultureInfo("ru-RU").CompareInfo;

        public override int Compare(string a, string b) { return Russian.Compare(a, b, CompareOptions.IgnoreCase); }
    }
}
