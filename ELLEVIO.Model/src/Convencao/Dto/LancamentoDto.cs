/*
 * Ledger entry row that joins church, member, role, function and account data with the date, sign,
 * amount and running position. Two derived properties format values for display: a year.month
 * period and a dotted account code.
 */
using System;
namespace ELLEVIO.Model.Convencao.Dto
{
    public class LancamentoDto
    {
        public int Numero { get; set; }
        public int CodigoIgreja { get; set; }
        public string RazaoSocial { get; set; }
        public int CodigoMembro { get; set; }
        public string Nome { get; set; }
        public int CodigoCargo { get; set; }
        public string DescricaoCargo { get; set; }
        public string SiglaCargo { get; set; }
        public int CodigoFuncao { get; set; }
        public string DescricaoFuncao { get; set; }
        public string CodigoConta { get; set; }
        public string DescricaoConta { get; set; }
        public DateTime Data { get; set; }
        public string Sinal { get; set; }
        public decimal Valor { get; set; }
        public string Historico { get; set; }
        public string Observacao { get; set; }
        public int Posicao { get; set; }
        public decimal PosicaoSaldo { get; set; }
        /// <summary>
        /// Gives the year, a dot and the month padded to two digits, so year 2021 with month 3
        /// gives "2021.03".
        /// </summary>
        public string Periodo => $"{Data.Year}.{Data.Month.ToString("00")}";
        public string CodigoContaFormatado
        {
            get
            {
                if (CodigoConta == null)
                {
                    return string.Empty;
                }
                // The dots depend on the length of the code. "12" stays "12", "1234" becomes
                // "12.34" and "1234567" becomes "12.34.567". Any other length is returned
                // unchanged, and null gives an empty string.
                return CodigoConta.Length switch
                {
                    2 => CodigoConta.Substring(0, 2),
                    4 =>
                        $"{CodigoConta.Substring(0, 2)}.{CodigoConta.Substring(2, 2)}",
                    7 =>
                        $"{CodigoConta.Substring(0, 2)}.{CodigoConta.Substring(2, 2)}.{CodigoConta.Substring(4)}",
                    _ => CodigoConta,
                };
            }
        }

    }
}
