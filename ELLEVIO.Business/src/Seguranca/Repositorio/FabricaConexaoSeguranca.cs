using System;
using System.Data;
using ELLEVIO.Dal;

namespace ELLEVIO.Business.Seguranca.Repositorio
{
    /// <summary>
    /// Classe responsável em criar uma conexão
    /// </summary>
    internal static class FabricaConexaoSeguranca
    {
        /// <summary>
        /// Cria uma conexão
        /// </summary>
        /// <returns>Conexão criada</returns>
        internal static IDbConnection Criar()
        {
            // Fails before building any connection when no connection string has been configured.
            if(string.IsNullOrWhiteSpace(SecurityConfiguration.ConnectionString))
            {
                throw new ArgumentNullException("SecurityConfiguration.ConnectionString", "String de conexão não informada");
            }
            IDbConnection connectionToDatabase;
            // The connection is returned unopened. The caller owns it, must open it if needed, and
            // must dispose it.
            if (DetectarTipo(SecurityConfiguration.ConnectionString) == DbServerType.MySQL)
                connectionToDatabase = new MySql.Data.MySqlClient.MySqlConnection(SecurityConfiguration.ConnectionString);
            else
                connectionToDatabase = new System.Data.SqlClient.SqlConnection(SecurityConfiguration.ConnectionString);

            return connectionToDatabase;
        }

        /// <summary>
        /// Detecta o tipo de string de conexão.
        /// </summary>
        /// <param name="connectionString">A string de conexão para verificar.</param>
        /// <returns>Mysql ou Sql</returns>
        internal static DbServerType DetectarTipo(string connectionString)
        {
            // Case-sensitive substring match. Only strings containing exactly "uid=" go to MySQL;
            // anything else, including "Uid=" or "User Id=", builds a SQL Server connection.
            if (connectionString.Contains("uid="))
                return DbServerType.MySQL;

            return DbServerType.SqlServer;
        }
    }

}
