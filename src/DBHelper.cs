/*
 * Runs text SQL against SQL Server through one connection, one reused command, one data adapter
 * and one DataSet held per instance. Each execute method sets the command text, replaces the
 * parameters through SetParameters and opens the connection only for that call, closing it again
 * in finally. ExecuteNonQuery, InsertAndReturnId and GetScalar catch errors and return false or 0,
 * while getDataSet rethrows with a method tag appended to the message. Because the command and
 * DataSet are shared fields, one instance serves one call at a time.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace LORREVEX
{
    public class DBHelper
    {
        public string ConStr;

        /// <summary>
        /// Always connects to the local LORREVEXStore database.
        /// </summary>
        public DBHelper()
        {
            try
            {
                SqlConnection cnn = new SqlConnection(@"Server=.\SQLEXPRESS;Database=LORREVEXStore;Integrated Security=SSPI;Connect Timeout=30;");
                Conn = cnn;
                Cmd = new SqlCommand();
                Da = new SqlDataAdapter();
                Ds = new DataSet();
                //Assign Connection
                Cmd.Connection = Conn;
            }
            catch (Exception ex) { throw new Exception(ex.Message + " : dbOperation.Constructor()"); }
        }
        /// <summary>
        /// Database uses this to reach master or LORREVEXStore; a malformed connection string makes
        /// SqlConnection throw, rethrown with the Constructor tag.
        /// </summary>
        public DBHelper(string connString)
        {
            try
            {
                SqlConnection cnn = new SqlConnection(connString);
                Conn = cnn;
                Cmd = new SqlCommand();
                Da = new SqlDataAdapter();
                Ds = new DataSet();
                //Assign Connection
                Cmd.Connection = Conn;
            }
            catch (Exception ex) { throw new Exception(ex.Message + " : dbOperation.Constructor()"); }
        }
        public void OpenConnection()
        {
            try
            {
                // Only a Closed connection is opened; one that is Open or in another state is left
                // as it is.
                if (Conn.State == ConnectionState.Closed) { Conn.Open(); }
            }
            catch (Exception ex) { throw new Exception(ex.Message + " : dbOperation.OpenConnection()"); }
        }
        public void CloseConnection()
        {
            try
            {
                if (Conn.State == ConnectionState.Open) { Conn.Close(); }
            }
            catch (Exception ex) { throw new Exception(ex.Message + " : dbOperation.CloseConnection()"); }
        }
        public bool ExecuteNonQuery(string queryStr, params SqlParameter[] parameters)
        {
            bool isSuccess = false;
            // Reset first so a failure in this call reports 0 and false, not the count left by an
            // earlier call.
            rowAffected = 0;
            try
            {
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = queryStr;
                SetParameters(parameters);
                OpenConnection();

                rowAffected = Cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }
            finally
            {
                CloseConnection();
            }
            // Only a positive row count means success; zero, a negative count or any caught
            // exception gives false.
            if (rowAffected > 0)
            {
                isSuccess = true;
            }
            return isSuccess;
        }
        public int InsertAndReturnId(string queryStr, params SqlParameter[] parameters)
        {
            int insertId = 0;
            try
            {
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = queryStr;
                SetParameters(parameters);
                OpenConnection();

                // The query must itself return the new id as the first column of its first row. An
                // id above 2147483647, possible in the BIGINT identity columns Database creates,
                // overflows Convert.ToInt32 and comes back as 0, like any other failure.
                insertId = Convert.ToInt32(Cmd.ExecuteScalar());
            }
            catch (Exception)
            {
            }
            finally
            {
                CloseConnection();
            }
            return insertId;
        }
        public int GetScalar(string queryStr, params SqlParameter[] parameters)
        {
            int count = 0;
            try
            {
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = queryStr;
                SetParameters(parameters);
                OpenConnection();

                // No rows gives null, which Convert.ToInt32 turns into 0, so 0 can mean both an
                // empty result and a failure.
                count = Convert.ToInt32(Cmd.ExecuteScalar());
            }
            catch (Exception)
            {
            }
            finally
            {
                CloseConnection();
            }
            return count;
        }
        public DataSet getDataSet(string queryStr, params SqlParameter[] parameters)
        {
            try
            {
                Cmd.CommandText = queryStr;
                SetParameters(parameters);
                Cmd.CommandType = CommandType.Text;
                Da.SelectCommand = Cmd;
                // Fill opens and closes the connection itself when it is closed. Ds is the same
                // DataSet on every call, so a second call on one instance adds its rows to the
                // table already filled instead of starting empty.
                Da.Fill(Ds);
            }
            catch (Exception ex)
            { throw new Exception(ex.Message + " : dbOperation.getDataTable()"); }
            return Ds;
        }
        /// <summary>
        /// Hands the values of new SQL to the command by name; a null value goes as DBNull, SQL's
        /// NULL.
        /// </summary>
        private void SetParameters(SqlParameter[] parameters)
        {
            // The command is reused, so the last call's parameters must go first; a SqlParameter
            // can belong to only one parameter collection at a time.
            Cmd.Parameters.Clear();
            foreach (SqlParameter parameter in parameters)
            {
                if (parameter.Value == null) parameter.Value = DBNull.Value;
                Cmd.Parameters.Add(parameter);
            }
        }
        //Private Variables declaration
        private SqlConnection Conn;
        private SqlCommand Cmd;
        private SqlDataAdapter Da;
        private DataSet Ds;

        public string m_Error;
        // No. of Rows affected by the transaction
        private int rowAffected;
    }
}
