/*
 * Bundles a member with annual-fee records, the last paid year and the last meeting attended.
 */
using System.Collections.Generic;
namespace ELLEVIO.Model.Convencao.Dto
{
    public class MembroInfo
    {
        public Membro Membro { get; set; }
        public IList<Anuidade> Anuidades { get; set; }
        public short UltimaAnuidadePaga { get; set; }
        public Reuniao UltimaParticipacao { get; set; }
        public MembroInfo()
        {
            Anuidades = new List<Anuidade>();
        }

        /// <summary>
        /// Charges ValorAnuidade once per entry in Anuidades, so 3 entries at 100 give 300.
        /// </summary>
        public decimal CalcularValorAnuidades(Reuniao reuniao)
        {
            return reuniao.ValorAnuidade * Anuidades.Count;
        }
    }
}
