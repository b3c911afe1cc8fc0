using System.Data;
using System.Data.SqlClient;

namespace DallaVan.Lib
{
    /// <summary>
    /// One database connection, opened at the first call and kept open until Close, so that
    /// the calls of one business object share a session (an INSERT and the @@IDENTITY after it).
    /// </summary>
    public class DBOperate
    {
        private readonly string connString;
        private SqlConnection conn;

        public DBOperate(string connectionString)
        {
            connString = connectionString;
        }

        private SqlCommand CreateCommand(string sql)
        {
            if (conn == null)
            {
                conn = new SqlConnection(connString);
            }
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
            return new SqlCommand(sql, conn);
        }

        /// <summary>Runs an INSERT, UPDATE or DELETE and returns the rows affected.</summary>
        public int ExecuteNonQuery(string sql)
        {
            using (SqlCommand cmd = CreateCommand(sql))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Runs a query and returns its rows; never null.</summary>
        public DataTable ExecuteDataTable(string sql)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = CreateCommand(sql))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                da.Fill(dt);
            }
            return dt;
        }

        public void Close()
        {
            if (conn != null)
            {
                conn.Close();
                conn = null;
            }
        }
    }
}
