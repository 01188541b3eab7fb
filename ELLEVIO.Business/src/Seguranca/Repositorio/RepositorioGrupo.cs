/*
 * Stores groups in the security tables and loads them back with their permissions. Salvar inserts
 * or updates the group row, then stamps every permission with the group's id and its operation's
 * id and hands the list to RepositorioPermissaoGrupo. ConsultarPorId and BuscarPorNome load one
 * row, attach the group's permissions and link each one back to the group. VerificarPermissoes
 * then adds a denied entry for each operation that has none. All SQL is built from table names in
 * SecurityConfiguration and runs on the Connection given to the constructor.
 */
using System.Data;
using System.Collections.Generic;
using ELLEVIO.Shared.Model;
using ELLEVIO.Dal.Interfaces;
using System.Text;
using System.Linq;

namespace ELLEVIO.Business.Seguranca.Repositorio
{
    /// <summary>
    /// Repositório da entidade Group
    /// </summary>
    internal class RepositorioGrupo : RepositorioGenericoBase<Group>
    {
        public RepositorioGrupo(IDbConnection connection)
            : base(connection)
        {
        }

        /// <summary>
        /// An Id of 0 marks a new group. After the insert, the id read from CapturarUltimoIdAutoInc
        /// replaces it, so the permission loop below writes the real id. For example, if the insert
        /// produces 7, every permission gets GroupId 7.
        /// </summary>
        public override void Salvar(Group entidade)
        {
            if (entidade.Id == 0)
            {
                // MontarParametros leaves out @grupoid when Id is 0, which matches SqlInsert,
                // since that statement has no grupoid column.
                SalvarInterno(SqlInsert, entidade, MontarParametros);
                entidade.Id = (int)CapturarUltimoIdAutoInc();
            }
            else
            {
                SalvarInterno(SqlUpdate, entidade, MontarParametros);                
            }

            var repositoryPermissions = new RepositorioPermissaoGrupo(Connection);
            // When Permissions is null, only the group row is saved. Otherwise each permission
            // must carry its Operation, because OperationId is copied from it.
            if (entidade.Permissions != null)
            {
                foreach (var groupPermission in entidade.Permissions)
                {
                    groupPermission.GroupId = entidade.Id;
                    groupPermission.OperationId = groupPermission.Operation.Id;
                }

                repositoryPermissions.Salvar(entidade.Permissions);
            }
        }

        /// <summary>
        /// This deletes the group row and then the permission rows with the same grupoid, in two
        /// separate ExcluirInterno calls.
        /// </summary>
        public override void Excluir(int id)
        {
            string sql = "DELETE FROM " + SecurityConfiguration.GroupTableName + " WHERE grupoid=@grupoid";
            ExcluirInterno(sql, "@grupoid", id);

            sql = "DELETE FROM " + SecurityConfiguration.GroupPermissionTableName + " WHERE grupoid=@grupoid";
            ExcluirInterno(sql, "@grupoid", id);
        }
        
        /// <summary>
        /// If no row matches, group is null. The permission loading is skipped, VerificarPermissoes
        /// returns at once, and the caller gets null.
        /// </summary>
        public override Group ConsultarPorId(int id)
        {
            string sql = SqlSelect + " WHERE grupoid=@grupoid";
            Group group = ConsultarPorIdInterno(sql, "@grupoid", id);
            
            if (group != null)
            {
                group.Permissions = new RepositorioPermissaoGrupo(Connection).ListarPermissoesDoGrupo(group.Id);
                foreach (var permission in group.Permissions)
                {
                    permission.Group = group;
                }
            }

            VerificarPermissoes(group);
            
            return group;
        }
        
        public Group BuscarPorNome(string nome)
        {
            string sql = SqlSelect + " WHERE nome=@nome";
            // The same single-row helper is used here with the @nome parameter, so the lookup is
            // by name instead of by id.
            Group group = ConsultarPorIdInterno(sql, "@nome", nome);

            if (group != null)
            {
                group.Permissions = new RepositorioPermissaoGrupo(Connection).ListarPermissoesDoGrupo(group.Id);
                foreach (var permission in group.Permissions)
                {
                    permission.Group = group;
                }
            }

            VerificarPermissoes(group);

            return group;
        }

        /// <summary>
        /// Verifica se todas as operações estão no grupo se não tiver adica a mesma com IsPermitted = false.
        /// </summary>
        /// <param name="grupo">Grupo a ser verificado.</param>
        private void VerificarPermissoes(Group grupo)
        {
            if (grupo == null)
            {
                return;
            }

            // This reads all operations on every call. For each operation, the list is searched by
            // OperationId, and a missing one gets a new permission with GroupPermissionId 0 and
            // IsPermitted false. For example, with operations 1, 2 and 3 and stored permissions
            // for 1 and 3, only a denied entry for 2 is appended.
            var operacoes = new RepositorioOperacao(Connection).Consultar();

            foreach (var operacao in operacoes)
            {
                var permissaoExistente = grupo.Permissions.Where(x => x.OperationId.Equals(operacao.Id)).FirstOrDefault();
                if (permissaoExistente == null)
                {
                    GroupPermission permission = new GroupPermission();
                    permission.GroupPermissionId = 0;
                    permission.Operation = operacao;
                    permission.Group = grupo;
                    permission.IsPermitted = false;
                    permission.OperationId = operacao.Id;
                    permission.GroupId = grupo.Id;

                    grupo.Permissions.Add(permission);
                }
            }
        }

