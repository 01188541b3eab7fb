using System.Data;
using BCrypt.Net;
using ELLEVIO.Business.Seguranca.Repositorio;
using ELLEVIO.Shared.Model;

namespace ELLEVIO.Business.Seguranca
{
    /// <summary>
    /// Permite efetuar verificações de segurança e autenticação de usuários.
    /// </summary>
    public class SecurityManager
    {

        /// <summary>
        /// Efetua autenticação de um usuário.
        /// </summary>
        /// <param name="loginName">Nome de usuário passado para a autenticação.</param>
        /// <param name="password">Senha para autenticação do usuário.</param>
        /// <returns>O usuário autenticado.</returns>
        /// <exception cref="UserInactiveException">Em caso de um usuário validado mas sem estar ativo.</exception>
        /// <exception cref="CredentialInvalidException">Em caso de um usuário não ser autenticado.</exception>
        public User Authenticate(string loginName, string password)
        {
            User result;

            using (var connection = FabricaConexaoSeguranca.Criar())
            {
                // Permissions are loaded only when the login exists.
                result = new RepositorioUsuario(connection).BuscarPorNome(loginName);
                if (result != null)
                {
                    result.Permissions = new RepositorioPermissaoUsuario(connection).ListarPermissoesDoUsuario(result.Id);
                }
            }

            // An unknown login and a wrong password raise the same CredentialInvalidException, so
            // callers cannot tell which one failed.
            if (result == null)
            {
                throw new CredentialInvalidException();
            }
            
            // The active check comes before the password check, so an inactive account reports
            // UserInactiveException even when the password is wrong.
            if (!result.IsActive)
            {
                throw new UserInactiveException();
            }
            
            // BCrypt.Verify hashes the given password with the salt and cost stored in
            // result.Password and compares the results.
            if (!BCrypt.Net.BCrypt.Verify(password, result.Password))
            {
                throw new CredentialInvalidException();
            }

            // The returned user still holds the stored hash. IsUserValid later compares it with
            // the database to confirm the session.
            return result;
        }

        /// <summary>
        /// Efetua autenticação de um usuário na conexão atual.
        /// </summary>
        /// <param name="loginName">Nome de usuário passado para a autenticação.</param>
        /// <param name="password">Senha para autenticação do usuário.</param>
        /// <param name="connection">Conexão atual com o banco de dados.</param>
        /// <returns>O usuário autenticado.</returns>
        /// <exception cref="UserInactiveException">Em caso de um usuário validado mas sem estar ativo.</exception>
        /// <exception cref="CredentialInvalidException">Em caso de um usuário não ser autenticado.</exception>
        public User Authenticate(string loginName, string password, IDbConnection connection)
        {
            User result;
            // Uses the caller's connection, which is neither opened nor disposed here.
            result = new RepositorioUsuario(connection).BuscarPorNome(loginName);
            if (result != null)
            {
                result.Permissions = new RepositorioPermissaoUsuario(connection).ListarPermissoesDoUsuario(result.Id);
            }

            if (result == null)
            {
                throw new CredentialInvalidException();
            }

            if (!result.IsActive)
            {
                throw new UserInactiveException();
            }

            if (!BCrypt.Net.BCrypt.Verify(password, result.Password))
            {
                throw new CredentialInvalidException();
            }

            return result;
        }

        /// <summary>
        /// Recarrega um usuário para verificar se ele ainda é válido.
        /// </summary>
        /// <param name="authenticatedUser">O usuário para ser recarregado.</param>
        /// <returns>O usuário recarregado.</returns>
        public User Reload(User authenticatedUser)
        {
            // Returns null when the login no longer exists. No active or password check is done
            // here.
            User result;

            using (var connection = FabricaConexaoSeguranca.Criar())
            {
                result = new RepositorioUsuario(connection).BuscarPorNome(authenticatedUser.LoginName);
                if (result != null)
                {
                    result.Permissions = new RepositorioPermissaoUsuario(connection).ListarPermissoesDoUsuario(result.Id);
                }

            }

            return result;
        }

        /// <summary>
        /// Recarrega um usuário para verificar se ele ainda é válido na conexão atual.
        /// </summary>
        /// <param name="authenticatedUser">O usuário para ser recarregado.</param>
        /// <param name="connection">Conexão atual com o banco de dados.</param>
        /// <returns>O usuário recarregado.</returns>
        public User Reload(User authenticatedUser, IDbConnection connection)
        {
            // Uses the caller's connection, which is neither opened nor disposed here.
            User result = new RepositorioUsuario(connection).BuscarPorNome(authenticatedUser.LoginName);
            if (result != null)
            {
                result.Permissions = new RepositorioPermissaoUsuario(connection).ListarPermissoesDoUsuario(result.Id);
            }

            return result;
        }
    }
}
