/*
 * Builds the MySQL connection string from the loaded server configuration and stores it in
 * ConnectionStringSingleton, where the data-access code reads it. Call BuildConnectionString
 * before opening any connection.
 */
using ELLEVIO.Shared;
using MRUtils;

namespace ELLEVIO.Dal
{

    public static class ConnectionStringBuilderSingleton
    {
        public static void BuildConnectionString()
        {
            var serverConfiguration = LoadConfiguration();

            string connection = BuildMySqlConnectionString(serverConfiguration.ServerName, serverConfiguration.Port, serverConfiguration.Database, serverConfiguration.User);
            // The password slot is left as a marker; it becomes {0} before Generator.Fill receives
            // the configured password and writes the finished string back into connection.
            connection = connection.Replace("_pwd_", "{0}");
            new Generator(GenType.ConnectionPassword).Fill(connection, serverConfiguration.Password, out connection);

            ConnectionStringSingleton.Instance.SetupConnectionString(connection);
        }

        public static ServerConfiguration LoadConfiguration()
        {
            return ServerConfiguration.Load();
        }

        static string BuildMySqlConnectionString(string serverName, string port, string database, string user)
        {
            // The pwd field holds only the "_pwd_" marker here, so the plain password never enters
            // this string.
            return "server=" + serverName +
                                ";uid=" + user +
                                ";pwd=_pwd_;database=" + database +
                                ";port=" + port + ";use compression=true";
        }
    }

}
