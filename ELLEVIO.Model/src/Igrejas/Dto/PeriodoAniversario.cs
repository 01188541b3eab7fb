/*
 * Holds a birthday range as day and month pairs, and turns them into dates in the leap year 2016
 * only when EhValido runs; until then DataInicial and DataFinal keep their default values.
 */
using System;

namespace ELLEVIO.Model.Igrejas.Dto
{
    public sealed class PeriodoAniversario
    {
        private DateTime _dataInicial;
        private DateTime _dataFinal;

        public PeriodoAniversario() { }

        public PeriodoAniversario(short diaInicial, short mesInicial, short diaFinal, short mesFinal)
        {
            this.DiaInicial = diaInicial;
            this.MesInicial = mesInicial;
            this.DiaFinal = diaFinal;
            this.MesFinal = mesFinal;
        }

        public short DiaInicial { get; set; }
        public short MesInicial { get; set; }
        public short DiaFinal { get; set; }
        public short MesFinal { get; set; }

        public DateTime DataInicial
        {
            get { return this._dataInicial; }
        }

        public DateTime DataFinal
        {
            get { return this._dataFinal; }
        }

        public bool EhValido()
        {
            // An out-of-range day or month, such as day 31 of month 4, makes the DateTime
            // constructor throw, which is reported as false; day 29 of month 2 passes because 2016
            // is a leap year.
            try
            {
                this._dataInicial = new DateTime(2016, this.MesInicial, this.DiaInicial);

                // If this date fails, the initial date has already been overwritten.
                this._dataFinal = new DateTime(2016, this.MesFinal, this.DiaFinal);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
