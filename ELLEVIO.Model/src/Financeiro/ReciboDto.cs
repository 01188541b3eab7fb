/*
 * Flat receipt record with filial, beneficiary, payer, date, history and value. NomeAmigavelFilial
 * pads the filial id to two digits before the razão social.
 */
namespace ELLEVIO.Model.Financeiro
{
    using System;

    public sealed class ReciboDto
    {
        public int ReciboId { get; set; }

        public int FilialId { get; set; }

        public string FilialRazaoSocial { get; set; }
        /// <summary>
        /// For example FilialId 3 gives "03 - &lt;RazaoSocial&gt;"; ids of 100 or more print all
        /// their digits.
        /// </summary>
        public string NomeAmigavelFilial
        {
            get
            {
                return String.Format("{0:00} - {1}", FilialId, FilialRazaoSocial);
            }
        }

        public String BeneficiarioNome { get; set; }

        public String BeneficiarioEndereco { get; set; }

        public String BeneficiarioDocumento { get; set; }

        public DateTime Data { get; set; }

        public String PagadorNome { get; set; }

        public String PagadorEndereco { get; set; }

        public String PagadorDocumento { get; set; }

        public String Historico { get; set; }

        public decimal Valor { get; set; }

    }
}
