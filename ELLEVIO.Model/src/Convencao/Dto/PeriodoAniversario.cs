/*
 * Day-and-month range used for birthday searches. Callers set the four day and month values and
 * then must call EhValido, which builds DataInicial and DataFinal in the fixed year 2016. Those
 * properties hold the period only after EhValido returns true; otherwise they keep default or
 * earlier values.
 */
using System;
namespace ELLEVIO.Model.Convencao.Dto
{
    public sealed class PeriodoAniversario
    {
        private DateTime _dataInicial;
        private DateTime _dataFinal;
        public PeriodoAniversario()
        {

        }

        public PeriodoAniversario(short diaInicial, short mesInicial, short diaFinal, short mesFinal)
        {
            DiaInicial = diaInicial;
            MesInicial = mesInicial;
            DiaFinal = diaFinal;
            MesFinal = mesFinal;
        }
        public short DiaInicial { get; set; }
        public short MesInicial { get; set; }
        public short DiaFinal { get; set; }
        public short MesFinal { get; set; }
        public DateTime DataInicial
        {
            get
            {
                System.Diagnostics.Debug.Assert(_dataInicial != null, "_dataInicial != null");
                return _dataInicial;
            }
        }
        public DateTime DataFinal
        {
            get
            {
                System.Diagnostics.Debug.Assert(_dataFinal != null, "_dataFinal != null");
                return _dataFinal;
            }
        }
        /// <summary>
        /// Returns false instead of throwing when a day or month is out of range, such as day 31 in
        /// month 4. The 29th of month 2 passes because 2016 is a leap year.
        /// </summary>
        public bool EhValido()
        {
            try
            {
                _dataInicial = new DateTime(2016, MesInicial, DiaInicial);
                _dataFinal = new DateTime(2016, MesFinal, DiaFinal);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
