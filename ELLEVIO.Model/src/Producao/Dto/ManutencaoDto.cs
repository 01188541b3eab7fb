/*
 * Serializable display row for a maintenance record with its date, optional asset,
 * own-or-third-party machine details, type, meter reading, notes, responsible person, cost type,
 * optional crop or planting cost links, and inputs.
 */
namespace ELLEVIO.Model.Producao.Dto
{
    using System;
    using System.ComponentModel;

    [Serializable]
    public sealed class ManutencaoDto
    {
        public int ManutencaoId { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// Nullable ids mark optional links, and each comes with a name field so a row can be shown
        /// without a lookup.
        /// </summary>
        public int? PatrimonioId { get; set; }
        public string PatrimonioNome { get; set; }
        public string Placa { get; set; }
        public bool MaquinaPropria { get; set; }
        public string NomeMaquina { get; set; }
        public string NomeProprietario { get; set; }
        public string PlacaTerceiro { get; set; }
        public string NomeMotorista { get; set; }
        public TipoManutencao TipoManutencao { get; set; }
        public decimal Marcador { get; set; }
        public string Observacoes { get; set; }
        public int ResponsavelId { get; set; }
        public string ResponsavelRazaoSocial { get; set; }
        public TipoCusto TipoCusto { get; set; }
        public int? CustoSafraId { get; set; }
        public string CustoSafraNome { get; set; }
        public int? CustoPlantioId { get; set; }
        public string CustoPlantioNome { get; set; }
        /// <summary>
        /// Not initialized here, so it stays null until assigned.
        /// </summary>
        public BindingList<ManutencaoInsumo> Insumos { get; set; }
    }
}
