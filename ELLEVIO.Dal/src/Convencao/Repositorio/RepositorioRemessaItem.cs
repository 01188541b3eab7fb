/*
 * Manages the entries of a Remessa, stored in cnv_remessa_credencial, where the entity's
 * RemessaItemId maps to the RemessaCredencialId column. Alongside the id-based operations, several
 * methods work on the pair of RemessaId and member id, and others filter a Remessa's entries by
 * the IMPRESSO letter. Salvar inserts with a NULL id when RemessaItemId is zero and otherwise
 * updates by id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ELLEVIO.Model.Convencao;
using System.Text;
using ELLEVIO.Dal.Interfaces;

namespace ELLEVIO.Dal.Convencao.Repositorio
{
    public class RepositorioRemessaItem : RepositorioGenericoBase<RemessaItem>
    {
        public RepositorioRemessaItem(IDbConnection connection)
            : base(connection)
        {
        }

        public override void Salvar(RemessaItem entidade)
        {
            //Se o Codigo for zero insere, senão faz o update
            SalvarInterno(entidade.RemessaItemId == 0 ? SqlInsert : SqlUpdate,
                entidade, MontarParametros);
        }

        public override void Excluir(int id)
        {
            // Deletes by the row's own id, whereas CancelarCredencialEmitida deletes by Remessa
            // and member.
            string query = "DELETE FROM cnv_remessa_credencial WHERE RemessaCredencialId=@RemessaCredencialId";
            ExcluirInterno(query, "@RemessaCredencialId", id);
        }

        public override RemessaItem ConsultarPorId(int id)
        {
            string query = SqlSelect + " WHERE RemessaCredencialId=@RemessaCredencialId";
            return ConsultarPorIdInterno(query, "@RemessaCredencialId", id);
        }

        /// <summary>
        /// Looks an entry up by the pair of RemessaId and convencionalid instead of the row id.
        /// </summary>
        public RemessaItem BuscarPorMembro(int remessaId, int membroId)
        {
            var parameters = new Dictionary<string, object>
                             {
                                 {"@RemessaId", remessaId},
                                 {"@convencionalid", membroId}
                             };

            string query = SqlSelect + " WHERE RemessaId = @RemessaId AND convencionalid=@convencionalid";
            return ConsultarPorIdInterno(query, parameters);
        }

        public override IList<RemessaItem> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        public IList<RemessaItem> ConsultarPorRemessa(int remessaId)
        {
            string query = SqlSelect + " WHERE RemessaId=@RemessaId";
            return ConsultarInterno(query, "@RemessaId", remessaId);
        }

        public IList<RemessaItem> ConsultarNaoImpressosPorRemessa(int remessaId)
        {
            // Only the exact letter 'N' written by MontarParametros matches; a row holding any
            // other value appears in neither this list nor ConsultarImpressosPorRemessa.
            string query = SqlSelect + " WHERE RemessaId=@RemessaId AND IMPRESSO = 'N'";
            return ConsultarInterno(query, "@RemessaId", remessaId);
        }

        public IList<RemessaItem> ConsultarImpressosPorRemessa(int remessaId)
        {
            string query = SqlSelect + " WHERE RemessaId=@RemessaId AND IMPRESSO = 'S'";
            return ConsultarInterno(query, "@RemessaId", remessaId);
        }

        public void CancelarCredencialEmitida(int remessaId, int membroId)
        {
            var parameters = new Dictionary<string, object>
                                 {
                                     {"@RemessaId", remessaId},
                                     {"@convencionalid", membroId}
                                 };

            // Removes every row for the pair, whatever its IMPRESSO value.
            const string sqlDelete = "DELETE FROM cnv_remessa_credencial WHERE RemessaId = @RemessaId AND convencionalid=@convencionalid";
            ExecutarComandoSql(sqlDelete, parameters);
        }

        public void MarcarCredencialComoImpressa(int remessaId, int membroId)
        {
            var parameters = new Dictionary<string, object>
                                 {
                                     {"@RemessaId", remessaId},
                                     {"@convencionalid", membroId}
                                 };

            // Sets IMPRESSO to 'S' on every row for the pair, so ConsultarImpressosPorRemessa
            // lists them afterwards.
            const string sqlUpdate = "UPDATE cnv_remessa_credencial SET impresso = 'S' WHERE RemessaId = @RemessaId AND convencionalid=@convencionalid";
            ExecutarComandoSql(sqlUpdate, parameters);
        }

        /// <summary>
        /// Impresso is true only for the exact text "S".
        /// </summary>
        protected override RemessaItem Mapear(IDataRecord record)
        {
            return new RemessaItem
            {
                RemessaItemId = record["RemessaCredencialId"].ToInt(),
                RemessaId = record["RemessaId"].ToInt(),
                MembroId = record["convencionalid"].ToInt(),
                Impresso = record["IMPRESSO"].ToStringOrEmpty().Equals("S")
            };
        }

        private void MontarParametros(IDbCommand command, RemessaItem entidade)
        {
            // A zero id is sent as NULL, and the insert writes that into RemessaCredencialId.
            AdicionarParametro(command, "@RemessaCredencialId", entidade.RemessaItemId == 0 ? null : (object)entidade.RemessaItemId);
            AdicionarParametro(command, "@RemessaId", entidade.RemessaId);
            AdicionarParametro(command, "@convencionalid", entidade.MembroId);
            // Encoded as "S" or "N" to match the literals in the filtered queries and in
            // MarcarCredencialComoImpressa.
            AdicionarParametro(command, "@IMPRESSO", entidade.Impresso ? "S" : "N");
        }

        #region SQL

        private string SqlSelect
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("SELECT rmi.RemessaCredencialId, ");
                sql.AppendLine("       rmi.RemessaId, ");
                sql.AppendLine("       rmi.convencionalid, ");
                sql.AppendLine("       rmi.IMPRESSO");
                // Callers append WHERE clauses that name these columns without the rmi alias,
                // which works because only one table is queried.
                sql.AppendLine("       FROM cnv_remessa_credencial rmi");

                return sql.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("INSERT INTO cnv_remessa_credencial (");
                sql.AppendLine("    RemessaCredencialId, ");
                sql.AppendLine("    RemessaId, ");
                sql.AppendLine("    convencionalid, ");
                sql.AppendLine("    IMPRESSO)");
                sql.AppendLine("VALUES (");
                sql.AppendLine("    @RemessaCredencialId, ");
                sql.AppendLine("    @RemessaId, ");
                sql.AppendLine("    @convencionalid, ");
                sql.AppendLine("    @IMPRESSO)");

                return sql.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("UPDATE cnv_remessa_credencial SET ");
                // Both RemessaId and convencionalid are rewritten, so an update can move an entry
                // to another Remessa or member; the row itself is found by RemessaCredencialId.
                sql.AppendLine("    RemessaId=@RemessaId,");
                sql.AppendLine("    convencionalid=@convencionalid,");
                sql.AppendLine("    IMPRESSO=@IMPRESSO");
                sql.AppendLine("    WHERE RemessaCredencialId=@RemessaCredencialId");
                return sql.ToString();
            }
        }
        #endregion
    }
}
