/*
 * Stand-in for SQL Server Compact (System.Data.SqlServerCe), which can't be had here. It keeps
 * only the members that ZenmeLia calls and hands the work on to SQLite through Mono.Data.Sqlite.
 * It reads SQL Compact's dialect as the program writes it: SELECT @@IDENTITY gives the key of the
 * row last inserted on the connection, and integer columns come back as Int32. The Data Source of
 * the connection string, a Windows path, is read as a path of this machine.
 */
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public SqlCeConnection(string connectionString)
        {
            string path = connectionString.Substring(connectionString.IndexOf('=') + 1).Trim();
            Sqlite = new SqliteConnection("Data Source=" + path.Replace('\\', Path.DirectorySeparatorChar));
        }

        public void Open()
        {
            Sqlite.Open();
        }

        public void Close()
        {
            Sqlite.Close();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public class SqlCeCommand
    {
        private SqliteCommand _command;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            _command = new SqliteCommand(commandText.Replace("@@IDENTITY", "last_insert_rowid()"), connection.Sqlite);
            Parameters = new SqlCeParameterCollection(_command);
        }

        public SqlCeParameterCollection Parameters { get; private set; }

        public CommandType CommandType
        {
            get { return _command.CommandType; }
            set { _command.CommandType = value; }
        }

        public int ExecuteNonQuery()
        {
            return _command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return _command.ExecuteScalar();
        }

        /// <summary>
        /// Reads the rows into a table whose integer columns are Int32, as SQL Compact gives them.
        /// </summary>
        public IDataReader ExecuteReader()
        {
            DataTable table = new DataTable();
            using (SqliteDataReader reader = _command.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    Type type = reader.GetFieldType(i);
                    table.Columns.Add(reader.GetName(i), type == typeof(long) ? typeof(int) : type);
                }
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
            }
            return table.CreateDataReader();
        }
    }

    public class SqlCeParameterCollection
    {
        private SqliteCommand _command;

        internal SqlCeParameterCollection(SqliteCommand command)
        {
            _command = command;
        }

        public DbParameter Add(string parameterName, object value)
        {
            return AddWithValue(parameterName, value);
        }

        public DbParameter Add(string parameterName, SqlDbType type)
        {
            return AddWithValue(parameterName, null);
        }

        public DbParameter AddWithValue(string parameterName, object value)
        {
            SqliteParameter parameter = new SqliteParameter(parameterName, value);
            _command.Parameters.Add(parameter);
            return parameter;
        }
    }
}
