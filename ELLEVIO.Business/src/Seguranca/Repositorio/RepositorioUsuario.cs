/*
 * Persists User rows and assembles a complete user on read. Salvar inserts or updates the user
 * row, then copies the user's Id and each operation's Id onto its permissions. It then hands the
 * list to RepositorioPermissaoUsuario, which replaces the stored permission rows. ConsultarPorId
 * and BuscarPorNome load the user row and attach its permissions with back-references to the user.
 * VerificarPermissoes then pads that list so every operation has an entry, and the group is loaded
 * when GroupId is nonzero. Every helper repository is created on this repository's Connection, so
 * all reads and writes go through one connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Shared.Model;

namespace ELLEVIO.Business.Seguranca.Repositorio
{
    internal class RepositorioUsuario : RepositorioGenericoBase<User>
    {
        public RepositorioUsuario(IDbConnection connection)
            : base(connection)
        {
        }

        /// <summary>
        /// Implementa o salvamento deste repositório. Caso o id seja 0, o registro
        /// é inserido e o id gerado é recuperado com CapturarUltimoIdAutoInc;
        /// caso contrário o registro é atualizado. Em seguida as permissões do
        /// usuário são salvas.
        /// </summary>
        /// <param name="entidade"></param>
        public override void Salvar(User entidade)
        {
            if (entidade.Id == 0)
            {
                base.SalvarInterno(this.SqlInsert, entidade, this.MontarParametros);
                // CapturarUltimoIdAutoInc is called right after the insert on the same connection,
                // so the value it returns belongs to this row. The result is cast to int and
                // stored on the entity, so the permission loop below can use it.
                entidade.Id = (int)this.CapturarUltimoIdAutoInc();
            }
            else
            {
                base.SalvarInterno(this.SqlUpdate, entidade, this.MontarParametros);
            }
            
            // Acompanha o efeito cascata
            RepositorioPermissaoUsuario repositorioPermissoesUsuario = new RepositorioPermissaoUsuario(this.Connection);
            // A null list leaves the stored permissions untouched. A non-null list must hold at
            // least one entry, because the permission repository reads the user id from its first
            // element.
            if (entidade.Permissions != null)
            {
                foreach (var p in entidade.Permissions)
                {
                    // These ids are copied onto the entries because the batch insert writes UserId
                    // and OperationId rather than the nested objects. For a new user, the Id
                    // exists only after the insert above. Each entry must have its Operation set.
                    p.UserId = entidade.Id;
                    p.OperationId = p.Operation.Id;
                }
                repositorioPermissoesUsuario.Salvar(entidade.Permissions);
            }
        }

        public override void Excluir(int id)
        {
            // Two separate deletes, both keyed by the same usuarioid parameter: first the user
            // row, then all of that user's permission rows.
            var sql = "DELETE FROM " + SecurityConfiguration.UserTableName + " WHERE usuarioid=@usuarioid";
            base.ExcluirInterno(sql, "@usuarioid", id);
            sql = "DELETE FROM " + SecurityConfiguration.UserPermissionTableName + " WHERE usuarioid=@usuarioid";
            base.ExcluirInterno(sql, "@usuarioid", id);
        }

        public override User ConsultarPorId(int id)
        {
            var sql = SqlSelect + " WHERE usuarioid=@usuarioid";
            var user = base.ConsultarPorIdInterno(sql, "@usuarioid", id);
            if (user != null)
            {
                // The list returned by the permission repository is assigned directly, so
                // VerificarPermissoes below appends to this same list.
                user.Permissions = new RepositorioPermissaoUsuario(this.Connection).ListarPermissoesDoUsuario(id);
                foreach (var p in user.Permissions)
                {
                    // Each entry gets a back-reference to the loaded user, so later code can go
                    // from a permission to its owner.
                    p.User = user;
                }
                // After padding, the list holds one entry for every operation. Entries that are
                // not stored come back with Id 0 and IsPermitted false.
                VerificarPermissoes(user);
                // A GroupId of 0 means the user has no group. Mapear reads grupoid with
                // ToIntOrZero, and MontarParametros writes 0 back as null.
                if (user.GroupId != 0) user.Group = new RepositorioGrupo(this.Connection).ConsultarPorId(user.GroupId.ToInt());
            }
            return user;
        }

        public User BuscarPorNome(string nomeDeIdentificacao)
        {
            var sql = SqlSelect + " WHERE nomedeidentificacao=@nomedeidentificacao";
            // Looks up by login name with the single-row helper; the enrichment that follows
            // mirrors ConsultarPorId.
            var user = base.ConsultarPorIdInterno(sql, "@nomedeidentificacao", nomeDeIdentificacao);
            if (user != null)
            {
                // No id was passed in, so the Id read from the loaded row is used to fetch the
                // permissions.
                user.Permissions = new RepositorioPermissaoUsuario(this.Connection).ListarPermissoesDoUsuario(user.Id);
                foreach (var p in user.Permissions)
                {
                    p.User = user;
                }
                VerificarPermissoes(user);
                if (user.GroupId != 0) user.Group = new RepositorioGrupo(this.Connection).ConsultarPorId(user.GroupId.ToInt());
            }
            return user;
        }

        private void VerificarPermissoes(User user)
        {
            RepositorioOperacao repositorioOperacao = new RepositorioOperacao(this.Connection);
            // Loads every operation on each call. Each operation is then searched for in the
            // user's list, so the cost grows with operations times permissions.
            var operacoes = repositorioOperacao.Consultar();
            foreach (var operacao in operacoes)
            {
                // Example: operations 1, 2 and 3 exist and the user has stored permissions for 1
                // and 3. Only operation 2 gets a new entry, denied and with Id 0, while the stored
                // entries stay as they are.
                if (user.Permissions.Where(x => x.OperationId.Equals(operacao.Id)).FirstOrDefault() == null)
                {
                    UserPermission permission = new UserPermission();
                    permission.Id = 0;
                    permission.User = user;
                    permission.UserId = user.Id;
                    permission.Operation = operacao;
                    permission.OperationId = operacao.Id;
                    permission.IsPermitted = false;
                    user.Permissions.Add(permission);
                }
            }
        }

        /// <summary>
        /// Returns bare users only: unlike ConsultarPorId, no permissions, padding or group are
        /// attached.
        /// </summary>
        public override IList<User> Consultar()
        {
            return base.ConsultarInterno(this.SqlSelect);
        }

        protected override User Mapear(IDataRecord record)
        {
            // AudityInfo uses a nested object initializer, so its four properties are set on the
            // instance User already holds. That instance must therefore be non-null after User is
            // constructed.
            return new User
            {
                Id = record["u_usuarioid"].ToInt(),
                GroupId = record["u_grupoid"].ToIntOrZero(),
                FullName = record["u_nome"].ToString(),
                LoginName = record["u_nomedeidentificacao"].ToString(),
                IdentificationNumber = record["u_matricula"].ToInt(),
                Phone = record["u_telefoneresidencial"].ToString(),
                CellPhone = record["u_telefonecelular"].ToString(),
                EMail = record["u_email"].ToString(),
                Password = record["u_senha"].ToString(),
                IsAdministrator = Convert.ToInt16(record["u_administrador"]) == 1,
                IsActive = Convert.ToInt16(record["u_ativo"]) == 1,
                AudityInfo =
                {
                    InclusionUser = record["u_auditoriausuarioinclusao"].ToStringOrEmpty(),
                    InclusionDate = record["u_auditoriadatainclusao"].ToDateTimeOrNull(),
                    ModificationUser = record["u_auditoriausuarioalteracao"].ToStringOrEmpty(),
                    ModificationDate = record["u_auditoriadataalteracao"].ToDateTimeOrNull()
                }
            };
        }

        private void MontarParametros(IDbCommand command, User entidade)
        {
            // @usuarioid is bound only for updates; SqlInsert has no such placeholder.
            if (entidade.Id != 0) this.AdicionarParametro(command, "@usuarioid", entidade.Id);

            this.AdicionarParametro(command, "@senha", entidade.Password);

            // Zero is written as a database null, the reverse of how Mapear reads grupoid.
            if (entidade.GroupId != 0) this.AdicionarParametro(command, "@grupoid", entidade.GroupId);
            else this.AdicionarParametro(command, "@grupoid", null);

            this.AdicionarParametro(command, "@nome", entidade.FullName);
            this.AdicionarParametro(command, "@nomedeidentificacao", entidade.LoginName);
            this.AdicionarParametro(command, "@matricula", entidade.IdentificationNumber);
            this.AdicionarParametro(command, "@telefoneresidencial", entidade.Phone);
            this.AdicionarParametro(command, "@telefonecelular", entidade.CellPhone);
            this.AdicionarParametro(command, "@email", entidade.EMail);
            this.AdicionarParametro(command, "@administrador", entidade.IsAdministrator);
            this.AdicionarParametro(command, "@ativo", entidade.IsActive);
            // All four audit values are written on both insert and update. An update therefore
            // overwrites the inclusion fields with whatever the entity currently holds.
            this.AdicionarParametro(command, "@auditoriausuarioinclusao", entidade.AudityInfo.InclusionUser);
            this.AdicionarParametro(command, "@auditoriadatainclusao", entidade.AudityInfo.InclusionDate);
            this.AdicionarParametro(command, "@auditoriausuarioalteracao", entidade.AudityInfo.ModificationUser);
            this.AdicionarParametro(command, "@auditoriadataalteracao", entidade.AudityInfo.ModificationDate);
        }

        private string SqlSelect
        {
            get
            {
                var sql = new StringBuilder();

                sql.AppendLine("SELECT u.usuarioid as u_usuarioid, ");
                sql.AppendLine("       u.grupoid as u_grupoid, ");
                sql.AppendLine("       u.nome as u_nome, ");
                sql.AppendLine("       u.nomedeidentificacao as u_nomedeidentificacao,");
                sql.AppendLine("       u.matricula as u_matricula,");
                sql.AppendLine("       u.telefoneresidencial as u_telefoneresidencial,");
                sql.AppendLine("       u.telefonecelular as u_telefonecelular,");
                sql.AppendLine("       u.email as u_email,");
                sql.AppendLine("       u.senha as u_senha,");
                sql.AppendLine("       u.administrador as u_administrador,");
                sql.AppendLine("       u.ativo as u_ativo,");
                sql.AppendLine("       u.auditoriausuarioinclusao as u_auditoriausuarioinclusao,");
                sql.AppendLine("       u.auditoriadatainclusao as u_auditoriadatainclusao,");
                sql.AppendLine("       u.auditoriausuarioalteracao as u_auditoriausuarioalteracao,");
                sql.AppendLine("       u.auditoriadataalteracao as u_auditoriadataalteracao ");
                sql.AppendLine("  FROM ");
                sql.AppendLine(SecurityConfiguration.UserTableName);
                // The alias "u" closes the text so that callers can append their WHERE clause
                // directly.
                sql.AppendLine("  u ");
                return sql.ToString();
            }
        }

        /// <summary>
        /// usuarioid is not in the column list; the new key is read back afterwards with
        /// CapturarUltimoIdAutoInc.
        /// </summary>
        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                sql.Append("INSERT INTO ");
                sql.AppendLine(SecurityConfiguration.UserTableName);
                sql.AppendLine("        (grupoid,");
                sql.AppendLine("         nome,");
                sql.AppendLine("         nomedeidentificacao,");
                sql.AppendLine("         matricula,");
                sql.AppendLine("         telefoneresidencial,");
                sql.AppendLine("         telefonecelular,");
                sql.AppendLine("         email,");
                sql.AppendLine("         senha,");
                sql.AppendLine("         administrador,");
                sql.AppendLine("         ativo,");
                sql.AppendLine("         auditoriausuarioinclusao, ");
                sql.AppendLine("         auditoriadatainclusao, ");
                sql.AppendLine("         auditoriausuarioalteracao, ");
                sql.AppendLine("         auditoriadataalteracao) ");
                sql.AppendLine(" VALUES (@grupoid,");
                sql.AppendLine("         @nome,");
                sql.AppendLine("         @nomedeidentificacao,");
                sql.AppendLine("         @matricula,");
                sql.AppendLine("         @telefoneresidencial,");
                sql.AppendLine("         @telefonecelular,");
                sql.AppendLine("         @email,");
                sql.AppendLine("         @senha,");
                sql.AppendLine("         @administrador,");
                sql.AppendLine("         @ativo,");
                sql.AppendLine("         @auditoriausuarioinclusao, ");
                sql.AppendLine("         @auditoriadatainclusao, ");
                sql.AppendLine("         @auditoriausuarioalteracao, ");
                sql.AppendLine("         @auditoriadataalteracao)");
                return sql.ToString();
            }
        }

        /// <summary>
        /// Every column is rewritten, including senha and the audit fields, so the entity must be
        /// fully loaded before it is updated.
        /// </summary>
        private string SqlUpdate
        {
            get
            {
                var sql = new StringBuilder();
                sql.Append("UPDATE ");
                sql.AppendLine(SecurityConfiguration.UserTableName);
                sql.AppendLine(" SET grupoid=@grupoid, ");
                sql.AppendLine("     nome=@nome, ");
                sql.AppendLine("     nomedeidentificacao=@nomedeidentificacao, ");
                sql.AppendLine("     matricula=@matricula, ");
                sql.AppendLine("     telefoneresidencial=@telefoneresidencial, ");
                sql.AppendLine("     telefonecelular=@telefonecelular, ");
                sql.AppendLine("     email=@email, ");
                sql.AppendLine("     senha=@senha, ");
                sql.AppendLine("     administrador=@administrador, ");
                sql.AppendLine("     ativo=@ativo, ");
                sql.AppendLine("     auditoriausuarioinclusao=@auditoriausuarioinclusao, ");
                sql.AppendLine("     auditoriadatainclusao=@auditoriadatainclusao, ");
                sql.AppendLine("     auditoriausuarioalteracao=@auditoriausuarioalteracao, ");
                sql.AppendLine("     auditoriadataalteracao=@auditoriadataalteracao ");
                sql.AppendLine(" WHERE usuarioid=@usuarioid");
                return sql.ToString();
            }
        }
    }
}
