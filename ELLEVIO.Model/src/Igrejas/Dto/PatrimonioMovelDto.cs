/*
 * Describes a movable asset by number, church, quantity, description, market value and situation,
 * with audit fields for who created it and who last changed it.
 */
using System;

namespace ELLEVIO.Model.Igrejas.Dto
{
    public class PatrimonioMovelDto
    {
        public int PatrimonioId { get; set; }
        public string Numero { get; set; }
        public ClsIgreja Igreja { get; set; }
        public decimal Quantidade { get; set; }
        public string Discriminacao { get; set; }
        public decimal ValorVenal { get; set; }
        public PatrimonioSituacaoMovel Situacao { get; set; }
        public string Observacoes { get; set; }
        public string AuditoriaUsuarioInclusao { get; set; }
        public DateTime AuditoriaDataInclusao { get; set; }
        public string AuditoriaUsuarioAlteracao { get; set; }
        /// <summary>
        /// Only the change date is nullable, so a record that was never altered can leave it empty.
        /// </summary>
        public DateTime? AuditoriaDataAlteracao { get; set; }
    }
}
