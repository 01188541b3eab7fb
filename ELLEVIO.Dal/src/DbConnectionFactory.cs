/*
 * Opens MySQL connections and runs queries using the string held in ConnectionStringSingleton, so
 * ConnectionStringBuilderSingleton.BuildConnectionString must run first. Create returns a
 * connection that is already open. ExecuteDataSet runs a query on its own short-lived connection
 * and returns its first result table. A SQL Server variant follows the same steps.
 */
using System.Data;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data.Common;

namespace ELLEVIO.Dal
{
    public static class DbConnectionFactory
    {
        /// <summary>
        /// The caller owns the returned open connection and must dispose it.
        /// </summary>
        public static IDbConnection Create()
        {
            return CreateMySqlConnection(ConnectionStringSingleton.Instance.ConnectionString);
        }

        private static IDbConnection CreateMySqlConnection(string connetionString)
        {
            var connection = new MySqlConnection(connetionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// CommandTimeout is in seconds, so the default of 1000 allows about 16.7 minutes.
        /// </summary>
        public static DataTable ExecuteDataSet(string commandText, int timeOut = 1000)
        {
            return ExecuteDataSetMySql(commandText, timeOut);
        }

        private static DataTable ExecuteDataSetMySql(string commandText, int timeOut = 1000)
        {
            using (var sqlConn = new MySqlConnection(ConnectionStringSingleton.Instance.ConnectionString))
            {
                using (var sqlCommand = sqlConn.CreateCommand())
                {
                    sqlCommand.Connection = sqlConn;
                    sqlCommand.CommandText = commandText;
                    sqlCommand.CommandTimeout = timeOut;
                    sqlConn.Open();
                    var dataAdapter = new MySqlDataAdapter(sqlCommand);
                    var ds = new DataSet();
                    // Fill runs the command and loads every result set into ds.
                    dataAdapter.Fill(ds);
                    // Only the first table is returned. A statement that produces no result set
                    // leaves Tables empty, and this index then throws.
                    return ds.Tables[0];
                }
            }
        }

        private static DataTable ExecuteDataSetSqlServer(string commandText, int timeOut = 1000)
        {
            // Same steps as the MySQL method, using the SqlClient provider.
            using (var sqlConn = new SqlConnection(ConnectionStringSingleton.Instance.ConnectionString))
            {
                using (var sqlCommand = sqlConn.CreateCommand())
                {
                    sqlCommand.Connection = sqlConn;
                    sqlCommand.CommandText = commandText;
                    sqlCommand.CommandTimeout = timeOut;
                    sqlConn.Open();
                    var dataAdapter = new SqlDataAdapter(sqlCommand);
                    var ds = new DataSet();
                    dataAdapter.Fill(ds);
                    return ds.Tables[0];
                }
            }
        }
    }
}
