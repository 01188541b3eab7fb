/*
 * Reads and writes group-permission rows, each joined to its operation. Mapear fills both the
 * GroupPermission fields (gp_ aliases) and a nested Operation (op_ aliases) from one record.
 * Lookups and deletes by row key or by group id pass their values as parameters. The list overload
 * of Salvar replaces a group's whole permission set. It deletes every row for the GroupId of the
 * first entry, then runs one multi-row INSERT built by MontarSQLParaInsercaoEmLote, and both
 * statements go through the same command object.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Shared.Model;
using System;

namespace ELLEVIO.Business.Seguranca.Repositorio
{
    internal class RepositorioPermissaoGrupo : RepositorioGenericoBase<GroupPermission>
    {
        public RepositorioPermissaoGrupo(IDbConnection connection)
            : base(connection)
        {
        }

        public override void Excluir(int id)
        {
            // Removes a single permission row by its own key. The group's other rows are left in
            // place.
            var sql = "DELETE FROM " + SecurityConfiguration.GroupPermissionTableName + " WHERE grupopermissaoid=@grupopermissaoid";
            base.ExcluirInterno(sql, "@grupopermissaoid", id);
        }

        public void ExcluirPermissoesDoGrupo(int grupoId)
        {
            // Removes every permission of one group, whatever operations those rows point to.
            var sql = "DELETE FROM " + SecurityConfiguration.GroupPermissionTableName + " WHERE grupoid=@grupoid";
            base.ExcluirInterno(sql, "@grupoid", grupoId);
        }

        public override GroupPermission ConsultarPorId(int id)
        {
            // grupopermissaoid exists only in the permission table, so the unqualified name is
            // unambiguous even after the JOIN.
            var sql = SqlSelect + " WHERE grupopermissaoid=@grupopermissaoid";
            return base.ConsultarPorIdInterno(sql, "@grupopermissaoid", id);
        }

        public override IList<GroupPermission> Consultar()
        {
            return base.ConsultarInterno(this.SqlSelect);
        }

        public IList<GroupPermission> ListarPermissoesDoGrupo(int  grupoId)
        {
            // The WHERE clause follows the JOIN clause that ends SqlSelect. grupoid belongs only
            // to the permission table.
            var sql = SqlSelect + " WHERE grupoid=@grupoid";
            return base.ConsultarInterno(sql, "@grupoid", grupoId);
        }

        protected override GroupPermission Mapear(IDataRecord record)
        {
            GroupPermission permission = new GroupPermission();
            permission.GroupPermissionId = record["gp_grupopermissaoid"].ToInt();
            permission.Operation = new Operation();
            // The nested Operation is built from the joined columns. By the join condition,
            // op_operacaoid always equals gp_operacaoid.
            permission.Operation.Id = record["op_operacaoid"].ToInt();
            permission.Operation.Identifier = record["op_identificador"].ToString();
            permission.Operation.Description = record["op_descricao"].ToString();
            permission.Operation.Category = record["op_categoria"].ToString();
            permission.Operation.DisplayOrder = record["op_ordemdeexibicao"].ToShort();
            // permitido counts as granted only when it converts to exactly 1. For example, 0 or 2
            // both give false.
            permission.IsPermitted = Convert.ToInt16(record["gp_permitido"]) == 1;
            permission.OperationId = record["gp_operacaoid"].ToInt();
            permission.GroupId = record["gp_grupoid"].ToInt();

            return permission;
        }

        private void MontarParametros(IDbCommand command, GroupPermission entidade)
        {
            // The row key is bound only when it is nonzero. SqlInsert has no @grupopermissaoid, so
            // new rows need no key parameter.
            if (entidade.GroupPermissionId != 0) this.AdicionarParametro(command, "@grupopermissaoid", entidade.GroupPermissionId);

            this.AdicionarParametro(command, "@grupoid", entidade.GroupId);
            this.AdicionarParametro(command, "@operacaoid", entidade.OperationId);
            // Here the flag is bound as a bool. The batch insert instead writes it as a literal 1
            // or 0.
            this.AdicionarParametro(command, "@permitido", entidade.IsPermitted);
        }

        private string SqlSelect
        {
            get
            {
                var sql = new StringBuilder();

                sql.AppendLine("SELECT gp.grupopermissaoid as gp_grupopermissaoid, ");
                sql.AppendLine("       gp.grupoid as gp_grupoid, ");
                sql.AppendLine("       gp.operacaoid as gp_operacaoid, ");
                sql.AppendLine("       gp.permitido as gp_permitido, ");
                sql.AppendLine("       o.operacaoid as op_operacaoid, ");
                sql.AppendLine("       o.identificador as op_identificador, ");
                sql.AppendLine("       o.descricao as op_descricao,");
                sql.AppendLine("       o.categoria as op_categoria,");
                sql.AppendLine("       o.ordemdeexibicao as op_ordemdeexibicao ");
                sql.AppendLine("  FROM ");
                sql.AppendLine(SecurityConfiguration.GroupPermissionTableName);
                sql.AppendLine("  gp ");
                sql.Append("  JOIN ");
                sql.Append(SecurityConfiguration.OperationTableName);
                // This is an inner JOIN, so a permission whose operacaoid has no matching
                // operation row is not returned.
                sql.AppendLine(" o ON o.operacaoid = gp.operacaoid ");
                return sql.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                sql.Append("INSERT INTO ");
                sql.AppendLine(SecurityConfiguration.GroupPermissionTableName);
                sql.AppendLine("        (grupoid,");
                sql.AppendLine("         operacaoid,");
                sql.AppendLine("         permitido)");
                sql.AppendLine(" VALUES (@grupoid,");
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
                sql.AppendLine(SecurityConfiguration.GroupPermissionTableName);
                sql.AppendLine(" SET grupoid=@grupoid, ");
                sql.AppendLine("     operacaoid=@operacaoid, ");
                sql.AppendLine("     permitido=@permitido ");
                sql.AppendLine(" WHERE grupopermissaoid=@grupopermissaoid");
                return sql.ToString();
            }
        }

        /// <summary>
        /// Este método é um Upsert mas de forma mais eficaz pois ele apaga todos os registros do grupo
        /// e os insere novamente em lote.
        /// </summary>
        /// <param name="permissions"></param>
        public void Salvar(IList<GroupPermission> permissions)
        {
            using (var command = Connection.CreateCommand())
            {
                // The group id is taken from permissions[0], so the list must hold at least one
                // entry. Every entry is expected to belong to that group; an entry from another
                // group would be inserted without its old rows being deleted.
                command.CommandText = string.Format("DELETE FROM {0} WHERE GrupoId={1};", SecurityConfiguration.GroupPermissionTableName, permissions[0].GroupId);
                command.ExecuteNonQuery();
                // The DELETE has already run on this command, so after the INSERT the group holds
                // exactly the rows in the list.
                command.CommandText = MontarSQLParaInsercaoEmLote(permissions);
                command.ExecuteNonQuery();
            }
        }

        private string MontarSQLParaInsercaoEmLote(IList<GroupPermission> permissions)
        {
            var sql = new StringBuilder();
            sql.Append("INSERT INTO ");
            sql.AppendLine(SecurityConfiguration.GroupPermissionTableName);
            sql.AppendLine(" (grupoid,");
            sql.AppendLine(" operacaoid,");
            sql.AppendLine(" permitido) VALUES ");

            for (int idx = 0; idx < permissions.Count; idx++)
            {
                GroupPermission entry = permissions[idx];
                // The bool becomes 1 or 0, which matches Mapear's check of permitido == 1 on the
                // way back.
                int isPermitted = (entry.IsPermitted ? 1 : 0);
                sql.Append(string.Format("({0},{1},{2})", entry.GroupId, entry.OperationId, isPermitted));
                // The last tuple closes the statement with ";", and every earlier one ends with
                // ",". For example, three entries of group 5 give "(5,1,1)," then "(5,2,0)," then
                // "(5,3,1);".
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
