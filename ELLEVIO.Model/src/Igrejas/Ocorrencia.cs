/*
 * Occurrence type with a short id, a description and a movement direction. MovimentacaoDescricao
 * turns the direction into an uppercase label.
 */
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Igrejas
{
    public class Ocorrencia : IEntidade
    {
        #region Atributos

        public short OcorrenciaId { get; set; }

        public string Descricao { get; set; }

        public TipoMovimentacao Movimentacao { get; set; }

        /// <summary>
        /// Maps Nenhum, Entrada and Saida to their labels. Any other value, such as an integer cast
        /// outside the enum, also gives "NENHUM".
        /// </summary>
        public string MovimentacaoDescricao
        {
            get
            {
                switch (Movimentacao)
                {
                    case TipoMovimentacao.Nenhum:
                        return "NENHUM";
                    case TipoMovimentacao.Entrada:
                        return "ENTRADA";
                    case TipoMovimentacao.Saida:
                        return "SAÍDA";
                    default:
                        return "NENHUM";
                }
            }
        }

        #endregion

        #region Métodos

        public string ObterNomeParaAuditoria()
        {
            return "Ocorrência";
        }

        #endregion
    }
}
