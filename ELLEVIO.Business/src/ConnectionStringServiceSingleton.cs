/*
 * Builds the application's database connection string through the builder singleton and copies the
 * result into the security configuration. It also exposes the server configuration and a
 * "server/database" label for display. The single instance is created lazily on the first read of
 * Instance.
 */
using ELLEVIO.Business.Seguranca;
using ELLEVIO.Dal;
using ELLEVIO.Shared;
using System;

namespace ELLEVIO.Business
{
    /// <summary>
    /// Construir a connection string do banco de dados da aplicação.
    /// </summary>
    public class ConnectionStringServiceSingleton
    {
        private ConnectionStringServiceSingleton()
        {
        }

        private static readonly Lazy<ConnectionStringServiceSingleton> _instance = new Lazy<ConnectionStringServiceSingleton>(() => new ConnectionStringServiceSingleton());

        public static ConnectionStringServiceSingleton Instance => _instance.Value;


        public void BuildConnectionString()
        {
            // The builder runs first, so the value copied on the next line is the one it has just
            // left in ConnectionStringSingleton.
            ConnectionStringBuilderSingleton.BuildConnectionString();
            SecurityConfiguration.ConnectionString = ConnectionStringSingleton.Instance.ConnectionString;
        }

        public ServerConfiguration ServerConfiguration
        {
            get
            {
                // There is no caching here, so each read of this property calls LoadConfiguration
                // again.
                return ConnectionStringBuilderSingleton.LoadConfiguration();
            }
        }

        public string FriendlyName
        {
            get
            {
                // The configuration is loaded once into a local, so both parts of the label come
                // from the same load. For example, server "srv" and database "db" give "srv/db".
                var configuracao = ServerConfiguration;
                return configuracao.ServerName + "/" + configuracao.Database;
            }
        }

    }

}
