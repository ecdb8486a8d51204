// Stand-in for the framework's System.Data.OleDb (Jet/Access) over System.Data.SQLite; compiled into the program, taking over the framework's types (CS0436).
using System.Collections;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public class OleDbConnection : DbConnection
    {
        internal readonly SQLiteConnection con = new SQLiteConnection();
        public override string ConnectionString { get; set; }
        public override string Database => con.Database;
        public override string DataSource => con.DataSource;
        public override string ServerVersion => con.ServerVersion;
        public override ConnectionState State => con.State;
        public override void ChangeDatabase(string databaseName) => con.ChangeDatabase(databaseName);
        public override void Close() => con.Close();

        public override void Open()
        {
            var ruta = (string)new DbConnectionStringBuilder { ConnectionString = ConnectionString }["Data Source"];
            if (!File.Exists(ruta)) ruta = ruta.Replace('\\', '/');
            con.ConnectionString = "Data Source=" + ruta + ";FailIfMissing=True;Journal Mode=Wal";
            con.Open();
        }

        public new OleDbCommand CreateCommand() => new OleDbCommand { Connection = this };
        protected override DbCommand CreateDbCommand() => CreateCommand();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => con.BeginTransaction(isolationLevel);

        protected override void Dispose(bool disposing)
        {
            if (disposing) con.Dispose();
            base.Dispose(disposing);
        }
    }

    public class OleDbCommand : DbCommand
    {
        readonly SQLiteCommand cmd = new SQLiteCommand();
        OleDbConnection conn;
        public override string CommandText { get; set; }
        public override int CommandTimeout { get => cmd.CommandTimeout; set => cmd.CommandTimeout = value; }
        public override CommandType CommandType { get => cmd.CommandType; set => cmd.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get => conn; set { conn = (OleDbConnection)value; cmd.Connection = conn?.con; } }
        protected override DbParameterCollection DbParameterCollection => cmd.Parameters;
        protected override DbTransaction DbTransaction { get => cmd.Transaction; set => cmd.Transaction = (SQLiteTransaction)value; }
        public override void Cancel() => cmd.Cancel();
        protected override DbParameter CreateDbParameter() => cmd.CreateParameter();
        public override void Prepare() => Sqlite().Prepare();

        // Access's "select top n ..." becomes SQLite's "select ... limit n".
        SQLiteCommand Sqlite()
        {
            var top = Regex.Match(CommandText, @"^\s*select\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
            cmd.CommandText = top.Success
                ? "select " + CommandText.Substring(top.Length).TrimEnd().TrimEnd(';') + " limit " + top.Groups[1].Value
                : CommandText;
            return cmd;
        }

        public override int ExecuteNonQuery() => Sqlite().ExecuteNonQuery();
        public override object ExecuteScalar() => Sqlite().ExecuteScalar();
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) => new OleDbDataReader(Sqlite().ExecuteReader(behavior));
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        protected override void Dispose(bool disposing)
        {
            if (disposing) cmd.Dispose();
            base.Dispose(disposing);
        }
    }

    // Yes/No columns are declared YESNO, which System.Data.SQLite already reads back as booleans.
    public class OleDbDataReader : DbDataReader
    {
        readonly SQLiteDataReader r;
        internal OleDbDataReader(SQLiteDataReader reader) { r = reader; }
        public override object this[int ordinal] => r[ordinal];
        public override object this[string name] => r[name];
        public override int Depth => r.Depth;
        public override int FieldCount => r.FieldCount;
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override void Close() => r.Close();
        public override bool GetBoolean(int ordinal) => r.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => r.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => r.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => r.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => r.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => r.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => r.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => r.GetEnumerator();
        public override Type GetFieldType(int ordinal) => r.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => r.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => r.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => r.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => r.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => r.GetInt64(ordinal);
        public override string GetName(int ordinal) => r.GetName(ordinal);
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        public override string GetString(int ordinal) => r.GetString(ordinal);
        public override object GetValue(int ordinal) => r.GetValue(ordinal);
        public override int GetValues(object[] values) => r.GetValues(values);
        public override bool IsDBNull(int ordinal) => r.IsDBNull(ordinal);
        public override bool NextResult() => r.NextResult();
        public override bool Read() => r.Read();
    }
}
