/*
 * Names a depreciation index by description; LancamentoIndice holds its dated values and
 * Depreciacao refers to it.
 */
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Contabilidade
{
    public class IndiceContabil : IEntidade
    {

        public int IndiceId { get; set; }

        public string Descricao { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Índice de depreciação";
        }
    }
}
