// Stand-in for the Jet OLE DB provider, which Mono does not implement (OleDbConnection.Open throws
// NotImplementedException there). It holds only the OleDb types and members that the program calls,
// and hands the work to SQLite through Mono.Data.Sqlite. It is compiled in where the OS is not
// Windows, and wins over System.Data's types of the same names (warning CS0436).
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Boolean, Integer, LongVarChar }

    /// <summary>
    /// Opens the SQLite file named by the Data Source of a Jet connection string, with the backslash
    /// read as a directory separator. A missing file is created from the SQL file of the same base
    /// name beside it. SQLite has no database password, so that part is not checked.
    /// </summary>
    public class OleDbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private readonly string _path;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetTextOrder));
        }

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    _path = pair[1].Trim().Replace('\\', Path.DirectorySeparatorChar);
            }
        }

        public void Open()
        {
            bool isNew = !File.Exists(_path);
            string schema = Path.ChangeExtension(_path, ".sql");
            if (isNew && !File.Exists(schema))
                throw new FileNotFoundException("No database and no SQL file to create it from", _path);
            Inner.ConnectionString = "Data Source=" + _path;
            Inner.Open();
            if (isNew)
                new SqliteCommand(File.ReadAllText(schema), Inner).ExecuteNonQuery();
        }

        public void Close()
        {
            Inner.Close();
        }
    }

    /// <summary>
    /// Jet compares text without case and in alphabetical order (Đ after D). The schema's
    /// COLLATE NOCASE columns get that order here, in place of SQLite's ASCII-only NOCASE.
    /// </summary>
    [SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
    internal class JetTextOrder : SqliteFunction
    {
        public override int Compare(string param1, string param2)
        {
            return string.Compare(param1, param2, CultureInfo.InvariantCulture, CompareOptions.IgnoreCase);
        }
    }

    /// <summary>Parameters are positional, bound to the ? marks in the order they are added.</summary>
    public class OleDbParameterCollection
    {
        private readonly SqliteCommand _command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            _command = command;
        }

        public DbParameter Add(string name, OleDbType type)
        {
            SqliteParameter parameter = new SqliteParameter();
            _command.Parameters.Add(parameter);
            return parameter;
        }
    }

    public class OleDbCommand
    {
        private readonly SqliteCommand _inner = new SqliteCommand();
        private OleDbConnection _connection;

        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection(_inner);
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public OleDbParameterCollection Parameters { get; }

        public CommandType CommandType { get; set; }

        public string CommandText
        {
            get { return _inner.CommandText; }
            set { _inner.CommandText = value; }
        }

        public OleDbConnection Connection
        {
            get { return _connection; }
            set { _connection = value; _inner.Connection = value == null ? null : value.Inner; }
        }

        public int ExecuteNonQuery()
        {
            return _inner.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(_inner.ExecuteReader());
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader _inner;

        internal OleDbDataReader(SqliteDataReader inner)
        {
            _inner = inner;
        }

        public object this[int ordinal] => _inner[ordinal];

        public bool Read()
        {
            return _inner.Read();
        }

        public void Close()
        {
            _inner.Close();
        }
    }

    public class OleDbDataAdapter
    {
        private readonly SqliteDataAdapter _inner;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            _inner = new SqliteDataAdapter(new SqliteCommand(selectCommandText, selectConnection.Inner));
        }

        public int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable)
        {
            return _inner.Fill(dataSet, startRecord, maxRecords, srcTable);
        }
    }
}
