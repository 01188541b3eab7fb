using System.Collections.Generic;
using System.Data;
using BCrypt.Net;
using ELLEVIO.Business.Seguranca.Repositorio;
using ELLEVIO.Shared.Model;
using System.Transactions;

namespace ELLEVIO.Business.Seguranca
{
    /// <summary>
    /// Classe usada para gerenciar usuários no sistema.
    /// </summary>
    public class UserManager
    {
        /// <summary>
        /// Every public method rechecks this user against the database before touching any data.
        /// </summary>
        private readonly User _authenticatedUser;
        
        /// <summary>
        /// Cria um instância de UserManager.
        /// </summary>
        /// <param name="authenticatedUser">Usuario autenticado que tenta acessar este namespace.</param>
        public UserManager(User authenticatedUser)
        {
            _authenticatedUser = authenticatedUser;
        }


        /// <summary>
        /// Retorna uma lista de usuários a partir do banco de dados.
        /// </summary>
        /// <returns>A lista de usuários.</returns>
        public IList<User> GetUsers()
        {
             // An inactive account, or a stored hash different from the one held here, throws
             // UserAccessDeniedException.
             if (!IsUserValid(_authenticatedUser))
             {
                 throw new UserAccessDeniedException();
             }

             using (var connection = FabricaConexaoSeguranca.Criar())
            {
                var repository = new RepositorioUsuario(connection);
                return repository.Consultar();
            }
        }

        /// <summary>
        /// Obtem um usuário por seu identificador.
        /// </summary>
        /// <param name="userId">O identificador do usuário que desejo recuperar.</param>
        /// <returns>Um usuário com as permissões</returns>
        public User GetUserById(int userId)
        {
            if (!IsUserValid(_authenticatedUser))
            {
                throw new UserAccessDeniedException();
            }

            using (var connection = FabricaConexaoSeguranca.Criar())
            {
                var repository = new RepositorioUsuario(connection);
                return repository.ConsultarPorId(userId);
            }
        }

        /// <summary>
        /// Obtem um usuário através de seu nome de login.
        /// </summary>
        /// <param name="loginName">O nome de login do usuário desejado, case-sensitive.</param>
        /// <returns>O usuário encontrado ou nulo caso não encontrado.</returns>
        public User GetUserByLoginName(string loginName)
        {
            if (!IsUserValid(_authenticatedUser))
            {
                throw new UserAccessDeniedException();
            }

            using (var connection = FabricaConexaoSeguranca.Criar())
            {
                var repository = new RepositorioUsuario(connection);
                // Returns null when no user has that login name.
                return repository.BuscarPorNome(loginName);
            }
        }
        
        /// <summary>
        /// Cria um novo usuário com todas as permissões como negada.
        /// </summary>
        /// <returns>O novo usuário.</returns>
        public User CreateNewUser()
        {
            if (!IsUserValid(_authenticatedUser))
            {
                throw new UserAccessDeniedException();
            }

            // Only operations that exist at this moment get a permission entry, each denied and
            // with Id 0 so it is inserted on save.
            IList<Operation> todasOperacoes;

            using (var connection = FabricaConexaoSeguranca.Criar())
            {
                var repository = new RepositorioOperacao(connection);
                todasOperacoes = repository.Consultar();
            }

            var newUser = new User();
            newUser.Permissions = new List<UserPermission>();

            foreach (var operation in todasOperacoes)
            {
                UserPermission permission = new UserPermission();
                permission.Id = 0;
                permission.Operation = operation;
                permission.User = newUser;
                permission.IsPermitted = false;

                newUser.Permissions.Add(permission);
            }

            return newUser;
        }

        /// <summary>
        /// Atenta trocar a senha de um usuário.
        /// </summary>
        /// <param name="loginName">O nome de login do usuário que terá sua senha alterada.</param>
        /// <param name="oldPassword">A senha atua do usuário</param>
        /// <param name="newPassword">A nova senha do usuário</param>
        /// <exception cref="UserAccessDeniedException">Em caso de usuário autenticado inválido.</exception>
        public void ChangePassword(string loginName, string oldPassword, string newPassword)
        {
            if (!IsUserValid(_authenticatedUser))
            {
                throw new UserAccessDeniedException();
            }

            // loginName need not match the authenticated user; the old password is what authorizes
            // the change.
            User user;
            using (var connection = FabricaConexaoSeguranca.Criar())
            {
                user = new RepositorioUsuario(connection).BuscarPorNome(loginName);
            }

            if (user == null)
            {
                throw new CredentialInvalidException();
            }

            // The active check comes before the password check, as in
            // SecurityManager.Authenticate.
            if (!user.IsActive)
            {
                throw new UserInactiveException();
            }
            
            if (!BCrypt.Net.BCrypt.Verify(oldPassword, user.Password))
            {
                throw new CredentialInvalidException();
            }

            // HashString generates a new salt, so the stored hash changes even if the new password
            // equals the old one. Any session still holding the previous hash then fails
            // IsUserValid.
            user.Password = BCrypt.Net.BCrypt.HashString(newPassword);

            // The connection is created inside the scope, so it enlists in the ambient
            // transaction. Without Complete, the save is rolled back.
            using (TransactionScope trans = new TransactionScope())
            {
                using (var connection = FabricaConexaoSeguranca.Criar())
                {
                    var repository = new RepositorioUsuario(connection);
                    repository.Salvar(user);
                }

                trans.Complete();
            }
        }

