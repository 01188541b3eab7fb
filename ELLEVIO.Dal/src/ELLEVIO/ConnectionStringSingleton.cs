using System;

namespace ELLEVIO
{
    public class ConnectionStringSingleton
    {
        // The lazy-loaded Singleton instance
        private static readonly Lazy<ConnectionStringSingleton> _instance = new Lazy<ConnectionStringSingleton>(() => new ConnectionStringSingleton());

        // The connection string
        private string _connectionString = string.Empty;

        // Private constructor to prevent instantiation outside this class
        private ConnectionStringSingleton()
        {
        }

        // Public method to get the Singleton instance
        public static ConnectionStringSingleton Instance => _instance.Value;

        // Method to setup the connection string
        public void SetupConnectionString(string connectionString)
        {
            // Stores the value as given, null included, and a later call replaces it for every
            // reader; before any call ConnectionString is empty.
            _connectionString = connectionString;
        }

        // Public method to get the connection string
        public string ConnectionString => _connectionString;

        /// <summary>
        /// Fixed provider name that never depends on the connection string.
        /// </summary>
        public string ProviderName
        {
            get
            {
                return "MySql.Data.MySqlClient";
            }
        }
    }
}
