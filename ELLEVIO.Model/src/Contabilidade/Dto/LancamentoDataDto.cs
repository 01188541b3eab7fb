/*
 * Minimal view of an entry line: account, date, sign, value and a closing marker kept as text.
 */
using System;

namespace ELLEVIO.Model.Contabilidade.Dto
{
    public class LancamentoDataDto
    {
        public int LancamentoId
        {
            get;
            set;
        }

        public string CodigoConta
        {
            get;
            set;
        }

        public DateTime Data
        {
            get;
            set;
        }

        public string Sinal
        {
            get;
            set;
        }

        public string Fechamento
        {
            get;
            set;
        }

        public decimal Valor
        {
            get;
            set;
        }

        public bool EhLancamentoDeFechamento
        {
           get
           {
              // True only for exactly "S": "s" or "N" give false, and a null Fechamento throws
              // NullReferenceException.
              return Fechamento.Equals("S");
           }
        }
    }
}
