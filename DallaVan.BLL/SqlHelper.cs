/*
 * Runs one SQL statement or stored procedure per call, each on a new SqlConnection built from the
 * given connection string. CreateCommand builds the command, attaches the parameters and opens the
 * connection. ExecuteNonQuery and ExecuteDataset then close that connection through their using
 * blocks. ExecuteReader hands the open connection to the returned reader instead.
 */
using System.Data;
using System.Data.SqlClient;

namespace DallaVan.BLL
{
    /// <summary>
    /// Runs one command on a connection of its own, for the pages that send their own SQL or call
    /// stored procedures.
    /// </summary>
    public static class SqlHelper
    {
        private static SqlCommand CreateCommand(SqlConnection conn, CommandType cmdType, string cmdText, SqlParameter[] commandParameters)
        {
            SqlCommand cmd = new SqlCommand(cmdText, conn);
            cmd.CommandType = cmdType;
            if (commandParameters != null)
            {
                foreach (SqlParameter p in commandParameters)
                {
                    // An input parameter left null is sent as DBNull, so SQL receives NULL. Output
                    // parameters are left alone because the command fills their values.
                    if (p.Value == null && p.Direction != ParameterDirection.Output)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    cmd.Parameters.Add(p);
                }
            }
            // The connection is opened here, so every caller gets a command that is ready to run
            // and must close the connection itself.
            conn.Open();
            return cmd;
        }

        public static int ExecuteNonQuery(string connectionString, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = CreateCommand(conn, cmdType, cmdText, commandParameters))
            {
                int rows = cmd.ExecuteNonQuery();
                // Clearing detaches the SqlParameter objects from this command, so the caller can
                // add the same objects to another command afterwards.
                cmd.Parameters.Clear();
                return rows;
            }
        }

        public static DataSet ExecuteDataset(string connectionString, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = CreateCommand(conn, cmdType, cmdText, commandParameters))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                da.Fill(ds);
                cmd.Parameters.Clear();
                return ds;
            }
        }

        /// <summary>The reader closes the connection when the caller closes it.</summary>
        public static SqlDataReader ExecuteReader(string connectionString, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            SqlConnection conn = new SqlConnection(connectionString);
            SqlCommand cmd = CreateCommand(conn, cmdType, cmdText, commandParameters);
            // CloseConnection ties the connection's lifetime to the reader, since conn is not
            // disposed in this method.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }
    }
}
