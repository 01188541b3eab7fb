/*
 * Represents one ledger entry with its church, member, role, function and account, and derives
 * display text for the period, the dotted account code and the name with a role prefix.
 */
using System;

namespace ELLEVIO.Model.Igrejas.Dto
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
        /// Joins the year and the month padded to two digits with a dot, so month 3 yields ".03"
        /// after the year.
        /// </summary>
        public string Periodo => $"{this.Data.Year}.{this.Data.Month:00}";
        public string CodigoContaFormatado
        {
            get
            {
                if (this.CodigoConta == null)
                    return string.Empty;

                // Only lengths 2, 4 and 7 get dots, so "1234" becomes "12.34" and "1234567"
                // becomes "12.34.567"; any other length is returned as stored.
                switch (this.CodigoConta.Length)
                {
                    case 2:
                        return this.CodigoConta.Substring(0, 2);
                    case 4:
                        return this.CodigoConta.Substring(0, 2) + "." + this.CodigoConta.Substring(2, 2);
                    case 7:
                        return this.CodigoConta.Substring(0, 2) + "." + this.CodigoConta.Substring(2, 2) + "." + this.CodigoConta.Substring(4);
                    default:
                        return this.CodigoConta;
                }
            }
        }
        public string NomeComCargo
        {
            get
            {
                // Only credit entries ("C") with a non-empty role abbreviation get the prefix, so
                // SiglaCargo "Pr" gives "Pr. " followed by the name; a null Sinal throws before
                // the check.
                if (this.Sinal.Equals("C"))
                    if (SiglaCargo?.Length > 0)
                        return SiglaCargo + ". " + Nome;

                return Nome;
            }
        }
    }
}
