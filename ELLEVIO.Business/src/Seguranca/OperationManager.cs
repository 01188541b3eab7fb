using System.Collections.Generic;
using ELLEVIO.Business.Seguranca.Repositorio;
using ELLEVIO.Shared.Model;
using System;
using System.Transactions;
using System.Data;

namespace ELLEVIO.Business.Seguranca
{
    /// <summary>
    /// Classe para tratar entidades relacionadas as operações e suas
    /// propriedades
    /// </summary>
    public class OperationManager
    {
        /// <summary>
        /// Every public method rechecks this user against the database before touching any data.
        /// </summary>
        private readonly User _authenticatedUser;

        /// <summary>
        /// Cria um instância de OperationManager.
        /// </summary>
        /// <param name="authenticatedUser">Usuario autenticado que tenta acessar este namespace.</param>
        public OperationManager(User authenticatedUser)
        {
            _authenticatedUser = authenticatedUser;
        }

        /// <summary>
        /// Retorna uma lista de operações a partir da conexão atual.
        /// </summary>
        /// <returns>Uma lista de operações</returns>
        public IList<Operation> GetOperations()
        {
            // An inactive account, or a stored hash different from the one held here, throws
            // UserAccessDeniedException.
            if (!UserManager.IsUserValid(_authenticatedUser))
            {
                throw new UserAccessDeniedException();
            }

            using (var connection = FabricaConexaoSeguranca.Criar())
            {
                var repository = new RepositorioOperacao(connection);
                return repository.Consultar();
            }
        }

        /// <summary>
        /// Retorna uma operação pelo identifica que pode ser funcionalidade ou operação.
        /// </summary>
        /// <param name="identifier">Identifica que pode ser o nome da operação ou o path da funcionalidade.</param>
        /// <returns>A operação encontrada ou nulo caso não tenha encontrado.</returns>
        public Operation GetByIdentifier(string identifier)
        {
            if (!UserManager.IsUserValid(_authenticatedUser))
            {
                throw new UserAccessDeniedException();
            }

            using (var connection = FabricaConexaoSeguranca.Criar())
            {
                var repository = new RepositorioOperacao(connection);
                // Returns null when no operation matches the identifier.
                return repository.BuscarPorIdentificador(identifier);
            }
        }

        /// <summary>
        /// Retorna uma operação pelo identifica que pode ser funcionalidade ou operação.
        /// </summary>
        /// <param name="identifier">Identifica que pode ser o nome da operação ou o path da funcionalidade.</param>
        /// <param name="connection">Conexão com o banco de dados.</param>
        /// <returns>A operação encontrada ou nulo caso não tenha encontrado.</returns>
        public Operation GetByIdentifier(string identifier, IDbConnection connection)
        {
            // Overloads that take a connection run both the check and the query on the caller's
            // connection. They never open or dispose it, so it must already be usable.
            if (!UserManager.IsUserValid(_authenticatedUser, connection))
            {
                throw new UserAccessDeniedException();
            }

            var repository = new RepositorioOperacao(connection);
            return repository.BuscarPorIdentificador(identifier);
        }

        /// <summary>
        /// Salva uma operação no banco de dados.
        /// </summary>
        /// <param name="operation">Operação, com Id, a ser salva.</param>
        public void SaveOperation(Operation operation)
        {
            if (!UserManager.IsUserValid(_authenticatedUser))
            {
                throw new UserAccessDeniedException();
            }

            // The null check runs after the user check, so an invalid user is reported first even
            // when operation is null.
            if (operation == null)
            {
                throw new NullReferenceException("operation");
            }

            using (var connection = FabricaConexaoSeguranca.Criar())
            {
                var repository = new RepositorioOperacao(connection);
                // SalvarComId expects the operation to already carry its Id.
                repository.SalvarComId(operation);
            }
        }

        /// <summary>
        /// Salva uma operação no banco de dados.
        /// </summary>
        /// <param name="operation">Operação, com Id, a ser salva.</param>
        /// <param name="connection">Conexão com o banco de dados.</param>
        public void SaveOperation(Operation operation, IDbConnection connection)
        {
            // This user check opens its own connection; only the save uses the connection passed
            // in.
            if (!UserManager.IsUserValid(_authenticatedUser))
            {
                throw new UserAccessDeniedException();
            }

            if (operation == null)
            {
                throw new NullReferenceException("operation");
            }

            var repository = new RepositorioOperacao(connection);
            repository.SalvarComId(operation);
        }

        /// <summary>
        /// Cria uma nova operação.
        /// </summary>
        /// <returns>Nova operação.</returns>
        public Operation CreateOperation()
        {
            if (!UserManager.IsUserValid(_authenticatedUser))
            {
                throw new UserAccessDeniedException();
            }

            // Nothing is written here; the new operation exists only in memory until SaveOperation
            // is called.
            return new Operation();
        }

        /// <summary>
        /// Cria uma nova operação.
        /// </summary>
        /// <param name="connection">Conexão com o banco de dados.</param>
        /// <returns>Nova operação.</returns>
        public Operation CreateOperation(IDbConnection connection)
        {
            // The check runs on the caller's connection, which is not opened or disposed here.
            if (!UserManager.IsUserValid(_authenticatedUser, connection))
            {
                throw new UserAccessDeniedException();
            }

            return new Operation();
        }
    }
}
