// Stand-in for System.Data.OleDb and its Microsoft.Jet.OLEDB.4.0 provider, which Mono leaves
// unimplemented. Compiled into the app, these types win over System.Data's (CS0436). Only the
// members OleDbDataAccess and Prog call: the database named by the connection string's Data
// Source (backslashes read as '/') is an existing SQLite file opened with Microsoft.Data.Sqlite;
// Provider and the password are ignored, and ? placeholders take the parameters in order.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            string dataSource = Regex.Match(connectionString, "Data Source=([^;]*)").Groups[1].Value.Replace('\\', '/');
            // ReadWrite, not ReadWriteCreate: a missing file is an error, as with Jet. No pooling:
            // Close lets go of the file, as with Jet.
            sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = dataSource, Mode = SqliteOpenMode.ReadWrite, Pooling = false }.ToString());
        }

        public void Open()
        {
            sqlite.Open();
        }

        public void Close()
        {
            sqlite.Close();
        }
    }

    public class OleDbParameter
    {
        public object Value { get; set; }

        public OleDbParameter(string name, object value)
        {
            Value = value;
        }
    }

    public class OleDbCommand
    {
        internal string commandText;
        internal OleDbConnection connection;

        public List<OleDbParameter> Parameters { get; } = new List<OleDbParameter>();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        public int ExecuteNonQuery()
        {
            return toSqlite().ExecuteNonQuery();
        }

        /// <summary>
        /// Microsoft.Data.Sqlite binds only named parameters: the n-th ? becomes @pn.
        /// </summary>
        internal SqliteCommand toSqlite()
        {
            int n = 0;
            SqliteCommand command = connection.sqlite.CreateCommand();
            command.CommandText = Regex.Replace(commandText, @"\?", match => "@p" + ++n);
            for (int i = 0; i < Parameters.Count; i++)
            {
                command.Parameters.AddWithValue("@p" + (i + 1), Parameters[i].Value);
            }
            return command;
        }
    }

    public class OleDbDataAdapter
    {
        OleDbCommand command;

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            command = new OleDbCommand(selectCommandText, new OleDbConnection(selectConnectionString));
        }

        /// <summary>
        /// Opens and closes its own connection, as the OleDb adapter does when given a string.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            command.connection.Open();
            try
            {
                using (SqliteDataReader reader = command.toSqlite().ExecuteReader())
                {
                    dataTable.Load(reader);
                }
            }
            finally
            {
                command.connection.Close();
            }
            return dataTable.Rows.Count;
        }
    }
}
