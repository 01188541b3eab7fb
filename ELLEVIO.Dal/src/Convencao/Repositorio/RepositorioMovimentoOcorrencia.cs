/*
 * Reads and writes movement records in cnv_movimento_ocorrencia. On every read each record is
 * joined with its occurrence in cnv_ocorrencia, so the entity carries the occurrence description
 * and movement type. Salvar picks insert or update from MovimentoId and hands MontarParametros to
 * the base class to fill the command. Reads go through SqlSelect plus an appended WHERE clause,
 * and Mapear turns each row into an entity. Movement types travel as the letters N, E and S:
 * MontarParametros encodes them and Mapear decodes them.
 */
using System.Collections.Generic;
using System.Data;
using ELLEVIO.Model.Convencao;
using System.Text;
using ELLEVIO.Dal.Interfaces;

namespace ELLEVIO.Dal.Convencao.Repositorio
{
    public class RepositorioMovimentoOcorrencia : RepositorioGenericoBase<MovimentoOcorrencia>
    {
        public RepositorioMovimentoOcorrencia(IDbConnection connection)
            : base(connection)
        {
        }

        /// <summary>
        /// A zero id sends SqlInsert with a NULL movimentoid, as built by MontarParametros.
        /// SqlUpdate matches a row only by movimentoid, so a nonzero id with no row changes
        /// nothing.
        /// </summary>
        public override void Salvar(MovimentoOcorrencia entidade)
        {
            //Se o Codigo for zero insere, senão faz o update
            SalvarInterno(entidade.MovimentoId == 0 ? SqlInsert : SqlUpdate, 
                entidade, MontarParametros);
        }

        public override void Excluir(int id)
        {
            // Deletes the movement only; its occurrence row in cnv_ocorrencia is not touched by
            // this statement.
            string query = "DELETE FROM cnv_movimento_ocorrencia WHERE movimentoid=@movimentoid";
            ExcluirInterno(query, "@movimentoid", id);
        }

        public override MovimentoOcorrencia ConsultarPorId(int id)
        {
            // The m. alias qualifies the column because SqlSelect joins two tables.
            string query = SqlSelect + " WHERE m.movimentoid=@movimentoid";
            return ConsultarPorIdInterno(query, "@movimentoid", id);
        }

        public IList<MovimentoOcorrencia> BuscarPorMembro(int membroId)
        {
            // membroId filters on convencionalid, the same column Mapear reads into MembroId.
            string query = SqlSelect + " WHERE m.convencionalid=@convencionalid";
            return ConsultarInterno(query, "@convencionalid", membroId);
        }

        public override IList<MovimentoOcorrencia> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        /// <summary>
        /// Reads columns by the m_ and o_ aliases that SqlSelect assigns, so renaming an alias
        /// there needs the same change here. OcorrenciaId is taken from m_ocorrenciaid, which the
        /// join condition makes equal to o.ocorrenciaid.
        /// </summary>
        protected override MovimentoOcorrencia Mapear(IDataRecord record)
        {
            MovimentoOcorrencia movimentoOcorrencia = new MovimentoOcorrencia
                                                {
                                                    MovimentoId = record["m_movimentoid"].ToInt(),
                                                    MembroId = record["m_convencionalid"].ToInt(),
                                                    Ocorrencia =  new OcorrenciaConvencao()
                                                    {
                                                        OcorrenciaId = record["m_ocorrenciaid"].ToShort(),
                                                        Descricao = record["o_descricao"].ToString()
                                                    },
                                                    Data = record["m_data"].ToDateTime(),
                                                    Observacao = record["m_observacao"].ToString()
                                                };

            // A letter other than N, E or S matches no case and leaves Ocorrencia.Movimentacao as
            // it was after construction.
            var ocorrenciaMovimentacao = record["o_movimentacao"].ToString();
            switch (ocorrenciaMovimentacao)
            {
                case "N":
                    movimentoOcorrencia.Ocorrencia.Movimentacao = Model.Convencao.Tipos.TipoMovimentacao.Nenhum;
                    break;
                case "E":
                    movimentoOcorrencia.Ocorrencia.Movimentacao = Model.Convencao.Tipos.TipoMovimentacao.Entrada;
                    break;
                case "S":
                    movimentoOcorrencia.Ocorrencia.Movimentacao = Model.Convencao.Tipos.TipoMovimentacao.Saida;
                    break;
            }

            // The movement's own type is decoded separately from the occurrence's, from
            // m_movimentacao (the column movimento), using the same three letters.
            var movimentoMovimentacao = record["m_movimentacao"].ToString();
            switch (movimentoMovimentacao)
            {
                case "N":
                    movimentoOcorrencia.Movimentacao = Model.Convencao.Tipos.TipoMovimentacao.Nenhum;
                    break;
                case "E":
                    movimentoOcorrencia.Movimentacao = Model.Convencao.Tipos.TipoMovimentacao.Entrada;
                    break;
                case "S":
                    movimentoOcorrencia.Movimentacao = Model.Convencao.Tipos.TipoMovimentacao.Saida;
                    break;
            }

            return movimentoOcorrencia;
        }

