/*
 * Static text helpers for writing SPED lines. They remove the pipe character, strip punctuation
 * from codes, write amounts without sign, write day-month-year dates as digits only, and give the
 * CRLF line ending.
 */
using System;
using System.Text;

namespace ELLEVIO.Business.Contabilidade.Ecd
{
    public static class SpedUtil
    {
        /// <summary>
        /// Encontrei esse caracter em linhas de Registro que estao
        /// no final do SPED. 
        /// </summary>
        public static string RemoverPipe(string texto)
        {
            return texto.Replace("|", "");
        }

        /// <summary>
        /// Remove s caracteres: ,./-()
        /// </summary>
        public static string RemoverFormatacao(string texto)
        {
            var sb = new StringBuilder();

            // Only the six listed characters are dropped; spaces and letters are kept. For
            // example, "1.234,5-(6)" becomes "123456".
            foreach (var item in texto)
            {
                switch (item)
                {
                    case ',':
                        continue;
                    case '.':
                        continue;
                    case '/':
                        continue;
                    case '-':
                        continue;
                    case '(':
                        continue;
                    case ')':
                        continue;
                }

                sb.Append(item);
            }

            return sb.ToString();
        }

        public static string FormatarMoeda(decimal valor) {
            var number = valor;
            // The sign is dropped, so -1234.5 and 1234.5 both give "1234.50". There is no
            // thousands separator, and the decimal separator comes from the current culture.
            if (number < 0) number *= -1;
            return number.ToString("###############0.00");
        }

        public static string FinalDeLinha()
        {
            return "\r\n";
        }

        /// <summary>
        /// Day and month are padded to two digits and the year to four, with no separators; day 5
        /// and month 3 give "0503" followed by the year.
        /// </summary>
        public static string FormatarData(DateTime data)
        {
            var dia = data.Day.ToString("00");
            var mes = data.Month.ToString("00");
            var ano = data.Year.ToString("0000");
            return dia + mes + ano;
        }
    }
}
