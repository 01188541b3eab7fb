/*
 * Defines an asset group per Filial with a depreciation rate and two accounts, one for the asset
 * and one for its depreciation, each held as object and id.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Contabilidade
{
    public class GrupoContabil : IEntidade
    {
        public int GrupoId { get; set; }

        public int CodigoGrupo { get; set; }
        public int FilialId { get; set; }

        public string Descricao { get; set; }

        public decimal TaxaDepreciacao { get; set; }

        public ContaContabil ContaPatrimonio { get; set; }

        public ContaContabil ContaDepreciacao { get; set; }

        public int ContaPatrimonioId { get; set; }

        public int ContaDepreciacaoId { get; set; }

        /// <summary>
        /// Pads to three digits: 7 gives "007"; 1234 prints in full.
        /// </summary>
        public string CodigoGrupoFormatado => this.CodigoGrupo.ToString("000");

        public string ObterNomeParaAuditoria()
        {
            return "Grupo contábil";
        }
    }
}
