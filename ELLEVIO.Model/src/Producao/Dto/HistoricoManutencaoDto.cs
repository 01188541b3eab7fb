/*
 * Serializable, sealed flat view of one maintenance entry. Names for the patrimonio, the
 * responsible party and the cost targets are already resolved into strings, and input fields sit
 * alongside them.
 */
using System;

namespace ELLEVIO.Model.Producao.Dto
{
    [Serializable]
    public sealed class HistoricoManutencaoDto
    {
        public int ManutencaoId { get; set; }
        public DateTime Data { get; set; }
        public int PatrimonioId { get; set; }
        public string PatrimonioNome { get; set; }

        public TipoManutencao TipoManutencao { get; set; }
        public decimal Marcador { get; set; }
        public string Observacoes { get; set; }
        public int ResponsavelId { get; set; }
        public string ResponsavelRazaoSocial { get; set; }
        public TipoCusto TipoCusto { get; set; }
        /// <summary>
        /// These are nullable, like CustoSafraId and CustoPlantioId on Manutencao, so an entry
        /// without that cost target carries null here.
        /// </summary>
        public int? CustoSafraId { get; set; }
        public string CustoSafraNome { get; set; }
        public int? CustoPlantioId { get; set; }
        public string CustoPlantioNome { get; set; }

        //campos opcionais por insumos
        public int DepositoId { get; set; }
        public string NomeDeposito { get; set; }
        /// <summary>
        /// DepositoId, ProdutoId and Quantidade are non-nullable, so an entry without input data
        /// reads 0 rather than null.
        /// </summary>
        public int ProdutoId { get; set; }
        public string Descricao { get; set; }
        public string CodigoInterno { get; set; }
        public string UnidadeMedida { get; set; }
        public decimal Quantidade { get; set; }
    }
}