        public override IList<Group> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        /// <summary>
        /// Column names are the gp_ aliases produced by SqlSelect. IsActive is true only when
        /// gp_ativo converts to 1, and the audit dates may come back null.
        /// </summary>
        protected override Group Mapear(System.Data.IDataRecord record)
        {
            return new Group
            {
                Id = record["gp_grupoid"].ToInt(),
                Name = record["gp_nome"].ToString(),
                IsActive = System.Convert.ToInt16(record["gp_ativo"]) == 1,
                AudityInfo =
                {
                    InclusionUser = record["gp_auditoriausuarioinclusao"].ToString(),
                    InclusionDate = record["gp_auditoriadatainclusao"].ToDateTimeOrNull(),
                    ModificationUser = record["gp_auditoriausuarioalteracao"].ToString(),
                    ModificationDate = record["gp_auditoriadataalteracao"].ToDateTimeOrNull()
                }
            };
        }
        
        private void MontarParametros(IDbCommand command, Group entidade)
        {
            if (entidade.Id != 0)
            {
                AdicionarParametro(command, "@grupoid", entidade.Id);
            }
            AdicionarParametro(command, "@nome", entidade.Name);
            AdicionarParametro(command, "@ativo", entidade.IsActive);
            AdicionarParametro(command, "@auditoriausuarioinclusao", entidade.AudityInfo.InclusionUser);
            AdicionarParametro(command, "@auditoriadatainclusao", entidade.AudityInfo.InclusionDate);
            AdicionarParametro(command, "@auditoriausuarioalteracao", entidade.AudityInfo.ModificationUser);
            AdicionarParametro(command, "@auditoriadataalteracao", entidade.AudityInfo.ModificationDate);
        }

        /// <summary>
        /// The query ends with the table alias g and no WHERE, so callers append their own " WHERE
        /// ..." filter. Consultar uses it unfiltered to list all groups.
        /// </summary>
        private string SqlSelect
        {
            get
            {
                var sqlBuilder = new StringBuilder();
                sqlBuilder.AppendLine("SELECT g.grupoid as gp_grupoid, ");
                sqlBuilder.AppendLine("       g.nome as gp_nome, ");
                sqlBuilder.AppendLine("       g.ativo as gp_ativo,");
                sqlBuilder.AppendLine("       g.auditoriausuarioinclusao as gp_auditoriausuarioinclusao,");
                sqlBuilder.AppendLine("       g.auditoriadatainclusao as gp_auditoriadatainclusao,");
                sqlBuilder.AppendLine("       g.auditoriausuarioalteracao as gp_auditoriausuarioalteracao,");
                sqlBuilder.AppendLine("       g.auditoriadataalteracao as gp_auditoriadataalteracao ");
                sqlBuilder.AppendLine("  FROM "); 
                sqlBuilder.AppendLine(SecurityConfiguration.GroupTableName);
                sqlBuilder.AppendLine("  g ");
                return sqlBuilder.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sqlBuilder = new StringBuilder();
                sqlBuilder.Append("INSERT INTO ");
                sqlBuilder.AppendLine(SecurityConfiguration.GroupTableName);
                sqlBuilder.AppendLine("        (nome, ");
                sqlBuilder.AppendLine("         ativo, ");
                sqlBuilder.AppendLine("         auditoriausuarioinclusao, ");
                sqlBuilder.AppendLine("         auditoriadatainclusao, ");
                sqlBuilder.AppendLine("         auditoriausuarioalteracao, ");
                sqlBuilder.AppendLine("         auditoriadataalteracao) ");
                sqlBuilder.AppendLine(" VALUES (@nome, ");
                sqlBuilder.AppendLine("         @ativo, ");
                sqlBuilder.AppendLine("         @auditoriausuarioinclusao, ");
                sqlBuilder.AppendLine("         @auditoriadatainclusao, ");
                sqlBuilder.AppendLine("         @auditoriausuarioalteracao, ");
                sqlBuilder.AppendLine("         @auditoriadataalteracao)");
                return sqlBuilder.ToString();
            }
        }

        /// <summary>
        /// The update rewrites the inclusion audit columns as well, so the entity must still hold
        /// its original inclusion user and date or they are overwritten.
        /// </summary>
        private string SqlUpdate
        {
            get
            {
                var sqlBuilder = new StringBuilder();
                sqlBuilder.Append("UPDATE ");
                sqlBuilder.AppendLine(SecurityConfiguration.GroupTableName);
                sqlBuilder.AppendLine(" SET nome=@nome, ");
                sqlBuilder.AppendLine("     ativo=@ativo, ");
                sqlBuilder.AppendLine("     auditoriausuarioinclusao=@auditoriausuarioinclusao, ");
                sqlBuilder.AppendLine("     auditoriadatainclusao=@auditoriadatainclusao, ");
                sqlBuilder.AppendLine("     auditoriausuarioalteracao=@auditoriausuarioalteracao, ");
                sqlBuilder.AppendLine("     auditoriadataalteracao=@auditoriadataalteracao ");
                sqlBuilder.AppendLine(" WHERE grupoid=@grupoid");
                return sqlBuilder.ToString();
            }
        }
    }
}
