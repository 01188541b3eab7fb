/*
 * Turns a settlement (baixa) of a Titulo into accounting entries. A Baixa holds the paid Valor,
 * Juros and Descontos, and ValorTotal derives the net amount from them.
 * GerarLancamentosDeIntegracaoContabil reads the Titulo's accounting classification, Pessoa,
 * Filial and fiscal note to build one debit and one credit LancamentoContabil for that net amount.
 * When the filial delivers LCDPR and the Titulo has an Imovel, it then calls GerarDadosParaLCDPR
 * to fill the LCDPR fields on one side. BaixaDto is a separate flat, serializable row that joins
 * titulo, baixa, audit and bank-entry data for display and builds a deletion confirmation text.
 */
namespace ELLEVIO.Model.Financeiro
{
    using System;
    using System.Linq;
    using Newtonsoft.Json;
    using ELLEVIO.Model.Interfaces;
    using System.Collections.Generic;
    using ELLEVIO.Model.Cadastros;
    using ELLEVIO.Model.Contabilidade;

    public class Baixa
    {
        public int BaixaId { get; set; }
        /// <summary>
        /// Serializing a Baixa to JSON leaves out the parent Titulo, so in that output the link
        /// survives only through TituloId.
        /// </summary>
        [JsonIgnore]
        public Titulo Titulo { get;set; }
        public DateTime Data { get; set; }
        public decimal Valor { get; set; }
        public decimal Juros { get; set; }
        public decimal Descontos { get; set; }
        /// <summary>
        /// Net settled amount, for example Valor 1000 + Juros 20 - Descontos 50 = 970; both
        /// accounting entries carry this figure.
        /// </summary>
        public decimal ValorTotal => this.Valor + this.Juros - this.Descontos;
        /// <summary>
        /// May be null or empty; GerarDadosParaLCDPR reads only the first entry, to pick the
        /// payment form and bank account.
        /// </summary>
        public IList<LancamentoBancario> Lancamentos { get; set; }
        public ModoIntegracao ModoIntegracao { get; set; }

        /// <summary>
        /// Leaves both audit fields null; use the usuarioId overload or AtualizarAuditoria to stamp
        /// them.
        /// </summary>
        public Baixa()
        {
        }

        /// <summary>
        /// Stamps the creating user and the local current time at construction.
        /// </summary>
        public Baixa(int usuarioId)
        {
            this.AuditoriaUsuarioInclusao = usuarioId;
            this.AuditoriaDataInclusao = DateTime.Now;
        }

        //AUDITORIA
        public int? AuditoriaUsuarioInclusao { get; set; }
        public DateTime? AuditoriaDataInclusao { get; set; }
        public int TituloId { get; set; }
        /// <summary>
        /// Overwrites the inclusion audit pair with the given user and the local current time, even
        /// when they were already set.
        /// </summary>
        public void AtualizarAuditoria(int usuarioId)
        {
            this.AuditoriaUsuarioInclusao = usuarioId;
            this.AuditoriaDataInclusao = DateTime.Now;
        }

