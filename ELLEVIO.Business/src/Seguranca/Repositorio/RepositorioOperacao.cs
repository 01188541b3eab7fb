/*
 * Reads and writes Operation rows in the table named by SecurityConfiguration.OperationTableName.
 * SqlSelect aliases every column with an op_ prefix, and Mapear reads those aliases back.
 * MontarParametros binds the named parameters shared by SqlInsert and SqlUpdate. Salvar picks
 * INSERT or UPDATE from whether Id is zero. SalvarComId instead asks the database whether a
 * nonzero id already exists, so a record with a caller-chosen id can still be inserted. The
 * lookups by id and by identificador reuse the same SELECT text with a WHERE clause appended.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Shared.Model;

namespace ELLEVIO.Business.Seguranca.Repositorio
{
    internal class RepositorioOperacao : RepositorioGenericoBase<Operation>
    {
        public RepositorioOperacao(IDbConnection connection)
            : base(connection)
        {
        }

        public override void Salvar(Operation entidade)
        {
            // Id 0 goes to INSERT, with @operacaoid bound to null by MontarParametros. Any other
            // id goes to UPDATE, which matches no row if that id is not stored yet; SalvarComId
            // handles that case.
            base.SalvarInterno((entidade.Id == 0 ? SqlInsert : SqlUpdate), entidade, MontarParametros);
        }

        /// <summary>
        /// Este método basicamente utiliza o <seealso cref="RepositorioGenericoBase{TEntity}.ConsultarPorId"/> para
        /// verificar se um registro já existe, se existir chama o salvar usando update, se não existir chama o salvar
        /// usando o sqlinsert com o id informado na entidade.
        /// </summary>
        /// <param name="entidade"></param>
        public void SalvarComId(Operation entidade)
        {
            if (entidade.Id == 0)
                this.Salvar(entidade);
            else
            {
                // This costs one extra query per save. The result only chooses between UPDATE and
                // INSERT, and both paths write the Id the caller supplied.
                var operacaoExistente = this.ConsultarPorId(entidade.Id);

                if (operacaoExistente != null)
                    base.SalvarInterno(this.SqlUpdate, entidade, this.MontarParametros);
                else
                    base.SalvarInterno(this.SqlInsert, entidade, this.MontarParametros);
            }
        }

        public override void Excluir(int id)
        {
            // Only the configured table name is concatenated into the text; the id itself travels
            // as a parameter.
            var sql = "DELETE FROM " + SecurityConfiguration.OperationTableName + " WHERE operacaoid=@operacaoid";
            base.ExcluirInterno(sql, "@operacaoid", id);
        }

        public override Operation ConsultarPorId(int id)
        {
            // SqlSelect ends with the table alias "o", so the WHERE clause can be appended
            // directly after it.
            var sql = this.SqlSelect + " WHERE operacaoid = @operacaoid";
            return base.ConsultarPorIdInterno(sql, "@operacaoid", id);
        }

        public override IList<Operation> Consultar()
        {
            return base.ConsultarInterno(this.SqlSelect);
        }

        public Operation BuscarPorIdentificador(string identificador)
        {
            var sql = this.SqlSelect + " WHERE identificador = @identificador";
            // The single-row helper is called with a string value here. The lookup column is
            // identificador, not the numeric key.
            return base.ConsultarPorIdInterno(sql, "@identificador", identificador);
        }

        protected override Operation Mapear(IDataRecord record)
        {
            // These keys must match the aliases produced by SqlSelect. The joined selects in the
            // permission repositories produce the same op_ aliases for their nested Operation.
            return new Operation
            {
                Id = record["op_operacaoid"].ToInt(),
                Identifier = record["op_identificador"].ToString(),
                Description = record["op_descricao"].ToString(),
                Category = record["op_categoria"].ToString(),
                DisplayOrder = record["op_ordemdeexibicao"].ToShort()
            };
        }

        private void MontarParametros(IDbCommand command, Operation entidade)
        {
            // A zero Id is sent as a database null rather than 0, so the INSERT's operacaoid
            // column receives null for a new record.
            if (entidade.Id != 0) this.AdicionarParametro(command, "@operacaoid", entidade.Id);
            else this.AdicionarParametro(command, "@operacaoid", null);
            this.AdicionarParametro(command, "@identificador", entidade.Identifier);
            // Only the description goes through SecureSubstring(60) before binding; the other
            // fields are bound unchanged.
            this.AdicionarParametro(command, "@descricao", entidade.Description.SecureSubstring(60));
            this.AdicionarParametro(command, "@categoria", entidade.Category);
            this.AdicionarParametro(command, "@ordemdeexibicao", entidade.DisplayOrder);
        }

        /// <summary>
        /// The text is rebuilt on every access. Each column carries the op_ alias that Mapear
        /// expects.
        /// </summary>
        private string SqlSelect
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("SELECT o.operacaoid as op_operacaoid, ");
                sql.AppendLine("       o.identificador as op_identificador, ");
                sql.AppendLine("       o.descricao as op_descricao,");
                sql.AppendLine("       o.categoria as op_categoria,");
                sql.AppendLine("       o.ordemdeexibicao as op_ordemdeexibicao ");
                sql.AppendLine("  FROM ");
                sql.AppendLine(SecurityConfiguration.OperationTableName);
                sql.AppendLine("  o ");
                return sql.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                sql.Append("INSERT INTO ");
                sql.AppendLine(SecurityConfiguration.OperationTableName);
                sql.AppendLine("        (operacaoid, identificador, ");
                sql.AppendLine("         descricao, categoria, ");
                sql.AppendLine("         ordemdeexibicao) ");
                sql.AppendLine(" VALUES (@operacaoid, @identificador, ");
                sql.AppendLine("         @descricao, @categoria, ");
                sql.AppendLine("         @ordemdeexibicao) ");
                return sql.ToString();
            }
        }

        /// <summary>
        /// operacaoid is used only in the WHERE clause, so an update never changes the key of a
        /// row.
        /// </summary>
        private string SqlUpdate
        {
            get
            {
                var sql = new StringBuilder();
                sql.Append("UPDATE ");
                sql.AppendLine(SecurityConfiguration.OperationTableName);
                sql.AppendLine(" SET identificador=@identificador, ");
                sql.AppendLine("     descricao=@descricao, ");
                sql.AppendLine("     ordemdeexibicao=@ordemdeexibicao, ");
                sql.AppendLine("     categoria=@categoria ");
                sql.AppendLine(" WHERE operacaoid=@operacaoid");
                return sql.ToString();
            }
        }
    }
}
