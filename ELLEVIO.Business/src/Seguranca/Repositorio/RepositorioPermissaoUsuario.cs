/*
 * Reads and writes per-user permission rows, each joined to the operation it refers to. Mapear
 * fills the UserPermission fields from the up_ aliases and builds a nested Operation from the op_
 * aliases. Single-row lookups and deletes bind their values as parameters. The list overload of
 * Salvar replaces a user's entire permission set in two steps on one command: it deletes by the
 * UserId of the first entry, then runs one INSERT with a VALUES tuple per entry, built by
 * MontarSQLParaInsercaoEmLote.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Shared.Model;

namespace ELLEVIO.Business.Seguranca.Repositorio
{
    internal class RepositorioPermissaoUsuario : RepositorioGenericoBase<UserPermission>
    {
        public RepositorioPermissaoUsuario(IDbConnection connection)
            : base(connection)
        {
        }

        public override void Excluir(int id)
        {
            // Deletes one permission row by its own key, not by user.
            var sql = "DELETE FROM " + SecurityConfiguration.UserPermissionTableName  + " WHERE usuariopermissaoid=@usuariopermissaoid";
            base.ExcluirInterno(sql, "@usuariopermissaoid", id);
        }

        public void ExcluirPermissoesDoUsuario(int usuarioId)
        {
            // Deletes all permissions of the given user in a single statement.
            var sql = "DELETE FROM " + SecurityConfiguration.UserPermissionTableName + " WHERE usuarioid=@usuarioid";
            base.ExcluirInterno(sql, "@usuarioid", usuarioId);
        }

        public override UserPermission ConsultarPorId(int id)
        {
            // usuariopermissaoid exists only in the permission table, so the WHERE clause needs no
            // alias even with the JOIN present.
            var sql = SqlSelect + " WHERE usuariopermissaoid=@usuariopermissaoid";
            return base.ConsultarPorIdInterno(sql, "@usuariopermissaoid", id);
        }

        public override IList<UserPermission> Consultar()
        {
            return base.ConsultarInterno(this.SqlSelect);
        }

        public IList<UserPermission> ListarPermissoesDoUsuario(int usuarioId)
        {
            // Appended after the JOIN clause. usuarioid appears only in the permission table,
            // never in the operation table.
            var sql = SqlSelect + " WHERE usuarioid=@usuarioid";
            return base.ConsultarInterno(sql, "@usuarioid", usuarioId);
        }

        protected override UserPermission Mapear(IDataRecord record)
        {
            UserPermission permission = new UserPermission();
            permission.Id = record["up_usuariopermissaoid"].ToInt();
            permission.UserId = record["up_usuarioid"].ToInt();
            permission.OperationId = record["up_operacaoid"].ToInt();
            // Only a stored value of 1 counts as permitted; any other number maps to false.
            permission.IsPermitted = System.Convert.ToInt16(record["up_permitido"]) == 1;
            permission.Operation = new Operation();
            // The nested operation comes from the joined columns. Because of the join condition,
            // its id always equals OperationId.
            permission.Operation.Id = record["op_operacaoid"].ToInt();
            permission.Operation.Identifier = record["op_identificador"].ToString();
            permission.Operation.Description = record["op_descricao"].ToString();
            permission.Operation.Category = record["op_categoria"].ToString();
            permission.Operation.DisplayOrder = record["op_ordemdeexibicao"].ToShort();

            return permission;
        }

        private void MontarParametros(IDbCommand command, UserPermission entidade)
        {
            // The key is bound only for existing rows, since SqlInsert has no @usuariopermissaoid
            // placeholder.
            if (entidade.Id != 0) this.AdicionarParametro(command, "@usuariopermissaoid", entidade.Id);

            this.AdicionarParametro(command, "@usuarioid", entidade.UserId);
            this.AdicionarParametro(command, "@operacaoid", entidade.OperationId);
            // Bound as a bool here, whereas the batch insert writes 1 or 0 as literal text.
            this.AdicionarParametro(command, "@permitido", entidade.IsPermitted);
        }

        private string SqlSelect
        {
            get
            {
                var sql = new StringBuilder();

                sql.AppendLine("SELECT up.usuariopermissaoid as up_usuariopermissaoid, ");
                sql.AppendLine("       up.usuarioid as up_usuarioid, ");
                sql.AppendLine("       up.operacaoid as up_operacaoid, ");
                sql.AppendLine("       up.permitido as up_permitido, ");
                sql.AppendLine("       o.operacaoid as op_operacaoid, ");
                sql.AppendLine("       o.identificador as op_identificador, ");
                sql.AppendLine("       o.descricao as op_descricao,");
                sql.AppendLine("       o.categoria as op_categoria,");
                sql.AppendLine("       o.ordemdeexibicao as op_ordemdeexibicao ");
                sql.AppendLine("  FROM ");
                sql.AppendLine(SecurityConfiguration.UserPermissionTableName);
                sql.AppendLine("  up ");
                sql.Append("  JOIN ");
                sql.Append(SecurityConfiguration.OperationTableName);
                // An inner JOIN, so a permission row that points to a missing operation is left
                // out of every result.
                sql.AppendLine(" o ON o.operacaoid = up.operacaoid ");
                return sql.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                sql.Append("INSERT INTO ");
                sql.AppendLine(SecurityConfiguration.UserPermissionTableName);
                sql.AppendLine("        (usuarioid,");
                sql.AppendLine("         operacaoid,");
                // The key column is not listed in this INSERT.
                sql.AppendLine("         permitido)");
                sql.AppendLine(" VALUES (@usuarioid,");
                sql.AppendLine("         @operacaoid,");
                sql.AppendLine("         @permitido)");
                return sql.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var sql = new StringBuilder();
                sql.Append("UPDATE ");
                sql.AppendLine(SecurityConfiguration.UserPermissionTableName);
                sql.AppendLine(" SET usuarioid=@usuarioid, ");
                sql.AppendLine("     operacaoid=@operacaoid, ");
                sql.AppendLine("     permitido=@permitido ");
                // The row key appears only in the WHERE clause, so it is never changed by an
                // update.
                sql.AppendLine(" WHERE usuariopermissaoid=@usuariopermissaoid");
                return sql.ToString();
            }
        }

        /// <summary>
        /// Este método é um Upsert mas de forma mais eficaz pois ele apaga todos os registros do usuário
        /// e os insere novamente em lote.
        /// </summary>
        /// <param name="permissions"></param>
        public void Salvar(IList<UserPermission> permissions)
        {
            using (var command = Connection.CreateCommand())
            {
                // The user id comes from permissions[0], so the list must hold at least one entry.
                // All entries are expected to share that UserId; an entry for another user would
                // be inserted while that user's old rows stay in place.
                command.CommandText = string.Format("DELETE FROM {0} WHERE UsuarioId={1};", SecurityConfiguration.UserPermissionTableName, permissions[0].UserId);
                command.ExecuteNonQuery();
                // Runs on the same command after the DELETE, so the stored set ends up equal to
                // the list.
                command.CommandText = MontarSQLParaInsercaoEmLote(permissions);
                command.ExecuteNonQuery();
            }
        }

        private string MontarSQLParaInsercaoEmLote(IList<UserPermission> permissions)
        {
            var sql = new StringBuilder();
            sql.Append("INSERT INTO ");
            sql.AppendLine(SecurityConfiguration.UserPermissionTableName);
            sql.AppendLine(" (usuarioid,");
            sql.AppendLine(" operacaoid,");
            sql.AppendLine(" permitido) VALUES ");

            for (int idx = 0; idx < permissions.Count; idx++)
            {
                UserPermission entry = permissions[idx];
                // The bool is converted to 1 or 0 so that Mapear reads it back as true only for 1.
                int isPermitted = (entry.IsPermitted ? 1 : 0);
                sql.Append(string.Format("({0},{1},{2})", entry.UserId, entry.OperationId, isPermitted));
                // Commas separate the tuples and a semicolon ends the last one. For example, two
                // entries for user 9 give "(9,4,1)," then "(9,7,0);".
                if (idx == permissions.Count - 1)
                {
                    sql.AppendLine(";");
                }
                else
                {
                    sql.AppendLine(",");
                }
            }

            return sql.ToString();
        }

    }
}
