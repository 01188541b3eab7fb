/*
 * Bank slip (boleto) entity tying a ClsCarteira and an optional Remessa to payer (sacado) details,
 * amounts, due date, discount, fine, interest, protest days and settlement data. MontarTitulo
 * turns the boleto into a single-installment receivable Titulo, and SacadoTipoString converts the
 * payer's person type to and from a one-letter code.
 */
namespace ELLEVIO.Model.Financeiro
{
    using System;
    using System.Collections.Generic;
    using Cadastros;
    using Interfaces;

    public class ClsBoleto : IEntidade
    {
        public int BoletoId { get; set; }
        public ClsCarteira Carteira { get; set; }
        public Remessa Remessa { get; set; }
        public string NossoNumero { get; set; }
        public string NumeroDocumento { get; set; }
        /// <summary>
        /// Setter accepts exactly "F" (Fisica) or "J" (Juridica), compared case-sensitively; any
        /// other string throws ArgumentOutOfRangeException. The getter delegates to
        /// ConverterParaString.
        /// </summary>
        internal string SacadoTipoString
        {
            get
            {
                return this.SacadoTipo.ConverterParaString();
            }
            set
            {
                if (value.Equals("F"))
                {
                    this.SacadoTipo = TipoPessoa.Fisica;
                }
                else if (value.Equals("J"))
                {
                    this.SacadoTipo = TipoPessoa.Juridica;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("value");
                }
            }
        }
        public TipoPessoa SacadoTipo { get; set; }
        public string SacadoCpfCnpj { get; set; }
        public string SacadoNome { get; set; }
        public string SacadoEndereco { get; set; }
        public string SacadoBairro { get; set; }
        public string SacadoCep { get; set; }
        public string SacadoCidade { get; set; }
        public string SacadoUF { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorLiquidacao { get; set; }
        public decimal ValorTarifa { get; set; }
        /// <summary>
        /// Amount received after the bank fee, for example 150.00 liquidated - 2.50 tariff =
        /// 147.50.
        /// </summary>
        public decimal ValorLiquido => this.ValorLiquidacao - this.ValorTarifa;
        public DateTime DataVencimento { get; set; }
        public DateTime? DataLimiteDesconto { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorMultaPorAtraso { get; set; }
        public decimal ValorJurosAoDia { get; set; }
        public int ProtestarAposXDias { get; set; }
        public DateTime? DataLiquidacao { get; set; }
        public SituacaoBoleto Situacao { get; set; }
        public int CarteiraId { get; set; }
        public OrigemBoleto Origem { get; set; }

        //UTILIZADO PARA ATUALIZAR O BOLETO QUANDO ESTE NÃO TEM REMESSA, OU SEJA, FOI GERADO SEM REGISTRO
        //ISTO SÓ SERÁ UTULIZADO QUANDO GERAR O ARQUIVO DE REMESSA
        public int? TituloId { get; set; }
        /// <summary>
        /// Nullable, so a boleto can exist without a remessa or a linked title.
        /// </summary>
        public int? RemessaId { get; set; }

        /// <summary>
        /// Builds an open Recebimento Titulo, installment 1 of 1, taking its number from
        /// NumeroDocumento and its due date and value from this boleto, with history
        /// "&lt;RazaoSocial&gt; (BOLETO: &lt;NossoNumero&gt;)". Pessoa and custos must be non-null,
        /// because both are dereferenced.
        /// </summary>
        public Titulo MontarTitulo(Filial filial, Pessoa pessoa, DateTime dataEmissao, Documento documento, IList<Custo> custos)
        {
            var titulo = new Titulo();
            titulo.Filial = filial;
            titulo.Pessoa = pessoa;
            titulo.NotaFiscal = string.Empty;
            titulo.Documento = documento;
            titulo.NumeroTitulo = this.NumeroDocumento;
            titulo.DataEmissao = dataEmissao;
            titulo.DataVencimento = this.DataVencimento;
            titulo.Valor = this.Valor;
            titulo.Parcela = 1;
            titulo.Parcelas = 1;

            titulo.Historico = pessoa.RazaoSocial + " (BOLETO: " + this.NossoNumero + ")";
            titulo.Destinatario = null;
            titulo.Classificacao = Classificacao.Recebimento;
            titulo.Situacao = SituacaoTitulo.Aberto;
            titulo.Custos = custos;
            // The given custos list is assigned directly, and each Custo is pointed back at the
            // new title.
            foreach (var c in titulo.Custos) { c.Titulo = titulo; }
            return titulo;
        }

        public string ObterNomeParaAuditoria()
        {
            return "Boleto";
        }
    }
}