        /// <summary>
        /// Método criado para gerar um model para criar os lancamentos contabeis referenciados com o titulo
        /// </summary>
        /// <returns>LancamentoContabil</returns>
        public (LancamentoContabil debito, LancamentoContabil credito) GerarLancamentosDeIntegracaoContabil()
        {
            // The classification supplies both accounts and the history, so the method stops here
            // before building anything; Titulo, its Pessoa and its Filial must also be non-null,
            // because they are dereferenced below.
            if (this.Titulo.ClassificacaoContabil == null) throw new NullReferenceException();

            var lancamentoDebito = new LancamentoContabil();
            var lancamentoCredito = new LancamentoContabil();

            var complemento = string.Empty;

            // A non-empty fiscal note wins over the title number, e.g. "<RazaoSocial> | NF: 123 |
            // <Historico>"; otherwise "<RazaoSocial> | Nº DOC.: <NumeroTitulo> | <Historico>".
            // Either way the text goes through SecureSubstring(500), and both entries share it.
            if (this.Titulo.NotaFiscal?.Length > 0)
                complemento = (this.Titulo.Pessoa.RazaoSocial + " | NF: " + this.Titulo.NotaFiscal + " | " + this.Titulo.Historico).SecureSubstring(500);
            else
                complemento = (this.Titulo.Pessoa.RazaoSocial + " | Nº DOC.: " + this.Titulo.NumeroTitulo + " | " + this.Titulo.Historico).SecureSubstring(500);

            // The debit entry takes the filial and the settlement date, is marked with Fechamento
            // "N" and Sinal "D", and posts to the classification's debit account.
            lancamentoDebito.Filial = this.Titulo.Filial;
            lancamentoDebito.Data = this.Data;
            lancamentoDebito.Fechamento = "N";
            lancamentoDebito.ContaContabil = this.Titulo.ClassificacaoContabil.ContaParaDebitar;
            lancamentoDebito.Sinal = "D";
            lancamentoDebito.Valor = this.ValorTotal;
            lancamentoDebito.Historico = this.Titulo.ClassificacaoContabil.Historico;
            lancamentoDebito.Complemento = complemento;
            // LCDPR-related fields start at their defaults; GerarDadosParaLCDPR fills them only on
            // the side that matches the title's classification.
            lancamentoDebito.Imovel = default;
            lancamentoDebito.ImovelId = default;
            lancamentoDebito.FormaPagamentoRecebimento = default;
            lancamentoDebito.ContaBancaria = default;
            lancamentoDebito.ContaBancariaId = default;
            lancamentoDebito.TipoLancamento = default;
            lancamentoDebito.TipoDocumento = default;
            lancamentoDebito.NumeroDocumento = default;
            lancamentoDebito.Participante = default;
            lancamentoDebito.ParticipanteId = default;

            // Mirrors the debit entry with Sinal "C" and the credit account, using the same value,
            // date, history and complement, so the pair balances.
            lancamentoCredito.Filial = this.Titulo.Filial;
            lancamentoCredito.Data = this.Data;
            lancamentoCredito.Fechamento = "N";
            lancamentoCredito.ContaContabil = this.Titulo.ClassificacaoContabil.ContaParaCreditar;
            lancamentoCredito.Sinal = "C";
            lancamentoCredito.Valor = this.ValorTotal;
            lancamentoCredito.Historico = this.Titulo.ClassificacaoContabil.Historico;
            lancamentoCredito.Complemento = complemento;
            lancamentoCredito.Imovel = default;
            lancamentoCredito.ImovelId = default;
            lancamentoCredito.FormaPagamentoRecebimento = default;
            lancamentoCredito.ContaBancaria = default;
            lancamentoCredito.TipoLancamento = default;
            lancamentoCredito.TipoDocumento = default;
            lancamentoCredito.NumeroDocumento = default;
            lancamentoCredito.Participante = default;
            lancamentoCredito.ParticipanteId = default;

            // Verificando se a configuração está ativa
            if (this.Titulo.Filial.EntregaLCDPR && this.Titulo.Imovel != null)
            {
                // Runs after both entries are fully built, because it writes only LCDPR fields on
                // top of them and relies on the defaults set above for the side it leaves alone.
                this.GerarDadosParaLCDPR(lancamentoDebito, lancamentoCredito);
            }

            // Tuple order is debit first, then credit.
            return new(lancamentoDebito, lancamentoCredito);
        }

        /// <summary>
        /// Fills the LCDPR demonstration fields on exactly one of the two entries: the debit one
        /// for a Recebimento, the credit one for anything else. It leaves ImovelId untouched,
        /// setting only the Imovel reference.
        /// </summary>
        private void GerarDadosParaLCDPR(LancamentoContabil lancamentoDebito, LancamentoContabil lancamentoCredito)
        {
            // Forma do pagamento / recbimento da baixa
            var formaPagamento = FormaPagamentoRecebimentoDemonstrativo.NumerarioEmTransito;
            // Only the first bank entry counts; a null or empty list keeps NumerarioEmTransito,
            // and a present entry must have a non-null ContaBancaria.
            var lancamentoBancario = this.Lancamentos?.FirstOrDefault();
            if (lancamentoBancario != null)
            {
                // EmEspecie maps to Especie and ContaCorrente maps to ContaBancaria; any other
                // account type keeps NumerarioEmTransito.
                if (lancamentoBancario.ContaBancaria.TipoContaLcdpr == TipoContaLcdpr.EmEspecie)
                {
                    formaPagamento = FormaPagamentoRecebimentoDemonstrativo.Especie;
                }
                else if (lancamentoBancario.ContaBancaria.TipoContaLcdpr == TipoContaLcdpr.ContaCorrente)
                {
                    formaPagamento = FormaPagamentoRecebimentoDemonstrativo.ContaBancaria;
                }
            }

            // Convertendo o tipo de documento
            var tipoDocumento = TipoDocumentoDemonstrativo.NotaFiscal;
            // One-to-one mapping from the title document's LCDPR type to the demonstration type; a
            // value not listed keeps the NotaFiscal default. Titulo.Documento must be non-null.
            switch (this.Titulo.Documento.TipoDocumentoLcdpr)
            {
                case TipoDocumentoLcdpr.NotaFiscal:
                    tipoDocumento = TipoDocumentoDemonstrativo.NotaFiscal;
                    break;
                case TipoDocumentoLcdpr.Fatura:
                    tipoDocumento = TipoDocumentoDemonstrativo.Fatura;
                    break;
                case TipoDocumentoLcdpr.Recibo:
                    tipoDocumento = TipoDocumentoDemonstrativo.Recibo;
                    break;
                case TipoDocumentoLcdpr.Contrato:
                    tipoDocumento = TipoDocumentoDemonstrativo.Contrato;
                    break;
                case TipoDocumentoLcdpr.FolhaDePagamento:
                    tipoDocumento = TipoDocumentoDemonstrativo.FolhaDePagamento;
                    break;
                case TipoDocumentoLcdpr.Outros:
                    tipoDocumento = TipoDocumentoDemonstrativo.Outros;
                    break;
            }

            var numeroDocumento = string.Empty;
            // Same precedence as the complement text: the fiscal note if non-empty, otherwise the
            // title number.
            if (this.Titulo.NotaFiscal?.Length > 0)
                numeroDocumento = this.Titulo.NotaFiscal;
            else
                numeroDocumento = this.Titulo.NumeroTitulo;

            // Receipts are reported as rural activity revenue on the debit side; every other
            // classification is reported as costing or investment expense on the credit side.
            if (this.Titulo.Classificacao == Classificacao.Recebimento)
            {
                lancamentoDebito.Imovel = this.Titulo.Imovel;
                lancamentoDebito.FormaPagamentoRecebimento = formaPagamento;
                lancamentoDebito.ContaBancaria = lancamentoBancario?.ContaBancaria;
                lancamentoDebito.TipoLancamento = TipoLancamentoDemonstrativo.ReceitaAtividadeRural;
                lancamentoDebito.TipoDocumento = tipoDocumento;
                lancamentoDebito.NumeroDocumento = numeroDocumento;
                lancamentoDebito.Participante = this.Titulo.Pessoa;
            }
            else
            {
                lancamentoCredito.Imovel = this.Titulo.Imovel;
                lancamentoCredito.FormaPagamentoRecebimento = formaPagamento;
                lancamentoCredito.ContaBancaria = lancamentoBancario?.ContaBancaria;
                lancamentoCredito.TipoLancamento = TipoLancamentoDemonstrativo.DespesasDeCusteioInvestimento;
                lancamentoCredito.TipoDocumento = tipoDocumento;
                lancamentoCredito.NumeroDocumento = numeroDocumento;
                lancamentoCredito.Participante = this.Titulo.Pessoa;
            }
        }
    }

