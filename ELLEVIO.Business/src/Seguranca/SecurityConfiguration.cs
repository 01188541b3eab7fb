namespace ELLEVIO.Business.Seguranca
{
    /// <summary>
    /// Classe que representa configurações de segurança a serem utilizadas ao longo da aplicação
    /// </summary>
    public static class SecurityConfiguration
    {
        /// <summary>
        /// The lock covers only the connection-string setter; reads take no lock.
        /// </summary>
        private static readonly object _lockObject = new object();
        /// <summary>
        /// Empty until set. FabricaConexaoSeguranca.Criar throws while this value is empty or
        /// whitespace.
        /// </summary>
        static string _connectionString = string.Empty;
        
        static SecurityConfiguration()
        {
            // Default table names. The repositories splice them directly into SQL text, so each
            // must be a valid table identifier on the target server. They must be set before the
            // first query that should use them.
            OperationTableName = "GOperacao";
            UserTableName = "GUsuario";
            UserPermissionTableName = "GUsuarioPermissao";
            GroupTableName = "GGrupo";
            GroupPermissionTableName = "GGrupoPermissao";
        }

        /// <summary>
        /// Obtem ou informa a string de conexão a ser utilizada
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                return _connectionString;
            }

            set
            {
                lock (_lockObject)
                {
                    _connectionString = value;
                }
            }
        }

        /// <summary>
        /// Retorna nome da tabela de operações.
        /// </summary>
        public static string OperationTableName
        {
            get;
            set;
        }

        /// <summary>
        /// Retorna o nome da tabela de usuários.
        /// </summary>
        public static string UserTableName
        {
            get;
            set;
        }

        /// <summary>
        /// Retorna o nome da tabela de permissões de usuários.
        /// </summary>
        public static string UserPermissionTableName
        {
            get;
            set;
        }

        /// <summary>
        /// Retorna o nome da tabela de grupos.
        /// </summary>
        public static string GroupTableName
        {
            get;
            set;
        }

        /// <summary>
        /// Retorna o nome da tabela de permissões de grupos.
        /// </summary>
        public static string GroupPermissionTableName
        {
            get;
            set;
        }
    }
}
