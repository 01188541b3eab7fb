/*
 * Holds one due day per month for twelve months, plus an Aberto flag, and can produce a copy of
 * itself.
 */
using System;

namespace ELLEVIO.Model.Associacao
{
    /// <summary>
    /// Clone is a shallow MemberwiseClone. Every property here is an int or a bool, so the copy
    /// shares no state with the source.
    /// </summary>
    public class Exercicio : ICloneable
    {
        public int ExercicioId { get; set; }

        public int DiaVencimentoMes01 { get; set; }
        public int DiaVencimentoMes02 { get; set; }
        public int DiaVencimentoMes03 { get; set; }
        public int DiaVencimentoMes04 { get; set; }
        public int DiaVencimentoMes05 { get; set; }
        public int DiaVencimentoMes06 { get; set; }
        public int DiaVencimentoMes07 { get; set; }
        public int DiaVencimentoMes08 { get; set; }
        public int DiaVencimentoMes09 { get; set; }
        public int DiaVencimentoMes10 { get; set; }
        public int DiaVencimentoMes11 { get; set; }
        public int DiaVencimentoMes12 { get; set; }
        public bool Aberto { get; set; }

        /// <summary>
        /// HTTPS://stackoverflow.com/questions/126151/how-to-implement-iclonable-interface
        /// </summary>
        public object Clone() => MemberwiseClone();
    }
}
