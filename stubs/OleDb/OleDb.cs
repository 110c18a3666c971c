// Replaces System.Data.OleDb (OleDbConnection, OleDbCommand, OleDbParameter(Collection), OleDbDataReader,
// OleDbDataAdapter, OleDbSchemaGuid), which Mono does not implement, over SQLite (Mono.Data.Sqlite). The
// connection string's "Data Source" names the SQLite file; '?' placeholders bind by position. A
// connection string for an Excel workbook (Extended Properties "Excel ...") fails to open with the
// "provider is not registered" error that OLE DB gives where the Excel driver is missing.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Stubs.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        public void Open()
        {
            var cs = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            object value;
            string provider = cs.TryGetValue("Provider", out value) ? Convert.ToString(value) : "";
            string extended = cs.TryGetValue("Extended Properties", out value) ? Convert.ToString(value) : "";
            if (extended.IndexOf("Excel", StringComparison.OrdinalIgnoreCase) >= 0)
                throw new InvalidOperationException("The '" + provider + "' provider is not registered on the local machine.");
            string file = cs.TryGetValue("Data Source", out value) ? Convert.ToString(value).Trim().Trim('\'') : "";
            Sqlite = new SqliteConnection("Data Source=" + file + ";Version=3");
            Sqlite.Open();
        }

        /// <summary>Only OleDbSchemaGuid.Tables: one row a table, with its name in TABLE_NAME.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            // OleDbConnection's schema table for Tables also has TABLE_CATALOG, TABLE_SCHEMA and
            // TABLE_TYPE columns and applies the restrictions. This one ignores both schema and
            // restrictions and lists every SQLite table, with its name only.
            var table = new DataTable("Tables");
            using (var cmd = new SqliteCommand("SELECT name AS TABLE_NAME FROM sqlite_master WHERE type='table'", Sqlite))
            using (var reader = cmd.ExecuteReader())
                table.Load(reader);
            return table;
        }

        public void Close()
        {
            if (Sqlite != null) Sqlite.Close();
        }

        public void Dispose()
        {
            if (Sqlite != null) Sqlite.Dispose();
            Sqlite = null;
        }
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            var p = new OleDbParameter(parameterName, value);
            Add(p);
            return p;
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbCommand() { }
        public OleDbCommand(string commandText, OleDbConnection connection) { CommandText = commandText; Connection = connection; }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        /// <summary>The SQLite command, with the parameters bound in order to the '?' placeholders.</summary>
        internal SqliteCommand ToSqlite()
        {
            var cmd = new SqliteCommand(CommandText, Connection.Sqlite);
            foreach (OleDbParameter p in Parameters)
                cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (var cmd = ToSqlite()) return cmd.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(ToSqlite());
        }

        public void Dispose() { }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteCommand command;
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteCommand command)
        {
            this.command = command;
            reader = command.ExecuteReader();
        }

        public object this[string name] { get { return reader[name]; } }
        public object this[int index] { get { return reader[index]; } }
        public bool Read() { return reader.Read(); }

        public void Close()
        {
            reader.Close();
            command.Dispose();
        }

        public void Dispose() { Close(); }
    }

    public class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, connection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable table)
        {
            // OleDbDataAdapter.Fill opens a closed connection itself and closes it afterwards.
            // Here Open must be called first, because Connection.Sqlite stays null until then.
            using (var cmd = SelectCommand.ToSqlite())
            using (var adapter = new SqliteDataAdapter(cmd))
                return adapter.Fill(table);
        }

        public void Dispose() { }
    }
}