        /// <summary>
        /// Salva um usuário atualizado.
        /// </summary>
        /// <param name="userToUpdate">O usuário a ser atualizado.</param>
        public void SaveUser(User userToUpdate)
        {
            if (!IsUserValid(_authenticatedUser))
            {
                throw new UserAccessDeniedException();
            }

            // Only the group key is persisted. The caller's object loses its Group reference and
            // keeps just GroupId.
            if (userToUpdate.Group != null)
            {
                userToUpdate.GroupId = userToUpdate.Group.Id;
                userToUpdate.Group = null;
            }

            // Creates audit data when missing, so the stamping below never meets a null
            // AudityInfo.
            if(userToUpdate.AudityInfo == null)
                userToUpdate.AudityInfo = new AudityInfo();

            // Id 0 means the user has not been inserted yet. Only inclusion fields are stamped on
            // insert and only modification fields on update.
            if (userToUpdate.Id == 0)
            {
                userToUpdate.AudityInfo.InclusionUser = _authenticatedUser.LoginName;
                userToUpdate.AudityInfo.InclusionDate = System.DateTime.Now;
            }
            else
            {
                userToUpdate.AudityInfo.ModificationUser = _authenticatedUser.LoginName;
                userToUpdate.AudityInfo.ModificationDate = System.DateTime.Now;
            }

            // The save is committed only when Complete runs; an exception before it rolls the save
            // back.
            using (TransactionScope trans = new TransactionScope())
            {
                using (var connection = FabricaConexaoSeguranca.Criar())
                {
                    var repository = new RepositorioUsuario(connection);
                    repository.Salvar(userToUpdate);
                }

                trans.Complete();
            }
        }

        /// <summary>
        /// Valida se um usuário ainda é válido.
        /// </summary>
        /// <param name="authenticatedUser">O usuário para ser recarregado e verificar se é válido.</param>
        /// <returns>Um valor indicando se o usuario é válido.</returns>
        internal static bool IsUserValid(User authenticatedUser)
        {
            // Reloads the user by login name. The user is valid only while the account is active
            // and its stored hash equals the hash held by the caller. Deactivation or a password
            // change after login therefore ends the session.
            User userFromDatabase;

            using (var connection = FabricaConexaoSeguranca.Criar())
            {
                userFromDatabase = new RepositorioUsuario(connection).BuscarPorNome(authenticatedUser.LoginName);
            }
            if (userFromDatabase == null)
            {
                return false;
            }
            bool isUserValid = true;
            if (!userFromDatabase.IsActive)
            {
                isUserValid = false;
            }
            
            // This is a plain ordinal comparison of the stored hash strings, not a BCrypt check.
            // The held user must carry the hash exactly as it was loaded.
            if (!userFromDatabase.Password.Equals(authenticatedUser.Password))
            {
                isUserValid = false;
            }

            return isUserValid;
        }

        /// <summary>
        /// Valida se um usuário ainda é válido.
        /// </summary>
        /// <param name="authenticatedUser">O usuário para ser recarregado e verificar se é válido.</param>
        /// <param name="connection">Conexão atual com o banco de dados.</param>
        /// <returns>Um valor indicando se o usuario é válido.</returns>
        internal static bool IsUserValid(User authenticatedUser, IDbConnection connection)
        {
            // Same rules as the overload above, but run on the caller's connection, which is
            // neither opened nor disposed here.
            User userFromDatabase = new RepositorioUsuario(connection).BuscarPorNome(authenticatedUser.LoginName);
            if (userFromDatabase == null)
            {
                return false;
            }
            bool isUserValid = true;
            if (!userFromDatabase.IsActive)
            {
                isUserValid = false;
            }

            if (!userFromDatabase.Password.Equals(authenticatedUser.Password))
            {
                isUserValid = false;
            }

            return isUserValid;
        }
    }
}
