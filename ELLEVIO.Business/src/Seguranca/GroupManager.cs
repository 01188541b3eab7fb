using System;
using System.Collections.Generic;
using System.Transactions;
using ELLEVIO.Business.Seguranca.Repositorio;
using ELLEVIO.Shared.Model;

namespace ELLEVIO.Business.Seguranca
{
    /// <summary>
    /// Classe para tratar entidades relacionadas aos grupos e suas
    /// propriedades
    /// </summary>
    public class GroupManager
    {
        /// <summary>
        /// Every public method rechecks this user against the database before touching any data.
        /// </summary>
        private readonly User _authenticatedUser;

        /// <summary>
        /// Cria um instância de GroupManager.
        /// </summary>
        /// <param name="authenticatedUser">Usuario autenticado que tenta acessar este namespace.</param>
        public GroupManager(User authenticatedUser)
        {
            _authenticatedUser = authenticatedUser;
        }

        /// <summary>
        /// Retorna uma lista de grupos a partir da conexão atual.
        /// </summary>
        /// <returns>Uma lista de grupos</returns>
        public IList<Group> GetGroups()
        {
            // The user is reloaded by login name. An inactive account, or a stored hash different
            // from the one held here, throws UserAccessDeniedException.
            if (!UserManager.IsUserValid(_authenticatedUser))
            {
                throw new UserAccessDeniedException();
            }

            using (var connection = FabricaConexaoSeguranca.Criar())
            {
                var repository = new RepositorioGrupo(connection);
                return repository.Consultar();
            }
        }

        /// <summary>
        /// Obtem um grupo por seu identificador.
        /// </summary>
        /// <param name="id">O identificador do grupo que desejo recuperar.</param>
        /// <returns>Um grupo com as permissões</returns>
        public Group GetById(long id)
        {
            if (!UserManager.IsUserValid(_authenticatedUser))
            {
                throw new UserAccessDeniedException();
            }

            using (var connection = FabricaConexaoSeguranca.Criar())
            {
                var repository = new RepositorioGrupo(connection);
                // The repository keys groups by int, so the id is narrowed before the lookup.
                return repository.ConsultarPorId((int)id);
            }
        }

        /// <summary>
        /// Recupera um grupo a partir de seu nome.
        /// </summary>
        /// <param name="groupName">O nome do grupo desejado, case-sensitive.</param>
        /// <returns>Objeto Group contendo os dados do grupo recuperado ou nulo caso não encontrado.</returns>
        public Group GetByName(string groupName)
        {
            if (!UserManager.IsUserValid(_authenticatedUser))
            {
                throw new UserAccessDeniedException();
            }

            using (var connection = FabricaConexaoSeguranca.Criar())
            {
                var repository = new RepositorioGrupo(connection);
                // Returns null when no group has that name.
                return repository.BuscarPorNome(groupName);
            }
        }

        /// <summary>
        /// Cria um novo grupo com todas as permissões como negadas.
        /// </summary>
        /// <returns>Novo grupo criado</returns>
        public Group CreateNewGroup()
        {
            if (!UserManager.IsUserValid(_authenticatedUser))
            {
                throw new UserAccessDeniedException();
            }

            // Only operations that exist at this moment get a permission entry.
            IList<Operation> todasOperacoes;

            using (var connection = FabricaConexaoSeguranca.Criar())
            {
                var repository = new RepositorioOperacao(connection);
                todasOperacoes = repository.Consultar();
            }

            var newGroup = new Group();
            newGroup.Permissions = new List<GroupPermission>();

            foreach (var operation in todasOperacoes)
            {
                GroupPermission permission = new GroupPermission();
                // Id 0 marks each permission as not yet stored, so the repository inserts it on
                // save.
                permission.GroupPermissionId = 0;
                permission.Operation = operation;
                permission.Group = newGroup;
                // A new group starts with every operation denied until the caller grants some.
                permission.IsPermitted = false;

                newGroup.Permissions.Add(permission);
            }

            return newGroup;
        }

        /// <summary>
        /// Salva um grupo atualizado.
        /// </summary>
        /// <param name="groupToUpdate">Grupo a ser atualizado</param>
        public void SaveGroup(Group groupToUpdate)
        {
            if (!UserManager.IsUserValid(_authenticatedUser))
            {
                throw new UserAccessDeniedException();
            }

            // Id 0 means the group has not been inserted yet. Inclusion fields are stamped on
            // insert and modification fields on update. The update statement also writes back the
            // inclusion fields as they are held in the entity.
            if (groupToUpdate.Id == 0)
            {
                groupToUpdate.AudityInfo.InclusionUser = _authenticatedUser.LoginName;
                groupToUpdate.AudityInfo.InclusionDate = DateTime.Now;
            }
            else
            {
                groupToUpdate.AudityInfo.ModificationUser = _authenticatedUser.LoginName;
                groupToUpdate.AudityInfo.ModificationDate = DateTime.Now;
            }

            // The group row and its permissions are saved inside one ambient transaction. Without
            // Complete, disposing the scope rolls both back.
            using (TransactionScope trans = new TransactionScope())
            {
                var connection = FabricaConexaoSeguranca.Criar();
                var repository = new RepositorioGrupo(connection);
                repository.Salvar(groupToUpdate);
                trans.Complete();
            }
        }
    }
}
