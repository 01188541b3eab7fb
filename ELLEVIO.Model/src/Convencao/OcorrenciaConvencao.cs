/*
 * Occurrence type lookup whose Movimentacao is also exposed as a one-letter string through the
 * internal MovimentacaoString property.
 */
using ELLEVIO.Model.Convencao.Tipos;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Convencao
{
    public class OcorrenciaConvencao : IEntidade
    {
        public short OcorrenciaId { get; set; }
        public string Descricao { get; set; }
        public TipoMovimentacao Movimentacao { get; set; }

        internal string MovimentacaoString
        {
            get { return Movimentacao.ConverterParaString(); }
            set
            {
                // The mapping is case-sensitive: "E" gives Entrada and "S" gives Saida, while "e",
                // an empty string or null all fall to Nenhum, the same as "N".
                switch (value)
                {
                    case "N":
                        Movimentacao = TipoMovimentacao.Nenhum;
                        break;

                    case "E":
                        Movimentacao = TipoMovimentacao.Entrada;
                        break;

                    case "S":
                        Movimentacao = TipoMovimentacao.Saida;
                        break;

                    default:
                        Movimentacao = TipoMovimentacao.Nenhum;
                        break;
                }
            }
        }
        public string ObterNomeParaAuditoria()
        {
            return "Ocorrência convencional";
        }
    }
}