        private void MontarParametros(IDbCommand command, MovimentoOcorrencia entidade)
        {
            // A zero id is sent as NULL rather than 0, so the insert writes NULL into movimentoid.
            AdicionarParametro(command, "@movimentoid", entidade.MovimentoId == 0 ? null : (object)entidade.MovimentoId);
            AdicionarParametro(command, "@ocorrenciaid", entidade.Ocorrencia.OcorrenciaId);
            AdicionarParametro(command, "@convencionalid", entidade.MembroId);
            // Encodes the enum back into the letters Mapear decodes; a value outside the three
            // cases adds no @movimento parameter.
            switch (entidade.Movimentacao)
            {
                case Model.Convencao.Tipos.TipoMovimentacao.Nenhum:
                    AdicionarParametro(command, "@movimento", "N");
                    break;
                case Model.Convencao.Tipos.TipoMovimentacao.Entrada:
                    AdicionarParametro(command, "@movimento", "E");
                    break;
                case Model.Convencao.Tipos.TipoMovimentacao.Saida:
                    AdicionarParametro(command, "@movimento", "S");
                    break;
            }
            AdicionarParametro(command, "@data", entidade.Data);
            AdicionarParametro(command, "@observacao", entidade.Observacao);
        }

        #region SQL

        private string SqlSelect
        {
            get
            {
                var sql = new StringBuilder();
                // Each column gets an m_ or o_ prefix so the two ocorrenciaid columns stay
                // distinct in the result.
                sql.AppendLine("SELECT   m.movimentoid as m_movimentoid, ");
                sql.AppendLine("         m.ocorrenciaid as m_ocorrenciaid, ");
                sql.AppendLine("         m.convencionalid as m_convencionalid, ");
                sql.AppendLine("         m.movimento as m_movimentacao, ");
                sql.AppendLine("         m.data as m_data, ");
                sql.AppendLine("         m.observacao as m_observacao, ");
                sql.AppendLine("         o.ocorrenciaid as o_ocorrenciaid, ");
                sql.AppendLine("         o.descricao as o_descricao, ");
                sql.AppendLine("         o.movimentacao as o_movimentacao ");
                sql.AppendLine(" FROM cnv_movimento_ocorrencia m ");
                // This is an inner join, so a movement whose ocorrenciaid has no row in
                // cnv_ocorrencia is not returned by any query built on this text.
                sql.AppendLine("      JOIN cnv_ocorrencia o ON o.ocorrenciaid = m.ocorrenciaid ");

                return sql.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                // movimentoid is in the column list and receives NULL when the entity's id is
                // zero.
                sql.AppendLine("INSERT INTO cnv_movimento_ocorrencia (movimentoid, ocorrenciaid, convencionalid, movimento, data, observacao) ");
                sql.AppendLine(" VALUES (@movimentoid, @ocorrenciaid, @convencionalid, @movimento, @data, @observacao)");
                return sql.ToString();
            }
        }

        private string SqlUpdate
        {

            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("UPDATE cnv_movimento_ocorrencia ");
                // movimentoid is not in the SET list; it only selects the row in the WHERE clause,
                // so an existing movement keeps its id through Salvar.
                sql.AppendLine("   SET ocorrenciaid=@ocorrenciaid, ");
                sql.AppendLine("       convencionalid=@convencionalid, ");
                sql.AppendLine("       movimento=@movimento, ");
                sql.AppendLine("       data=@data, ");
                sql.AppendLine("       observacao=@observacao ");
                sql.AppendLine(" WHERE movimentoid=@movimentoid ");
                return sql.ToString();
            }
        }
        #endregion
    }
}
