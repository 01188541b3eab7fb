/*
 * Boleto wallet (carteira) entity holding the assignor's (cedente) identity, address, bank,
 * agreement, account and wallet details, linked to a ContaBancaria, a Historico and a Municipio
 * through paired navigation properties and ids. It reports "Carteira" through IEntidade.
 */
namespace ELLEVIO.Model.Financeiro
{
    using System;
    using Cadastros;
    using Interfaces;

    public class ClsCarteira : IEntidade
    {
        public int CarteiraId { get; set; }

        public TipoPessoa CedenteTipo { get; set; }

        /// <summary>
        /// Setter accepts exactly "F" or "J", case-sensitively, and sets CedenteTipo to Fisica or
        /// Juridica; anything else throws ArgumentOutOfRangeException.
        /// </summary>
        internal string TipoString
        {
            get { return this.CedenteTipo.ConverterParaString(); }
            set
            {
                if (value.Equals("F"))
                {
                    this.CedenteTipo = TipoPessoa.Fisica;
                }
                else if (value.Equals("J"))
                {
                    this.CedenteTipo = TipoPessoa.Juridica;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("value");
                }
            }
        }

        public string CedenteCpfCnpj { get; set; }
        public string CedenteNome { get; set; }
        public string CedenteEndereco { get; set; }
        public string CedenteBairro { get; set; }
        public Municipio CedenteMunicipio { get; set; }
        public string CedenteCep { get; set; }
        public int CedenteCodigoBanco { get; set; }
        public string CedenteConvenio { get; set; }
        public int CedenteDigitoConvenio { get; set; }
        /// <summary>
        /// Agreement with its check digit, for example "12345" and 6 give "12345-6".
        /// </summary>
        public string CedenteConvenioComDV => string.Format("{0}-{1}", this.CedenteConvenio, this.CedenteDigitoConvenio);
        public string CedenteContaBancariaAgencia { get; set; }
        public string CedenteContaBancariaDigitoAgencia { get; set; }
        public string CedenteContaBancariaNumero { get; set; }
        public string CedenteContaBancariaDigitoConta { get; set; }
        public string CedenteNumeroCarteira { get; set; }
        public string CedenteModalidadeCarteira { get; set; }
        public string CedenteTipoDocumento { get; set; }
        public ContaBancaria ContaBancaria { get; set; }
        public Historico Historico { get; set; }
        public int MunicipioId { get; set; }
        public int ContaBancariaId { get; set; }
        public int HistoricoId { get; set; }
        
        /// <summary>
        /// Bank code padded to three digits, then agency, account-digit and agreement-with-digit,
        /// for example 1 gives "001 / 1234 / 56789-0 / 12345-6"; the agency digit is not included.
        /// </summary>
        public string ConvenioFormatado => this.CedenteCodigoBanco.ToString("000") + " / " + this.CedenteContaBancariaAgencia + " / " + this.CedenteContaBancariaNumero + "-" + this.CedenteContaBancariaDigitoConta + " / " + this.CedenteConvenioComDV;

        public string ObterNomeParaAuditoria()
        {
            return "Carteira";
        }
    }
}