    //BAIXADTO
    [Serializable]
    public class BaixaDto
    {
        //T
        public int TituloId { get; set; }
        /// <summary>
        /// Together with TituloId, these title fields are copied flat so that a row needs no
        /// navigation to the Titulo.
        /// </summary>
        public string NumeroTitulo { get; set; }
        public string NotaFiscal { get; set; }
        public string Historico { get; set; }
        public int Parcela { get; set; }
        public int Parcelas { get; set; }
        public int PessoaId { get; set; }
        public string PessoaRazaoSocial { get; set; }
        public DateTime TituloDataEmissao { get; set; }
        public DateTime TituloDataVencimento { get; set; }
        public Classificacao Classificacao { get; set; }
        public decimal ValorTitulo { get; set; }

        //B
        public int BaixaId { get; set; }
        public DateTime DataBaixa { get; set; }
        public decimal ValorDaBaixa { get; set; }
        public decimal Juros { get; set; }
        public decimal Descontos { get; set; }
        /// <summary>
        /// Same net formula as Baixa.ValorTotal: 500 + 10 - 25 gives 485.
        /// </summary>
        public decimal ValorTotalDaBaixa => this.ValorDaBaixa + this.Juros - this.Descontos;
        /// <summary>
        /// Installment label, for example Parcela 2 of Parcelas 5 gives "2/5".
        /// </summary>
        public string DescricaoParcela => string.Format("{0}/{1}", Parcela, this.Parcelas);

        //AUDITORIA
        public string AuditoriaUsuarioInclusao { get; set; }
        /// <summary>
        /// Unlike Baixa, the user here is held as a string, meant for display.
        /// </summary>
        public DateTime? AuditoriaDataInclusao { get; set; }

        //LB-LANCAMENTOBANCARIO
        public int LancamentoId { get; set; }
        public DateTime? DataLancamento { get; set; }
        public string Documento { get; set; }
        public decimal ValorLancamento { get; set; }
        public string Favorecido { get; set; }
        public string ContaBancaria { get; set; }

        //OUTRAS PROPRIEDADES
        public string Pessoa => PessoaId.ToString("00000") + " - " + this.PessoaRazaoSocial;
        /// <summary>
        /// For example "&lt;RazaoSocial&gt; - &lt;Historico&gt; (ORIGEM: &lt;Documento&gt; /
        /// &lt;ContaBancaria&gt;)", where the origin comes from the bank-entry fields.
        /// </summary>
        public string HistoricoCompleto => this.PessoaRazaoSocial + " - " + this.Historico + " (ORIGEM: " + this.Documento + " / " + this.ContaBancaria + ")";

        /// <summary>
        /// Builds the multi-line confirmation text shown before a settlement is deleted: a
        /// question, a blank line, then the person, the title number, the date and the value.
        /// </summary>
        public string MontarMensagemParaExclusao()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("Confirma a exclusão da baixa selecionada?");
            sb.AppendLine("");
            sb.AppendLine("Pessoa: " + this.PessoaRazaoSocial);
            sb.AppendLine("Nº título: " + this.NumeroTitulo);
            // The date uses the custom dd/MM/yyyy pattern and the value uses n2 (two decimals with
            // grouping), both resolved with the current culture.
            sb.AppendLine(string.Format("Data da baixa: {0:dd/MM/yyyy}", this.DataBaixa));
            sb.AppendLine(string.Format("Valor da baixa: {0:n2}", this.ValorDaBaixa));
            return sb.ToString();
        }
    }
}
