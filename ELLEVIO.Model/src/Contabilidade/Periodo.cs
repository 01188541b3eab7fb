/*
 * Turns a month and year into a calendar month with its first and last dates, computed once in the
 * constructor, and offers formatted and named views of it.
 */
using System;

namespace ELLEVIO.Model.Contabilidade
{
    public class Periodo
    {

        private DateTime _dataDeInicioDoPeriodo;

        private DateTime _dataFinalDoPeriodo;

        public Periodo(int Mes, int Ano)
        {
            // Months are clamped to 1..12 instead of rejected: 0 becomes 1 and 13 becomes 12; the
            // year goes to DateTime as given.
            if (Mes < 1)
                Mes = 1;

            if (Mes > 12)
                Mes = 12;

            // Both stored dates have a zero time of day.
            _dataDeInicioDoPeriodo = new DateTime(Ano, Mes, 1);

            _dataFinalDoPeriodo = CalcularDataFinal(Mes, Ano);
        }

        public Int32 Mes
        {
            get
            {
                return _dataDeInicioDoPeriodo.Month;
            }
        }

        public Int32 Ano
        {
            get
            {
                return _dataDeInicioDoPeriodo.Year;
            }
        }

        public String ObterPeriodoFormatado()
        {
            // Two-digit month and four-digit year: March 2024 gives "03/2024".
            return this.Mes.ToString("00") + "/" + this.Ano.ToString("0000");
        }

        public DateTime ObterDataInicialDoPeriodo()
        {
            return _dataDeInicioDoPeriodo;
        }

        public DateTime DataInicial
        {
            get
            {
                return _dataDeInicioDoPeriodo;
            }
        }

        public DateTime DataFinal
        {
            get
            {
                return _dataFinalDoPeriodo;
            }
        }

        private DateTime CalcularDataFinal(Int32 Mes, Int32 Ano)
        {
            // Tries days 31 down to 28 and returns the first the calendar accepts, each rejected
            // day throwing and being caught: February 2024 gives the 29th, April the 30th.
            for (Int32 dia = 31; dia >= 28; dia--)
            {
                try
                {
                    return new DateTime(Ano, Mes, dia);
                }
                catch (Exception)
                {
                    continue;
                }
            }
            throw new ArgumentOutOfRangeException();
        }

        public DateTime ObterDataAnteriorAoPeriodo()
        {
            // The day before the first: January 2024 gives 31 December 2023.
            return _dataDeInicioDoPeriodo.AddDays(-1);
        }

        public String NomeDoMes
        {
            get
            {
                // Portuguese month names taken from the start date's month.
                switch (_dataDeInicioDoPeriodo.Month)
                {
                    case 1: return "Janeiro";
                    case 2: return "Fevereiro";
                    case 3: return "Março";
                    case 4: return "Abril";
                    case 5: return "Maio";
                    case 6: return "Junho";
                    case 7: return "Julho";
                    case 8: return "Agosto";
                    case 9: return "Setembro";
                    case 10: return "Outubro";
                    case 11: return "Novembro";
                    case 12: return "Dezembro";
                    default: throw new ArgumentOutOfRangeException();
                }
            }
        }

    }

}
