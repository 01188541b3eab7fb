/*
 * Stores and reads the occurrences recorded against members in igr_membro_ocorrencia, each joined
 * on read with its occurrence type from igr_ocorrencia. Salvar chooses insert or update by whether
 * MovimentoId is 0, and MontarParametros fills one parameter set for either statement. Reads go
 * through SqlSelect to Mapear, which builds the MovimentoOcorrencia and its nested Ocorrencia. The
 * movement direction is kept as a one-letter code both on the member's row and on the type, and
 * the two are read independently.
 */
namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    using System.Collections.Generic;
    using System.Data;
    using System.Text;

    using Interfaces;
    using Model.Igrejas;
    using Model.Igrejas.Tipos;

    public class RepositorioMovimentoOcorrencia: RepositorioGenericoBase<MovimentoOcorrencia>
    {
        public RepositorioMovimentoOcorrencia(IDbConnection connection)
            : base(connection)
        {
        }

        public override void Salvar(MovimentoOcorrencia entidade)
        {
            // A MovimentoId of 0 picks SqlInsert and any other value picks SqlUpdate. For 0,
            // MontarParametros sends NULL as @movimentoid, so the insert passes NULL for the
            // movimentoid column.
            SalvarInterno(
                entidade.MovimentoId == 0 ? SqlInsert : SqlUpdate,
                entidade,
                MontarParametros);
        }

        public override void Excluir(int id)
        {
            ExcluirInterno("DELETE FROM igr_membro_ocorrencia WHERE movimentoid=@movimentoid", "@movimentoid", id);
        }

        public override MovimentoOcorrencia ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(
                SqlSelect + " WHERE m.movimentoid=@movimentoid",
                "@movimentoid", id);
        }

        /// <summary>
        /// Returns every movement of one member, in no particular order.
        /// </summary>
        public IList<MovimentoOcorrencia> BuscarPorMembro(int membroId)
        {
            return ConsultarInterno(
                SqlSelect + " WHERE m.membroid=@membroid",
                "@membroid", membroId);
        }

        public override IList<MovimentoOcorrencia> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        /// <summary>
        /// Reads the prefixed aliases from SqlSelect. m_movimentacao is the m.movimento column
        /// renamed in the query, while o_movimentacao is the type's own column. The type's id is
        /// taken from m_ocorrenciaid, the movement's reference, which the join makes equal to
        /// o_ocorrenciaid.
        /// </summary>
        protected override MovimentoOcorrencia Mapear(IDataRecord record)
        {
            var entidade = new MovimentoOcorrencia
            {
                MovimentoId = record["m_movimentoid"].ToInt(),
                MembroId = record["m_membroid"].ToInt(),
                Ocorrencia = new Ocorrencia
                {
                    OcorrenciaId = record["m_ocorrenciaid"].ToShort(),
                    Descricao = record["o_descricao"].ToString(),
                }
            };

            // The type's code and the movement's own code are mapped separately; N, E and S give
            // Nenhum, Entrada and Saida, and any other code leaves the property as constructed.
            var movimentacao = record["o_movimentacao"].ToString();
            if (movimentacao.Equals("N"))
            {
                entidade.Ocorrencia.Movimentacao = TipoMovimentacao.Nenhum;
            }
            else if (movimentacao.Equals("E"))
            {
                entidade.Ocorrencia.Movimentacao = TipoMovimentacao.Entrada;
            }
            else if (movimentacao.Equals("S"))
            {
                entidade.Ocorrencia.Movimentacao = TipoMovimentacao.Saida;
            }

            // The movement's own code reuses the same local and the same rules, and it may differ
            // from the type's code.
            movimentacao = record["m_movimentacao"].ToString();
            if (movimentacao.Equals("N"))
            {
                entidade.Movimentacao = TipoMovimentacao.Nenhum;
            }
            else if (movimentacao.Equals("E"))
            {
                entidade.Movimentacao = TipoMovimentacao.Entrada;
            }
            else if (movimentacao.Equals("S"))
            {
                entidade.Movimentacao = TipoMovimentacao.Saida;
            }

            entidade.Data = record["m_data"].ToDateTime();
            entidade.Observacao = record["m_observacao"].ToString();

            return entidade;
        }

        private void MontarParametros(IDbCommand command, MovimentoOcorrencia entidade)
        {
            AdicionarParametro(command, "@movimentoid", entidade.MovimentoId == 0 ? null : (object)entidade.MovimentoId);
            AdicionarParametro(command, "@ocorrenciaid", entidade.Ocorrencia.OcorrenciaId);
            AdicionarParametro(command, "@membroid", entidade.MembroId);

            // Inverse of the mapping in Mapear: Nenhum, Entrada and Saida are stored as N, E and
            // S.
            switch (entidade.Movimentacao)
            {
                // A Movimentacao outside these three cases matches nothing, and no @movimento
                // parameter is added.
                case TipoMovimentacao.Nenhum:
                    AdicionarParametro(command, "@movimento", "N");
                    break;
                case TipoMovimentacao.Entrada:
                    AdicionarParametro(command, "@movimento", "E");
                    break;
                case TipoMovimentacao.Saida:
                    AdicionarParametro(command, "@movimento", "S");
                    break;
            }

            AdicionarParametro(command, "@data", entidade.Data);
            AdicionarParametro(command, "@observacao", entidade.Observacao);
        }

        private string SqlSelect
        {
            get
            {
                var builder = new StringBuilder();
                builder.AppendLine("SELECT   m.movimentoid as m_movimentoid, ");
                builder.AppendLine("         m.ocorrenciaid as m_ocorrenciaid, ");
                builder.AppendLine("         m.membroid as m_membroid, ");
                builder.AppendLine("         m.movimento as m_movimentacao, ");
                builder.AppendLine("         m.data as m_data, ");
                builder.AppendLine("         m.observacao as m_observacao, ");
                builder.AppendLine("         o.ocorrenciaid as o_ocorrenciaid, ");
                builder.AppendLine("         o.descricao as o_descricao, ");
                builder.AppendLine("         o.movimentacao as o_movimentacao ");
                builder.AppendLine(" FROM igr_membro_ocorrencia m ");
                // Inner join: a movement whose ocorrenciaid has no row in igr_ocorrencia is not
                // returned by any read here.
                builder.AppendLine("      JOIN igr_ocorrencia o ON o.ocorrenciaid = m.ocorrenciaid ");

                return builder.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var builder = new StringBuilder();
                builder.AppendLine("INSERT INTO igr_membro_ocorrencia (movimentoid, ocorrenciaid, membroid, movimento, data, observacao) ");
                builder.AppendLine(" VALUES (@movimentoid, @ocorrenciaid, @membroid, @movimento, @data, @observacao)");

                return builder.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var builder = new StringBuilder();
                builder.AppendLine("UPDATE igr_membro_ocorrencia ");
                builder.AppendLine("   SET ocorrenciaid=@ocorrenciaid, ");
                builder.AppendLine("       membroid=@membroid, ");
                builder.AppendLine("       movimento=@movimento, ");
                builder.AppendLine("       data=@data, ");
                builder.AppendLine("       observacao=@observacao ");
                // The update never changes movimentoid; it only locates the row.
                builder.AppendLine(" WHERE movimentoid=@movimentoid ");

                return builder.ToString();
            }
        }
    }
}
