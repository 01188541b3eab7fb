/*
 * Persists Remessa rows in cnv_remessa. Salvar inserts when RemessaId is zero, sending NULL as the
 * id, and otherwise updates the row with that id. Mapear turns rows read through SqlSelect back
 * into entities, converting the IMPRESSO letter into a boolean.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ELLEVIO.Model.Convencao;
using System.Text;
using ELLEVIO.Dal.Interfaces;

namespace ELLEVIO.Dal.Convencao.Repositorio
{
    public class RepositorioRemessa : RepositorioGenericoBase<Remessa>
    {
        public RepositorioRemessa(IDbConnection connection)
            : base(connection)
        {
        }

        public override void Salvar(Remessa entidade)
        {
            //Se o Codigo for zero insere, senão faz o update
            SalvarInterno(entidade.RemessaId == 0 ? SqlInsert : SqlUpdate,
                entidade, MontarParametros);
        }

        public override void Excluir(int id)
        {
            // Only cnv_remessa is touched; rows in cnv_remessa_credencial that refer to this
            // RemessaId are not deleted by this statement.
            string query = "DELETE FROM cnv_remessa WHERE RemessaId=@RemessaId";
            ExcluirInterno(query, "@RemessaId", id);
        }

        public override Remessa ConsultarPorId(int id)
        {
            string query = SqlSelect + " WHERE RemessaId=@RemessaId";
            return ConsultarPorIdInterno(query, "@RemessaId", id);
        }

        public override IList<Remessa> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        /// <summary>
        /// Descricao and Responsavel go through ToStringOrEmpty. Impresso is true only for the
        /// exact text "S", so "N" or a lowercase "s" gives false.
        /// </summary>
        protected override Remessa Mapear(IDataRecord record)
        {
            return new Remessa
            {
                RemessaId = record["RemessaId"].ToInt(),
                Descricao = record["DESCRICAO"].ToStringOrEmpty(),
                Data = record["DATA"].ToDateTime(),
                Responsavel = record["RESPONSAVEL"].ToStringOrEmpty(),
                Impresso = record["IMPRESSO"].ToStringOrEmpty().Equals("S")
            };

        }

        private void MontarParametros(IDbCommand command, Remessa entidade)
        {
            // A zero id becomes NULL, so the insert writes NULL into RemessaId.
            AdicionarParametro(command, "@RemessaId", entidade.RemessaId == 0 ? null : (object)entidade.RemessaId);
            AdicionarParametro(command, "@DESCRICAO", entidade.Descricao);
            AdicionarParametro(command, "@DATA", entidade.Data);
            AdicionarParametro(command, "@RESPONSAVEL", entidade.Responsavel);
            // Stored as "S" or "N", the letters that Mapear tests.
            AdicionarParametro(command, "@IMPRESSO", entidade.Impresso ? "S" : "N");
            
        }

        #region SQL

        /// <summary>
        /// Callers append their own WHERE clause to this text.
        /// </summary>
        private string SqlSelect
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("SELECT rm.RemessaId, ");
                sql.AppendLine("       rm.DESCRICAO, ");
                sql.AppendLine("       rm.DATA, ");
                sql.AppendLine("       rm.RESPONSAVEL, ");
                sql.AppendLine("       rm.IMPRESSO");
                sql.AppendLine("       FROM cnv_remessa rm");

                return sql.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("INSERT INTO cnv_remessa (");
                sql.AppendLine("    RemessaId, ");
                sql.AppendLine("    DESCRICAO, ");
                sql.AppendLine("    DATA, ");
                sql.AppendLine("    RESPONSAVEL, ");
                sql.AppendLine("    IMPRESSO)");
                sql.AppendLine("VALUES (");
                sql.AppendLine("    @RemessaId, ");
                sql.AppendLine("    @DESCRICAO, ");
                sql.AppendLine("    @DATA, ");
                sql.AppendLine("    @RESPONSAVEL, ");
                sql.AppendLine("    @IMPRESSO)");

                return sql.ToString();
            }
        }

        private string SqlUpdate
        {

            get
            {
                var sql = new StringBuilder();
                // RemessaId is not in the SET list, so a row keeps its id while every other column
                // is overwritten with the entity's values.
                sql.AppendLine("UPDATE cnv_remessa SET ");
                sql.AppendLine("    DESCRICAO=@DESCRICAO,");
                sql.AppendLine("    DATA=@DATA,");
                sql.AppendLine("    RESPONSAVEL=@RESPONSAVEL,");
                sql.AppendLine("    IMPRESSO=@IMPRESSO");
                sql.AppendLine("    WHERE RemessaId=@RemessaId");
                return sql.ToString();
            }
        }
        #endregion
    }
}
