/*
 * A dependent of a member, linked by MembroId, with optional birth date, kinship, sex and marital
 * status. MarcadoParaDelecao is a flag kept alongside these fields, and this class itself does
 * nothing with it.
 */
using System;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.Shared;

namespace ELLEVIO.Model.Igrejas
{
    public class Dependente
    {
        #region [ .. Propriedades .. ]
        public int DependenteId { get; set; }
        public int MembroId { get; set; }
        public string Nome { get; set; }
        public DateTime? DataNascimento { get; set; }
        public Parentesco Parentesco { get; set; }
        public Sexo Sexo { get; set; }
        public EstadoCivil EstadoCivil { get; set; }
        public string Observacao { get; set; }

        public bool MarcadoParaDelecao { get; set; }
        #endregion      
    }
}
