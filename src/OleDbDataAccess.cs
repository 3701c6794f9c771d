/*
 * Runs parameterized SQL against an Access database file in the application's Resources folder
 * through OLE DB. Writes open a new connection per call, execute, and report whether any row
 * changed. Reads fill a new DataTable through an adapter. Errors are swallowed: writes return
 * false and reads return null.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows;
using System.Windows.Forms;


namespace BarcodeGenerator
{
    class OleDbDataAccess
    {
        OleDbDataAdapter DataAdapter;
        OleDbConnection Connection;
        DataTable tableDataSet;
        OleDbCommand command;
        /// <summary>
        /// This is built from the startup folder, so the database file must sit in Resources beside
        /// the executable.
        /// </summary>
        string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.Windows.Forms.Application.StartupPath + "\\Resources\\labels.mdb" + ";" + ";Jet OLEDB:Database Password=<DATABASE_PASSWORD>;";

        public bool InsertOrUpdateData(string query, string tablename, params OleDbParameter[] parameters)
        {
            bool rowsChanged = false;

            try
            {
                Connection = new OleDbConnection(connString);
                Connection.Open();
                command = new OleDbCommand(query, Connection);
                // OLE DB binds parameters by position, so the array order must match the
                // placeholders' order in the query.
                command.Parameters.AddRange(parameters);
                int rows = command.ExecuteNonQuery();
                // An UPDATE that matches zero rows returns false, the same result as a failure.
                if (rows >= 1)
                {
                    rowsChanged = true;
                }
                else
                {
                    rowsChanged = false;
                }
            }
            catch (Exception)
            {
                rowsChanged = false;
            }
            finally
            {
                Connection.Close();
            }
            return rowsChanged;
        }
        public DataTable GetData(string query, string tablename)
        {
            try
            {
                DataAdapter = new OleDbDataAdapter(query, connString);
                tableDataSet = new DataTable();
                // Fill opens and closes its own connection from the string.
                DataAdapter.Fill(tableDataSet);
                return tableDataSet;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
